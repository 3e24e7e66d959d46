/*
 * Declares the PostScript page: one settable PS_PrintError switch, its PS_PrintErrorSupported
 * flag, and WriteSettings.
 */
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The PostScript page.
    /// </summary>
    public interface PostscriptPageElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        bool PS_PrintError { get; set; }
        bool PS_PrintErrorSupported { get; }
    }
}
