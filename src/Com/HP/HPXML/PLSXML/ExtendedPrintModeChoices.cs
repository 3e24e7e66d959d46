using System.Xml.Serialization;

namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The levels an extended print mode setting offers, each field named by its neutral name and
    /// holding its value; XSpecified is true for the levels the device lists.
    /// </summary>
    public class ExtendedPrintModeChoices
    {
        public sbyte PrintModeLow2;
        [XmlIgnore] public bool PrintModeLow2Specified;
        public sbyte PrintModeLow1;
        [XmlIgnore] public bool PrintModeLow1Specified;
        public sbyte PrintModeNormal;
        [XmlIgnore] public bool PrintModeNormalSpecified;
        public sbyte PrintModeHigh1;
        [XmlIgnore] public bool PrintModeHigh1Specified;
        public sbyte PrintModeHigh2;
        [XmlIgnore] public bool PrintModeHigh2Specified;
    }
}
