namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's error log: one child element of ErrorLogData per line.
    /// </summary>
    public class hpPlsdmErrorLog : PlsDataModel
    {
        public hpPlsdmErrorLog() { }

        public hpPlsdmErrorLog(byte[] data) : base(data) { }

        public string[] ErrorLogData { get { return this.GetStringArray("ErrorLogData"); } }
    }
}
