using Com.HP.HPXML.PLSXML.StaticTree;

namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's static tree (/hp/device/static.xml): what it supports and has enabled.
    /// </summary>
    public class hpPlsdmStaticTree : PlsDataModel
    {
        public static readonly string TopLevelTag = "hpPlsdmStaticTree";

        public hpPlsdmStaticTree() { }

        public hpPlsdmStaticTree(byte[] data) : base(data) { }

        public Phx RawStaticTreeObject { get { return new Phx(this.ExtractXmlData()); } }

        public bool FaxFunctionalityEnabled { get { return this.GetBoolean("FaxFunctionalityEnabled"); } }
        public bool FaxFunctionalitySupported { get { return this.GetBoolean("FaxFunctionalitySupported"); } }
        public bool ReceiveFaxToPCFunctionalityEnabled { get { return this.GetBoolean("ReceiveFaxToPCFunctionalityEnabled"); } }
        public bool ReceiveFaxToPCFunctionalitySupported { get { return this.GetBoolean("ReceiveFaxToPCFunctionalitySupported"); } }
        public bool ScanFunctionalityEnabled { get { return this.GetBoolean("ScanFunctionalityEnabled"); } }
        public bool ScanFunctionalitySupported { get { return this.GetBoolean("ScanFunctionalitySupported"); } }
        public bool ColorFunctionalityEnabled { get { return this.GetBoolean("ColorFunctionalityEnabled"); } }
        public bool ColorFunctionalitySupported { get { return this.GetBoolean("ColorFunctionalitySupported"); } }
        public bool NetworkFunctionalityEnabled { get { return this.GetBoolean("NetworkFunctionalityEnabled"); } }
        public bool NetworkFunctionalitySupported { get { return this.GetBoolean("NetworkFunctionalitySupported"); } }
        public bool PhotoCardFunctionalityEnabled { get { return this.GetBoolean("PhotoCardFunctionalityEnabled"); } }
        public bool PhotoCardFunctionalitySupported { get { return this.GetBoolean("PhotoCardFunctionalitySupported"); } }
        public bool PictBridgeFunctionalityEnabled { get { return this.GetBoolean("PictBridgeFunctionalityEnabled"); } }
        public bool PictBridgeFunctionalitySupported { get { return this.GetBoolean("PictBridgeFunctionalitySupported"); } }
        public bool DuplexFunctionalityEnabled { get { return this.GetBoolean("DuplexFunctionalityEnabled"); } }
        public bool DuplexFunctionalitySupported { get { return this.GetBoolean("DuplexFunctionalitySupported"); } }
        public int BlockFaxNumberStringLength { get { return this.GetValue<int>("BlockFaxNumberStringLength"); } }
        public int NumFaxPhoneBookEntries { get { return this.GetValue<int>("NumFaxPhoneBookEntries"); } }
        public int NumOneTouchKeys { get { return this.GetValue<int>("NumOneTouchKeys"); } }
        public int FaxPhoneBookPhoneNumberStringLength { get { return this.GetValue<int>("FaxPhoneBookPhoneNumberStringLength"); } }
        public int FaxPhoneBookNameStringLength { get { return this.GetValue<int>("FaxPhoneBookNameStringLength"); } }
        public int FaxUploadStateActiveSupport { get { return this.GetValue<int>("FaxUploadStateActiveSupport"); } }
    }
}
