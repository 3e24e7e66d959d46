/*
 * Declares one received fax as a read-only view: its identifiers, its pages, and a lookup of one
 * page by the string PageID that FaxPage exposes.
 */
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// One received fax.
    /// </summary>
    public interface FaxDocument
    {
        string DocumentID { get; }
        string DocumentUrl { get; }
        int FaxLogID { get; }
        FaxPage[] FaxPages { get; }
        FaxPage GetFaxPage(string pageID);
        bool IsFaxDocumentComplete { get; }
    }
}
