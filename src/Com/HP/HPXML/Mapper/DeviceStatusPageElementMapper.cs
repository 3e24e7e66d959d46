namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The device status page.
    /// </summary>
    public interface DeviceStatusPageElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        bool ColorSupported { get; }
        bool FaxSupported { get; }
        UiElementMapper.UiStatusCategory[] StatusMessages { get; }
        AlertTableData[] AlertTable { get; }
        SuppliesStatusData[] SuppliesStatus { get; }
        UiElementMapper.UiConsumableLabelCodes[] getSupportedConsumableLabelCodes();
        SuppliesStatusData getConsumableData(UiElementMapper.UiConsumableLabelCodes consumableCode);
    }
}
