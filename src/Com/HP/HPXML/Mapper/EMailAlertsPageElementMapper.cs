/*
 * Declares the e-mail alerts page. Addresses are set per UiEmailAddressIds position, and each id
 * has its own enabled-alert list, read and replaced as an untyped ArrayList. WriteSettings takes a
 * SetType.
 */
using System.Collections;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The e-mail alerts page.
    /// </summary>
    public interface EMailAlertsPageElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        ArrayList EmailAddressList { get; }
        int EmailAddressStringLength { get; }
        void SetEmailAddress(string emailAddr, UiElementMapper.UiEmailAddressIds addressPosition);
        ArrayList SupportedEmailAlertList { get; }
        ArrayList GetEnabledEmailAlertsList(UiElementMapper.UiEmailAddressIds emailAddressId);
        void SetEnabledEmailAlertsList(UiElementMapper.UiEmailAddressIds emailAddressId, ArrayList enabledEmailAlerts);
    }
}
