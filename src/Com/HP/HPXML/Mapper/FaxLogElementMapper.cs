namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The fax log page.
    /// </summary>
    public interface FaxLogElementMapper
    {
        bool IsFaxSupported { get; }
        bool IsFaxEnabled { get; }
        FaxLogEntry[] LogEntries { get; }
    }
}
