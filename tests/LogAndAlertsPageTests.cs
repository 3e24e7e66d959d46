/*
 * Checks the read-only log pages and the e-mail alerts page against a sample device whose XML tree
 * files sit on disk. Each test builds a SampleDevice in a using block, opens it to get a
 * PlsdmXmlObjectManager, and asks that manager for a page mapper by its registered name, casting
 * it to the concrete mapper type. Reads come from GetUiElementMapper. Writes go through a separate
 * mapper from GetNewSettableUiElementMapper followed by WriteSettings with HTTP_PUT, and a fresh
 * GetUiElementMapper call then reads the result back. Some assertions read a tree file directly
 * through TreeFile to see what a write or clear stored there.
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
    /// <summary>
    /// Each test builds its own SampleDevice and manager rather than sharing one across tests, so
    /// the order the tests run in does not matter to what they read.
    /// </summary>
    public class LogAndAlertsPageTests
    {
        [Fact]
        public void ColorUsageLogReadsProductTotalsAndJobsAndClears()
        {
            using (SampleDevice device = new SampleDevice())
            {
                // The name string selects the page, and the cast must match the mapper type the
                // manager returns for that name, or it throws InvalidCastException.
                ColorUsageLogPageElementMapper page = (ColorUsageLogPageElementMapper)device.Open().GetUiElementMapper("PlsdmColorUsageLogPageUiElementMapper");
                Assert.Equal("Sample Color MFP", page.ProductName);
                Assert.Equal("CNB8K12345", page.ProductSerialNumber);
                // The four totals are compared as one array, so a mismatch shows all of them at
                // once: 2 entries, and 10 mono sides plus 6 color sides give 16 sides in total.
                Assert.Equal(new[] { 2, 10, 6, 16 }, new[] { page.LogTotalEntries, page.LogTotalMonoSides, page.LogTotalColorSides, page.LogTotalSides });
                ColorUsageJobLogEntry[] jobs = page.ColorUsageJobLogList;
                Assert.Equal(2, jobs.Length);
                // The first job's sides add up the same way, 10 mono plus 2 color giving 12.
                // Because object arrays compare boxed values, the side counts must come back as
                // int for this to pass.
                Assert.Equal(new object[] { "2024-03-04 09:15", "jsmith", "Quarterly report", "Word processor", 10, 2, 12 },
                    new object[] { jobs[0].JobDateTime, jobs[0].JobUserId, jobs[0].JobName, jobs[0].JobApplicationId, jobs[0].JobMonoSides, jobs[0].JobColorSides, jobs[0].JobTotalSides });
                Assert.Equal("mlee", jobs[1].JobUserId);
                Assert.Equal(4, jobs[1].JobColorSides);

                // The clear is called on the read mapper itself, with no settable mapper or
                // WriteSettings call. The test expects it to write a true ClearColorUsageJobLog
                // flag into the log's tree file.
                page.ClearColorUsageJobLog();
                Assert.Contains("<ClearColorUsageJobLog>true</ClearColorUsageJobLog>", File.ReadAllText(device.TreeFile("/hp/device/color_usage_log.xml")));
            }
        }

        [Fact]
        public void EMailAlertsReadsAddressesSupportedAndEnabledAlerts()
        {
            using (SampleDevice device = new SampleDevice())
            {
                EMailAlertsPageElementMapper page = (EMailAlertsPageElementMapper)device.Open().GetUiElementMapper("PlsdmEMailAlertsPageUiElementMapper");
                // ArrayList equality checks the elements in order, so the order of the two
                // addresses matters, not just which addresses are present.
                Assert.Equal(new ArrayList { "admin@example.com", "service@example.com" }, page.EmailAddressList);
                Assert.Equal(64, page.EmailAddressStringLength);
                ArrayList supported = page.SupportedEmailAlertList;
                // The device reports 11 supported alerts, and the drum-low alert is not among
                // them. The empty-list test relies on that to make a set fail.
                Assert.Equal(11, supported.Count);
                Assert.DoesNotContain(UiElementMapper.UiEmailAlertList.PRINTENGIMAGEDRUMLOW, supported.ToArray());
                // The enabled-alerts getter returns an ArrayList in no asserted order, so Sorted
                // orders it before comparing. The expected arrays must therefore be written in
                // ascending enum order.
                Assert.Equal(new[] { UiElementMapper.UiEmailAlertList.PRINTENGJAM, UiElementMapper.UiEmailAlertList.PRINTENGPAPEROUT, UiElementMapper.UiEmailAlertList.PRINTENGCARTRIDGELOW },
                    Sorted(page.GetEnabledEmailAlertsList(UiElementMapper.UiEmailAddressIds.ADDRESSONE)));
                Assert.Equal(new[] { UiElementMapper.UiEmailAlertList.PRINTENGDOOROPEN, UiElementMapper.UiEmailAlertList.PRINTENGREPLACECARTRIDGE },
                    Sorted(page.GetEnabledEmailAlertsList(UiElementMapper.UiEmailAddressIds.ADDRESSTWO)));
            }
        }

        [Fact]
        public void EMailAlertsWritesAnAddressAndItsAlertsAndReadsBack()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                // Only address two is changed here. The read-back at the end shows that address
                // one keeps both its address and its three alerts.
                EMailAlertsPageElementMapper settable = (EMailAlertsPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmEMailAlertsPageUiElementMapper");
                settable.SetEmailAddress("helpdesk@example.com", UiElementMapper.UiEmailAddressIds.ADDRESSTWO);
                settable.SetEnabledEmailAlertsList(UiElementMapper.UiEmailAddressIds.ADDRESSTWO,
                    new ArrayList { UiElementMapper.UiEmailAlertList.PRINTINSUFMEM, UiElementMapper.UiEmailAlertList.NONHPSUPPLY });
                // The changes stay in the settable mapper until WriteSettings sends them. HTTP_PUT
                // is the set type that every write in these tests uses.
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                // A fresh read mapper is fetched, so the asserts see what the write stored rather
                // than the values held in the settable mapper.
                EMailAlertsPageElementMapper page = (EMailAlertsPageElementMapper)manager.GetUiElementMapper("PlsdmEMailAlertsPageUiElementMapper");
                Assert.Equal(new ArrayList { "admin@example.com", "helpdesk@example.com" }, page.EmailAddressList);
                Assert.Equal(new[] { UiElementMapper.UiEmailAlertList.PRINTINSUFMEM, UiElementMapper.UiEmailAlertList.NONHPSUPPLY },
                    Sorted(page.GetEnabledEmailAlertsList(UiElementMapper.UiEmailAddressIds.ADDRESSTWO)));
                Assert.Equal(3, page.GetEnabledEmailAlertsList(UiElementMapper.UiEmailAddressIds.ADDRESSONE).Count);
            }
        }

        [Fact]
        public void EventLogReadsTheEntries()
        {
            using (SampleDevice device = new SampleDevice())
            {
                EventLogPageElementMapper page = (EventLogPageElementMapper)device.Open().GetUiElementMapper("PlsdmEventLogPageUiElementMapper");
                // The device reports six entries in use out of a maximum of 50, and the entry
                // array length matches the in-use count.
                Assert.Equal(6, page.NumberEntriesInUse);
                Assert.Equal(50, page.MaximumNumberOfEntries);
                EventLogEntry[] entries = page.EventLogEntryList;
                Assert.Equal(6, entries.Length);
                // Code is read as a string and page count as an int. Index 4 holds Id 5, so Ids
                // run from 1 in array order.
                Assert.Equal(new object[] { 1, "13.0000", 1532 }, new object[] { entries[0].Id, entries[0].Code, entries[0].PageCount });
                Assert.Equal(new object[] { 5, "79.0000", 2210 }, new object[] { entries[4].Id, entries[4].Code, entries[4].PageCount });
            }
        }

        [Fact]
        public void EMailAlertsEmptyListDisablesAllAndUnsupportedAlertThrows()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                EMailAlertsPageElementMapper settable = (EMailAlertsPageElementMapper)manager.GetNewSettableUiElementMapper("PlsdmEMailAlertsPageUiElementMapper");
                // Setting an alert that is not in the supported list is expected to throw
                // NullReferenceException. The same settable mapper is then reused for a valid set.
                Assert.Throws<NullReferenceException>(() => settable.SetEnabledEmailAlertsList(UiElementMapper.UiEmailAddressIds.ADDRESSONE,
                    new ArrayList { UiElementMapper.UiEmailAlertList.PRINTENGIMAGEDRUMLOW }));
                // An empty list is accepted and turns off every alert for address one.
                settable.SetEnabledEmailAlertsList(UiElementMapper.UiEmailAddressIds.ADDRESSONE, new ArrayList());
                settable.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                EMailAlertsPageElementMapper page = (EMailAlertsPageElementMapper)manager.GetUiElementMapper("PlsdmEMailAlertsPageUiElementMapper");
                // With no alerts enabled, the getter returns null rather than an empty list, so
                // callers must check for null before using Count.
                Assert.Null(page.GetEnabledEmailAlertsList(UiElementMapper.UiEmailAddressIds.ADDRESSONE));
                Assert.Equal(2, page.GetEnabledEmailAlertsList(UiElementMapper.UiEmailAddressIds.ADDRESSTWO).Count);
            }
        }

        [Fact]
        public void LogsRefuseSetModeAndGiveNullWithoutEntries()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                // Neither log page has a settable form, so asking for one throws
                // InvalidOperationException.
                Assert.Throws<InvalidOperationException>(() => manager.GetNewSettableUiElementMapper("PlsdmColorUsageLogPageUiElementMapper"));
                Assert.Throws<InvalidOperationException>(() => manager.GetNewSettableUiElementMapper("PlsdmEventLogPageUiElementMapper"));

                // Both tree files are overwritten with XML that reports zero entries, and the next
                // GetUiElementMapper calls read the new content. With no entries, both list
                // properties come back null rather than as empty arrays.
                File.WriteAllText(device.TreeFile("/hp/device/color_usage_log.xml"), "<hpPlsdmColorUsageLog><LogTotalEntries>0</LogTotalEntries></hpPlsdmColorUsageLog>");
                File.WriteAllText(device.TreeFile("/hp/device/event_log.xml"), "<hpPlsdmEventLog><NumberOfEntriesInUse>0</NumberOfEntriesInUse></hpPlsdmEventLog>");
                Assert.Null(((ColorUsageLogPageElementMapper)manager.GetUiElementMapper("PlsdmColorUsageLogPageUiElementMapper")).ColorUsageJobLogList);
                Assert.Null(((EventLogPageElementMapper)manager.GetUiElementMapper("PlsdmEventLogPageUiElementMapper")).EventLogEntryList);
            }
        }

        /// <summary>
        /// Copies the alerts into a typed array and sorts it by the enum's underlying values, so
        /// alert sets compare without depending on list order. ToArray with an element type throws
        /// InvalidCastException if any item is of another type.
        /// </summary>
        private static UiElementMapper.UiEmailAlertList[] Sorted(ArrayList alerts)
        {
            UiElementMapper.UiEmailAlertList[] sorted = (UiElementMapper.UiEmailAlertList[])alerts.ToArray(typeof(UiElementMapper.UiEmailAlertList));
            Array.Sort(sorted);
            return sorted;
        }
    }
}
