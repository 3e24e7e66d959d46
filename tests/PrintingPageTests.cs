/*
 * Checks the PCL5, PostScript, printing, information pages and system setup mappers of the sample
 * device, using the same round trip as the other page tests: read, set, write, then read back.
 * Ranges come back as string dictionaries keyed by "min" and "max", while typed fields such as
 * font number, copies and timeout read as ints. The setters refuse out-of-range or unknown values
 * before anything is sent. The information pages mapper sends each report request straight to the
 * device and has no settable form.
 */
using System;
using System.IO;
using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;
using Xunit;

namespace PLSDM.Tests
{
    public class PrintingPageTests
    {
        [Fact]
        public void Pcl5PageReadsWritesAndReadsBack()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                PCL5PageElementMapper page = (PCL5PageElementMapper)manager.GetUiElementMapper("PlsdmPCL5PageUiElementMapper");
                // The font number reads as an int, while pitch and point size read as strings with
                // two decimals, so they are compared as text.
                Assert.Equal(0, page.FontNumber);
                Assert.Equal("10.00", page.FontPitch);
                Assert.Equal("12.00", page.FontPointSize);
                Assert.Equal("PC8", page.SymbolSet);
                Assert.Equal("60", page.FormLines);
                Assert.False(page.LineTermination);
                Assert.Equal(5, page.SymbolSetList.Count);
                // Range limits are strings, so "110", "0.44", "999.75" and "128" are compared as
                // text, not as numbers.
                Assert.Equal("110", page.FontNumberRange["max"]);
                Assert.Equal("0.44", page.FontPitchRange["min"]);
                Assert.Equal("999.75", page.FontPointSizeRange["max"]);
                Assert.Equal("128", page.FormLinesRange["max"]);

                // Only font number and symbol set are written; form lines is read back afterwards
                // to confirm it kept "60".
                PCL5PageElementMapper settable = (PCL5PageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmPCL5PageUiElementMapper");
                settable.FontNumber = 42;
                settable.SymbolSet = "ISO L1";
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                page = (PCL5PageElementMapper)manager.GetUiElementMapper("PlsdmPCL5PageUiElementMapper");
                Assert.Equal(42, page.FontNumber);
                Assert.Equal("ISO L1", page.SymbolSet);
                Assert.Equal("60", page.FormLines);
                // The settable mapper is reused after its write. A symbol set that is not among
                // the device's options makes the setter throw; ThrowsAny also accepts any
                // exception derived from NullReferenceException.
                Assert.ThrowsAny<NullReferenceException>(() => settable.SymbolSet = "no such symbol set");
            }
        }

        [Fact]
        public void PostscriptPageReadsWritesAndReadsBack()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                PostscriptPageElementMapper page = (PostscriptPageElementMapper)manager.GetUiElementMapper("PlsdmPostscriptPageUiElementMapper");
                // PS_PrintError reads false and its supported flag reads true before the write
                // below switches it on.
                Assert.False(page.PS_PrintError);
                Assert.True(page.PS_PrintErrorSupported);

                PostscriptPageElementMapper settable = (PostscriptPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmPostscriptPageUiElementMapper");
                settable.PS_PrintError = true;
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                Assert.True(((PostscriptPageElementMapper)manager.GetUiElementMapper("PlsdmPostscriptPageUiElementMapper")).PS_PrintError);
            }
        }

        [Fact]
        public void PrintingPageReadsWritesAndReadsBack()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                PrintingPageElementMapper page = (PrintingPageElementMapper)manager.GetUiElementMapper("PlsdmPrintingPageUiElementMapper");
                // Copies reads as an int, but the upper limit of its range is the string "999".
                Assert.Equal(1, page.Copies);
                Assert.False(page.WideA4);
                Assert.Equal("Regular", page.Courier);
                Assert.Equal("Portrait", page.Orientation);
                // The Courier and orientation lists each hold two entries on the sample device.
                Assert.Equal(2, page.CourierList.Count);
                Assert.Equal(2, page.OrientationList.Count);
                Assert.Equal("999", page.PrintingCopiesRange["max"]);

                PrintingPageElementMapper settable = (PrintingPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmPrintingPageUiElementMapper");
                settable.Copies = 3;
                settable.Orientation = "Landscape";
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                page = (PrintingPageElementMapper)manager.GetUiElementMapper("PlsdmPrintingPageUiElementMapper");
                Assert.Equal(3, page.Copies);
                Assert.Equal("Landscape", page.Orientation);
                // Courier still reads "Regular" because it was not set on the settable mapper.
                Assert.Equal("Regular", page.Courier);
            }
        }

        [Fact]
        public void PrintInfoPagesSendEachSupportedReportAndRefuseTheOthers()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                PrintInfoPagesPageElementMapper page = (PrintInfoPagesPageElementMapper)manager.GetUiElementMapper("PlsdmPrintInfoPagesUiElementMapper");
                string stored = device.TreeFile("/hp/device/print_info_pages.xml");
                // Actions and codes pair by index: config 1, demo 2, PCL font 3, PS font 5, menu
                // structure 6 and supplies status 7.
                Action[] requests = { page.PrintConfigPageReport, page.PrintDemoPageReport, page.PrintPCLFontReport, page.PrintPSFontReport, page.PrintMenuStructureReport, page.PrintSuppliesStatusReport };
                int[] codes = { 1, 2, 3, 5, 6, 7 };
                for (int i = 0; i < requests.Length; i++)
                {
                    requests[i]();
                    // The stored file is read after each call, so every code is checked right
                    // after its own request.
                    Assert.Contains("<PrintInternalPage>" + codes[i] + "</PrintInternalPage>", File.ReadAllText(stored));
                }
                // The sample device does not support the PCL XL font report, so requesting it
                // throws NotSupportedException.
                Assert.False(page.PclXLFontReportSupported);
                Assert.Throws<NotSupportedException>(() => page.PrintPclXLFontReport());
                // This page has no settable form, and asking the manager for one throws
                // InvalidOperationException.
                Assert.Throws<InvalidOperationException>(() => manager.GetNewSettableUiElementMapper("PlsdmPrintInfoPagesUiElementMapper"));
            }
        }

        [Fact]
        public void SystemSetupPageReadsWritesAndRefusesOutOfRangeTimeout()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                SystemSetupPageElementMapper page = (SystemSetupPageElementMapper)manager.GetUiElementMapper("PlsdmSystemSetupPageUiElementMapper");
                Assert.Equal("Auto", page.JamRecovery);
                Assert.Equal(3, page.JamRecoveryList.Count);
                Assert.True(page.AutoContinueEnabled);
                // ConnectionTimeout reads as an int; below, 60 is accepted and 301 is rejected.
                Assert.Equal(15, page.ConnectionTimeout);
                Assert.Equal("10", page.CartridgeLowThreshold);
                Assert.Equal("5", page.DrumLowThreshold);
                Assert.True(page.FastFirstPageOutSupported);
                Assert.True(page.QuietPrintingModeSupported);
                // SleepDelay reads null on this device.
                Assert.Null(page.SleepDelay);

                SystemSetupPageElementMapper settable = (SystemSetupPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmSystemSetupPageUiElementMapper");
                settable.JamRecovery = "On";
                settable.ConnectionTimeout = 60;
                settable.CartridgeLowThreshold = "12";
                settable.DrumLowThreshold = "7";
                settable.QuietPrintingModeEnabled = true;
                settable.FastFirstPageOut = true;
                // The rejected 301 is attempted after 60 was set, and the read-back shows 60, so a
                // failed set leaves the earlier value in place.
                Assert.Throws<OverflowException>(() => settable.ConnectionTimeout = 301);
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                page = (SystemSetupPageElementMapper)manager.GetUiElementMapper("PlsdmSystemSetupPageUiElementMapper");
                Assert.Equal("On", page.JamRecovery);
                Assert.Equal(60, page.ConnectionTimeout);
                Assert.Equal("12", page.CartridgeLowThreshold);
                Assert.Equal("7", page.DrumLowThreshold);
                Assert.True(page.QuietPrintingModeEnabled);
                Assert.True(page.FastFirstPageOut);
                // AutoContinueEnabled was never set on the settable mapper and keeps its original
                // true.
                Assert.True(page.AutoContinueEnabled);
            }
        }
    }
}
