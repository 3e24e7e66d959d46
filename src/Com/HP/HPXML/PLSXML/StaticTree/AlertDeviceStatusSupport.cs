namespace Com.HP.HPXML.PLSXML.StaticTree
{
    /// <summary>
    /// The static tree's status codes that raise an alert, one group a severity. Public fields
    /// only: the device status page finds a code's group by walking them.
    /// </summary>
    public class AlertDeviceStatusSupport
    {
        public PrinterWarningDefinitions PrinterWarningDefinitions;
        public PrintAlertDefinitions PrintAlertDefinitions;
        public SupplyWarningDefinitions SupplyWarningDefinitions;
        public SupplyAlertDefinitions SupplyAlertDefinitions;
    }
}
