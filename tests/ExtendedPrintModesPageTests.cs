/*
 * Tests the extended print modes mapper. For each media type and print mode (Mode) it reads a
 * setting string and that mode's list of choices. It writes through either a settable mapper or
 * the read mapper, followed by WriteSettings with HTTP_PUT. After each write the mapper is fetched
 * again from the same manager to see what was stored. Unsupported media types report false and
 * their per-mode methods throw, whereas the unsupported TransferBeltVoltageY reads null.
 */
using System;
using System.Collections;
using System.IO;
using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;
using Xunit;
using Mode = Com.HP.HPXML.Mapper.UiElementMapper.UiExtendedPrintModeTypes;

namespace PLSDM.Tests
{
    public class ExtendedPrintModesPageTests
    {
        /// <summary>
        /// Mapper name passed to both GetUiElementMapper and GetNewSettableUiElementMapper.
        /// </summary>
        private const string Mapper = "PlsdmExtendedPrintModesPageUiElementMapper";

        [Fact]
        public void ReadsSupportedMediaTypesTheirSettingsAndLists()
        {
            using (SampleDevice device = new SampleDevice())
            {
                ExtendedPrintModesPageElementMapper page = (ExtendedPrintModesPageElementMapper)device.Open().GetUiElementMapper(Mapper);
                Assert.True(page.ExtendedPlainMediaTypeSupported);
                Assert.True(page.HeavyMediaTypeSupported);
                Assert.False(page.LabelsMediaTypeSupported);
                // Settings are kept per Mode, so the same media type reads High 1 or Normal
                // depending on the mode asked for.
                Assert.Equal("High 1", page.GetHeavy111_130gMediaTypeSetting(Mode.Discharge));
                Assert.Equal("Normal", page.GetHeavy111_130gMediaTypeSetting(Mode.DuplexTransfer));
                Assert.Equal("High 1", page.GetHeavy111_130gMediaTypeSetting(Mode.Fusing));
                Assert.Equal("Normal", page.GetHeavy111_130gMediaTypeSetting(Mode.Toner));
                Assert.Equal("High 1", page.GetHeavy111_130gMediaTypeSetting(Mode.Transfer));
                // The choice list depends on the mode as well: Fusing offers High 2 where Toner
                // offers Low 1.
                Assert.Equal(new[] { "High 1", "High 2", "Normal" }, SampleDevice.DisplayStrings(page.GetHeavy111_130gMediaTypeSettingsList(Mode.Fusing)));
                Assert.Equal(new[] { "High 1", "Low 1", "Normal" }, SampleDevice.DisplayStrings(page.GetHeavy111_130gMediaTypeSettingsList(Mode.Toner)));
            }
        }

        [Fact]
        public void SetsAMediaTypeSettingThroughSettableAndReadMappers()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                ExtendedPrintModesPageElementMapper settable = (ExtendedPrintModesPageElementMapper)manager.GetNewSettableUiElementMapper(Mapper);
                // Only the Fusing value of plain media is changed; the reread expects Toner still
                // at Normal, so writing one mode leaves the other modes untouched.
                settable.SetPlainMediaTypeSetting(Mode.Fusing, "High 1");
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                ExtendedPrintModesPageElementMapper page = (ExtendedPrintModesPageElementMapper)manager.GetUiElementMapper(Mapper);
                Assert.Equal("High 1", page.GetPlainMediaTypeSetting(Mode.Fusing));
                Assert.Equal("Normal", page.GetPlainMediaTypeSetting(Mode.Toner));
                Assert.True(page.HeavyMediaTypeSupported);

                // The read mapper also accepts a set and WriteSettings. The later check on plain
                // Fusing shows that this second write kept the earlier change.
                page.SetHeavy111_130gMediaTypeSetting(Mode.Toner, "Low 1");
                page.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);
                page = (ExtendedPrintModesPageElementMapper)manager.GetUiElementMapper(Mapper);
                Assert.Equal("Low 1", page.GetHeavy111_130gMediaTypeSetting(Mode.Toner));
                Assert.Equal("High 1", page.GetPlainMediaTypeSetting(Mode.Fusing));
            }
        }

        [Fact]
        public void ReadsAndWritesAnOptimizeModeAndATransferBeltSetting()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                ExtendedPrintModesPageElementMapper page = (ExtendedPrintModesPageElementMapper)manager.GetUiElementMapper(Mapper);
                Assert.True(page.FuserTempOptimizeSupported);
                Assert.False(page.FuserTempOptimize);
                Assert.True(page.TransferBeltCleaningSupported);
                Assert.Equal("Standard", page.TransferBeltCleaning);
                Assert.Equal(new[] { "Extended, off", "Extended, on", "Standard" }, SampleDevice.DisplayStrings(page.TransferBeltCleaningList));

                ExtendedPrintModesPageElementMapper settable = (ExtendedPrintModesPageElementMapper)manager.GetNewSettableUiElementMapper(Mapper);
                // A bool and a list value are set together in one write; the reread also expects
                // TransferBeltCleaningVoltage, which the test never sets, to read -8kV.
                settable.FuserTempOptimize = true;
                settable.TransferBeltCleaning = "Extended, on";
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                page = (ExtendedPrintModesPageElementMapper)manager.GetUiElementMapper(Mapper);
                Assert.True(page.FuserTempOptimize);
                Assert.Equal("Extended, on", page.TransferBeltCleaning);
                Assert.Equal("-8kV", page.TransferBeltCleaningVoltage);
            }
        }

        [Fact]
        public void RestoreReachesTheDeviceAndUnsupportedMediaTypesThrow()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                ExtendedPrintModesPageElementMapper settable = (ExtendedPrintModesPageElementMapper)manager.GetNewSettableUiElementMapper(Mapper);
                // The restore request is checked in the tree file after WriteSettings, where it
                // shows up as RestoreExtendedPrintModeDefaults set to 1.
                settable.RestoreExtendedPrintModes();
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);
                Assert.Contains("<RestoreExtendedPrintModeDefaults>1</RestoreExtendedPrintModeDefaults>",
                    File.ReadAllText(device.TreeFile("/hp/device/extended_print_modes.xml")));

                ExtendedPrintModesPageElementMapper page = (ExtendedPrintModesPageElementMapper)manager.GetUiElementMapper(Mapper);
                Assert.False(page.OpaqueFilmSupported);
                Assert.False(page.HPSoftGloss120gSupported);
                // For a media type the device lacks, the getter, the setter and the list method
                // all throw NotSupportedException rather than returning null.
                Assert.Throws<NotSupportedException>(() => page.GetOpaqueFilmMediaTypeSetting(Mode.Fusing));
                Assert.Throws<NotSupportedException>(() => page.SetOpaqueFilmMediaTypeSetting(Mode.Fusing, "Normal"));
                Assert.Throws<NotSupportedException>(() => page.GetOpaqueFilmMediaTypeSettingsList(Mode.Fusing));
                Assert.Throws<NotSupportedException>(() => page.GetHPSoftGloss120gMediaTypeSetting(Mode.Fusing));
                Assert.Throws<NotSupportedException>(() => page.SetHPSoftGloss120gMediaTypeSetting(Mode.Fusing, "Normal"));
                Assert.Throws<NotSupportedException>(() => page.GetHPSoftGloss120gMediaTypeSettingsList(Mode.Fusing));
            }
        }

        [Fact]
        public void GlossyGettersReadTheirOwnMediaTypes()
        {
            using (SampleDevice device = new SampleDevice())
            {
                ExtendedPrintModesPageElementMapper page = (ExtendedPrintModesPageElementMapper)device.Open().GetUiElementMapper(Mapper);
                // Each glossy weight holds its own values (130g and 160g differ at Fusing), so a
                // getter that read another weight's data would fail here.
                Assert.Equal("High 1", page.GetHPGlossy130gMediaTypeSetting(Mode.Fusing));
                Assert.Equal("High 2", page.GetHPGlossy160gMediaTypeSetting(Mode.Fusing));
                Assert.Equal("High 2", page.GetHPGlossy220gMediaTypeSetting(Mode.Discharge));
                Assert.Equal("Normal", page.GetHPGlossy130gMediaTypeSetting(Mode.Discharge));
            }
        }

        [Fact]
        public void ModesTheDeviceLacksReadUnsupported()
        {
            using (SampleDevice device = new SampleDevice())
            {
                ExtendedPrintModesPageElementMapper page = (ExtendedPrintModesPageElementMapper)device.Open().GetUiElementMapper(Mapper);
                Assert.False(page.CaCO3PaperOptimizeSupported);
                Assert.True(page.HeavyMediaOptimizeSupported);
                Assert.False(page.TransferBeltVoltageYSupported);
                // Unlike the unsupported media types, the unsupported TransferBeltVoltageY gives
                // null for both its value and its list instead of throwing.
                Assert.Null(page.TransferBeltVoltageY);
                Assert.Null(page.TransferBeltVoltageYList);
            }
        }
    }
}
