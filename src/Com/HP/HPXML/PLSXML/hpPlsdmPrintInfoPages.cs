namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's print info pages tree: setting a member asks the device to print that page.
    /// </summary>
    public class hpPlsdmPrintInfoPages : PlsDataModel
    {
        public hpPlsdmPrintInfoPages() { }

        public string PrintCleaningPage { set { this.SetString("PrintCleaningPage", value); } }
    }
}
