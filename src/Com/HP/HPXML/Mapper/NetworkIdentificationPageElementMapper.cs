/*
 * Declares the network identification page. Host name, domain name and IPv6 domain name are
 * editable, each with a read-only ...ConfigBy value and a length limit. The Bonjour service name
 * is editable with a length limit too. HostNamePriority uses UiElementMapper.UiHostNamePriority:
 * UserSpecified, DHCPv4 or DHCPv6. These match the DHCP_BOOTP and DHCPv6 name properties below.
 */
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The network identification page: host, domain and Bonjour names.
    /// </summary>
    public interface NetworkIdentificationPageElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        void RestoreHostDomainNameDefaults();
        bool DomainNameSupported { get; }
        bool Ipv6DomainNameSupported { get; }
        string HostName { get; set; }
        string HostNameConfigBy { get; }
        string DomainName { get; set; }
        string DomainNameConfigBy { get; }
        bool IPv4Enabled { get; }
        bool IPv6Enabled { get; }
        string IPv6DomainName { get; set; }
        string IPv6DomainNameConfigBy { get; }
        bool BonjourEnabled { get; }
        string BonjourServiceName { get; set; }
        string BonjourDomainName { get; }
        UiElementMapper.UiHostNamePriority HostNamePriority { get; set; }
        string DefaultHostName { get; }
        string HostNameDHCP_BOOTP { get; }
        string DomainNameDHCP_BOOTP { get; }
        string DHCPv6HostName { get; }
        string DHCPv6DomainName { get; }
        int HostNameStringLength { get; }
        int DomainNameStringLength { get; }
        int IPv6DomainNameStringLength { get; }
        int BonjourServiceNameStringlength { get; }
    }
}
