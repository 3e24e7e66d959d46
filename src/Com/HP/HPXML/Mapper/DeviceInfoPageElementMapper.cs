/*
 * Declares the device information page: four settable text fields, each with a matching read-only
 * StringLength property, and WriteSettings taking a SetType.
 */
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The device information page.
    /// </summary>
    public interface DeviceInfoPageElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        string DeviceDescription { get; set; }
        string AssetNumber { get; set; }
        string CompanyName { get; set; }
        string ContactPerson { get; set; }
        int DeviceDescriptionStringLength { get; }
        int AssetNumberStringLength { get; }
        int CompanyNameStringLength { get; }
        int ContactPersonStringLength { get; }
    }
}
