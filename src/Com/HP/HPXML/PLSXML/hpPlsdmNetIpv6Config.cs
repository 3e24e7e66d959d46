/*
 * Reads the device's IPv6 state: whether IPv6 is on, the host and IPv6-only domain names with
 * their sbyte configured-by codes, and the address list as an array. Every property is read-only,
 * and the model can be built empty or from bytes, not from XML.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's IPv6 configuration tree.
    /// </summary>
    public class hpPlsdmNetIpv6Config : PlsDataModel
    {
        public hpPlsdmNetIpv6Config() { }

        public hpPlsdmNetIpv6Config(byte[] data) : base(data) { }

        public bool IPv6Enabled { get { return this.GetBoolean("IPv6Enabled"); } }
        public string HostName { get { return this.GetString("HostName"); } }
        public sbyte HostNameConfigBy { get { return this.GetValue<sbyte>("HostNameConfigBy"); } }
        public string DomainNameIPv6Only { get { return this.GetString("DomainNameIPv6Only"); } }
        public sbyte DomainNameIPv6OnlyConfigBy { get { return this.GetValue<sbyte>("DomainNameIPv6OnlyConfigBy"); } }
        public IPv6AddressEntryType[] Ipv6AddressList { get { return this.GetObject<IPv6AddressEntryType[]>("Ipv6AddressList"); } }
    }
}
