/*
 * Declares the IPv4 configuration page. It gives read-only host and domain names with how each was
 * set, and the manual address, mask, gateway and WINS server. It also has switches for DHCP, BOOTP
 * and AutoIP. IPConfMethod and WINSServerConfigBy use UiElementMapper.UiIPConfigurationMethods,
 * whose members are Automatic, Manual, BOOTP, DHCP and AutoIP.
 */
using System.Collections;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The IPv4 configuration page.
    /// </summary>
    public interface IPv4ConfigurationPageElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        string HostName { get; }
        string NetIP_BOOTP { get; }
        string NetIP_DHCP { get; }
        string IPConfigBy { get; }
        string DomainName { get; }
        string ManualDefaultGateway { get; set; }
        string ManualWINSServer { get; set; }
        string ManualIPAddress { get; set; }
        string ManualSubnetMask { get; set; }
        bool IPv4Enabled { get; }
        bool IPv4Supported { get; }
        bool DHCPEnabled { get; set; }
        bool BOOTPEnabled { get; set; }
        bool AUTOIPEnabled { get; set; }
        /// <summary>
        /// Gates ManualSubnetMaskEnum and its list, a pick-from-list form beside the free-text
        /// ManualSubnetMask.
        /// </summary>
        bool ManualSubnetMaskEnumSupported { get; }
        string ManualSubnetMaskEnum { get; set; }
        ArrayList ManualSubnetMaskEnumList { get; }
        string HostNameConfigBy { get; }
        string DomainNameConfigBy { get; }
        UiElementMapper.UiIPConfigurationMethods IPConfMethod { get; set; }
        UiElementMapper.UiIPConfigurationMethods WINSServerConfigBy { get; }
    }
}
