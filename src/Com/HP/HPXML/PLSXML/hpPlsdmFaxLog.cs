/*
 * Reads the device's fax log as an array of entries stored under the "FaxLogEntries" key; there is
 * no setter.
 */
namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's fax log.
    /// </summary>
    public class hpPlsdmFaxLog : PlsDataModel
    {
        public hpPlsdmFaxLog() { }

        public hpPlsdmFaxLog(byte[] data) : base(data) { }

        public FaxLogFaxLogEntry[] FaxLogEntries { get { return this.GetObject<FaxLogFaxLogEntry[]>("FaxLogEntries"); } }
    }
}
