/*
 * Holds the per-colour density settings as sixteen read-write sbyte properties, four each for
 * black, magenta, cyan and yellow, and each is bound to a key spelled like itself. Reads go
 * through GetValue<sbyte> and writes through SetValue on the PlsDataModel base, so every value
 * must fit in -128 to 127. RestoreDensityDefaults is the one write-only member, and it goes
 * through SetString instead.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's print density tree: highlight, midtone and shadow density and contrast of each colour.
    /// </summary>
    public class hpPlsdmPrintDensity : PlsDataModel
    {
        /// <summary>
        /// The three constructors only forward to the base: they build an empty instance, load from
        /// raw bytes, or parse an XML string.
        /// </summary>
        public hpPlsdmPrintDensity() { }

        public hpPlsdmPrintDensity(byte[] data) : base(data) { }

        public hpPlsdmPrintDensity(string xml) : base(xml) { }

        /// <summary>
        /// Each colour's group keeps the same order: highlight, midtone, shadow, then contrast.
        /// hpPlsdmStaticTree reads the allowed ranges under the same names with Range appended.
        /// </summary>
        public sbyte BlackHighlightDensity { get { return this.GetValue<sbyte>("BlackHighlightDensity"); } set { this.SetValue("BlackHighlightDensity", value); } }
        public sbyte BlackMidtoneDensity { get { return this.GetValue<sbyte>("BlackMidtoneDensity"); } set { this.SetValue("BlackMidtoneDensity", value); } }
        public sbyte BlackShadowDensity { get { return this.GetValue<sbyte>("BlackShadowDensity"); } set { this.SetValue("BlackShadowDensity", value); } }
        public sbyte BlackContrast { get { return this.GetValue<sbyte>("BlackContrast"); } set { this.SetValue("BlackContrast", value); } }
        public sbyte MagentaHighlightDensity { get { return this.GetValue<sbyte>("MagentaHighlightDensity"); } set { this.SetValue("MagentaHighlightDensity", value); } }
        public sbyte MagentaMidtoneDensity { get { return this.GetValue<sbyte>("MagentaMidtoneDensity"); } set { this.SetValue("MagentaMidtoneDensity", value); } }
        public sbyte MagentaShadowDensity { get { return this.GetValue<sbyte>("MagentaShadowDensity"); } set { this.SetValue("MagentaShadowDensity", value); } }
        public sbyte MagentaContrast { get { return this.GetValue<sbyte>("MagentaContrast"); } set { this.SetValue("MagentaContrast", value); } }
        public sbyte CyanHighlightDensity { get { return this.GetValue<sbyte>("CyanHighlightDensity"); } set { this.SetValue("CyanHighlightDensity", value); } }
        public sbyte CyanMidtoneDensity { get { return this.GetValue<sbyte>("CyanMidtoneDensity"); } set { this.SetValue("CyanMidtoneDensity", value); } }
        public sbyte CyanShadowDensity { get { return this.GetValue<sbyte>("CyanShadowDensity"); } set { this.SetValue("CyanShadowDensity", value); } }
        public sbyte CyanContrast { get { return this.GetValue<sbyte>("CyanContrast"); } set { this.SetValue("CyanContrast", value); } }
        public sbyte YellowHighlightDensity { get { return this.GetValue<sbyte>("YellowHighlightDensity"); } set { this.SetValue("YellowHighlightDensity", value); } }
        public sbyte YellowMidtoneDensity { get { return this.GetValue<sbyte>("YellowMidtoneDensity"); } set { this.SetValue("YellowMidtoneDensity", value); } }
        public sbyte YellowShadowDensity { get { return this.GetValue<sbyte>("YellowShadowDensity"); } set { this.SetValue("YellowShadowDensity", value); } }
        public sbyte YellowContrast { get { return this.GetValue<sbyte>("YellowContrast"); } set { this.SetValue("YellowContrast", value); } }
        /// <summary>
        /// It has no getter, so the value handed in cannot be read back through this class. It is
        /// stored as a string through SetString rather than through SetValue.
        /// </summary>
        public string RestoreDensityDefaults { set { this.SetString("RestoreDensityDefaults", value); } }
    }
}
