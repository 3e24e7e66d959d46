/*
 * Wraps the device's PostScript settings as one read-write flag, read through GetBoolean and
 * written through SetValue under its own key.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's PostScript tree.
    /// </summary>
    public class hpPlsdmPostscript : PlsDataModel
    {
        public hpPlsdmPostscript() { }

        public hpPlsdmPostscript(byte[] data) : base(data) { }

        public hpPlsdmPostscript(string xml) : base(xml) { }

        public bool PSPrintErrorEnabled { get { return this.GetBoolean("PSPrintErrorEnabled"); } set { this.SetValue("PSPrintErrorEnabled", value); } }
    }
}
