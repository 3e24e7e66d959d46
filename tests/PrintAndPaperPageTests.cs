/*
 * Exercises the print density, print quality, paper handling and paper types page mappers against
 * a fresh copy of the sample device served on loopback. Each test follows the same round trip:
 * open a manager, read a page mapper with GetUiElementMapper and check its values and option
 * lists, set fields on a separate mapper from GetNewSettableUiElementMapper, send it with
 * WriteSettings, then fetch a new page mapper to see what the device stored. Option lists are
 * compared through SampleDevice.DisplayStrings, which sorts ordinally, so the expected arrays are
 * in sorted order rather than device order. One-shot requests are checked by reading the tree file
 * the server wrote.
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
    public class PrintAndPaperPageTests
    {
        [Fact]
        public void PrintDensityPageReadsEachColourAndWritesWithinRange()
        {
            // Each test builds its own SampleDevice, so writes land in a temporary copy; disposing
            // it stops the server and deletes the folder, and no test sees another test's changes.
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                PrintDensityPageElementMapper page = (PrintDensityPageElementMapper)manager.GetUiElementMapper("PlsdmPrintDensityPageUiElementMapper");
                // The sixteen readings run black, magenta, cyan, then yellow, each as highlight,
                // midtone, shadow and contrast, and are matched to the expected array position by
                // position.
                Assert.Equal(new[] { "1", "0", "-1", "2", "0", "1", "2", "-1", "-2", "0", "1", "0", "3", "-3", "0", "1" }, new[] {
                    page.BlackHighlightDensity, page.BlackMidtoneDensity, page.BlackShadowDensity, page.BlackContrast,
                    page.MagentaHighlightDensity, page.MagentaMidtoneDensity, page.MagentaShadowDensity, page.MagentaContrast,
                    page.CyanHighlightDensity, page.CyanMidtoneDensity, page.CyanShadowDensity, page.CyanContrast,
                    page.YellowHighlightDensity, page.YellowMidtoneDensity, page.YellowShadowDensity, page.YellowContrast });
                // The shadow list holds eleven entries while the yellow contrast list below holds
                // five; ordinal sorting puts "-1" before "-2" and both before "0", because '-'
                // sorts ahead of the digits.
                Assert.Equal(11, page.CyanShadowDensityList.Count);
                Assert.Equal(new[] { "-1", "-2", "0", "1", "2" }, SampleDevice.DisplayStrings(page.YellowContrastList));

                // Writes go through a separate settable mapper, and the read-back checks that the
                // contrast set here reached the device.
                PrintDensityPageElementMapper settable = (PrintDensityPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmPrintDensityPageUiElementMapper");
                settable.MagentaContrast = "2";
                // The density setter rejects "6" with OverflowException, and the read-back shows
                // the rejected value was never sent, since the cyan midtone still reads "0".
                Assert.Throws<OverflowException>(() => settable.CyanMidtoneDensity = "6");
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                // A new page mapper is requested so that the values checked come from the device
                // after the write.
                page = (PrintDensityPageElementMapper)manager.GetUiElementMapper("PlsdmPrintDensityPageUiElementMapper");
                Assert.Equal("2", page.MagentaContrast);
                Assert.Equal("0", page.CyanMidtoneDensity);
            }
        }

        [Fact]
        public void PrintQualityPageReadsAndWritesSettingsCalibrationAndLists()
        {
            using (SampleDevice device = new SampleDevice())
            {
                // Calibration settings are only readable when colour is enabled, so the static
                // tree file in the copied device is edited before Open; the calibration test
                // further down skips this edit and sees the same getters refuse.
                string staticTree = device.TreeFile("/hp/device/static.xml");
                // String.Replace changes every occurrence of the false value to true. The edit
                // must happen before the manager reads the tree.
                File.WriteAllText(staticTree, File.ReadAllText(staticTree).Replace("<ColorFunctionalityEnabled>false", "<ColorFunctionalityEnabled>true"));
                PlsdmXmlObjectManager manager = device.Open();
                PrintQualityPageElementMapper page = (PrintQualityPageElementMapper)manager.GetUiElementMapper("PlsdmPrintQualityPageUiElementMapper");
                Assert.True(page.IsColorPrintingProduct);
                Assert.Equal("600 dpi", page.Resolution);
                Assert.True(page.Ret);
                Assert.False(page.EconomodeEnabled);
                Assert.Equal("3", page.BlackPrintDensity);
                Assert.Equal("Quick", page.CalibratePowerOn);
                Assert.Equal("Every 24 hours", page.CalibrateTimer);
                Assert.Equal("Quick", page.CalibrateMode);
                // Ordinal sorting compares characters one by one, so "1200 dpi" comes before "300
                // dpi", which comes before "600 dpi".
                Assert.Equal(new[] { "1200 dpi", "300 dpi", "600 dpi" }, SampleDevice.DisplayStrings(page.ResolutionList));
                Assert.Equal(new[] { "Full", "Off", "Quick" }, SampleDevice.DisplayStrings(page.CalibratePowerOnList));
                // "Off" sorts after the "Every …" entries because 'O' follows 'E' in ordinal
                // order.
                Assert.Equal(new[] { "Every 12 hours", "Every 24 hours", "Every 48 hours", "Off" }, SampleDevice.DisplayStrings(page.CalibrateTimerList));
                Assert.Equal(new[] { "Full", "Quick" }, SampleDevice.DisplayStrings(page.CalibrateModeList));
                Assert.Equal(new[] { "1", "2", "3", "4", "5" }, SampleDevice.DisplayStrings(page.BlackPrintDensityList));

                // All seven fields are set on one settable mapper and sent in a single
                // WriteSettings call; the read-back then checks each of them.
                PrintQualityPageElementMapper settable = (PrintQualityPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmPrintQualityPageUiElementMapper");
                settable.Resolution = "1200 dpi";
                settable.Ret = false;
                settable.EconomodeEnabled = true;
                settable.BlackPrintDensity = "5";
                settable.CalibratePowerOn = "Full";
                settable.CalibrateTimer = "Every 48 hours";
                settable.CalibrateMode = "Full";
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                page = (PrintQualityPageElementMapper)manager.GetUiElementMapper("PlsdmPrintQualityPageUiElementMapper");
                Assert.Equal("1200 dpi", page.Resolution);
                Assert.False(page.Ret);
                Assert.True(page.EconomodeEnabled);
                Assert.Equal("5", page.BlackPrintDensity);
                Assert.Equal("Full", page.CalibratePowerOn);
                Assert.Equal("Every 48 hours", page.CalibrateTimer);
                Assert.Equal("Full", page.CalibrateMode);
            }
        }

        [Fact]
        public void PaperHandlingPageReadsAndWritesTraysAndPaperOut()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                PaperHandlingPageElementMapper page = (PaperHandlingPageElementMapper)manager.GetUiElementMapper("PlsdmPaperHandlingPageUiElementMapper");
                // SupportedTrays maps the key "2" to the tray id "Tray2", and the per-tray getters
                // below take that tray id, not the key.
                Assert.Equal(2, page.SupportedTrays.Count);
                Assert.Equal("Tray2", page.SupportedTrays["2"]);
                Assert.Equal("Letter", page.DefaultPaperSize);
                Assert.Equal("Plain", page.DefaultPaperType);
                Assert.Equal(new[] { "A4", "A5", "Executive", "Legal", "Letter" }, SampleDevice.DisplayStrings(page.DefaultPaperSizeList));
                Assert.Equal(new[] { "Bond", "Card stock", "Labels", "Plain", "Recycled" }, SampleDevice.DisplayStrings(page.DefaultPaperTypeList));
                Assert.False(page.ManualFeed);
                Assert.True(page.Duplex);
                Assert.Equal("Long edge", page.DuplexBind);
                Assert.Equal(new[] { "Long edge", "Short edge" }, SampleDevice.DisplayStrings(page.DuplexBindList));
                // The tray size and type getters and their lists are looked up per tray id, so
                // Tray2 reports its own current value and options.
                Assert.Equal("A4", page.GetSourceTraySize("Tray2"));
                Assert.Equal(new[] { "A4", "Letter" }, SampleDevice.DisplayStrings(page.GetSourceTraySizeList("Tray2")));
                Assert.Equal("Recycled", page.GetSourceTrayType("Tray2"));
                Assert.Equal(new[] { "Bond", "Plain", "Recycled" }, SampleDevice.DisplayStrings(page.GetSourceTrayTypeList("Tray2")));
                // PaperOutTime reads as an int, but its range is a string dictionary keyed by
                // "max", so the limit is compared as the text "3600".
                Assert.Equal(300, page.PaperOutTime);
                Assert.Equal("3600", page.PaperOutTimeRange["max"]);
                Assert.Equal("Cancel the job", page.PaperOutAction);
                Assert.Equal(new[] { "Cancel the job", "Print on the paper loaded" }, SampleDevice.DisplayStrings(page.PaperOutActionList));

                PaperHandlingPageElementMapper settable = (PaperHandlingPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmPaperHandlingPageUiElementMapper");
                settable.DefaultPaperSize = "A4";
                settable.DefaultPaperType = "Bond";
                settable.ManualFeed = true;
                settable.Duplex = false;
                settable.DuplexBind = "Short edge";
                // The tray setters take the new value first and the tray id second. Here they
                // target Tray1, while the reads above were for Tray2.
                settable.SetSourceTraySize("Legal", "Tray1");
                settable.SetSourceTrayType("Labels", "Tray1");
                settable.PaperOutTime = 60;
                settable.PaperOutAction = "Print on the paper loaded";
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                // A new page mapper is fetched after the write, and each of the nine fields is
                // compared with what was set.
                page = (PaperHandlingPageElementMapper)manager.GetUiElementMapper("PlsdmPaperHandlingPageUiElementMapper");
                Assert.Equal("A4", page.DefaultPaperSize);
                Assert.Equal("Bond", page.DefaultPaperType);
                Assert.True(page.ManualFeed);
                Assert.False(page.Duplex);
                Assert.Equal("Short edge", page.DuplexBind);
                Assert.Equal("Legal", page.GetSourceTraySize("Tray1"));
                Assert.Equal("Labels", page.GetSourceTrayType("Tray1"));
                Assert.Equal(60, page.PaperOutTime);
                Assert.Equal("Print on the paper loaded", page.PaperOutAction);
            }
        }

        [Fact]
        public void PaperTypesPageReadsWritesAndRestoresDefaults()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                PaperTypesPageElementMapper page = (PaperTypesPageElementMapper)manager.GetUiElementMapper("PlsdmPaperTypesPageUiElementMapper");
                Assert.Equal("Normal", page.PlainMediaType);
                Assert.Equal(new[] { "Heavy", "Light", "Normal" }, SampleDevice.DisplayStrings(page.PlainMediaTypeList));
                // The card stock value "Extra heavy" is one of the entries in
                // HeavyRoughMediaTypeList, which is the list checked here.
                Assert.Equal("Extra heavy", page.CardStockMediaType);
                Assert.Equal(new[] { "Extra heavy", "Heavy", "Rough" }, SampleDevice.DisplayStrings(page.HeavyRoughMediaTypeList));
                // The sample device has no transparency setting, so both the value and its list
                // read as null instead of throwing.
                Assert.Null(page.TransparencyMediaType);
                Assert.Null(page.TransparencyMediaTypeList);

                PaperTypesPageElementMapper settable = (PaperTypesPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmPaperTypesPageUiElementMapper");
                settable.PlainMediaType = "Heavy";
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);
                page = (PaperTypesPageElementMapper)manager.GetUiElementMapper("PlsdmPaperTypesPageUiElementMapper");
                Assert.Equal("Heavy", page.PlainMediaType);
                // Card stock keeps "Extra heavy" because only the plain type was set on the
                // settable mapper.
                Assert.Equal("Extra heavy", page.CardStockMediaType);

                // RestorePrintModes is called on the read page mapper and needs no WriteSettings;
                // its flag shows up in the stored paper types file as soon as it returns.
                page.RestorePrintModes();
                Assert.Contains("<RestorePrintModeDefaults>1</RestorePrintModeDefaults>", File.ReadAllText(device.TreeFile("/hp/device/paper_types.xml")));
            }
        }

        [Fact]
        public void PrintQualityCalibrationNeedsColourEnabledAndDensityItsRange()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                PrintQualityPageElementMapper page = (PrintQualityPageElementMapper)manager.GetUiElementMapper("PlsdmPrintQualityPageUiElementMapper");
                // Without the static tree edit, colour is off, so the product is not treated as
                // colour and calibration is reported unsupported.
                Assert.False(page.IsColorPrintingProduct);
                Assert.False(page.CalibrationSupported);
                // The power-on and timer calibration getters throw NotSupportedException, yet
                // CalibrateMode still reads "Quick", so the refusal applies to only some
                // calibration fields.
                Assert.Throws<NotSupportedException>(() => page.CalibratePowerOn);
                Assert.Throws<NotSupportedException>(() => page.CalibrateTimer);
                Assert.Equal("Quick", page.CalibrateMode);
                // The range check also applies to a read page mapper: "6" lies above the 1 to 5
                // list, the setter throws, and the value stays "3".
                Assert.Throws<OverflowException>(() => page.BlackPrintDensity = "6");
                Assert.Equal("3", page.BlackPrintDensity);
            }
        }

        [Fact]
        public void PaperOutWaitForeverIsATimeAndTrayIdsMatchExactly()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                PaperHandlingPageElementMapper settable = (PaperHandlingPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmPaperHandlingPageUiElementMapper");
                // A fresh settable mapper carries none of the page's read data, so SupportedTrays
                // is null until a page is read.
                Assert.Null(settable.SupportedTrays);
                // Choosing the wait-forever action is the only change sent; afterwards the device
                // reports a paper-out time of -1 and gives the action back as this resource
                // string.
                settable.PaperOutAction = "res_paper_out_action_wait_forever";
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                PaperHandlingPageElementMapper page = (PaperHandlingPageElementMapper)manager.GetUiElementMapper("PlsdmPaperHandlingPageUiElementMapper");
                Assert.Equal(-1, page.PaperOutTime);
                Assert.Equal("res_paper_out_action_wait_forever", page.PaperOutAction);
                // Tray ids match exactly and case-sensitively: "tray1" finds nothing, and neither
                // does the unknown "Tray4"; both return null rather than throwing.
                Assert.Null(page.GetSourceTraySize("tray1"));
                Assert.Null(page.GetSourceTrayTypeList("Tray4"));
            }
        }

        [Fact]
        public void RequestsAreSentAtOnceWithTheirFlag()
        {
            using (SampleDevice device = new SampleDevice())
            {
                // Each one-shot request uses its own new settable mapper and goes out without
                // WriteSettings. The three flags land in three different tree files, and the
                // cleaning page flag goes to the print info pages tree.
                PlsdmXmlObjectManager manager = device.Open();
                ((PrintDensityPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmPrintDensityPageUiElementMapper")).RestoreDensityDefaults();
                ((PrintQualityPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmPrintQualityPageUiElementMapper")).CalibrateNow();
                ((PaperHandlingPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmPaperHandlingPageUiElementMapper")).PrintCleaningPage();
                Assert.Contains("<RestoreDensityDefaults>1</RestoreDensityDefaults>", File.ReadAllText(device.TreeFile("/hp/device/print_density.xml")));
                Assert.Contains("<CalibrateNow>1</CalibrateNow>", File.ReadAllText(device.TreeFile("/hp/device/print_quality.xml")));
                Assert.Contains("<PrintCleaningPage>1</PrintCleaningPage>", File.ReadAllText(device.TreeFile("/hp/device/print_info_pages.xml")));
            }
        }
    }
}
