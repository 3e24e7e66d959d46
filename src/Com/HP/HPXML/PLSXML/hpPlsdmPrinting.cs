/*
 * Exposes the device's copy count and page-layout switches as read-write properties. Each property
 * is bound through GetValue, GetBoolean or SetValue to a key spelled like the property.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's printing tree: copies, wide A4, Courier and orientation.
    /// </summary>
    public class hpPlsdmPrinting : PlsDataModel
    {
        /// <summary>
        /// Holds the class name as a string; nothing in this class reads it.
        /// </summary>
        public static readonly string TopLevelTag = "hpPlsdmPrinting";

        public hpPlsdmPrinting() { }

        public hpPlsdmPrinting(byte[] data) : base(data) { }

        public hpPlsdmPrinting(string xml) : base(xml) { }

        public int Copies { get { return this.GetValue<int>("Copies"); } set { this.SetValue("Copies", value); } }
        public bool WideA4Enabled { get { return this.GetBoolean("WideA4Enabled"); } set { this.SetValue("WideA4Enabled", value); } }
        public sbyte Courier { get { return this.GetValue<sbyte>("Courier"); } set { this.SetValue("Courier", value); } }
        public sbyte Orientation { get { return this.GetValue<sbyte>("Orientation"); } set { this.SetValue("Orientation", value); } }
    }
}
