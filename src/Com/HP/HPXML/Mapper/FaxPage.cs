/*
 * Declares one received fax page: its ids, its encoding, its colour space and its raw bytes.
 * FaxCompressionMethod's only member is G4 and FileType's only member is TIFF.
 */
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// One page of a received fax.
    /// </summary>
    public interface FaxPage
    {
        string PageID { get; }
        string PageNumber { get; }
        FaxCompressionMethod FaxCompressionMethod { get; }
        bool ColorSpaceSupported { get; }
        ColorSpace ColorSpace { get; }
        FileType FileType { get; }
        byte[] PageData { get; }
        string ConfirmPageReceived();
    }
}
