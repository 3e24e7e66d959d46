/*
 * Reads and writes the device's advanced network settings, mostly in pairs: a read-only
 * ...Supported flag saying whether a feature is offered, and a writable setting for the feature
 * itself. The class holds no state; every property reads or writes one named value through the
 * PlsDataModel base. Setters never consult their Supported flag, so writing an unsupported setting
 * gets no check from this class.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's advanced network settings tree: link speed and duplex, protocols and services.
    /// </summary>
    public class hpPlsdmNetAdvanced : PlsDataModel
    {
        /// <summary>
        /// The model can start empty, from raw bytes, or from XML text; the last two are handed
        /// straight to the base constructor.
        /// </summary>
        public hpPlsdmNetAdvanced() { }

        public hpPlsdmNetAdvanced(byte[] data) : base(data) { }

        public hpPlsdmNetAdvanced(string xml) : base(xml) { }

        public bool NetworkManualSpeedSupported { get { return this.GetBoolean("NetworkManualSpeedSupported"); } }
        /// <summary>
        /// Speed is an int, while duplex and negotiation are sbyte codes; all are passed through
        /// unchanged, with no range check here.
        /// </summary>
        public int NetworkManualSpeed { get { return this.GetValue<int>("NetworkManualSpeed"); } set { this.SetValue("NetworkManualSpeed", value); } }
        public bool NetworkManualDuplexSupported { get { return this.GetBoolean("NetworkManualDuplexSupported"); } }
        public sbyte NetworkManualDuplex { get { return this.GetValue<sbyte>("NetworkManualDuplex"); } set { this.SetValue("NetworkManualDuplex", value); } }
        public bool SpeedDuplexNegotiationSupported { get { return this.GetBoolean("SpeedDuplexNegotiationSupported"); } }
        public sbyte SpeedDuplexNegotiation { get { return this.GetValue<sbyte>("SpeedDuplexNegotiation"); } set { this.SetValue("SpeedDuplexNegotiation", value); } }
        public bool AutomaticCrossoverSupported { get { return this.GetBoolean("AutomaticCrossoverSupported"); } }
        /// <summary>
        /// Bool settings are stored with SetValue and strings with SetString; keep that split when
        /// adding a property.
        /// </summary>
        public bool AutomaticCrossoverEnabled { get { return this.GetBoolean("AutomaticCrossoverEnabled"); } set { this.SetValue("AutomaticCrossoverEnabled", value); } }
        public bool IPv4Supported { get { return this.GetBoolean("IPv4Supported"); } }
        public bool IPv4Enabled { get { return this.GetBoolean("IPv4Enabled"); } set { this.SetValue("IPv4Enabled", value); } }
        public bool IPv6Supported { get { return this.GetBoolean("IPv6Supported"); } }
        public bool IPv6Enabled { get { return this.GetBoolean("IPv6Enabled"); } set { this.SetValue("IPv6Enabled", value); } }
        /// <summary>
        /// This class uses the key spelling "ShowIPOnCP…", while hpPlsdmNetworkConfig reads
        /// "ShowIpOnCp…"; keys belong to each model, so check spelling and case before copying one
        /// across.
        /// </summary>
        public bool ShowIPOnCPSupported { get { return this.GetBoolean("ShowIPOnCPSupported"); } }
        public bool ShowIPOnCPEnabled { get { return this.GetBoolean("ShowIPOnCPEnabled"); } set { this.SetValue("ShowIPOnCPEnabled", value); } }
        public bool WSDiscoverySupported { get { return this.GetBoolean("WSDiscoverySupported"); } }
        public bool WSDiscoveryEnabled { get { return this.GetBoolean("WSDiscoveryEnabled"); } set { this.SetValue("WSDiscoveryEnabled", value); } }
        public bool SLPConfigSupported { get { return this.GetBoolean("SLPConfigSupported"); } }
        public bool SLPConfigEnabled { get { return this.GetBoolean("SLPConfigEnabled"); } set { this.SetValue("SLPConfigEnabled", value); } }
        public bool BonjourSupported { get { return this.GetBoolean("BonjourSupported"); } }
        public bool BonjourEnabled { get { return this.GetBoolean("BonjourEnabled"); } set { this.SetValue("BonjourEnabled", value); } }
        public bool LPDPrintingSupported { get { return this.GetBoolean("LPDPrintingSupported"); } }
        public bool LPDPrintingEnabled { get { return this.GetBoolean("LPDPrintingEnabled"); } set { this.SetValue("LPDPrintingEnabled", value); } }
        public bool CIFSSupported { get { return this.GetBoolean("CIFSSupported"); } }
        public bool CIFSEnabled { get { return this.GetBoolean("CIFSEnabled"); } set { this.SetValue("CIFSEnabled", value); } }
        /// <summary>
        /// The flag is keyed Enable9100PrintingSupported but its setting is keyed
        /// Enabled9100Printing; neither is derived from the other, so each must stay spelled
        /// exactly as written.
        /// </summary>
        public bool Enable9100PrintingSupported { get { return this.GetBoolean("Enable9100PrintingSupported"); } }
        public bool Enabled9100Printing { get { return this.GetBoolean("Enabled9100Printing"); } set { this.SetValue("Enabled9100Printing", value); } }
        public bool DHCPv6Supported { get { return this.GetBoolean("DHCPv6Supported"); } }
        public bool DHCPv6Enabled { get { return this.GetBoolean("DHCPv6Enabled"); } set { this.SetValue("DHCPv6Enabled", value); } }
        public bool LLMNRSupported { get { return this.GetBoolean("LLMNRSupported"); } }
        public bool LLMNREnabled { get { return this.GetBoolean("LLMNREnabled"); } set { this.SetValue("LLMNREnabled", value); } }
        public bool ReleaseRenewDHCPv4AddressSupported { get { return this.GetBoolean("ReleaseRenewDHCPv4AddressSupported"); } }
        /// <summary>
        /// This is settable like the enable flags above, with ReleaseRenewDHCPv4AddressSupported as
        /// its partner flag.
        /// </summary>
        public bool ReleaseRenewDHCPv4Address { get { return this.GetBoolean("ReleaseRenewDHCPv4Address"); } set { this.SetValue("ReleaseRenewDHCPv4Address", value); } }
        public bool RestoreNetworkSettingsSupported { get { return this.GetBoolean("RestoreNetworkSettingsSupported"); } }
        /// <summary>
        /// Write-only: with no getter, a value set here cannot be read back through this class.
        /// </summary>
        public string RestoreNetworkSettingDefaults { set { this.SetString("RestoreNetworkSettingDefaults", value); } }
    }
}
