using System.Xml.Serialization;

namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// One entry of hpPlsdmFaxLog. Type and ResultCode are string-map keys.
    /// </summary>
    public class FaxLogFaxLogEntry
    {
        public int EntryID;
        public string Type;
        public string TimeDate;
        public int NumPages;
        public string FaxNumber;
        public string ResultCode;
        public int SWFaxLogEntryID;
        public int DisplayJobNumber;
        [XmlIgnore]
        public bool DisplayJobNumberSpecified;
    }
}
