namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's print-info-pages tree: writing PrintInternalPage prints that report.
    /// </summary>
    public class hpPlsdmPrintInfoPages : PlsDataModel
    {
        public hpPlsdmPrintInfoPages() { }

        public hpPlsdmPrintInfoPages(byte[] data) : base(data) { }

        public hpPlsdmPrintInfoPages(string xml) : base(xml) { }

        public string PrintInternalPage { get { return this.GetString("PrintInternalPage"); } set { this.SetString("PrintInternalPage", value); } }
    }
}
