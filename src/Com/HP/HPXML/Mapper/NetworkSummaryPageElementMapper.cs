/*
 * Declares the read-only network summary page, with no setters and no WriteSettings. It reports
 * IPv4 details and how they were set, IPv6 status with per-address Ipv6Settings, names, the
 * hardware address and firmware datecode, and link speed and duplex. It also reports SNMP state,
 * packet counters and the on/off state of services. Many values are strings, including the lease
 * time, the connection timeout and every packet counter. Some items carry a ...Supported flag, but
 * several enabled flags, such as SnmpEnabled and mDNSConfigEnabled, have none.
 */
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The network summary page (read only).
    /// </summary>
    public interface NetworkSummaryPageElementMapper
    {
        bool Ipv4StatusSupported { get; }
        string Ipv4Status { get; }
        string Ipv4IPAddress { get; }
        string Ipv4SubnetMask { get; }
        string Ipv4DefaultGateway { get; }
        bool Ipv4IPConfigBySupported { get; }
        string Ipv4IPConfigBy { get; }
        string Ipv4ConfigurationServer { get; }
        string Ipv4DHCPLeaseTime { get; }
        string Ipv4WINSServer { get; }
        string Ipv6DomainName { get; }
        string IPv6Status { get; }
        string IPv6PreferredAddress { get; }
        Ipv6Settings[] Ipv6Settings { get; }
        string HostName { get; }
        string DomainName { get; }
        string BonjourServiceName { get; }
        string BonjourDomainName { get; }
        string HardwareAddress { get; }
        string FirmwareDatecode { get; }
        bool SpeedDuplexNegotiationSupported { get; }
        string SpeedDuplexNegotiation { get; }
        bool NetworkDuplexSupported { get; }
        string NetworkDuplex { get; }
        bool NetworkSpeedSupported { get; }
        string NetworkSpeed { get; }
        bool AutomaticCrossoverSupported { get; }
        bool AutomaticCrossover { get; }
        bool ConnectionTimeoutSupported { get; }
        /// <summary>
        /// A string here, while SystemSetupPageElementMapper exposes ConnectionTimeout as an int
        /// with a range.
        /// </summary>
        string ConnectionTimeout { get; }
        string SNMPVersion { get; }
        string SNMPStatus { get; }
        /// <summary>
        /// This and SetCommunityName are read-only string properties, not methods;
        /// SNMPPageElementMapper holds the editable pair.
        /// </summary>
        string GetCommunityName { get; }
        string SetCommunityName { get; }
        /// <summary>
        /// The counters come back as strings, so a caller that sums or compares them must parse
        /// them first.
        /// </summary>
        string TotalPacketsReceived { get; }
        string UnicastPacketsReceived { get; }
        string BadPacketsReceived { get; }
        string FramingErrorsReceived { get; }
        string TotalPacketsTransmitted { get; }
        string UnsendablePackets { get; }
        string TransmitCollisions { get; }
        string TransmitLateCollisions { get; }
        bool IPv4Enabled { get; }
        bool IPv6Enabled { get; }
        bool LPDPrintingEnabled { get; }
        bool CIFSSupported { get; }
        bool CIFSEnabled { get; }
        bool mDNSConfigEnabled { get; }
        bool SLPConfigEnabled { get; }
        bool WSDiscoveryEnabled { get; }
        bool SnmpEnabled { get; }
        bool ShowIPOnCPSupported { get; }
        bool ShowIPOnCPEnabled { get; }
        bool DHCPv6Enabled { get; }
        bool DHCPv6Supported { get; }
        bool LLMNREnabled { get; }
        bool LLMNRSupported { get; }
        string mDNSName { get; }
        bool Printing9100Enabled { get; }
        bool Printing9100Supported { get; }
        bool DHCPSupported { get; }
        bool DHCPEnabled { get; }
        bool BOOTPSupported { get; }
        bool BOOTPEnabled { get; }
        bool AUTOIPSupported { get; }
        bool AUTOIPEnabled { get; }
        bool PasswordSetSupported { get; }
        bool PasswordSetEnabled { get; }
    }
}
