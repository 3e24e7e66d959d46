/*
 * Runs one device session: connects over the network to the host and port given as the two
 * arguments, prints feature flags and the password page, writes a new password with an HTTP PUT,
 * reads the page again and closes the manager.
 */
using System;
using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;

namespace Example
{
    /// <summary>
    /// Reads two pages of the device at the address and port given, changes its password and
    /// reads it back: dotnet run --project example -- 127.0.0.1 8080
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // With fewer than two arguments this line throws IndexOutOfRangeException before any
            // connection is made.
            PlsdmXmlObjectManager manager = new PlsdmXmlObjectManager(XmlObjectManager.ConnectionType.NETWORK, args[0], args[1]);

            SupportedFeaturesElementMapper features = (SupportedFeaturesElementMapper)manager.GetUiElementMapper("PlsdmSupportedFeaturesUiElementMapper");
            Console.WriteLine("Fax supported: " + features.IsFaxSupported);
            Console.WriteLine("Color printing supported: " + features.IsColorPrintingSupported);

            PasswordPageElementMapper passwordPage = (PasswordPageElementMapper)manager.GetUiElementMapper("PlsdmPasswordPageUiElementMapper");
            Console.WriteLine("Serial number: " + passwordPage.ProductSerialNumber);
            Console.WriteLine("Password: " + passwordPage.Password);

            // The write goes through its own settable mapper, and the page is requested again
            // afterwards, so the last line shows what the manager returns after the write rather
            // than this object's own value.
            PasswordPageElementMapper newPassword = (PasswordPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmPasswordPageUiElementMapper");
            newPassword.Password = "changed-by-example";
            newPassword.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);
            Console.WriteLine("Set password: " + newPassword.Password + " (" + manager.CurrentResponseCode + ")");

            passwordPage = (PasswordPageElementMapper)manager.GetUiElementMapper("PlsdmPasswordPageUiElementMapper");
            Console.WriteLine("Password read back: " + passwordPage.Password);

            manager.Close();
        }
    }
}
