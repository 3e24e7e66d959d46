/*
 * Reads and writes the device's SNMP settings: support flags, the on/off state, and the get and
 * set community names. Each is one named value of the data model.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's SNMP settings tree.
    /// </summary>
    public class hpPlsdmNetSnmp : PlsDataModel
    {
        public hpPlsdmNetSnmp() { }

        public hpPlsdmNetSnmp(byte[] data) : base(data) { }

        public hpPlsdmNetSnmp(string xml) : base(xml) { }

        public bool SNMPSupported { get { return this.GetBoolean("SNMPSupported"); } }
        /// <summary>
        /// SNMPEnabled is an sbyte code, not a bool, so it can hold more than two values; it is
        /// passed through unchanged.
        /// </summary>
        public sbyte SNMPEnabled { get { return this.GetValue<sbyte>("SNMPEnabled"); } set { this.SetValue("SNMPEnabled", value); } }
        public bool SNMPDefaultGetPublicSupported { get { return this.GetBoolean("SNMPDefaultGetPublicSupported"); } }
        public bool SNMPDefaultGetPublicEnabled { get { return this.GetBoolean("SNMPDefaultGetPublicEnabled"); } set { this.SetValue("SNMPDefaultGetPublicEnabled", value); } }
        public string SNMPSetCommunityName { get { return this.GetString("SNMPSetCommunityName"); } set { this.SetString("SNMPSetCommunityName", value); } }
        public string SNMPGetCommunityName { get { return this.GetString("SNMPGetCommunityName"); } set { this.SetString("SNMPGetCommunityName", value); } }
    }
}
