/*
 * Reads and writes the device's extended print modes tree, where each property and method is a
 * thin call into XmlDataModel under a fixed element name. Per-media-type settings have no
 * properties of their own. A caller reads PrintModesObj, takes a media type's key from it, and
 * passes that key to the GetXxxSetting and SetXxxSetting methods, which build the element name
 * from the key plus the setting. Global optimize switches and transfer belt settings are
 * properties, most of them paired with an XxxSpecified getter backed by IsSpecified on the same
 * name; the belt settings also pair with a table of their choices.
 */
using System.Collections;

namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's extended print modes tree: the media types with the five settings each keeps
    /// (in elements named by the media type's key and the setting), the choices of those settings,
    /// the optimize modes and the transfer belt settings.
    /// </summary>
    public class hpPlsdmExtendedPrintModes : PlsDataModel
    {
        /// <summary>
        /// The three constructors forward unchanged to PlsDataModel, which passes the bytes or XML
        /// text on to XmlDataModel. No parsing or checking happens in this class.
        /// </summary>
        public hpPlsdmExtendedPrintModes() { }

        public hpPlsdmExtendedPrintModes(byte[] data) : base(data) { }

        public hpPlsdmExtendedPrintModes(string xml) : base(xml) { }

        /// <summary>
        /// Each read calls GetObject again. The XxxMediaType slots of the result supply the keys
        /// that the per-type setting methods below need.
        /// </summary>
        public ExtendedPrintModes PrintModesObj { get { return this.GetObject<ExtendedPrintModes>("PrintModesObj"); } }

        /// <summary>
        /// These five tables, one per setting, are read through GetTable&lt;sbyte&gt; under the
        /// property's own name on every read. They take no media type, unlike the per-type choices
        /// in PrintModesObj's ExtendedPrintModeLists.
        /// </summary>
        public Hashtable DischargeList { get { return this.GetTable<sbyte>("DischargeList"); } }
        public Hashtable DuplexTransferList { get { return this.GetTable<sbyte>("DuplexTransferList"); } }
        public Hashtable FusingList { get { return this.GetTable<sbyte>("FusingList"); } }
        public Hashtable TonerList { get { return this.GetTable<sbyte>("TonerList"); } }
        public Hashtable TransferList { get { return this.GetTable<sbyte>("TransferList"); } }

        /// <summary>
        /// These read-only flags, one per setting, are each read through GetBoolean on their own
        /// name. Nothing in this class checks them before the per-type getters or setters run.
        /// </summary>
        public bool DischargeSupported { get { return this.GetBoolean("DischargeSupported"); } }
        public bool DuplexTransferSupported { get { return this.GetBoolean("DuplexTransferSupported"); } }
        public bool FusingSupported { get { return this.GetBoolean("FusingSupported"); } }
        public bool TonerSupported { get { return this.GetBoolean("TonerSupported"); } }
        public bool TransferSupported { get { return this.GetBoolean("TransferSupported"); } }

        /// <summary>
        /// Reads a media type's setting, by the key its PrintModesObj slot holds.
        /// </summary>
        public sbyte GetDischargeSetting(string mediaType) { return this.GetValue<sbyte>(mediaType + "Discharge"); }
        /// <summary>
        /// Each getter appends a fixed suffix to the key. For a key of "Abc", these four lines read
        /// "AbcDuplexTransfer", "AbcFusing", "AbcToner" and "AbcTransfer". The key must therefore
        /// be passed exactly as PrintModesObj holds it.
        /// </summary>
        public sbyte GetDuplexTransferSetting(string mediaType) { return this.GetValue<sbyte>(mediaType + "DuplexTransfer"); }
        public sbyte GetFusingSetting(string mediaType) { return this.GetValue<sbyte>(mediaType + "Fusing"); }
        public sbyte GetTonerSetting(string mediaType) { return this.GetValue<sbyte>(mediaType + "Toner"); }
        public sbyte GetTransferSetting(string mediaType) { return this.GetValue<sbyte>(mediaType + "Transfer"); }

        /// <summary>
        /// Stores a media type's setting in this tree, by the key its PrintModesObj slot holds; the key
        /// may come from another object of this tree.
        /// </summary>
        public void SetDischargeSetting(string mediaType, sbyte value) { this.SetValue(mediaType + "Discharge", value); }
        /// <summary>
        /// The setters use the same suffixes as the getters above, so SetFusingSetting("Abc", v)
        /// and GetFusingSetting("Abc") both address element "AbcFusing". Changing a suffix in one
        /// place but not the other splits the pair.
        /// </summary>
        public void SetDuplexTransferSetting(string mediaType, sbyte value) { this.SetValue(mediaType + "DuplexTransfer", value); }
        public void SetFusingSetting(string mediaType, sbyte value) { this.SetValue(mediaType + "Fusing", value); }
        public void SetTonerSetting(string mediaType, sbyte value) { this.SetValue(mediaType + "Toner", value); }
        public void SetTransferSetting(string mediaType, sbyte value) { this.SetValue(mediaType + "Transfer", value); }

        /// <summary>
        /// Asks the device, when this tree is written, to restore the extended print modes' defaults.
        /// </summary>
        public void RestoreExtendedPrintModeDefaults() { this.SetString("RestoreExtendedPrintModeDefaults", "1"); }

        /// <summary>
        /// Each optimize switch has a read-write bool and a read-only Specified companion that
        /// calls IsSpecified on the same element name. The name strings in each pair must stay
        /// identical, or the companion reports on another element.
        /// </summary>
        public bool Background1Optimize { get { return this.GetBoolean("Background1Optimize"); } set { this.SetValue("Background1Optimize", value); } }
        /// <summary>
        /// The Specified getters have no setters, so their answer comes from the tree rather than
        /// from a field of this class.
        /// </summary>
        public bool Background1OptimizeSpecified { get { return this.IsSpecified("Background1Optimize"); } }
        public bool CaCO3PaperOptimize { get { return this.GetBoolean("CaCO3PaperOptimize"); } set { this.SetValue("CaCO3PaperOptimize", value); } }
        public bool CaCO3PaperOptimizeSpecified { get { return this.IsSpecified("CaCO3PaperOptimize"); } }
        public bool TalcPaperOptimize { get { return this.GetBoolean("TalcPaperOptimize"); } set { this.SetValue("TalcPaperOptimize", value); } }
        public bool TalcPaperOptimizeSpecified { get { return this.IsSpecified("TalcPaperOptimize"); } }
        public bool Background2Optimize { get { return this.GetBoolean("Background2Optimize"); } set { this.SetValue("Background2Optimize", value); } }
        public bool Background2OptimizeSpecified { get { return this.IsSpecified("Background2Optimize"); } }
        /// <summary>
        /// BackgroundToner2 is its own element, separate from BackgroundTonerSupported and
        /// BackgroundTonerEnabled further down.
        /// </summary>
        public bool BackgroundToner2 { get { return this.GetBoolean("BackgroundToner2"); } set { this.SetValue("BackgroundToner2", value); } }
        public bool BackgroundToner2Specified { get { return this.IsSpecified("BackgroundToner2"); } }
        public bool BeltContactOptimize { get { return this.GetBoolean("BeltContactOptimize"); } set { this.SetValue("BeltContactOptimize", value); } }
        public bool BeltContactOptimizeSpecified { get { return this.IsSpecified("BeltContactOptimize"); } }
        public bool DrumBanding { get { return this.GetBoolean("DrumBanding"); } set { this.SetValue("DrumBanding", value); } }
        public bool DrumBandingSpecified { get { return this.IsSpecified("DrumBanding"); } }
        public bool ExtraCleaning { get { return this.GetBoolean("ExtraCleaning"); } set { this.SetValue("ExtraCleaning", value); } }
        public bool ExtraCleaningSpecified { get { return this.IsSpecified("ExtraCleaning"); } }
        public bool ExtraDrumCleaning { get { return this.GetBoolean("ExtraDrumCleaning"); } set { this.SetValue("ExtraDrumCleaning", value); } }
        public bool ExtraDrumCleaningSpecified { get { return this.IsSpecified("ExtraDrumCleaning"); } }
        public bool FuserTempOptimize { get { return this.GetBoolean("FuserTempOptimize"); } set { this.SetValue("FuserTempOptimize", value); } }
        public bool FuserTempOptimizeSpecified { get { return this.IsSpecified("FuserTempOptimize"); } }
        public bool HeavyMediaOptimize { get { return this.GetBoolean("HeavyMediaOptimize"); } set { this.SetValue("HeavyMediaOptimize", value); } }
        public bool HeavyMediaOptimizeSpecified { get { return this.IsSpecified("HeavyMediaOptimize"); } }
        public bool JamReductionOptimize { get { return this.GetBoolean("JamReductionOptimize"); } set { this.SetValue("JamReductionOptimize", value); } }
        public bool JamReductionOptimizeSpecified { get { return this.IsSpecified("JamReductionOptimize"); } }
        public bool LongPaperOptimize { get { return this.GetBoolean("LongPaperOptimize"); } set { this.SetValue("LongPaperOptimize", value); } }
        public bool LongPaperOptimizeSpecified { get { return this.IsSpecified("LongPaperOptimize"); } }
        public bool MottlePrevention { get { return this.GetBoolean("MottlePrevention"); } set { this.SetValue("MottlePrevention", value); } }
        public bool MottlePreventionSpecified { get { return this.IsSpecified("MottlePrevention"); } }
        public bool PreRotationOptimize { get { return this.GetBoolean("PreRotationOptimize"); } set { this.SetValue("PreRotationOptimize", value); } }
        public bool PreRotationOptimizeSpecified { get { return this.IsSpecified("PreRotationOptimize"); } }
        public bool RegistrationOptimize { get { return this.GetBoolean("RegistrationOptimize"); } set { this.SetValue("RegistrationOptimize", value); } }
        public bool RegistrationOptimizeSpecified { get { return this.IsSpecified("RegistrationOptimize"); } }
        public bool ReTransferOptimize { get { return this.GetBoolean("ReTransferOptimize"); } set { this.SetValue("ReTransferOptimize", value); } }
        public bool ReTransferOptimizeSpecified { get { return this.IsSpecified("ReTransferOptimize"); } }
        /// <summary>
        /// TrailingEdgeFull and TrailingEdgeHalf are two separate elements, each set on its own;
        /// nothing here makes setting one clear the other.
        /// </summary>
        public bool TrailingEdgeFull { get { return this.GetBoolean("TrailingEdgeFull"); } set { this.SetValue("TrailingEdgeFull", value); } }
        public bool TrailingEdgeFullSpecified { get { return this.IsSpecified("TrailingEdgeFull"); } }
        public bool TrailingEdgeHalf { get { return this.GetBoolean("TrailingEdgeHalf"); } set { this.SetValue("TrailingEdgeHalf", value); } }
        public bool TrailingEdgeHalfSpecified { get { return this.IsSpecified("TrailingEdgeHalf"); } }
        public bool TransparencyOptimize { get { return this.GetBoolean("TransparencyOptimize"); } set { this.SetValue("TransparencyOptimize", value); } }
        public bool TransparencyOptimizeSpecified { get { return this.IsSpecified("TransparencyOptimize"); } }
        public bool Tray1Optimize { get { return this.GetBoolean("Tray1Optimize"); } set { this.SetValue("Tray1Optimize", value); } }
        public bool Tray1OptimizeSpecified { get { return this.IsSpecified("Tray1Optimize"); } }

        /// <summary>
        /// BackgroundTonerSupported is read-only. The three Enabled switches after it read and
        /// write their elements but, unlike the optimize switches, have no Specified companion.
        /// </summary>
        public bool BackgroundTonerSupported { get { return this.GetBoolean("BackgroundTonerSupported"); } }
        public bool BackgroundTonerEnabled { get { return this.GetBoolean("BackgroundTonerEnabled"); } set { this.SetValue("BackgroundTonerEnabled", value); } }
        /// <summary>
        /// ExtraDrumCleaningEnabled and DrumBandingEnabled are written under names different from
        /// the ExtraDrumCleaning and DrumBanding switches above.
        /// </summary>
        public bool ExtraDrumCleaningEnabled { get { return this.GetBoolean("ExtraDrumCleaningEnabled"); } set { this.SetValue("ExtraDrumCleaningEnabled", value); } }
        public bool DrumBandingEnabled { get { return this.GetBoolean("DrumBandingEnabled"); } set { this.SetValue("DrumBandingEnabled", value); } }

        /// <summary>
        /// The transfer belt settings come in triples: an sbyte value read and written under one
        /// name, a Specified getter for that name, and a choices table read through
        /// GetTable&lt;sbyte&gt; under that name plus "List".
        /// </summary>
        public sbyte TransferBeltCleaning { get { return this.GetValue<sbyte>("TransferBeltCleaning"); } set { this.SetValue("TransferBeltCleaning", value); } }
        public bool TransferBeltCleaningSpecified { get { return this.IsSpecified("TransferBeltCleaning"); } }
        public Hashtable TransferBeltCleaningList { get { return this.GetTable<sbyte>("TransferBeltCleaningList"); } }
        /// <summary>
        /// The cleaning voltage follows the same triple, with "TransferBeltCleaningVoltage" and
        /// "TransferBeltCleaningVoltageList" as its two names.
        /// </summary>
        public sbyte TransferBeltCleaningVoltage { get { return this.GetValue<sbyte>("TransferBeltCleaningVoltage"); } set { this.SetValue("TransferBeltCleaningVoltage", value); } }
        public bool TransferBeltCleaningVoltageSpecified { get { return this.IsSpecified("TransferBeltCleaningVoltage"); } }
        public Hashtable TransferBeltCleaningVoltageList { get { return this.GetTable<sbyte>("TransferBeltCleaningVoltageList"); } }
        /// <summary>
        /// The four VoltageY, VoltageM, VoltageC and VoltageK triples differ only in their last
        /// letter, for example TransferBeltVoltageY and TransferBeltVoltageYList.
        /// </summary>
        public sbyte TransferBeltVoltageY { get { return this.GetValue<sbyte>("TransferBeltVoltageY"); } set { this.SetValue("TransferBeltVoltageY", value); } }
        public bool TransferBeltVoltageYSpecified { get { return this.IsSpecified("TransferBeltVoltageY"); } }
        public Hashtable TransferBeltVoltageYList { get { return this.GetTable<sbyte>("TransferBeltVoltageYList"); } }
        public sbyte TransferBeltVoltageM { get { return this.GetValue<sbyte>("TransferBeltVoltageM"); } set { this.SetValue("TransferBeltVoltageM", value); } }
        public bool TransferBeltVoltageMSpecified { get { return this.IsSpecified("TransferBeltVoltageM"); } }
        public Hashtable TransferBeltVoltageMList { get { return this.GetTable<sbyte>("TransferBeltVoltageMList"); } }
        public sbyte TransferBeltVoltageC { get { return this.GetValue<sbyte>("TransferBeltVoltageC"); } set { this.SetValue("TransferBeltVoltageC", value); } }
        public bool TransferBeltVoltageCSpecified { get { return this.IsSpecified("TransferBeltVoltageC"); } }
        public Hashtable TransferBeltVoltageCList { get { return this.GetTable<sbyte>("TransferBeltVoltageCList"); } }
        public sbyte TransferBeltVoltageK { get { return this.GetValue<sbyte>("TransferBeltVoltageK"); } set { this.SetValue("TransferBeltVoltageK", value); } }
        public bool TransferBeltVoltageKSpecified { get { return this.IsSpecified("TransferBeltVoltageK"); } }
        public Hashtable TransferBeltVoltageKList { get { return this.GetTable<sbyte>("TransferBeltVoltageKList"); } }
    }
}
