/*
 * Maps the device's print quality settings onto typed properties over PlsDataModel. Several
 * settings come in pairs: a read-only flag ending in Supported and a read-write value. Callers can
 * check the flag before writing the value, but the class itself does not enforce that check.
 * CalibrateNow writes a fixed string instead of exposing a property.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's print quality tree: resolution, economode, black density and calibration.
    /// </summary>
    public class hpPlsdmPrintQuality : PlsDataModel
    {
        public hpPlsdmPrintQuality() { }

        public hpPlsdmPrintQuality(byte[] data) : base(data) { }

        public hpPlsdmPrintQuality(string xml) : base(xml) { }

        public bool PrintQualityResolutionSupported { get { return this.GetBoolean("PrintQualityResolutionSupported"); } }
        public sbyte PrintQualityResolution { get { return this.GetValue<sbyte>("PrintQualityResolution"); } set { this.SetValue("PrintQualityResolution", value); } }
        public bool RetSupported { get { return this.GetBoolean("RetSupported"); } }
        public bool RetEnabled { get { return this.GetBoolean("RetEnabled"); } set { this.SetValue("RetEnabled", value); } }
        public bool EconomodeSupported { get { return this.GetBoolean("EconomodeSupported"); } }
        public bool EconomodeEnabled { get { return this.GetBoolean("EconomodeEnabled"); } set { this.SetValue("EconomodeEnabled", value); } }
        public bool BlackPrintDensitySupported { get { return this.GetBoolean("BlackPrintDensitySupported"); } }
        /// <summary>
        /// The allowed range for this value is read by hpPlsdmStaticTree.BlackPrintDensityRange.
        /// </summary>
        public sbyte BlackPrintDensity { get { return this.GetValue<sbyte>("BlackPrintDensity"); } set { this.SetValue("BlackPrintDensity", value); } }
        /// <summary>
        /// The three calibration values are short. hpPlsdmStaticTree lists their allowed values in
        /// its CalibratePowerOnSupport, CalibrateTimerSupport and CalibrateModeSupport tables.
        /// </summary>
        public short CalibratePowerOn { get { return this.GetValue<short>("CalibratePowerOn"); } set { this.SetValue("CalibratePowerOn", value); } }
        public short CalibrateTimer { get { return this.GetValue<short>("CalibrateTimer"); } set { this.SetValue("CalibrateTimer", value); } }
        public bool CalibrateModeSupported { get { return this.GetBoolean("CalibrateModeSupported"); } }
        public short CalibrateMode { get { return this.GetValue<short>("CalibrateMode"); } set { this.SetValue("CalibrateMode", value); } }

        /// <summary>
        /// Asks the device to calibrate when the tree is next sent.
        /// </summary>
        public void CalibrateNow() { this.SetString("CalibrateNow", "1"); }
    }
}
