/*
 * Declares the print quality page: resolution, Ret, economode, black print density and colour
 * calibration. Each choice has a ...Supported flag, and string choices have lists of allowed
 * values. Calibration has three settings (power-on, timer and mode) plus CalibrateNow, a
 * parameterless action.
 */
using System.Collections;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The print quality page: resolution, economode, black density and colour calibration.
    /// </summary>
    public interface PrintQualityPageElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        bool IsColorPrintingProduct { get; }
        bool ResolutionSupported { get; }
        string Resolution { get; set; }
        /// <summary>
        /// Ret is a bool with its own RetSupported flag.
        /// </summary>
        bool Ret { get; set; }
        bool RetSupported { get; }
        bool EconomodeEnabled { get; set; }
        bool EconomodeSupported { get; }
        string BlackPrintDensity { get; set; }
        bool BlackPrintDensitySupported { get; }
        bool CalibrationSupported { get; }
        string CalibratePowerOn { get; set; }
        bool CalibrationTimerSupported { get; }
        string CalibrateTimer { get; set; }
        ArrayList ResolutionList { get; }
        ArrayList CalibrateTimerList { get; }
        ArrayList CalibratePowerOnList { get; }
        ArrayList BlackPrintDensityList { get; }
        bool CalibrateModeSupported { get; }
        string CalibrateMode { get; set; }
        ArrayList CalibrateModeList { get; }
        void CalibrateNow();
    }
}
