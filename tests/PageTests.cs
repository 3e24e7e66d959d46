/*
 * Covers the remaining pages: password, supported features, alerts, error log and supplies status,
 * each opened from the sample device by mapper name. The password test follows the read, settable
 * write and read-back pattern. The others only read, and the supplies test checks which members
 * throw.
 */
using System;
using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;
using Xunit;

namespace PLSDM.Tests
{
    public class PageTests
    {
        [Fact]
        public void PasswordPageReadsWritesAndReadsBack()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                PasswordPageElementMapper page = (PasswordPageElementMapper)manager.GetUiElementMapper("PlsdmPasswordPageUiElementMapper");
                Assert.Equal("admin", page.Password);
                // The serial number is read next to the password and is expected to be unchanged
                // after the password write.
                Assert.Equal("CNB8K12345", page.ProductSerialNumber);

                PasswordPageElementMapper settable = (PasswordPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmPasswordPageUiElementMapper");
                settable.Password = "s3cret";
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                page = (PasswordPageElementMapper)manager.GetUiElementMapper("PlsdmPasswordPageUiElementMapper");
                Assert.Equal("s3cret", page.Password);
                Assert.Equal("CNB8K12345", page.ProductSerialNumber);
            }
        }

        [Fact]
        public void SupportedFeaturesNeedSupportedAndEnabled()
        {
            using (SampleDevice device = new SampleDevice())
            {
                SupportedFeaturesElementMapper page = (SupportedFeaturesElementMapper)device.Open().GetUiElementMapper("PlsdmSupportedFeaturesUiElementMapper");
                // Going by the test names, the feature flags here need the device to mark a
                // feature as both supported and enabled. That is why color printing reads false
                // here, while the alerts page, which checks support alone, reports ColorSupported
                // as true.
                Assert.True(page.IsFaxSupported);
                Assert.True(page.IsReceiveFaxToPcSupported);
                Assert.True(page.IsScanSupported);
                Assert.False(page.IsColorPrintingSupported);
                Assert.True(page.IsNetworkSupported);
                Assert.False(page.IsPhotoCardSupported);
                Assert.False(page.IsPictBridgeSupported);
                Assert.True(page.IsDuplexSupported);
            }
        }

        [Fact]
        public void AlertsPageNeedsSupportedOnly()
        {
            using (SampleDevice device = new SampleDevice())
            {
                AlertsElementMapper page = (AlertsElementMapper)device.Open().GetUiElementMapper("PlsdmAlertsUiElementMapper");
                Assert.True(page.ColorSupported);
                Assert.True(page.FaxSupported);
            }
        }

        [Fact]
        public void ErrorLogPageGivesOneIndentedLineAnEntry()
        {
            using (SampleDevice device = new SampleDevice())
            {
                ErrorLogPageElementMapper page = (ErrorLogPageElementMapper)device.Open().GetUiElementMapper("PlsdmErrorLogPageUiElementMapper");
                // Each error entry becomes one line that starts with a tab and ends with CRLF,
                // holding the code, the text and the page number. The two sample entries give two
                // lines.
                Assert.Equal("\t13.A2 Paper jam in tray 2, page 1532\r\n\t79.00 Service error, page 2210\r\n", page.ErrorLogData);
            }
        }

        [Fact]
        public void SuppliesStatusPageConstructsAndItsMembersThrow()
        {
            using (SampleDevice device = new SampleDevice())
            {
                SuppliesStatusPageElementMapper page = (SuppliesStatusPageElementMapper)device.Open().GetUiElementMapper("PlsdmDeviceSuppliesStatusPageUiElementMapper");
                // Assert.Throws<Exception> passes only when exactly System.Exception is thrown,
                // not a subclass of it.
                Assert.Throws<Exception>(() => page.getSupportedConsumableLabelCodes());
                // The supplies page has no settable form, so WriteSettings throws
                // InvalidOperationException.
                Assert.Throws<InvalidOperationException>(() => page.WriteSettings(XmlObjectManager.SetType.HTTP_PUT));
            }
        }
    }
}
