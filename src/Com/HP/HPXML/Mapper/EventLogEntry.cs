namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// One event of the event log.
    /// </summary>
    public abstract class EventLogEntry
    {
        public abstract int Id { get; }
        public abstract string Code { get; }
        public abstract int PageCount { get; }
    }
}
