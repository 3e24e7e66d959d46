namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The error log page.
    /// </summary>
    public interface ErrorLogPageElementMapper
    {
        string ErrorLogData { get; }
    }
}
