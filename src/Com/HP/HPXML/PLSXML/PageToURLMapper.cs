using System.Xml.Serialization;

namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The trees of PageToURLMapper.xml: where each is read and written, and its class.
    /// </summary>
    public class PageToURLMapper
    {
        [XmlElement("PageInfo")]
        public PageInfo[] PageInfo;
    }
}
