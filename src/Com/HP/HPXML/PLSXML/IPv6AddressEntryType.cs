namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// One IPv6 address of the device, an entry of hpPlsdmNetIpv6Config.Ipv6AddressList.
    /// </summary>
    public class IPv6AddressEntryType
    {
        public string IPv6AddressValue;
        public sbyte IPv6AddressConfigBy;
        public int PrefixLength;
        public string PreferredLifetime;
        public string ValidLifetime;
        public bool PreferredAddress;
    }
}
