/*
 * Declares the SNMP page. It holds the access level as UiElementMapper.UiAccessOption (ReadWrite,
 * ReadOnly or NoAccess), the default get-public switch, and the get and set community names with
 * their length limits.
 */
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The SNMP page.
    /// </summary>
    public interface SNMPPageElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        bool SNMPSupported { get; }
        UiElementMapper.UiAccessOption SNMPAccessOption { get; set; }
        bool SNMPDefaultGetPublicSupported { get; }
        bool SNMPDefaultGetPublic { get; set; }
        string SNMPSetCommunityName { get; set; }
        string SNMPGetCommunityName { get; set; }
        int SNMPGetCommunityNameStringLength { get; }
        int SNMPSetCommunityNameStringLength { get; }
    }
}
