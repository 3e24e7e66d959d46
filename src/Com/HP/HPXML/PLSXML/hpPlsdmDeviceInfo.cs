/*
 * Reads and writes four free-text identity fields of the device through GetString and SetString,
 * each keyed by its own property name. The class adds no checks of its own.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's identity strings, stored URL encoded.
    /// </summary>
    public class hpPlsdmDeviceInfo : PlsDataModel
    {
        public hpPlsdmDeviceInfo() { }

        public hpPlsdmDeviceInfo(byte[] data) : base(data) { }

        public hpPlsdmDeviceInfo(string xml) : base(xml) { }

        /// <summary>
        /// Each getter and its setter use the same name string, so the two must change together.
        /// </summary>
        public string DeviceDescription { get { return this.GetString("DeviceDescription"); } set { this.SetString("DeviceDescription", value); } }
        public string AssetNumber { get { return this.GetString("AssetNumber"); } set { this.SetString("AssetNumber", value); } }
        public string CompanyName { get { return this.GetString("CompanyName"); } set { this.SetString("CompanyName", value); } }
        public string ContactPerson { get { return this.GetString("ContactPerson"); } set { this.SetString("ContactPerson", value); } }
    }
}
