namespace Com.HP.HPXML.PLSXML.StaticTree
{
    /// <summary>
    /// Status codes of the supplies' warnings.
    /// </summary>
    public class SupplyWarningDefinitions
    {
        public short OrderBlack;
        public short OrderCyan;
        public short OrderMagenta;
        public short OrderYellow;
    }
}
