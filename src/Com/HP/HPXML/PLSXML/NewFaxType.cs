namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// One received fax of hpPlsdmFaxUploadList; its pages are at /RFA/RCV_FAX/FileHandle/n.
    /// </summary>
    public class NewFaxType
    {
        public string FileHandle;
        public int id;
        public int FirstPageInMemory;
        public int LastPageInMemory;
        public bool FaxComplete;
    }
}
