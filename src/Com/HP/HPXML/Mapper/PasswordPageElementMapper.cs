/*
 * Declares the password page: a settable password, the read-only product serial number, and
 * WriteSettings.
 */
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The password page.
    /// </summary>
    public interface PasswordPageElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        string Password { get; set; }
        string ProductSerialNumber { get; }
    }
}
