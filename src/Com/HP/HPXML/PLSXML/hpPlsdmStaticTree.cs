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
        public System.Collections.Hashtable MaxPrintResolutionSupport { get { return this.GetTable<sbyte>("MaxPrintResolutionSupport"); } }
        public System.Collections.Hashtable MaxColorPrintResolutionSupport { get { return this.GetTable<sbyte>("MaxColorPrintResolutionSupport"); } }
        public System.Collections.Hashtable DeviceLanguageSupport { get { return this.GetTable<sbyte>("DeviceLanguageSupport"); } }
        public System.Collections.Hashtable Ipv4StatusSupport { get { return this.GetTable<sbyte>("Ipv4StatusSupport"); } }
        public System.Collections.Hashtable Ipv6StatusSupport { get { return this.GetTable<sbyte>("Ipv6StatusSupport"); } }
        public bool PclSupported { get { return this.GetBoolean("PclSupported"); } }
        public bool Pcl5cSupported { get { return this.GetBoolean("Pcl5cSupported"); } }
        public bool Pcl5eSupported { get { return this.GetBoolean("Pcl5eSupported"); } }
        public bool PclXlSupported { get { return this.GetBoolean("PclXlSupported"); } }
        public bool PsSupported { get { return this.GetBoolean("PsSupported"); } }
        public System.Collections.Hashtable DIMM1_TypeSupport { get { return this.GetTable<sbyte>("DIMM1_TypeSupport"); } }
        public System.Collections.Hashtable DefaultPaperSizeSupport { get { return this.GetTable<sbyte>("DefaultPaperSizeSupport"); } }
        public System.Collections.Hashtable DefaultPaperTypeSupport { get { return this.GetTable<sbyte>("DefaultPaperTypeSupport"); } }
        public System.Collections.Hashtable Tray1SizeSupport { get { return this.GetTable<sbyte>("Tray1SizeSupport"); } }
        public System.Collections.Hashtable Tray1TypeSupport { get { return this.GetTable<sbyte>("Tray1TypeSupport"); } }
        public System.Collections.Hashtable Tray2SizeSupport { get { return this.GetTable<sbyte>("Tray2SizeSupport"); } }
        public System.Collections.Hashtable Tray2TypeSupport { get { return this.GetTable<sbyte>("Tray2TypeSupport"); } }
        public System.Collections.Hashtable Tray3SizeSupport { get { return this.GetTable<sbyte>("Tray3SizeSupport"); } }
        public System.Collections.Hashtable Tray3TypeSupport { get { return this.GetTable<sbyte>("Tray3TypeSupport"); } }
        public System.Collections.Hashtable PaperOutActionSupport { get { return this.GetTable<sbyte>("PaperOutActionSupport"); } }
        public System.Collections.Hashtable DuplexBindSupport { get { return this.GetTable<sbyte>("DuplexBindSupport"); } }
        public System.Collections.Hashtable MediaTypeModeSupport { get { return this.GetTable<sbyte>("MediaTypeModeSupport"); } }
        public System.Collections.Hashtable CourierSupport { get { return this.GetTable<sbyte>("CourierSupport"); } }
        public System.Collections.Hashtable OrientationSupport { get { return this.GetTable<sbyte>("OrientationSupport"); } }
        public System.Collections.Hashtable JamRecoverySupport { get { return this.GetTable<sbyte>("JamRecoverySupport"); } }
        public System.Collections.Hashtable Pcl5cFontSourceSupport { get { return this.GetTable<sbyte>("Pcl5cFontSourceSupport"); } }
        public System.Collections.Hashtable Pcl5cSymbolSetSupport { get { return this.GetTable<sbyte>("Pcl5cSymbolSetSupport"); } }
        public System.Collections.Hashtable PhotoImageSizeSupport { get { return this.GetTable<sbyte>("PhotoImageSizeSupport"); } }
        public System.Collections.Hashtable PhotoOutputColorSupport { get { return this.GetTable<sbyte>("PhotoOutputColorSupport"); } }
        public bool CopyFunctionalitySupported { get { return this.GetBoolean("CopyFunctionalitySupported"); } }
        public bool CopyFunctionalityEnabled { get { return this.GetBoolean("CopyFunctionalityEnabled"); } }
        public System.Collections.Hashtable CopyQualitySupport { get { return this.GetTable<sbyte>("CopyQualitySupport"); } }
        public System.Collections.Hashtable CopyContrastSupport { get { return this.GetTable<sbyte>("CopyContrastSupport"); } }
        public System.Collections.Hashtable CopyCollationSupport { get { return this.GetTable<sbyte>("CopyCollationSupport"); } }
        public System.Collections.Hashtable DeviceReduceEnlargeSupport { get { return this.GetTable<sbyte>("DeviceReduceEnlargeSupport"); } }
        public System.Collections.Hashtable FaxResolutionSupport { get { return this.GetTable<sbyte>("FaxResolutionSupport"); } }
        public System.Collections.Hashtable FaxContrastSupport { get { return this.GetTable<sbyte>("FaxContrastSupport"); } }
        public System.Collections.Hashtable FaxGlassPageSizeSupport { get { return this.GetTable<sbyte>("FaxGlassPageSizeSupport"); } }
        public System.Collections.Hashtable DialModeSupport { get { return this.GetTable<sbyte>("DialModeSupport"); } }
        public System.Collections.Hashtable AnswerModeSupport { get { return this.GetTable<sbyte>("AnswerModeSupport"); } }
        public System.Collections.Hashtable AnswerRingPatternSupport { get { return this.GetTable<sbyte>("AnswerRingPatternSupport"); } }
        public System.Collections.Hashtable FaxSpeedSupport { get { return this.GetTable<sbyte>("FaxSpeedSupport"); } }
        public System.Collections.Hashtable LineMonitorVolumeSupport { get { return this.GetTable<sbyte>("LineMonitorVolumeSupport"); } }
        public System.Collections.Hashtable OtherVolumesSupport { get { return this.GetTable<sbyte>("OtherVolumesSupport"); } }
        public System.Collections.Hashtable FaxCallReportSupport { get { return this.GetTable<sbyte>("FaxCallReportSupport"); } }
        public System.Collections.Hashtable T30TraceOptionsSupport { get { return this.GetTable<sbyte>("T30TraceOptionsSupport"); } }
    }
}
