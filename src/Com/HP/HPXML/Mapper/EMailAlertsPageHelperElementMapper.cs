/*
 * Abstract base tying UiElementMapper, built from the XmlObjectManager given to the protected
 * constructor, to the e-mail alerts interface. Every interface member, WriteSettings included, is
 * redeclared abstract, so concrete mappers must implement all of them. UiEmailAddressIds needs no
 * qualifier here because the nested type is inherited from UiElementMapper.
 */
using System.Collections;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// Base class of the e-mail alerts page mappers.
    /// </summary>
    public abstract class EMailAlertsPageHelperElementMapper : UiElementMapper, EMailAlertsPageElementMapper
    {
        protected EMailAlertsPageHelperElementMapper(XmlObjectManager xmlObjManager) : base(xmlObjManager) { }

        public abstract void WriteSettings(XmlObjectManager.SetType setMethod);
        public abstract ArrayList EmailAddressList { get; }
        public abstract int EmailAddressStringLength { get; }
        public abstract void SetEmailAddress(string emailAddr, UiEmailAddressIds addressPosition);
        public abstract ArrayList SupportedEmailAlertList { get; }
        public abstract ArrayList GetEnabledEmailAlertsList(UiEmailAddressIds emailAddressId);
        public abstract void SetEnabledEmailAlertsList(UiEmailAddressIds emailAddressId, ArrayList enabledEmailAlerts);
    }
}
