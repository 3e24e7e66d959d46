namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's print info pages tree: setting a member asks the device to print that page.
    /// </summary>
    public class hpPlsdmPrintInfoPages : PlsDataModel
    {
        public hpPlsdmPrintInfoPages() { }

        public hpPlsdmPrintInfoPages(byte[] data) : base(data) { }

        public hpPlsdmPrintInfoPages(string xml) : base(xml) { }

        public string PrintInternalPage { get { return this.GetString("PrintInternalPage"); } set { this.SetString("PrintInternalPage", value); } }
        public string PrintCleaningPage { set { this.SetString("PrintCleaningPage", value); } }
    }
}
