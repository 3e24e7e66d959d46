namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The device status page: the members of the alerts page.
    /// </summary>
    public interface DeviceStatusPageElementMapper : AlertsElementMapper
    {
    }
}
