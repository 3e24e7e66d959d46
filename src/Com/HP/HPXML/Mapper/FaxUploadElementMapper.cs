using System;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The received faxes the device holds for upload to a PC.
    /// </summary>
    public interface FaxUploadElementMapper
    {
        bool IsFaxSupported { get; }
        bool IsFaxEnabled { get; }
        bool IsFaxUploadSupported { get; }
        bool IsFaxUploadEnabled { get; }
        bool SetFaxUploadEnabled(string hostname);
        string FaxMasterHostname { get; }
        FaxDocument[] FaxDocuments { get; }
        FaxDocument GetFaxDocument(String documentID);
    }
}
