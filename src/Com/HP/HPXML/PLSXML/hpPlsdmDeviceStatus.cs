/*
 * Offers the device's current status codes as an ArrayList of PlsdmStatusList entries, built anew
 * on each read, so adding or removing items in it leaves the tree unchanged.
 */
using System.Collections;

namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's current status codes.
    /// </summary>
    public class hpPlsdmDeviceStatus : PlsDataModel
    {
        public hpPlsdmDeviceStatus() { }

        public hpPlsdmDeviceStatus(byte[] data) : base(data) { }

        public ArrayList StatusList { get { return new ArrayList(this.GetObject<PlsdmStatusList[]>("StatusList")); } }
    }
}
