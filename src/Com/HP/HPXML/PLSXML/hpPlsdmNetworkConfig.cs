/*
 * Reads a snapshot of the device's network state: addresses, names, link settings, SNMP status,
 * traffic counters, and which features are supported and enabled. Every property is read-only, so
 * this class cannot change any value. Writable counterparts sit in hpPlsdmNetAdvanced,
 * hpPlsdmNetIdentification, hpPlsdmNetIpConfig and hpPlsdmNetSnmp.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's network configuration tree: the values of the network summary.
    /// </summary>
    public class hpPlsdmNetworkConfig : PlsDataModel
    {
        /// <summary>
        /// There is no XML constructor; data comes in only as bytes, or the model starts empty.
        /// </summary>
        public hpPlsdmNetworkConfig() { }

        public hpPlsdmNetworkConfig(byte[] data) : base(data) { }

        public bool HardwareConfigSupported { get { return this.GetBoolean("HardwareConfigSupported"); } }
        public bool StatusSupported { get { return this.GetBoolean("StatusSupported"); } }
        /// <summary>
        /// Status values such as TcpIpStatus and Ipv6Status are raw sbyte codes; this class gives
        /// them no meaning.
        /// </summary>
        public sbyte TcpIpStatus { get { return this.GetValue<sbyte>("TcpIpStatus"); } }
        public bool TCP_IPSupported { get { return this.GetBoolean("TCP_IPSupported"); } }
        public string Ipv4Address { get { return this.GetString("Ipv4Address"); } }
        public string SubnetMask { get { return this.GetString("SubnetMask"); } }
        public string GatewayAddress { get { return this.GetString("GatewayAddress"); } }
        public bool Ipv4ConfigBySupported { get { return this.GetBoolean("Ipv4ConfigBySupported"); } }
        public sbyte Ipv4ConfigBy { get { return this.GetValue<sbyte>("Ipv4ConfigBy"); } }
        public string Ipv4DhcpBootpConfigurationServer { get { return this.GetString("Ipv4DhcpBootpConfigurationServer"); } }
        /// <summary>
        /// Lease time and connection timeout come back as strings, not numbers, so parse them
        /// before any arithmetic.
        /// </summary>
        public string DhcpLeaseTime { get { return this.GetString("DhcpLeaseTime"); } }
        public string Ipv4WinsServer { get { return this.GetString("Ipv4WinsServer"); } }
        public bool NetworkIdentificationSupported { get { return this.GetBoolean("NetworkIdentificationSupported"); } }
        public string Ipv6DomainName { get { return this.GetString("Ipv6DomainName"); } }
        public bool TCP_IPv6Supported { get { return this.GetBoolean("TCP_IPv6Supported"); } }
        public sbyte Ipv6Status { get { return this.GetValue<sbyte>("Ipv6Status"); } }
        public string HostName { get { return this.GetString("HostName"); } }
        public string DomainName { get { return this.GetString("DomainName"); } }
        public string BonjourServiceName { get { return this.GetString("BonjourServiceName"); } }
        public string BonjourDomainName { get { return this.GetString("BonjourDomainName"); } }
        public string HardwareAddress { get { return this.GetString("HardwareAddress"); } }
        /// <summary>
        /// FirmwareDatecode and HardwareAddress are returned as the stored strings, with no parsing
        /// here.
        /// </summary>
        public string FirmwareDatecode { get { return this.GetString("FirmwareDatecode"); } }
        public sbyte SpeedDuplexNegotiation { get { return this.GetValue<sbyte>("SpeedDuplexNegotiation"); } }
        public sbyte NetworkDuplex { get { return this.GetValue<sbyte>("NetworkDuplex"); } }
        /// <summary>
        /// NetworkSpeed is read as a LinkSpeedType object through GetObject, unlike the scalar
        /// values around it; hpPlsdmNetAdvanced sets speed as an int instead.
        /// </summary>
        public LinkSpeedType NetworkSpeed { get { return this.GetObject<LinkSpeedType>("NetworkSpeed"); } }
        public bool AutomaticCrossover { get { return this.GetBoolean("AutomaticCrossover"); } }
        public string ConnectionTimeout { get { return this.GetString("ConnectionTimeout"); } }
        public bool SNMPSupported { get { return this.GetBoolean("SNMPSupported"); } }
        public string SnmpVersion { get { return this.GetString("SnmpVersion"); } }
        public sbyte SnmpStatus { get { return this.GetValue<sbyte>("SnmpStatus"); } }
        /// <summary>
        /// Both community-name properties are sbyte here, while hpPlsdmNetSnmp reads the community
        /// names as strings; the two are not interchangeable.
        /// </summary>
        public sbyte SnmpGetCommunityName { get { return this.GetValue<sbyte>("SnmpGetCommunityName"); } }
        public sbyte SnmpSetCommunityName { get { return this.GetValue<sbyte>("SnmpSetCommunityName"); } }
        public bool StatisticsSupported { get { return this.GetBoolean("StatisticsSupported"); } }
        /// <summary>
        /// The counters are strings, so as text "1200" sorts before "999"; convert to a number
        /// before comparing or summing.
        /// </summary>
        public string TotalPacketsReceived { get { return this.GetString("TotalPacketsReceived"); } }
        public string UnicastPacketsReceived { get { return this.GetString("UnicastPacketsReceived"); } }
        public string BadPacketsReceived { get { return this.GetString("BadPacketsReceived"); } }
        public string FramingErrorsReceived { get { return this.GetString("FramingErrorsReceived"); } }
        public string TotalPacketsTransmitted { get { return this.GetString("TotalPacketsTransmitted"); } }
        public string UnsendablePackets { get { return this.GetString("UnsendablePackets"); } }
        public string TransmitCollisions { get { return this.GetString("TransmitCollisions"); } }
        public string TransmitLateCollisions { get { return this.GetString("TransmitLateCollisions"); } }
        public bool EnabledFeaturesSupported { get { return this.GetBoolean("EnabledFeaturesSupported"); } }
        /// <summary>
        /// Key spellings differ between models: this class reads "Ipv4Enabled" and "CifsEnabled"
        /// where hpPlsdmNetAdvanced uses "IPv4Enabled" and "CIFSEnabled". Check spelling and case
        /// before copying a key across.
        /// </summary>
        public bool Ipv4Enabled { get { return this.GetBoolean("Ipv4Enabled"); } }
        public bool Ipv6Enabled { get { return this.GetBoolean("Ipv6Enabled"); } }
        public bool LPDPrintingEnabled { get { return this.GetBoolean("LPDPrintingEnabled"); } }
        public bool CifsSupported { get { return this.GetBoolean("CifsSupported"); } }
        public bool CifsEnabled { get { return this.GetBoolean("CifsEnabled"); } }
        /// <summary>
        /// mDnsConfigEnabled, EnableSLPConfig and mDNSName each use their own spelling and word
        /// order; keep them exactly as written.
        /// </summary>
        public bool mDnsConfigEnabled { get { return this.GetBoolean("mDnsConfigEnabled"); } }
        public bool EnableSLPConfig { get { return this.GetBoolean("EnableSLPConfig"); } }
        public bool WsDiscoveryEnabled { get { return this.GetBoolean("WsDiscoveryEnabled"); } }
        public bool SnmpEnabled { get { return this.GetBoolean("SnmpEnabled"); } }
        public bool ShowIpOnCpSupported { get { return this.GetBoolean("ShowIpOnCpSupported"); } }
        public bool ShowIpOnCpEnabled { get { return this.GetBoolean("ShowIpOnCpEnabled"); } }
        public bool Dhcpv6Enabled { get { return this.GetBoolean("Dhcpv6Enabled"); } }
        public bool Dhcpv6Supported { get { return this.GetBoolean("Dhcpv6Supported"); } }
        public bool LlmnrEnabled { get { return this.GetBoolean("LlmnrEnabled"); } }
        public bool LlmnrSupported { get { return this.GetBoolean("LlmnrSupported"); } }
        public string mDNSName { get { return this.GetString("mDNSName"); } }
        public bool Port9100PrintingEnabled { get { return this.GetBoolean("Port9100PrintingEnabled"); } }
        public bool Port9100PrintingSupported { get { return this.GetBoolean("Port9100PrintingSupported"); } }
        /// <summary>
        /// The DHCP, BOOTP and AutoIP pairs repeat the read-only Supported/Enabled pattern;
        /// writable DHCP, BOOTP and AutoIP flags are in hpPlsdmNetIpConfig.
        /// </summary>
        public bool DhcpSupported { get { return this.GetBoolean("DhcpSupported"); } }
        public bool DhcpEnabled { get { return this.GetBoolean("DhcpEnabled"); } }
        public bool BootpSupported { get { return this.GetBoolean("BootpSupported"); } }
        public bool BootpEnabled { get { return this.GetBoolean("BootpEnabled"); } }
        public bool AutoIpSupported { get { return this.GetBoolean("AutoIpSupported"); } }
        public bool AutoIpEnabled { get { return this.GetBoolean("AutoIpEnabled"); } }
        public bool PasswordSetSupported { get { return this.GetBoolean("PasswordSetSupported"); } }
        /// <summary>
        /// Only whether a password is set can be read; no password value is exposed.
        /// </summary>
        public bool PasswordSet { get { return this.GetBoolean("PasswordSet"); } }
    }
}
