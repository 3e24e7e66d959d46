namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// One row of a page's alert table.
    /// </summary>
    public class AlertTableData
    {
        public UiElementMapper.UiAlertSeverity alertSeverity;
    }
}
