/*
 * Exposes the device's PCL5 settings as read-write properties over the PlsDataModel base. Each
 * getter reads, and each setter writes, the key spelled like the property, through GetValue,
 * GetBoolean or SetValue. An instance starts empty, or is loaded from raw bytes or from an XML
 * string handed to the base constructor.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's PCL5 tree: default font, symbol set and form lines.
    /// </summary>
    public class hpPlsdmPcl5 : PlsDataModel
    {
        public hpPlsdmPcl5() { }

        public hpPlsdmPcl5(byte[] data) : base(data) { }

        public hpPlsdmPcl5(string xml) : base(xml) { }

        public int FontNumber { get { return this.GetValue<int>("FontNumber"); } set { this.SetValue("FontNumber", value); } }
        public bool LineTerminationEnabled { get { return this.GetBoolean("LineTerminationEnabled"); } set { this.SetValue("LineTerminationEnabled", value); } }
        public decimal FontPitch { get { return this.GetValue<decimal>("FontPitch"); } set { this.SetValue("FontPitch", value); } }
        public decimal FontPointSize { get { return this.GetValue<decimal>("FontPointSize"); } set { this.SetValue("FontPointSize", value); } }
        /// <summary>
        /// The property is an sbyte, so a symbol set code must fit in -128 to 127.
        /// </summary>
        public sbyte SymbolSet { get { return this.GetValue<sbyte>("SymbolSet"); } set { this.SetValue("SymbolSet", value); } }
        public short FormLines { get { return this.GetValue<short>("FormLines"); } set { this.SetValue("FormLines", value); } }
    }
}
