namespace Com.HP.HPXML.PLSXML.StaticTree
{
    /// <summary>
    /// Status codes of the printer's warnings.
    /// </summary>
    public class PrinterWarningDefinitions
    {
        public short PaperOut;
    }
}
