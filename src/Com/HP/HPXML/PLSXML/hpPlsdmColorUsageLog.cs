namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's colour usage log: totals and one entry a job.
    /// </summary>
    public class hpPlsdmColorUsageLog : PlsDataModel
    {
        public hpPlsdmColorUsageLog() { }

        public hpPlsdmColorUsageLog(byte[] data) : base(data) { }

        public hpPlsdmColorUsageLog(string xml) : base(xml) { }

        public string ProductName { get { return this.GetString("ProductName"); } }
        public string ProductSerialNumber { get { return this.GetString("ProductSerialNumber"); } }
        public JobListDefinitionJobEntry[] JobList { get { return this.GetObject<JobListDefinitionJobEntry[]>("JobList"); } }
        public int LogTotalEntries { get { return this.GetValue<int>("LogTotalEntries"); } }
        public int LogTotalMonoSides { get { return this.GetValue<int>("LogTotalMonoSides"); } }
        public int LogTotalColorSides { get { return this.GetValue<int>("LogTotalColorSides"); } }
        public int LogTotalSides { get { return this.GetValue<int>("LogTotalSides"); } }

        /// <summary>
        /// Asks the device to clear the log when the tree is next written.
        /// </summary>
        public void ClearColorUsageJobLog() { this.SetValue("ClearColorUsageJobLog", true); }
    }
}
