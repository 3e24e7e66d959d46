/*
 * Describes, read-only, which features the device supports or has switched on, and which ranges
 * and option lists it accepts for settings held by the other trees in this namespace. Every member
 * is a getter over the PlsDataModel base: flags come from GetBoolean, counts and lengths from
 * GetValue, and option lists from GetTable as a Hashtable. There are no setters and no XML-string
 * constructor, so the tree is either loaded from raw bytes or left empty. Two members build a new
 * object on each read instead of returning a stored one.
 */
using System.Collections;
using Com.HP.HPXML.PLSXML.StaticTree;

namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's static tree (/hp/device/static.xml): what it supports and has enabled.
    /// </summary>
    public class hpPlsdmStaticTree : PlsDataModel
    {
        /// <summary>
        /// It equals the class name, like hpPlsdmPrinting.TopLevelTag does, and nothing in this
        /// class reads it.
        /// </summary>
        public static readonly string TopLevelTag = "hpPlsdmStaticTree";

        /// <summary>
        /// Builds an empty instance; its getters then return whatever the base yields for keys that
        /// are absent.
        /// </summary>
        public hpPlsdmStaticTree() { }

        /// <summary>
        /// The bytes are passed unchanged to the base constructor, and this class adds no checks of
        /// its own.
        /// </summary>
        public hpPlsdmStaticTree(byte[] data) : base(data) { }

        /// <summary>
        /// Each read calls ExtractXmlData and builds a new Phx from the result, so repeated reads
        /// repeat that work and return separate objects. Keep one reference if it is needed more
        /// than once.
        /// </summary>
        public Phx RawStaticTreeObject { get { return new Phx(this.ExtractXmlData()); } }

        /// <summary>
        /// The fax, fax-to-PC, scan, colour, network, photo card, PictBridge and duplex features
        /// each have an Enabled flag and a Supported flag read from separate keys. The getters do
        /// not combine them, so callers must check both where that matters.
        /// </summary>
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
        /// <summary>
        /// Like PclSupported and its variants further down, this is a lone flag with no Enabled
        /// partner.
        /// </summary>
        public bool PsSupported { get { return this.GetBoolean("PsSupported"); } }
        /// <summary>
        /// Across this class, every GetTable key ending in Range is read with string, and every
        /// GetTable key ending in Support is read with sbyte, short or int. These four Pcl5c ranges
        /// match the hpPlsdmPcl5 members FontNumber, FontPitch, FontPointSize and FormLines by
        /// name. They are read with string even though those members are int, decimal, decimal and
        /// short.
        /// </summary>
        public Hashtable Pcl5cFontNumberRange { get { return this.GetTable<string>("Pcl5cFontNumberRange"); } }
        public Hashtable Pcl5cFontPitchRange { get { return this.GetTable<string>("Pcl5cFontPitchRange"); } }
        public Hashtable Pcl5cFontPointSizeRange { get { return this.GetTable<string>("Pcl5cFontPointSizeRange"); } }
        public Hashtable Pcl5cFormLinesRange { get { return this.GetTable<string>("Pcl5cFormLinesRange"); } }
        /// <summary>
        /// This table uses sbyte, the same type as hpPlsdmPcl5.SymbolSet.
        /// </summary>
        public Hashtable Pcl5cSymbolSetSupport { get { return this.GetTable<sbyte>("Pcl5cSymbolSetSupport"); } }
        /// <summary>
        /// CourierSupport and OrientationSupport use sbyte, like hpPlsdmPrinting.Courier and
        /// Orientation. CopiesRange below is read with string even though Copies is an int.
        /// </summary>
        public Hashtable CourierSupport { get { return this.GetTable<sbyte>("CourierSupport"); } }
        public Hashtable OrientationSupport { get { return this.GetTable<sbyte>("OrientationSupport"); } }
        public Hashtable CopiesRange { get { return this.GetTable<string>("CopiesRange"); } }
        /// <summary>
        /// Each info page has a Supported flag and an int value, each read under its own key.
        /// Nothing here ties the two together or checks the flag before the value is read.
        /// hpPlsdmPrintInfoPages has no members under these keys.
        /// </summary>
        public bool PrintInfoConfigPageSupported { get { return this.GetBoolean("PrintInfoConfigPageSupported"); } }
        public int PrintInfoConfigPage { get { return this.GetValue<int>("PrintInfoConfigPage"); } }
        public bool PrintInfoDemoPageSupported { get { return this.GetBoolean("PrintInfoDemoPageSupported"); } }
        public int PrintInfoDemoPage { get { return this.GetValue<int>("PrintInfoDemoPage"); } }
        public bool PrintInfoPCLFontListSupported { get { return this.GetBoolean("PrintInfoPCLFontListSupported"); } }
        public int PrintInfoPCLFontList { get { return this.GetValue<int>("PrintInfoPCLFontList"); } }
        public bool PrintInfoPclXLFontListSupported { get { return this.GetBoolean("PrintInfoPclXLFontListSupported"); } }
        public int PrintInfoPclXLFontList { get { return this.GetValue<int>("PrintInfoPclXLFontList"); } }
        public bool PrintInfoPSFontListSupported { get { return this.GetBoolean("PrintInfoPSFontListSupported"); } }
        public int PrintInfoPSFontList { get { return this.GetValue<int>("PrintInfoPSFontList"); } }
        public bool PrintInfoMenuStructureSupported { get { return this.GetBoolean("PrintInfoMenuStructureSupported"); } }
        public int PrintInfoMenuStructure { get { return this.GetValue<int>("PrintInfoMenuStructure"); } }
        public bool PrintInfoSuppliesStatusReportSupported { get { return this.GetBoolean("PrintInfoSuppliesStatusReportSupported"); } }
        public int PrintInfoSuppliesStatusReport { get { return this.GetValue<int>("PrintInfoSuppliesStatusReport"); } }
        public Hashtable JamRecoverySupport { get { return this.GetTable<sbyte>("JamRecoverySupport"); } }
        public Hashtable ConnectionTimeoutRange { get { return this.GetTable<string>("ConnectionTimeoutRange"); } }
        public Hashtable CartridgeLowThresholdRange { get { return this.GetTable<string>("CartridgeLowThresholdRange"); } }
        public Hashtable DrumLowThresholdRange { get { return this.GetTable<string>("DrumLowThresholdRange"); } }
        /// <summary>
        /// This is one of the few tables keyed with short. The string-length values after it are
        /// plain ints, each read from its own key.
        /// </summary>
        public Hashtable EmailAddressAlertSupport { get { return this.GetTable<short>("EmailAddressAlertSupport"); } }
        /// <summary>
        /// Each StringLength value is a single int read by GetValue&lt;int&gt;, and this class does
        /// not apply it to any string.
        /// </summary>
        public int EmailAddr1StringLength { get { return this.GetValue<int>("EmailAddr1StringLength"); } }
        public int DeviceDescriptionStringLength { get { return this.GetValue<int>("DeviceDescriptionStringLength"); } }
        public int AssetNumberStringLength { get { return this.GetValue<int>("AssetNumberStringLength"); } }
        public int CompanyNameStringLength { get { return this.GetValue<int>("CompanyNameStringLength"); } }
        public int ContactPersonStringLength { get { return this.GetValue<int>("ContactPersonStringLength"); } }
        /// <summary>
        /// Each read wraps a fresh GetTable&lt;short&gt; result in a new PlsdmStaticStringTable. It
        /// is the only table here that is not returned as a bare Hashtable.
        /// </summary>
        public PlsdmStaticStringTable DeviceStatusCodeSupport { get { return new PlsdmStaticStringTable(this.GetTable<short>("DeviceStatusCodeSupport")); } }
        public int BlockFaxNumberStringLength { get { return this.GetValue<int>("BlockFaxNumberStringLength"); } }
        /// <summary>
        /// NumFaxPhoneBookEntries and NumOneTouchKeys are single ints, not tables, and are read
        /// with GetValue&lt;int&gt; like the lengths around them.
        /// </summary>
        public int NumFaxPhoneBookEntries { get { return this.GetValue<int>("NumFaxPhoneBookEntries"); } }
        public int NumOneTouchKeys { get { return this.GetValue<int>("NumOneTouchKeys"); } }
        public int FaxPhoneBookPhoneNumberStringLength { get { return this.GetValue<int>("FaxPhoneBookPhoneNumberStringLength"); } }
        public int FaxPhoneBookNameStringLength { get { return this.GetValue<int>("FaxPhoneBookNameStringLength"); } }
        /// <summary>
        /// The key ends in Support, yet it is read as a single int by GetValue rather than as a
        /// table.
        /// </summary>
        public int FaxUploadStateActiveSupport { get { return this.GetValue<int>("FaxUploadStateActiveSupport"); } }
        /// <summary>
        /// NetIP_BOOTP and NetIP_DHCP are single sbyte values read by GetValue, not tables.
        /// </summary>
        public sbyte NetIP_BOOTP { get { return this.GetValue<sbyte>("NetIP_BOOTP"); } }
        public sbyte NetIP_DHCP { get { return this.GetValue<sbyte>("NetIP_DHCP"); } }
        /// <summary>
        /// The network support tables down to SetCommunityNameSnmpConfigSupport are all read with
        /// sbyte, except NetworkManualSpeedSupport, which uses int.
        /// </summary>
        public Hashtable NetworkIPConfigBySupport { get { return this.GetTable<sbyte>("NetworkIPConfigBySupport"); } }
        public Hashtable DomainNameConfigBySupport { get { return this.GetTable<sbyte>("DomainNameConfigBySupport"); } }
        public Hashtable SubnetMaskTypeSupport { get { return this.GetTable<sbyte>("SubnetMaskTypeSupport"); } }
        public Hashtable NetworkConfMethodSupport { get { return this.GetTable<sbyte>("NetworkConfMethodSupport"); } }
        public Hashtable Ipv6AddressConfigBySupport { get { return this.GetTable<sbyte>("Ipv6AddressConfigBySupport"); } }
        public Hashtable NetworkManualSpeedSupport { get { return this.GetTable<int>("NetworkManualSpeedSupport"); } }
        public Hashtable NetworkManualDuplexSupport { get { return this.GetTable<sbyte>("NetworkManualDuplexSupport"); } }
        public Hashtable NetworkHostNamePrioritySupport { get { return this.GetTable<sbyte>("NetworkHostNamePrioritySupport"); } }
        public Hashtable NetworkSNMPEnableSupport { get { return this.GetTable<sbyte>("NetworkSNMPEnableSupport"); } }
        public Hashtable NetworkStatusSupport { get { return this.GetTable<sbyte>("NetworkStatusSupport"); } }
        public Hashtable Ipv6StatusSupport { get { return this.GetTable<sbyte>("Ipv6StatusSupport"); } }
        public Hashtable GetCommunityNameSnmpConfigSupport { get { return this.GetTable<sbyte>("GetCommunityNameSnmpConfigSupport"); } }
        public Hashtable SetCommunityNameSnmpConfigSupport { get { return this.GetTable<sbyte>("SetCommunityNameSnmpConfigSupport"); } }
        /// <summary>
        /// These are the length limits for host, domain, Bonjour and SNMP community names, read
        /// like the other StringLength values.
        /// </summary>
        public int HostnameStringLength { get { return this.GetValue<int>("HostnameStringLength"); } }
        public int DomainNameStringLength { get { return this.GetValue<int>("DomainNameStringLength"); } }
        public int Ipv6DomainNameStringLength { get { return this.GetValue<int>("Ipv6DomainNameStringLength"); } }
        public int BonjourServiceNameStringLength { get { return this.GetValue<int>("BonjourServiceNameStringLength"); } }
        public int SNMPGetCommunityNameStringLength { get { return this.GetValue<int>("SNMPGetCommunityNameStringLength"); } }
        public int SNMPSetCommunityNameStringLength { get { return this.GetValue<int>("SNMPSetCommunityNameStringLength"); } }
        /// <summary>
        /// Sixteen density range tables follow, one for each member of hpPlsdmPrintDensity with
        /// Range appended, in the colour order black, magenta, cyan, yellow. They are read with
        /// string even though the density members are sbyte.
        /// </summary>
        public Hashtable BlackHighlightDensityRange { get { return this.GetTable<string>("BlackHighlightDensityRange"); } }
        public Hashtable BlackMidtoneDensityRange { get { return this.GetTable<string>("BlackMidtoneDensityRange"); } }
        public Hashtable BlackShadowDensityRange { get { return this.GetTable<string>("BlackShadowDensityRange"); } }
        public Hashtable BlackContrastRange { get { return this.GetTable<string>("BlackContrastRange"); } }
        public Hashtable MagentaHighlightDensityRange { get { return this.GetTable<string>("MagentaHighlightDensityRange"); } }
        public Hashtable MagentaMidtoneDensityRange { get { return this.GetTable<string>("MagentaMidtoneDensityRange"); } }
        public Hashtable MagentaShadowDensityRange { get { return this.GetTable<string>("MagentaShadowDensityRange"); } }
        public Hashtable MagentaContrastRange { get { return this.GetTable<string>("MagentaContrastRange"); } }
        public Hashtable CyanHighlightDensityRange { get { return this.GetTable<string>("CyanHighlightDensityRange"); } }
        public Hashtable CyanMidtoneDensityRange { get { return this.GetTable<string>("CyanMidtoneDensityRange"); } }
        public Hashtable CyanShadowDensityRange { get { return this.GetTable<string>("CyanShadowDensityRange"); } }
        public Hashtable CyanContrastRange { get { return this.GetTable<string>("CyanContrastRange"); } }
        public Hashtable YellowHighlightDensityRange { get { return this.GetTable<string>("YellowHighlightDensityRange"); } }
        public Hashtable YellowMidtoneDensityRange { get { return this.GetTable<string>("YellowMidtoneDensityRange"); } }
        public Hashtable YellowShadowDensityRange { get { return this.GetTable<string>("YellowShadowDensityRange"); } }
        public Hashtable YellowContrastRange { get { return this.GetTable<string>("YellowContrastRange"); } }
        /// <summary>
        /// This is the range for hpPlsdmPrintQuality.BlackPrintDensity; it is again read with
        /// string even though that member is sbyte.
        /// </summary>
        public Hashtable BlackPrintDensityRange { get { return this.GetTable<string>("BlackPrintDensityRange"); } }
        public Hashtable PaperOutTimeRange { get { return this.GetTable<string>("PaperOutTimeRange"); } }
        /// <summary>
        /// It matches hpPlsdmPrintInfoPages.PrintCleaningPage by name. This flag can only be read,
        /// and that member can only be written.
        /// </summary>
        public bool CleaningPageSupported { get { return this.GetBoolean("CleaningPageSupported"); } }
        /// <summary>
        /// MaxPrintResolutionSupport and MaxColorPrintResolutionSupport further down are separate
        /// keys, both read with sbyte.
        /// </summary>
        public Hashtable MaxPrintResolutionSupport { get { return this.GetTable<sbyte>("MaxPrintResolutionSupport"); } }
        /// <summary>
        /// The three calibration tables use short, the type of
        /// hpPlsdmPrintQuality.CalibratePowerOn, CalibrateTimer and CalibrateMode.
        /// </summary>
        public Hashtable CalibratePowerOnSupport { get { return this.GetTable<short>("CalibratePowerOnSupport"); } }
        public Hashtable CalibrateTimerSupport { get { return this.GetTable<short>("CalibrateTimerSupport"); } }
        public Hashtable CalibrateModeSupport { get { return this.GetTable<short>("CalibrateModeSupport"); } }
        /// <summary>
        /// Default paper size, default paper type and duplex binding are sbyte option lists, with
        /// one key each.
        /// </summary>
        public Hashtable DefaultPaperSizeSupport { get { return this.GetTable<sbyte>("DefaultPaperSizeSupport"); } }
        public Hashtable DefaultPaperTypeSupport { get { return this.GetTable<sbyte>("DefaultPaperTypeSupport"); } }
        public Hashtable DuplexBindSupport { get { return this.GetTable<sbyte>("DuplexBindSupport"); } }
        /// <summary>
        /// Tray sizes and types use one key per tray, for trays 1 to 3, so another tray would need
        /// its own pair of properties.
        /// </summary>
        public Hashtable Tray1SizeSupport { get { return this.GetTable<sbyte>("Tray1SizeSupport"); } }
        public Hashtable Tray2SizeSupport { get { return this.GetTable<sbyte>("Tray2SizeSupport"); } }
        public Hashtable Tray3SizeSupport { get { return this.GetTable<sbyte>("Tray3SizeSupport"); } }
        public Hashtable Tray1TypeSupport { get { return this.GetTable<sbyte>("Tray1TypeSupport"); } }
        public Hashtable Tray2TypeSupport { get { return this.GetTable<sbyte>("Tray2TypeSupport"); } }
        public Hashtable Tray3TypeSupport { get { return this.GetTable<sbyte>("Tray3TypeSupport"); } }
        public Hashtable PaperOutActionSupport { get { return this.GetTable<sbyte>("PaperOutActionSupport"); } }
        public Hashtable MaxColorPrintResolutionSupport { get { return this.GetTable<sbyte>("MaxColorPrintResolutionSupport"); } }
        public Hashtable DeviceLanguageSupport { get { return this.GetTable<sbyte>("DeviceLanguageSupport"); } }
        public Hashtable Ipv4StatusSupport { get { return this.GetTable<sbyte>("Ipv4StatusSupport"); } }
        /// <summary>
        /// These are four separate language flags, and none is derived from another in this class.
        /// </summary>
        public bool PclSupported { get { return this.GetBoolean("PclSupported"); } }
        public bool Pcl5cSupported { get { return this.GetBoolean("Pcl5cSupported"); } }
        public bool Pcl5eSupported { get { return this.GetBoolean("Pcl5eSupported"); } }
        public bool PclXlSupported { get { return this.GetBoolean("PclXlSupported"); } }
        public Hashtable DIMM1_TypeSupport { get { return this.GetTable<sbyte>("DIMM1_TypeSupport"); } }
        /// <summary>
        /// MediaTypeModeSupport, Pcl5cFontSourceSupport and the two photo tables are sbyte lists.
        /// Pcl5cFontSourceSupport has no matching member in hpPlsdmPcl5.
        /// </summary>
        public Hashtable MediaTypeModeSupport { get { return this.GetTable<sbyte>("MediaTypeModeSupport"); } }
        public Hashtable Pcl5cFontSourceSupport { get { return this.GetTable<sbyte>("Pcl5cFontSourceSupport"); } }
        public Hashtable PhotoImageSizeSupport { get { return this.GetTable<sbyte>("PhotoImageSizeSupport"); } }
        public Hashtable PhotoOutputColorSupport { get { return this.GetTable<sbyte>("PhotoOutputColorSupport"); } }
        /// <summary>
        /// Here Supported is declared before Enabled, the reverse of the feature flags at the top.
        /// Only the declaration order differs, and the keys are independent.
        /// </summary>
        public bool CopyFunctionalitySupported { get { return this.GetBoolean("CopyFunctionalitySupported"); } }
        public bool CopyFunctionalityEnabled { get { return this.GetBoolean("CopyFunctionalityEnabled"); } }
        public Hashtable CopyQualitySupport { get { return this.GetTable<sbyte>("CopyQualitySupport"); } }
        public Hashtable CopyContrastSupport { get { return this.GetTable<sbyte>("CopyContrastSupport"); } }
        public Hashtable CopyCollationSupport { get { return this.GetTable<sbyte>("CopyCollationSupport"); } }
        public Hashtable DeviceReduceEnlargeSupport { get { return this.GetTable<sbyte>("DeviceReduceEnlargeSupport"); } }
        /// <summary>
        /// The fax tables down to T30TraceOptionsSupport are all sbyte lists, read the same way as
        /// the tables above.
        /// </summary>
        public Hashtable FaxResolutionSupport { get { return this.GetTable<sbyte>("FaxResolutionSupport"); } }
        public Hashtable FaxContrastSupport { get { return this.GetTable<sbyte>("FaxContrastSupport"); } }
        public Hashtable FaxGlassPageSizeSupport { get { return this.GetTable<sbyte>("FaxGlassPageSizeSupport"); } }
        public Hashtable DialModeSupport { get { return this.GetTable<sbyte>("DialModeSupport"); } }
        public Hashtable AnswerModeSupport { get { return this.GetTable<sbyte>("AnswerModeSupport"); } }
        public Hashtable AnswerRingPatternSupport { get { return this.GetTable<sbyte>("AnswerRingPatternSupport"); } }
        public Hashtable FaxSpeedSupport { get { return this.GetTable<sbyte>("FaxSpeedSupport"); } }
        public Hashtable LineMonitorVolumeSupport { get { return this.GetTable<sbyte>("LineMonitorVolumeSupport"); } }
        public Hashtable OtherVolumesSupport { get { return this.GetTable<sbyte>("OtherVolumesSupport"); } }
        public Hashtable FaxCallReportSupport { get { return this.GetTable<sbyte>("FaxCallReportSupport"); } }
        public Hashtable T30TraceOptionsSupport { get { return this.GetTable<sbyte>("T30TraceOptionsSupport"); } }
    }
}
