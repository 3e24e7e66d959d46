/*
 * Reads and writes the device's paper handling settings: default paper size and type, size and
 * type for three trays, manual feed, duplex and binding, and the paper-out timeout and action.
 * Each property maps to one named value of the data model. Codes are sbyte and are passed through
 * unchanged.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's paper handling tree: default paper, trays, manual feed, duplex and what to do
    /// when paper runs out (PaperOutTime -1 waits forever).
    /// </summary>
    public class hpPlsdmPaperHandling : PlsDataModel
    {
        public hpPlsdmPaperHandling() { }

        public hpPlsdmPaperHandling(byte[] data) : base(data) { }

        public hpPlsdmPaperHandling(string xml) : base(xml) { }

        /// <summary>
        /// The tray Supported flags are read-only, and the tray setters do not consult them, so
        /// writing an unsupported tray is not blocked here.
        /// </summary>
        public bool Tray1SizeSupported { get { return this.GetBoolean("Tray1SizeSupported"); } }
        public bool Tray2SizeSupported { get { return this.GetBoolean("Tray2SizeSupported"); } }
        public bool Tray3SizeSupported { get { return this.GetBoolean("Tray3SizeSupported"); } }
        public sbyte DefaultPaperSize { get { return this.GetValue<sbyte>("DefaultPaperSize"); } set { this.SetValue("DefaultPaperSize", value); } }
        public sbyte DefaultPaperType { get { return this.GetValue<sbyte>("DefaultPaperType"); } set { this.SetValue("DefaultPaperType", value); } }
        public bool ManualFeedEnabled { get { return this.GetBoolean("ManualFeedEnabled"); } set { this.SetValue("ManualFeedEnabled", value); } }
        public bool DuplexSupported { get { return this.GetBoolean("DuplexSupported"); } }
        /// <summary>
        /// Duplex and Bind are separate sbyte codes, and each setter writes only its own key.
        /// </summary>
        public sbyte Duplex { get { return this.GetValue<sbyte>("Duplex"); } set { this.SetValue("Duplex", value); } }
        public sbyte Bind { get { return this.GetValue<sbyte>("Bind"); } set { this.SetValue("Bind", value); } }
        public sbyte Tray1Size { get { return this.GetValue<sbyte>("Tray1Size"); } set { this.SetValue("Tray1Size", value); } }
        public sbyte Tray2Size { get { return this.GetValue<sbyte>("Tray2Size"); } set { this.SetValue("Tray2Size", value); } }
        public sbyte Tray3Size { get { return this.GetValue<sbyte>("Tray3Size"); } set { this.SetValue("Tray3Size", value); } }
        public sbyte Tray1Type { get { return this.GetValue<sbyte>("Tray1Type"); } set { this.SetValue("Tray1Type", value); } }
        public sbyte Tray2Type { get { return this.GetValue<sbyte>("Tray2Type"); } set { this.SetValue("Tray2Type", value); } }
        public sbyte Tray3Type { get { return this.GetValue<sbyte>("Tray3Type"); } set { this.SetValue("Tray3Type", value); } }
        /// <summary>
        /// PaperOutTime is a short, so values run from -32768 to 32767. An int must be cast to fit,
        /// and an unchecked cast wraps, e.g. (short)40000 gives -25536.
        /// </summary>
        public short PaperOutTime { get { return this.GetValue<short>("PaperOutTime"); } set { this.SetValue("PaperOutTime", value); } }
        public sbyte PaperOutAction { get { return this.GetValue<sbyte>("PaperOutAction"); } set { this.SetValue("PaperOutAction", value); } }
    }
}
