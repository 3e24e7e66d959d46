using System.Xml.Serialization;

namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The print modes a media type offers: one field per mode, holding the device's value for it;
    /// a mode is offered when its element is present (XSpecified).
    /// </summary>
    public class MediaTypeList
    {
        public sbyte Normal;
        [XmlIgnore]
        public bool NormalSpecified;
        public sbyte Light;
        [XmlIgnore]
        public bool LightSpecified;
        public sbyte Heavy;
        [XmlIgnore]
        public bool HeavySpecified;
        public sbyte ExtraHeavy;
        [XmlIgnore]
        public bool ExtraHeavySpecified;
        public sbyte Rough;
        [XmlIgnore]
        public bool RoughSpecified;
    }
}
