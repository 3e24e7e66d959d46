/*
 * Checks the device configuration page mapper against the values in the sample tree files, read
 * through the PlsdmXmlObjectManager that a SampleDevice opens. Every test creates and disposes its
 * own SampleDevice, fetches the page by the mapper name in Page, casts it to
 * DeviceConfigPageElementMapper and compares its properties. The properties are checked against
 * display texts, numbers, flags, sorted choice lists or expected exceptions. The rule test first
 * rewrites tree files on disk with Edit and only then calls Open, so the page is built from the
 * edited values. Choices flattens each supported-value list into one sorted string, so those
 * asserts do not depend on list order.
 */
using System;
using System.Collections;
using System.IO;
using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;
using Xunit;

namespace PLSDM.Tests
{
    public class DeviceConfigPageTests
    {
        /// <summary>
        /// Mapper name handed to the manager; the result is cast to DeviceConfigPageElementMapper
        /// to reach the page's properties.
        /// </summary>
        private const string Page = "PlsdmDeviceConfigPageUiElementMapper";

        [Fact]
        public void NetworkedDeviceFillsTheNetworkPartAndAFolderDeviceDoesNot()
        {
            using (SampleDevice device = new SampleDevice())
            {
                // The manager from Open() is expected to fill the network part too: IP address,
                // page count, memory and both show-IP flags come out set.
                DeviceConfigPageElementMapper page = (DeviceConfigPageElementMapper)device.Open().GetUiElementMapper(Page);
                Assert.Equal("Sample Color MFP", page.ProductName);
                Assert.Equal("CNB8K12345", page.ProductSerialNumber);
                Assert.Equal("192.168.1.50", page.IpAddress);
                // TotalPagesPrinted is compared as a number, while TotalMemory comes back as text.
                Assert.Equal(12840, page.TotalPagesPrinted);
                Assert.Equal("65536", page.TotalMemory);
                Assert.True(page.ShowIpOnCpSupported);
                Assert.True(page.ShowIpOnCp);

                // A second manager built straight on device.Folder, with the other two arguments
                // null, still reads the product name but reports the show-IP option as neither
                // supported nor on.
                page = (DeviceConfigPageElementMapper)new PlsdmXmlObjectManager(device.Folder, null, null).GetUiElementMapper(Page);
                Assert.Equal("Sample Color MFP", page.ProductName);
                Assert.False(page.ShowIpOnCpSupported);
                Assert.False(page.ShowIpOnCp);
            }
        }

        [Fact]
        public void MappedValuesShowTheDisplayTextAndListsGiveTheSupportedChoices()
        {
            using (SampleDevice device = new SampleDevice())
            {
                DeviceConfigPageElementMapper page = (DeviceConfigPageElementMapper)device.Open().GetUiElementMapper(Page);
                // These properties give the display text for the stored value (for example "1200
                // dpi"), not the raw code.
                Assert.Equal("1200 dpi", page.MaxMonoPrintResolution);
                Assert.Equal("600 dpi", page.MaxColorPrintResolution);
                Assert.Equal("PCL", page.DeviceLanguage);
                Assert.Equal("DHCP", page.Ipv4Status);
                Assert.Equal("SDRAM", page.DIMM1_Side1Type);
                Assert.Equal("Letter", page.DefaultPaperSize);
                Assert.Equal("Plain", page.DefaultPaperType);
                Assert.Equal("Letter", page.Tray1Size);
                Assert.Equal("A4", page.Tray3Size);
                Assert.Equal("Letterhead", page.Tray3Type);
                Assert.Equal("Print on the paper loaded", page.PaperOutAction);
                Assert.Equal("Long edge", page.DuplexBind);
                Assert.Equal("High", page.HeavyMediaType);
                Assert.Equal("Auto", page.JamRecovery);
                Assert.True(page.Pcl5cSupported);
                Assert.False(page.Pcl5eSupported);
                Assert.Equal("Internal", page.Pcl5FontSource);
                Assert.Equal("ROMAN8", page.Pcl5SymbolSet);
                Assert.Equal("10.00", page.Pcl5FontPitch);
                Assert.Equal("Collated", page.Collation);
                Assert.Equal("Fine", page.FaxResolution);
                Assert.Equal("Tone", page.DialMode);
                Assert.Equal("Loud", page.AlarmVolume);
                Assert.Equal("Every fax", page.FaxConfirmationReport);
                Assert.Equal("If error", page.T30TraceOptions);

                // Each list is flattened by Choices into sorted DisplayString=Value pairs, so the
                // number after = is the device value behind each label, for example PCL=1.
                Assert.Equal("Automatic=0, PCL=1, PostScript=2", Choices(page.DeviceLanguageSupport));
                Assert.Equal("Long edge=0, Short edge=1", Choices(page.DuplexBindSupport));
                // Ordinal sorting puts PC850 ahead of PC8 because '5' (0x35) is lower than '='
                // (0x3D).
                Assert.Equal("ISO L1=3, PC850=2, PC8=1, ROMAN8=0, Windows 1252=4", Choices(page.Pcl5SymbolSetSupport));
                Assert.Equal("4 x 6 in=0, 5 x 7 in=1, 8 x 10 in=2", Choices(page.PhotoImageSizeSupport));
                Assert.Equal("Black and white=1, Color=0", Choices(page.PhotoOutputColorSupport));
                Assert.Equal("Best=2, Draft=0, Normal=1", Choices(page.CopyQualitySupport));
                Assert.Equal("Custom=3, Full page 91%=2, Legal to Letter 78%=1, Original 100%=0", Choices(page.DeviceReduceEnlargeSupport));
                Assert.Equal("Fine=1, Photo=3, Standard=0, Superfine=2", Choices(page.FaxResolutionSupport));
                Assert.Equal("A4=1, Letter=0", Choices(page.FaxGlassPageSizeSupport));
                Assert.Equal("Pulse=1, Tone=0", Choices(page.DialModeSupport));
                Assert.Equal("Automatic=0, Fax/Tel=3, Manual=1, TAM=2", Choices(page.AnswerModeSupport));
                Assert.Equal("All rings=0, Double=2, Single=1, Triple=3", Choices(page.AnswerRingPatternSupport));
                Assert.Equal("Fast=0, Medium=1, Slow=2", Choices(page.FaxSpeedSupport));
                Assert.Equal("Loud=2, Off=0, Soft=1", Choices(page.LineMonitorVolumeSupport));
                Assert.Equal("Loud=2, Off=0, Soft=1", Choices(page.AlarmVolumeSupport));
                Assert.Equal("Loud=2, Off=0, Soft=1", Choices(page.RingVolumeSupport));
                Assert.Equal("Loud=2, Off=0, Soft=1", Choices(page.KeyPressVolumeSupport));
                Assert.Equal("Error only=2, Every fax=1, Never=0", Choices(page.FaxCallReportSupport));
                Assert.Equal("Error only=2, Every fax=1, Never=0", Choices(page.FaxConfirmationSupport));
                Assert.Equal("Error only=2, Every fax=1, Never=0", Choices(page.FaxErrorReportSupport));
                Assert.Equal("At end of call=3, If error=2, Never=0, Now=1", Choices(page.T30TraceOptionsSupport));
                Assert.False(((EnumerationListItem)page.Pcl5SymbolSetSupport[0]).Localize);
                Assert.True(((EnumerationListItem)page.DialModeSupport[0]).Localize);
            }
        }

        [Fact]
        public void ContrastsComeThroughTheEnumMap()
        {
            using (SampleDevice device = new SampleDevice())
            {
                DeviceConfigPageElementMapper page = (DeviceConfigPageElementMapper)device.Open().GetUiElementMapper(Page);
                // Contrasts are returned as the UiContrast enum rather than as text. The sample
                // FaxContrast of -1 reads as Lighter, which is the value the rule test below edits
                // to 2.
                Assert.Equal(UiElementMapper.UiContrast.Darker, page.CopyContrast);
                Assert.Equal(UiElementMapper.UiContrast.Lighter, page.FaxContrast);
            }
        }

        [Fact]
        public void SettablePageThrows()
        {
            using (SampleDevice device = new SampleDevice())
            {
                // The configuration page has no settable form: asking for one throws
                // InvalidOperationException instead of returning a mapper.
                Assert.Throws<InvalidOperationException>(() => device.Open().GetNewSettableUiElementMapper(Page));
            }
        }

        [Fact]
        public void DeviceValuesFollowTheirRules()
        {
            using (SampleDevice device = new SampleDevice())
            {
                // Each pair swaps one element value for one the page must handle specially. The
                // trailing < in every search string pins the whole value, so "<RedialOnBusy>1<"
                // cannot match a value such as 10.
                Edit(device, "/hp/device/product_config.xml", "<PaperOutTime>300<", "<PaperOutTime>-1<", "<PlainMediaTypeSupported>true<", "<PlainMediaTypeSupported>false<",
                    "<RedialOnBusy>1<", "<RedialOnBusy>2<", "<BlockFaxes>2<", "<BlockFaxes>3<", "<SilenceDetectionSupported>true<", "<SilenceDetectionSupported>false<",
                    "<DialPrefixValue>9<", "<DialPrefixValue><", "<FaxContrast>-1<", "<FaxContrast>2<", "<Language>1<", "<Language>9<");
                // Pcl5cSupported sits in static.xml rather than product_config.xml, so it takes a
                // separate Edit on that file.
                Edit(device, "/hp/device/static.xml", "<Pcl5cSupported>true<", "<Pcl5cSupported>false<");
                DeviceConfigPageElementMapper page = (DeviceConfigPageElementMapper)device.Open().GetUiElementMapper(Page);
                // The edited values give these results: PaperOutTime -1 yields a resource key
                // instead of display text, RedialOnBusy 2 throws NotSupportedException, BlockFaxes
                // 3 still reads as enabled, an empty DialPrefixValue reads null and Language 9
                // leaves DeviceLanguage null.
                Assert.Equal("res_paper_out_action_wait_forever", page.PaperOutAction);
                // With PlainMediaTypeSupported false the value reads null, whereas a false
                // SilenceDetectionSupported makes its getter throw instead.
                Assert.Null(page.PlainMediaType);
                Assert.Throws<NotSupportedException>(() => page.RedialOnBusy);
                Assert.True(page.BlockFaxesEnabled);
                Assert.Throws<NotSupportedException>(() => page.SilenceDetectionEnabled);
                Assert.Null(page.DialPrefixValue);
                Assert.Null(page.DeviceLanguage);
                // After the edit from -1 to 2, FaxContrast throws ArgumentNullException rather
                // than giving a UiContrast value.
                Assert.Throws<ArgumentNullException>(() => page.FaxContrast);
                // Assert.Throws matches the exact type, so this line needs a plain Exception; a
                // derived type such as InvalidOperationException would fail it.
                Assert.Throws<Exception>(() => page.Tray1SizeSupport);

                // Without PCL5c the e values are shown, looked up in the c tables.
                Assert.Equal("3", page.Pcl5FontNumber);
                Assert.Equal("12.00", page.Pcl5FontPitch);
                Assert.Equal("PC8", page.Pcl5SymbolSet);
                Assert.Equal("Soft fonts", page.Pcl5FontSource);
                Assert.True(page.Pcl5LineTermination);
            }
        }

        /// <summary>
        /// Turns a list of EnumerationListItem into one comparable string by writing each item as
        /// DisplayString=Value and sorting the pieces. This way the assertion ignores the order in
        /// which the mapper built the list. An element of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private static string Choices(ArrayList list)
        {
            string[] choices = new string[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                EnumerationListItem item = (EnumerationListItem)list[i];
                choices[i] = item.DisplayString + "=" + item.Value;
            }
            // Ordinal comparison keeps the result independent of the current culture; capitals
            // sort before lowercase, so "PCL=1" comes before "PostScript=2".
            Array.Sort(choices, StringComparer.Ordinal);
            return String.Join(", ", choices);
        }

        /// <summary>
        /// Rewrites the tree file behind url in place. The arguments are read as old/new pairs, so
        /// their count must be even. Every old text must be present, so a change in the sample
        /// files fails the test here instead of leaving a value silently unedited.
        /// </summary>
        private static void Edit(SampleDevice device, string url, params string[] replacements)
        {
            string file = device.TreeFile(url);
            string xml = File.ReadAllText(file);
            for (int i = 0; i < replacements.Length; i += 2)
            {
                Assert.Contains(replacements[i], xml);
                // Replace changes every occurrence, so a search string found twice in the file
                // would alter both places.
                xml = xml.Replace(replacements[i], replacements[i + 1]);
            }
            File.WriteAllText(file, xml);
        }
    }
}
