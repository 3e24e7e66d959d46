/*
 * Declares the print density page. For black, magenta, cyan and yellow it holds the highlight,
 * midtone and shadow densities and the contrast: sixteen string settings, each with a list of
 * allowed values, plus a restore of the defaults. The settings are grouped by colour, but the
 * lists are grouped by kind in the order cyan, magenta, yellow, black. The two therefore do not
 * line up by position; pair each setting with the list of the same name.
 */
using System.Collections;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The print density page: density and contrast of each colour, within the device's ranges.
    /// </summary>
    public interface PrintDensityPageElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        string BlackHighlightDensity { get; set; }
        string BlackMidtoneDensity { get; set; }
        string BlackShadowDensity { get; set; }
        string BlackContrast { get; set; }
        string MagentaHighlightDensity { get; set; }
        string MagentaMidtoneDensity { get; set; }
        string MagentaShadowDensity { get; set; }
        string MagentaContrast { get; set; }
        string CyanHighlightDensity { get; set; }
        string CyanMidtoneDensity { get; set; }
        string CyanShadowDensity { get; set; }
        string CyanContrast { get; set; }
        string YellowHighlightDensity { get; set; }
        string YellowMidtoneDensity { get; set; }
        string YellowShadowDensity { get; set; }
        string YellowContrast { get; set; }
        /// <summary>
        /// Takes no colour argument, so it is not tied to one colour.
        /// </summary>
        void RestoreDensityDefaults();
        /// <summary>
        /// The four contrast lists come first; for example, BlackContrast pairs with
        /// BlackContrastList, the fourth here.
        /// </summary>
        ArrayList CyanContrastList { get; }
        ArrayList MagentaContrastList { get; }
        ArrayList YellowContrastList { get; }
        ArrayList BlackContrastList { get; }
        ArrayList CyanHighlightDensityList { get; }
        ArrayList MagentaHighlightDensityList { get; }
        ArrayList YellowHighlightDensityList { get; }
        ArrayList BlackHighlightDensityList { get; }
        ArrayList CyanMidtoneDensityList { get; }
        ArrayList MagentaMidtoneDensityList { get; }
        ArrayList YellowMidtoneDensityList { get; }
        ArrayList BlackMidtoneDensityList { get; }
        ArrayList CyanShadowDensityList { get; }
        ArrayList MagentaShadowDensityList { get; }
        ArrayList YellowShadowDensityList { get; }
        ArrayList BlackShadowDensityList { get; }
    }
}
