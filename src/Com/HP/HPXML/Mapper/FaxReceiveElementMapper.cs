namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The fax receive page: where received faxes go (printed, uploaded to a PC, or forwarded).
    /// </summary>
    public interface FaxReceiveElementMapper
    {
        bool IsFaxSupported { get; }
        bool IsFaxEnabled { get; }
        bool IsFaxUploadSupported { get; }
        bool IsFaxUploadEnabled { get; }
        bool SetFaxUploadEnabled(string hostname);
        string FaxMasterHostname { get; }
        bool IsFaxForwardEnabled { get; }
        string FaxForwardNumber { get; set; }
        bool SetFaxForwardEnabled(string forwardNumber);
        void SetFaxToPrint();
    }
}
