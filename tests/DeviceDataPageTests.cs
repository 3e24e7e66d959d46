/*
 * Exercises the device info, device status and Orwell data page mappers of a SampleDevice. The
 * info test writes through a settable mapper with HTTP_PUT and then re-reads through a freshly
 * fetched read mapper. It also checks the form-encoded text that ends up in the tree file. The
 * status tests overwrite device_status.xml built from the two format templates and then fetch the
 * status mapper again, so the new codes are what it reads. The last test checks a length limit and
 * that read-only pages refuse a settable mapper.
 */
using System;
using System.IO;
using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;
using Xunit;

namespace PLSDM.Tests
{
    public class DeviceDataPageTests
    {
        /// <summary>
        /// Outer template for device_status.xml. {0} takes one or more StatusEntry strings joined
        /// together; for example, code 1000 gives
        /// &lt;hpPlsdmDeviceStatus&gt;&lt;StatusList&gt;&lt;PlsdmStatusList&gt;&lt;Code&gt;1000&lt;/Code&gt;&lt;/PlsdmStatusList&gt;&lt;/StatusList&gt;&lt;/hpPlsdmDeviceStatus&gt;.
        /// </summary>
        private const string StatusTree = "<hpPlsdmDeviceStatus><StatusList>{0}</StatusList></hpPlsdmDeviceStatus>";
        private const string StatusEntry = "<PlsdmStatusList><Code>{0}</Code></PlsdmStatusList>";

        [Fact]
        public void DeviceInfoPageReadsWritesAndReadsBack()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                DeviceInfoPageElementMapper page = (DeviceInfoPageElementMapper)manager.GetUiElementMapper("PlsdmDeviceInfoPageUiElementMapper");
                Assert.Equal("Front office printer", page.DeviceDescription);
                Assert.Equal("IT-0042", page.AssetNumber);
                Assert.Equal("Example & Co.", page.CompanyName);
                Assert.Equal("Pat Lee", page.ContactPerson);
                // Maximum lengths in the order description, asset number, company, contact; the 16
                // for AssetNumber is the limit the overflow test further down runs into.
                Assert.Equal(new[] { 64, 16, 40, 32 }, new[] { page.DeviceDescriptionStringLength, page.AssetNumberStringLength, page.CompanyNameStringLength, page.ContactPersonStringLength });

                // Writes go through a separate mapper obtained from GetNewSettableUiElementMapper;
                // the read mapper in page is fetched again after the write rather than reused.
                DeviceInfoPageElementMapper settable = (DeviceInfoPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmDeviceInfoPageUiElementMapper");
                // The new values contain characters that need form encoding (space, '&', '/', '#',
                // '%', '+', apostrophe), so the round trip covers both encoding and decoding.
                settable.DeviceDescription = "2nd floor: copy room #3";
                settable.AssetNumber = "A/77 & B";
                settable.CompanyName = "Smith & Sons, Ltd. (100%)";
                settable.ContactPerson = "J. O'Brien +4410";
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                page = (DeviceInfoPageElementMapper)manager.GetUiElementMapper("PlsdmDeviceInfoPageUiElementMapper");
                Assert.Equal("2nd floor: copy room #3", page.DeviceDescription);
                Assert.Equal("A/77 & B", page.AssetNumber);
                Assert.Equal("Smith & Sons, Ltd. (100%)", page.CompanyName);
                Assert.Equal("J. O'Brien +4410", page.ContactPerson);
                // The tree file keeps the encoded form: '/' becomes %2f, a space +, and '&' %26,
                // so "A/77 & B" is stored as A%2f77+%26+B, while the mapper returns the decoded
                // text.
                Assert.Contains("<AssetNumber>A%2f77+%26+B</AssetNumber>", File.ReadAllText(device.TreeFile("/hp/device/device_info.xml")));
            }
        }

        [Fact]
        public void DeviceStatusPageGivesTheCodesCategoryThenItsSeverity()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                DeviceStatusPageElementMapper page = (DeviceStatusPageElementMapper)manager.GetUiElementMapper("PlsdmDeviceStatusPageUiElementMapper");
                Assert.True(page.ColorSupported);
                Assert.True(page.FaxSupported);
                Assert.Equal(new[] { UiElementMapper.UiStatusCategory.OutputJam }, page.StatusMessages);
                Assert.Equal(UiElementMapper.UiAlertSeverity.CRITICAL, page.AlertTable[0].alertSeverity);

                // Replacing the status tree with the single code 1000 changes both the category,
                // to InputNormal, and the first alert's severity, to UNPROCESSED. The mapper is
                // fetched again so that the new file is read.
                File.WriteAllText(device.TreeFile("/hp/device/device_status.xml"), String.Format(StatusTree, String.Format(StatusEntry, 1000)));
                page = (DeviceStatusPageElementMapper)manager.GetUiElementMapper("PlsdmDeviceStatusPageUiElementMapper");
                Assert.Equal(new[] { UiElementMapper.UiStatusCategory.InputNormal }, page.StatusMessages);
                Assert.Equal(UiElementMapper.UiAlertSeverity.UNPROCESSED, page.AlertTable[0].alertSeverity);
            }
        }

        [Fact]
        public void OrwellDataPageReadsTheFourTrees()
        {
            using (SampleDevice device = new SampleDevice())
            {
                OrwellDataElementMapper page = (OrwellDataElementMapper)device.Open().GetUiElementMapper("PlsdmOrwellDataElementMapper");
                Assert.Equal("Sample Color MFP", page.ProductName);
                Assert.Equal("Sample Color MFP", page.PrinterName);
                Assert.Equal("CNB8K12345", page.ProductSerialNumber);
                Assert.Equal("SMP-2040", page.PrinterNumber);
                Assert.Equal("20261104 1.2.3", page.FirmwareVersion);

                Assert.True(page.TotalPagesPrintedSupported);
                Assert.Equal(12840, page.TotalPagesPrinted);
                Assert.Equal(3120, page.TotalColorPagesPrinted);
                Assert.Equal(1320, page.TotalFaxRecPrintedPages);
                Assert.True(page.PictBridgePrintedSupported);

                Assert.Equal(2, page.NumPaperJamEvt);
                Assert.Equal(1, page.NumELErrorEvt);
                Assert.Equal(1, page.NumMemOutEvt);
                Assert.Equal(1, page.NumFaxErrorsEvt);
                Assert.Equal(1, page.NumService79Evt);
                Assert.Equal(0, page.NumFuserErrorsEvt);

                // Supply fields mix types: serial and part numbers, dates and remaining amounts
                // come back as text, while capacity and page count come back as int.
                Assert.Equal("112233", page.C_SerNum);
                Assert.Equal("SMP-K10", page.K_PartNum);
                Assert.Equal("2026-05-20", page.Y_InstallDate);
                Assert.Equal("2026-11-30", page.M_LastUsedDate);
                Assert.Equal("2026-06-01", page.K_ManufDate);
                Assert.Equal(2200, page.K_TotalCapacity);
                Assert.Equal("pages", page.C_TotalCapacityUnits);
                Assert.Equal(4020, page.K_PageCount);
                // The expected text is built with decimal.ToString, so it follows the current
                // culture, for example "5,2" where the comma is the decimal separator; the mapper
                // must format with that same culture.
                Assert.Equal(5.2m.ToString(), page.C_AvgCoverage);
                Assert.Equal("12", page.K_Remaining);
                Assert.Equal("73", page.DrumRemaining);
            }
        }

        [Fact]
        public void StatusStopsAtTheFirstKnownCodeAndGivesItsSeverity()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                // Three codes in list order: 999 is not recognised and reads None, 1302 reads
                // PaperOut, and 1300 after it also reads None. The result holds one category per
                // entry, three in all.
                File.WriteAllText(device.TreeFile("/hp/device/device_status.xml"), String.Format(StatusTree, String.Format(StatusEntry, 999) + String.Format(StatusEntry, 1302) + String.Format(StatusEntry, 1300)));
                DeviceStatusPageElementMapper page = (DeviceStatusPageElementMapper)manager.GetUiElementMapper("PlsdmDeviceStatusPageUiElementMapper");
                Assert.Equal(new[] { UiElementMapper.UiStatusCategory.None, UiElementMapper.UiStatusCategory.PaperOut, UiElementMapper.UiStatusCategory.None }, page.StatusMessages);
                // AlertTable[0] is WARNING for this list, against CRITICAL for the sample jam and
                // UNPROCESSED for code 1000.
                Assert.Equal(UiElementMapper.UiAlertSeverity.WARNING, page.AlertTable[0].alertSeverity);
            }
        }

        [Fact]
        public void StatusKeysNamingASpecificConditionWinOverGeneralOnes()
        {
            using (SampleDevice device = new SampleDevice())
            {
                string staticTree = device.TreeFile("/hp/device/static.xml");
                // Adds three status keys inside DeviceStatusCodeSupport with codes 1402 to 1404.
                // The edit is made before Open, so the manager starts from the extended code list.
                File.WriteAllText(staticTree, File.ReadAllText(staticTree).Replace("</DeviceStatusCodeSupport>", "<ElabelError>1402</ElabelError><PhotosNotFound>1403</PhotosNotFound><PhotoUnsupportedMemoryCard>1404</PhotoUnsupportedMemoryCard></DeviceStatusCodeSupport>"));
                PlsdmXmlObjectManager manager = device.Open();
                File.WriteAllText(device.TreeFile("/hp/device/device_status.xml"), String.Format(StatusTree, String.Format(StatusEntry, 1402)));
                DeviceStatusPageElementMapper page = (DeviceStatusPageElementMapper)manager.GetUiElementMapper("PlsdmDeviceStatusPageUiElementMapper");
                // The test expects the category tied to each added key: ElabelError gives
                // CartridgeProtection, PhotosNotFound gives PhotoPrintJobStartFailedNoPhotosFound,
                // and PhotoUnsupportedMemoryCard gives PhotoMemoryCardUnreadable.
                Assert.Equal(new[] { UiElementMapper.UiStatusCategory.CartridgeProtection }, page.StatusMessages);

                File.WriteAllText(device.TreeFile("/hp/device/device_status.xml"), String.Format(StatusTree, String.Format(StatusEntry, 1403)));
                page = (DeviceStatusPageElementMapper)manager.GetUiElementMapper("PlsdmDeviceStatusPageUiElementMapper");
                Assert.Equal(new[] { UiElementMapper.UiStatusCategory.PhotoPrintJobStartFailedNoPhotosFound }, page.StatusMessages);

                File.WriteAllText(device.TreeFile("/hp/device/device_status.xml"), String.Format(StatusTree, String.Format(StatusEntry, 1404)));
                page = (DeviceStatusPageElementMapper)manager.GetUiElementMapper("PlsdmDeviceStatusPageUiElementMapper");
                Assert.Equal(new[] { UiElementMapper.UiStatusCategory.PhotoMemoryCardUnreadable }, page.StatusMessages);
            }
        }

        [Fact]
        public void TooLongInfoIsRefusedAndReadOnlyPagesRefuseSetMode()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                DeviceInfoPageElementMapper settable = (DeviceInfoPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmDeviceInfoPageUiElementMapper");
                // AssetNumber allows 16 characters, matching AssetNumberStringLength: 17 makes the
                // setter throw OverflowException, while 16 is accepted.
                Assert.Throws<OverflowException>(() => settable.AssetNumber = new string('9', 17));
                settable.AssetNumber = new string('9', 16);

                // The status and Orwell pages are read-only and refuse a settable mapper with
                // InvalidOperationException.
                Assert.Throws<InvalidOperationException>(() => manager.GetNewSettableUiElementMapper("PlsdmDeviceStatusPageUiElementMapper"));
                Assert.Throws<InvalidOperationException>(() => manager.GetNewSettableUiElementMapper("PlsdmOrwellDataElementMapper"));
            }
        }
    }
}
