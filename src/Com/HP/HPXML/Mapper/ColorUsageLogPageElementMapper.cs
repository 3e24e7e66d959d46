/*
 * Declares the colour usage log page: product name and serial number, the per-job entries, four
 * log totals, and a call that clears the job log.
 */
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The colour usage log page.
    /// </summary>
    public interface ColorUsageLogPageElementMapper
    {
        string ProductName { get; }
        string ProductSerialNumber { get; }
        ColorUsageJobLogEntry[] ColorUsageJobLogList { get; }
        int LogTotalEntries { get; }
        int LogTotalMonoSides { get; }
        int LogTotalColorSides { get; }
        int LogTotalSides { get; }
        void ClearColorUsageJobLog();
    }
}
