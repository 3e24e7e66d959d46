/*
 * Presents the system setup tree as typed properties, each getting and setting, through the base
 * class's accessors, the element whose name is the string it passes. Three read-only Supported
 * flags pair with the fast first page out, cartridge low threshold and quiet printing mode
 * settings; nothing here checks a flag before its setting is written, so that check is left to
 * callers.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's system setup tree: jam recovery, timeouts, supply thresholds, quiet mode.
    /// </summary>
    public class hpPlsdmSystemSetup : PlsDataModel
    {
        public hpPlsdmSystemSetup() { }

        public hpPlsdmSystemSetup(byte[] data) : base(data) { }

        public hpPlsdmSystemSetup(string xml) : base(xml) { }

        /// <summary>
        /// The string literal, not the property name, picks the element, so it must match the
        /// tree's element name exactly.
        /// </summary>
        public sbyte JamRecovery { get { return this.GetValue<sbyte>("JamRecovery"); } set { this.SetValue("JamRecovery", value); } }
        public bool AutoContinueEnabled { get { return this.GetBoolean("AutoContinueEnabled"); } set { this.SetValue("AutoContinueEnabled", value); } }
        public short ConnectionTimeout { get { return this.GetValue<short>("ConnectionTimeout"); } set { this.SetValue("ConnectionTimeout", value); } }
        public bool FastFirstPageOutSupported { get { return this.GetBoolean("FastFirstPageOutSupported"); } }
        public bool FastFirstPageOutEnabled { get { return this.GetBoolean("FastFirstPageOutEnabled"); } set { this.SetValue("FastFirstPageOutEnabled", value); } }
        public bool CartridgeLowThresholdSupported { get { return this.GetBoolean("CartridgeLowThresholdSupported"); } }
        /// <summary>
        /// Both thresholds are sbyte, so they hold only -128 to 127.
        /// </summary>
        public sbyte CartridgeLowThreshold { get { return this.GetValue<sbyte>("CartridgeLowThreshold"); } set { this.SetValue("CartridgeLowThreshold", value); } }
        public sbyte DrumLowThreshold { get { return this.GetValue<sbyte>("DrumLowThreshold"); } set { this.SetValue("DrumLowThreshold", value); } }
        public bool QuietPrintingModeSupported { get { return this.GetBoolean("QuietPrintingModeSupported"); } }
        public bool QuietPrintingModeEnabled { get { return this.GetBoolean("QuietPrintingModeEnabled"); } set { this.SetValue("QuietPrintingModeEnabled", value); } }
    }
}
