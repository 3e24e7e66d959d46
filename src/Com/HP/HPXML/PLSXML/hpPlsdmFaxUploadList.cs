namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The received faxes the device holds for upload to a PC.
    /// </summary>
    public class hpPlsdmFaxUploadList : PlsDataModel
    {
        public hpPlsdmFaxUploadList() { }

        public hpPlsdmFaxUploadList(byte[] data) : base(data) { }

        public NewFaxType[] FaxUploadList { get { return this.GetObject<NewFaxType[]>("FaxUploadList"); } }
    }
}
