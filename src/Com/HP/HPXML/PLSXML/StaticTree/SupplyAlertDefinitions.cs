namespace Com.HP.HPXML.PLSXML.StaticTree
{
    /// <summary>
    /// Status codes of the supplies' critical alerts.
    /// </summary>
    public class SupplyAlertDefinitions
    {
        public short CartMissing;
    }
}
