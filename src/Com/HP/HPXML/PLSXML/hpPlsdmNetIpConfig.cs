/*
 * Reads and writes the device's IPv4 settings: manually entered addresses as strings, the DHCP,
 * BOOTP and AutoIP flags, and read-only codes for how each value was configured. Each property
 * maps to one named value of the data model.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's IPv4 configuration tree.
    /// </summary>
    public class hpPlsdmNetIpConfig : PlsDataModel
    {
        public hpPlsdmNetIpConfig() { }

        public hpPlsdmNetIpConfig(byte[] data) : base(data) { }

        public hpPlsdmNetIpConfig(string xml) : base(xml) { }

        /// <summary>
        /// Host and domain names are read-only here; hpPlsdmNetIdentification has writable
        /// properties with these names.
        /// </summary>
        public string HostName { get { return this.GetString("HostName"); } }
        public string DomainName { get { return this.GetString("DomainName"); } }
        public sbyte IPConfigBy { get { return this.GetValue<sbyte>("IPConfigBy"); } }
        /// <summary>
        /// Addresses are plain strings, with no format check in this class.
        /// </summary>
        public string ManualDefaultGateway { get { return this.GetString("ManualDefaultGateway"); } set { this.SetString("ManualDefaultGateway", value); } }
        public string ManualWINSServer { get { return this.GetString("ManualWINSServer"); } set { this.SetString("ManualWINSServer", value); } }
        public string ManualIPAddress { get { return this.GetString("ManualIPAddress"); } set { this.SetString("ManualIPAddress", value); } }
        public string ManualSubnetMask { get { return this.GetString("ManualSubnetMask"); } set { this.SetString("ManualSubnetMask", value); } }
        public bool Ipv4Enabled { get { return this.GetBoolean("Ipv4Enabled"); } }
        public bool Ipv4Supported { get { return this.GetBoolean("Ipv4Supported"); } }
        public bool DhcpEnabled { get { return this.GetBoolean("DhcpEnabled"); } set { this.SetValue("DhcpEnabled", value); } }
        public bool BootpEnabled { get { return this.GetBoolean("BootpEnabled"); } set { this.SetValue("BootpEnabled", value); } }
        public bool AutoIpEnabled { get { return this.GetBoolean("AutoIpEnabled"); } set { this.SetValue("AutoIpEnabled", value); } }
        public bool ManualSubnetMaskEnumSupported { get { return this.GetBoolean("ManualSubnetMaskEnumSupported"); } }
        /// <summary>
        /// Because the type is ValueType, the getter returns a boxed sbyte, so unbox it as sbyte:
        /// (sbyte)ManualSubnetMaskEnum works, while (int)ManualSubnetMaskEnum throws
        /// InvalidCastException. The setter passes on whatever value type the caller boxes,
        /// unconverted.
        /// </summary>
        public System.ValueType ManualSubnetMaskEnum { get { return this.GetValue<sbyte>("ManualSubnetMaskEnum"); } set { this.SetValue("ManualSubnetMaskEnum", value); } }
        public sbyte HostNameConfigBy { get { return this.GetValue<sbyte>("HostNameConfigBy"); } }
        public sbyte DomainNameConfigBy { get { return this.GetValue<sbyte>("DomainNameConfigBy"); } }
        /// <summary>
        /// The same boxing rule applies as for ManualSubnetMaskEnum: the value reads back as a
        /// boxed sbyte.
        /// </summary>
        public System.ValueType IPConfMethod { get { return this.GetValue<sbyte>("IPConfMethod"); } set { this.SetValue("IPConfMethod", value); } }
        public sbyte WINSServerConfigBy { get { return this.GetValue<sbyte>("WINSServerConfigBy"); } }
    }
}
