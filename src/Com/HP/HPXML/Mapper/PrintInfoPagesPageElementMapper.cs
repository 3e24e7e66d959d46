/*
 * Declares the report page: seven internal reports, each a ...Supported flag with a parameterless
 * Print... call, and no settings or WriteSettings.
 */
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The page that prints the device's internal report pages.
    /// </summary>
    public interface PrintInfoPagesPageElementMapper
    {
        bool ConfigPageReportSupported { get; }
        /// <summary>
        /// Check ConfigPageReportSupported first; the same flag-then-call pattern holds for each
        /// report below.
        /// </summary>
        void PrintConfigPageReport();
        bool DemoPageReportSupported { get; }
        void PrintDemoPageReport();
        bool PCLFontReportSupported { get; }
        void PrintPCLFontReport();
        bool PclXLFontReportSupported { get; }
        void PrintPclXLFontReport();
        bool PSFontReportSupported { get; }
        void PrintPSFontReport();
        bool MenuStructureReportSupported { get; }
        void PrintMenuStructureReport();
        bool SuppliesStatusReportSupported { get; }
        void PrintSuppliesStatusReport();
    }
}
