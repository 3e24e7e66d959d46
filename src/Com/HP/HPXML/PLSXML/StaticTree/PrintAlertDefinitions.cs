namespace Com.HP.HPXML.PLSXML.StaticTree
{
    /// <summary>
    /// Status codes of the printer's critical alerts.
    /// </summary>
    public class PrintAlertDefinitions
    {
        public short PaperJam;
        public short CoverOpen;
    }
}
