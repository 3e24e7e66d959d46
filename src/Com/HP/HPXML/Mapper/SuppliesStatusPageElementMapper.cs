/*
 * Declares the supplies status page. A caller gets the consumable label codes from
 * getSupportedConsumableLabelCodes, then passes one code to getConsumableData for its
 * SuppliesStatusData.
 */
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The supplies status page.
    /// </summary>
    public interface SuppliesStatusPageElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        UiElementMapper.UiConsumableLabelCodes[] getSupportedConsumableLabelCodes();
        SuppliesStatusData getConsumableData(UiElementMapper.UiConsumableLabelCodes consumableCode);
    }
}
