namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The event log page.
    /// </summary>
    public interface EventLogPageElementMapper
    {
        int NumberEntriesInUse { get; }
        int MaximumNumberOfEntries { get; }
        EventLogEntry[] EventLogEntryList { get; }
    }
}
