/*
 * Gives read-only string access to the device's identity fields through GetString. It can be built
 * empty or from raw bytes, and it has no XML string constructor and no setters.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's product information.
    /// </summary>
    public class hpPlsdmProductInfo : PlsDataModel
    {
        public hpPlsdmProductInfo() { }

        public hpPlsdmProductInfo(byte[] data) : base(data) { }

        public string ProductName { get { return this.GetString("ProductName"); } }
        public string SerialNumber { get { return this.GetString("SerialNumber"); } }
        public string PrinterNumber { get { return this.GetString("PrinterNumber"); } }
        public string FWVersionDate { get { return this.GetString("FWVersionDate"); } }
    }
}
