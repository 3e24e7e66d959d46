using System.Xml.Serialization;

namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The speed of the device's network link, as hpPlsdmNetworkConfig.NetworkSpeed holds it.
    /// </summary>
    public enum LinkSpeedType
    {
        [XmlEnum("10baseT")]
        _10baseT,
        [XmlEnum("100baseTX")]
        _100baseTX,
        [XmlEnum("1000baseTX")]
        _1000baseTX
    }
}
