/*
 * Declares the read-only IPv6 configuration page: default host and domain names with how each was
 * set, and an Ipv6Settings array.
 */
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The IPv6 configuration page.
    /// </summary>
    public interface IPv6ConfigurationPageElementMapper
    {
        bool IPv6Enabled { get; }
        string DefaultHostName { get; }
        string DefaultHostNameConfigBy { get; }
        /// <summary>
        /// Gates DefaultDomainName and DefaultDomainNameConfigBy.
        /// </summary>
        bool DefaultDomainNameSupported { get; }
        string DefaultDomainName { get; }
        string DefaultDomainNameConfigBy { get; }
        Ipv6Settings[] Ipv6Settings { get; }
    }
}
