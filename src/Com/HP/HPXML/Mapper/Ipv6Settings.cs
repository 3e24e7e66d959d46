/*
 * Declares the read-only settings of one IPv6 address, as listed by the IPv6 configuration and
 * network summary pages. They cover the address with its prefix length and lifetimes, the gateway,
 * and the DHCP server and lease. They also cover host, domain and WINS names, each with how it was
 * set and which server set it.
 */
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The settings of one IPv6 address of the device.
    /// </summary>
    public interface Ipv6Settings
    {
        int AddressExpirationLeaseTime { get; }
        string DefaultGateway { get; }
        int DhcpLeaseLifeTime { get; }
        string DhcpServerIPAddress { get; }
        string DomainName { get; }
        string DomainNameConfigMethod { get; }
        string DomainNameConfigurationServer { get; }
        string Hostname { get; }
        string HostnameConfigMethod { get; }
        string HostnameConfigurationServer { get; }
        string IpAddress { get; }
        string IpConfigMethod { get; }
        int IpAddressPrefixLength { get; }
        /// <summary>
        /// Gates IpAddressPrefixLength.
        /// </summary>
        bool IpAddressPrefixLengthSupported { get; }
        string SubnetMask { get; }
        string WinsServerName { get; }
        string WinsServerConfigMethod { get; }
        string WinsConfigurationServer { get; }
        /// <summary>
        /// The two lifetimes are long, unlike the int lease times above.
        /// </summary>
        long IpAddressPreferredLifetime { get; }
        long IpAddressValidLifetime { get; }
    }
}
