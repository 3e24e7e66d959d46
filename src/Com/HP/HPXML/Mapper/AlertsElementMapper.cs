/*
 * Declares the alerts page's read surface plus WriteSettings; consumable data is looked up by
 * label code, and getSupportedConsumableLabelCodes returns the codes available to pass in.
 */
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The alerts page.
    /// </summary>
    public interface AlertsElementMapper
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
