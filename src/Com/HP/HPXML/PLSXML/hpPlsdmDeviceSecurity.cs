/*
 * Exposes the device's security option for reading and writing and its serial number for reading
 * only, both as strings through GetString and SetString. The serial number has no setter.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's security tree.
    /// </summary>
    public class hpPlsdmDeviceSecurity : PlsDataModel
    {
        public hpPlsdmDeviceSecurity() { }

        public hpPlsdmDeviceSecurity(byte[] data) : base(data) { }

        public hpPlsdmDeviceSecurity(string xml) : base(xml) { }

        public string SecurityOption
        {
            get { return this.GetString("SecurityOption"); }
            set { this.SetString("SecurityOption", value); }
        }

        public string ProductSerialNumber { get { return this.GetString("ProductSerialNumber"); } }
    }
}
