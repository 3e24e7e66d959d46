using System.Xml.Serialization;

namespace Com.HP.HPXML.PLSXML.StaticTree
{
    /// <summary>
    /// The static tree as it is serialized, returned by GetRawXmlObject("StaticTree").
    /// </summary>
    [XmlRoot("hpPlsdmStaticTree")]
    public class Phx : XmlDataModel
    {
        public Phx() { }

        public Phx(string xml) : base(xml) { }

        public AlertDeviceStatusSupport AlertDeviceStatusSupport { get { return this.GetObject<AlertDeviceStatusSupport>("AlertDeviceStatusSupport"); } }
    }
}
