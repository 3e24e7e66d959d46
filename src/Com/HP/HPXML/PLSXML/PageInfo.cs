using System.Xml.Serialization;

namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// One tree of PageToURLMapper.xml. SetURL is null for a tree that is only read.
    /// </summary>
    public class PageInfo
    {
        [XmlAttribute]
        public string name;

        [XmlAttribute]
        public string assembly;

        [XmlAttribute]
        public string ClassName;

        [XmlAttribute]
        public string GetURL;

        [XmlAttribute]
        public string SetURL;
    }
}
