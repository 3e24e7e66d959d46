/*
 * Declares the system setup page. It covers jam recovery, auto continue, connection timeout, fast
 * first page out, sleep and auto-off delays, supply low thresholds, quiet mode, and read-only fax
 * and scan states. Choices are strings picked from an ArrayList, and bounded values come with an
 * untyped Hashtable range. ConnectionTimeout is the only int among the settable values.
 */
using System.Collections;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The system setup page.
    /// </summary>
    public interface SystemSetupPageElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        string JamRecovery { get; set; }
        ArrayList JamRecoveryList { get; }
        bool AutoContinueSupported { get; }
        bool AutoContinueEnabled { get; set; }
        bool ConnectionTimeoutSupported { get; }
        int ConnectionTimeout { get; set; }
        Hashtable ConnectionTimeoutRange { get; }
        bool FastFirstPageOutSupported { get; }
        bool FastFirstPageOut { get; set; }
        string SleepDelay { get; set; }
        ArrayList SleepDelayList { get; }
        string AutoOffDelay { get; set; }
        ArrayList AutoOffDelayList { get; }
        /// <summary>
        /// The only flag for the thresholds: the general, four per-colour and drum thresholds each
        /// have a range but no flag of their own.
        /// </summary>
        bool CartridgeLowThresholdSupported { get; }
        string CartridgeLowThreshold { get; set; }
        Hashtable CartridgeLowThresholdRange { get; }
        string BlackCartridgeLowThreshold { get; set; }
        Hashtable BlackCartridgeLowThresholdRange { get; }
        string CyanCartridgeLowThreshold { get; set; }
        Hashtable CyanCartridgeLowThresholdRange { get; }
        string MagentaCartridgeLowThreshold { get; set; }
        Hashtable MagentaCartridgeLowThresholdRange { get; }
        string YellowCartridgeLowThreshold { get; set; }
        Hashtable YellowCartridgeLowThresholdRange { get; }
        string DrumLowThreshold { get; set; }
        Hashtable DrumLowThresholdRange { get; }
        bool QuietPrintingModeSupported { get; }
        bool QuietPrintingModeEnabled { get; set; }
        /// <summary>
        /// Fax and scan have support and enabled flags but no setters, so this page only reports
        /// them.
        /// </summary>
        bool FaxFunctionalitySupported { get; }
        bool FaxFunctionalityEnabled { get; }
        bool ScanFunctionalitySupported { get; }
        bool ScanFunctionalityEnabled { get; }
    }
}
