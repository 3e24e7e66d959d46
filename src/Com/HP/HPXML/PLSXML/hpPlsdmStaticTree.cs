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
        public System.Collections.Hashtable BlackHighlightDensityRange { get { return this.GetTable<string>("BlackHighlightDensityRange"); } }
        public System.Collections.Hashtable BlackMidtoneDensityRange { get { return this.GetTable<string>("BlackMidtoneDensityRange"); } }
        public System.Collections.Hashtable BlackShadowDensityRange { get { return this.GetTable<string>("BlackShadowDensityRange"); } }
        public System.Collections.Hashtable BlackContrastRange { get { return this.GetTable<string>("BlackContrastRange"); } }
        public System.Collections.Hashtable MagentaHighlightDensityRange { get { return this.GetTable<string>("MagentaHighlightDensityRange"); } }
        public System.Collections.Hashtable MagentaMidtoneDensityRange { get { return this.GetTable<string>("MagentaMidtoneDensityRange"); } }
        public System.Collections.Hashtable MagentaShadowDensityRange { get { return this.GetTable<string>("MagentaShadowDensityRange"); } }
        public System.Collections.Hashtable MagentaContrastRange { get { return this.GetTable<string>("MagentaContrastRange"); } }
        public System.Collections.Hashtable CyanHighlightDensityRange { get { return this.GetTable<string>("CyanHighlightDensityRange"); } }
        public System.Collections.Hashtable CyanMidtoneDensityRange { get { return this.GetTable<string>("CyanMidtoneDensityRange"); } }
        public System.Collections.Hashtable CyanShadowDensityRange { get { return this.GetTable<string>("CyanShadowDensityRange"); } }
        public System.Collections.Hashtable CyanContrastRange { get { return this.GetTable<string>("CyanContrastRange"); } }
        public System.Collections.Hashtable YellowHighlightDensityRange { get { return this.GetTable<string>("YellowHighlightDensityRange"); } }
        public System.Collections.Hashtable YellowMidtoneDensityRange { get { return this.GetTable<string>("YellowMidtoneDensityRange"); } }
        public System.Collections.Hashtable YellowShadowDensityRange { get { return this.GetTable<string>("YellowShadowDensityRange"); } }
        public System.Collections.Hashtable YellowContrastRange { get { return this.GetTable<string>("YellowContrastRange"); } }
        public System.Collections.Hashtable BlackPrintDensityRange { get { return this.GetTable<string>("BlackPrintDensityRange"); } }
        public System.Collections.Hashtable PaperOutTimeRange { get { return this.GetTable<string>("PaperOutTimeRange"); } }
        public bool CleaningPageSupported { get { return this.GetBoolean("CleaningPageSupported"); } }
        public System.Collections.Hashtable MaxPrintResolutionSupport { get { return this.GetTable<sbyte>("MaxPrintResolutionSupport"); } }
        public System.Collections.Hashtable CalibratePowerOnSupport { get { return this.GetTable<short>("CalibratePowerOnSupport"); } }
        public System.Collections.Hashtable CalibrateTimerSupport { get { return this.GetTable<short>("CalibrateTimerSupport"); } }
        public System.Collections.Hashtable CalibrateModeSupport { get { return this.GetTable<short>("CalibrateModeSupport"); } }
        public System.Collections.Hashtable DefaultPaperSizeSupport { get { return this.GetTable<sbyte>("DefaultPaperSizeSupport"); } }
        public System.Collections.Hashtable DefaultPaperTypeSupport { get { return this.GetTable<sbyte>("DefaultPaperTypeSupport"); } }
        public System.Collections.Hashtable DuplexBindSupport { get { return this.GetTable<sbyte>("DuplexBindSupport"); } }
        public System.Collections.Hashtable Tray1SizeSupport { get { return this.GetTable<sbyte>("Tray1SizeSupport"); } }
        public System.Collections.Hashtable Tray2SizeSupport { get { return this.GetTable<sbyte>("Tray2SizeSupport"); } }
        public System.Collections.Hashtable Tray3SizeSupport { get { return this.GetTable<sbyte>("Tray3SizeSupport"); } }
        public System.Collections.Hashtable Tray1TypeSupport { get { return this.GetTable<sbyte>("Tray1TypeSupport"); } }
        public System.Collections.Hashtable Tray2TypeSupport { get { return this.GetTable<sbyte>("Tray2TypeSupport"); } }
        public System.Collections.Hashtable Tray3TypeSupport { get { return this.GetTable<sbyte>("Tray3TypeSupport"); } }
        public System.Collections.Hashtable PaperOutActionSupport { get { return this.GetTable<sbyte>("PaperOutActionSupport"); } }
    }
}
