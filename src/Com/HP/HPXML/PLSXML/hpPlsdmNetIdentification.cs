/*
 * Reads and writes the device's host, domain and Bonjour names. The writable names sit beside
 * read-only sbyte ...ConfigBy codes and read-only names reported for each source: default,
 * DHCP/BOOTP and DHCPv6.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's network identification tree: host, domain and Bonjour names.
    /// </summary>
    public class hpPlsdmNetIdentification : PlsDataModel
    {
        public hpPlsdmNetIdentification() { }

        public hpPlsdmNetIdentification(byte[] data) : base(data) { }

        public hpPlsdmNetIdentification(string xml) : base(xml) { }

        /// <summary>
        /// Write-only string with no getter; a value set here cannot be read back through this
        /// class.
        /// </summary>
        public string RestoreHostDomainNameDefaults { set { this.SetString("RestoreHostDomainNameDefaults", value); } }
        public string DomainName { get { return this.GetString("DomainName"); } set { this.SetString("DomainName", value); } }
        public string DomainNameIPv6Only { get { return this.GetString("DomainNameIPv6Only"); } set { this.SetString("DomainNameIPv6Only", value); } }
        public string HostName { get { return this.GetString("HostName"); } set { this.SetString("HostName", value); } }
        /// <summary>
        /// The ConfigBy codes are raw sbyte values with no setter; this class gives them no
        /// meaning.
        /// </summary>
        public sbyte HostNameConfigBy { get { return this.GetValue<sbyte>("HostNameConfigBy"); } }
        public sbyte DomainNameConfigBy { get { return this.GetValue<sbyte>("DomainNameConfigBy"); } }
        public sbyte DomainNameIPv6OnlyConfigBy { get { return this.GetValue<sbyte>("DomainNameIPv6OnlyConfigBy"); } }
        /// <summary>
        /// This is read-only here, though hpPlsdmNetAdvanced has a writable property of the same
        /// name.
        /// </summary>
        public bool BonjourEnabled { get { return this.GetBoolean("BonjourEnabled"); } }
        public string BonjourServiceName { get { return this.GetString("BonjourServiceName"); } set { this.SetString("BonjourServiceName", value); } }
        public string BonjourDomainName { get { return this.GetString("BonjourDomainName"); } }
        /// <summary>
        /// HostNamePriority is the one writable sbyte in this class, and it is passed through
        /// unchanged.
        /// </summary>
        public sbyte HostNamePriority { get { return this.GetValue<sbyte>("HostNamePriority"); } set { this.SetValue("HostNamePriority", value); } }
        /// <summary>
        /// These per-source names are read-only; setting HostName or DomainName does not touch them
        /// through this class.
        /// </summary>
        public string HostNameDefault { get { return this.GetString("HostNameDefault"); } }
        public string HostNameDhcpBootp { get { return this.GetString("HostNameDhcpBootp"); } }
        public string DomainNameDhcpBootp { get { return this.GetString("DomainNameDhcpBootp"); } }
        public string HostNameDhcpv6 { get { return this.GetString("HostNameDhcpv6"); } }
        public string DomainNameDhcpv6 { get { return this.GetString("DomainNameDhcpv6"); } }
    }
}
