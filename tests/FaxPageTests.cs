/*
 * Runs the fax mappers of a SampleDevice: junk block list, fax log, phone book, receive options
 * and upload documents. Block list and phone book edits are pushed with WriteSettings(HTTP_PUT)
 * and checked by fetching the mapper again from the same manager. The receive and upload setters
 * differ: they return a bool and their effect shows on a reread without any WriteSettings call.
 * The upload test also compares page bytes with the tree files and checks the request bodies
 * recorded in set_config.html.log.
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
    public class FaxPageTests
    {
        [Fact]
        public void FaxBlockListAddsRemovesWritesAndReadsBack()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                FaxBlockListElementMapper page = (FaxBlockListElementMapper)manager.GetUiElementMapper("PlsdmFaxJunkCSIDPageUiElementMapper");
                ArrayList entries = page.BlockedFaxEntries;
                Assert.Equal(2, entries.Count);
                Assert.Equal("Spam Co", ((BlockedFaxEntry)entries[0]).Name);
                Assert.Equal("5550150", ((BlockedFaxEntry)entries[0]).FaxNumber);

                // One entry added and one removed, so the count stays 2 after the write: Spam Co
                // stays at index 0 and Promo follows at index 1.
                page.SetBlockedFaxEntry(new BlockedFaxEntry("Promo", "5550170"));
                // Removal uses a newly built BlockedFaxEntry, not one taken from the list, so
                // entries are matched by value rather than by reference.
                page.RemoveBlockedFaxEntry(new BlockedFaxEntry("Ads", "5550160"));
                page.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                page = (FaxBlockListElementMapper)manager.GetUiElementMapper("PlsdmFaxJunkCSIDPageUiElementMapper");
                entries = page.BlockedFaxEntries;
                Assert.Equal(2, entries.Count);
                Assert.Equal("Promo", ((BlockedFaxEntry)entries[1]).Name);
                // DoesBlockedFaxEntryExist looks an entry up by fax number alone.
                Assert.True(page.DoesBlockedFaxEntryExist("5550150"));
                Assert.False(page.DoesBlockedFaxEntryExist("5550160"));
            }
        }

        [Fact]
        public void FaxLogMapsSessionTypesAndResults()
        {
            using (SampleDevice device = new SampleDevice())
            {
                FaxLogElementMapper page = (FaxLogElementMapper)device.Open().GetUiElementMapper("PlsdmFaxLogUiElementMapper");
                Assert.True(page.IsFaxSupported);
                FaxLogEntry[] entries = page.LogEntries;
                Assert.Equal(3, entries.Length);
                // EntryID 12 is the same number the upload test expects as FaxLogID of document
                // RF0012.
                Assert.Equal(12, entries[0].EntryID);
                Assert.Equal("Received", entries[0].SessionType);
                Assert.Equal("Success", entries[0].ResultCode);
                Assert.Equal(3012, entries[0].SWFaxLogEntryID);
                Assert.Equal("Sent", entries[1].SessionType);
                Assert.Equal("No answer", entries[1].ResultCode);
                Assert.Equal("5550101", entries[1].FaxNumber);
                // The third entry's result comes back as the resource key res_result_comErr
                // instead of a display text.
                Assert.Equal("res_result_comErr", entries[2].ResultCode);
            }
        }

        [Fact]
        public void FaxPhoneBookSetsEntryAndGroupAndReadsBack()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                // The settable mapper already holds the current entries, so it is read first and
                // then edited in place.
                FaxPhoneBookElementMapper page = (FaxPhoneBookElementMapper)manager.GetNewSettableUiElementMapper("PlsdmFaxPhoneBookPageUiElementMapper");
                ArrayList entries = page.FaxPhoneBookEntries;
                // Five slots: an unused slot reads an empty phone number (index 2), and a group
                // entry lists its member ids (index 3 holds 1 and 2).
                Assert.Equal(5, entries.Count);
                Assert.Equal("5550102", ((FaxPhoneBookMapperEntry)entries[1]).PhoneNumber);
                Assert.Equal("", ((FaxPhoneBookMapperEntry)entries[2]).PhoneNumber);
                Assert.Equal(new int[] { 1, 2 }, ((FaxPhoneBookMapperEntry)entries[3]).GroupEntries);

                // Slot ids start at 1, so index 2 takes id 3 and index 4 takes id 5; the new group
                // at id 5 contains ids 1, 2 and 3.
                entries[2] = new FaxPhoneBookMapperEntry(3, "Shop", "5550103");
                entries[4] = new FaxPhoneBookMapperEntry(5, "All", new int[] { 1, 2, 3 });
                page.FaxPhoneBookEntries = entries;
                page.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                page = (FaxPhoneBookElementMapper)manager.GetUiElementMapper("PlsdmFaxPhoneBookPageUiElementMapper");
                entries = page.FaxPhoneBookEntries;
                Assert.Equal("Office", ((FaxPhoneBookMapperEntry)entries[0]).Name);
                Assert.Equal("5550103", ((FaxPhoneBookMapperEntry)entries[2]).PhoneNumber);
                Assert.Equal("Team", ((FaxPhoneBookMapperEntry)entries[3]).Name);
                // A group entry reads a null PhoneNumber, unlike an empty slot, which reads an
                // empty string.
                Assert.Null(((FaxPhoneBookMapperEntry)entries[4]).PhoneNumber);
                Assert.Equal(new int[] { 1, 2, 3 }, ((FaxPhoneBookMapperEntry)entries[4]).GroupEntries);

                // The list is given in id order 2, 1, 3 but is stored by id: afterwards index 1
                // holds id 2 (5550102) and index 2 holds the changed number 5550104, whatever
                // their list positions.
                page.FaxPhoneBookEntries = new ArrayList { new FaxPhoneBookMapperEntry(2, "Home", "5550102"), new FaxPhoneBookMapperEntry(1, "Office", "5550101"), new FaxPhoneBookMapperEntry(3, "Shop", "5550104") };
                page.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);
                entries = ((FaxPhoneBookElementMapper)manager.GetUiElementMapper("PlsdmFaxPhoneBookPageUiElementMapper")).FaxPhoneBookEntries;
                Assert.Equal("5550102", ((FaxPhoneBookMapperEntry)entries[1]).PhoneNumber);
                Assert.Equal("5550104", ((FaxPhoneBookMapperEntry)entries[2]).PhoneNumber);
            }
        }

        [Fact]
        public void FaxReceiveWritesUploadAndForwarding()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                FaxReceiveElementMapper page = (FaxReceiveElementMapper)manager.GetUiElementMapper("PlsdmFaxReceiveElementMapper");
                Assert.True(page.IsFaxUploadSupported);
                Assert.True(page.IsFaxForwardEnabled);
                Assert.Equal("5550123", page.FaxForwardNumber);
                Assert.False(page.IsFaxUploadEnabled);
                // SetFaxUploadEnabled takes effect and returns true. The reread shows upload on
                // and forwarding off, so turning one on switches the other off.
                Assert.True(page.SetFaxUploadEnabled("pc-host"));

                page = (FaxReceiveElementMapper)manager.GetUiElementMapper("PlsdmFaxReceiveElementMapper");
                Assert.True(page.IsFaxUploadEnabled);
                Assert.Equal("pc-host", page.FaxMasterHostname);
                Assert.False(page.IsFaxForwardEnabled);
                // An empty forward number is refused with false.
                Assert.False(page.SetFaxForwardEnabled(""));
                Assert.True(page.SetFaxForwardEnabled("5550199"));

                page = (FaxReceiveElementMapper)manager.GetUiElementMapper("PlsdmFaxReceiveElementMapper");
                Assert.True(page.IsFaxForwardEnabled);
                Assert.Equal("5550199", page.FaxForwardNumber);
                Assert.False(page.IsFaxUploadEnabled);
                // Turning forwarding on also clears FaxMasterHostname to an empty string.
                Assert.Equal("", page.FaxMasterHostname);
            }
        }

        [Fact]
        public void FaxUploadGetsDocumentsPagesAndConfirms()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                FaxUploadElementMapper page = (FaxUploadElementMapper)manager.GetUiElementMapper("PlsdmFaxUploadElementMapper");
                FaxDocument[] documents = page.FaxDocuments;
                Assert.Single(documents);
                Assert.Equal("RF0012", documents[0].DocumentID);
                Assert.Equal(12, documents[0].FaxLogID);

                FaxDocument document = page.GetFaxDocument("RF0012");
                // Each page's data must match the tree file at the document URL followed by / and
                // the page number.
                Assert.Equal("/RFA/RCV_FAX/RF0012", document.DocumentUrl);
                Assert.True(document.IsFaxDocumentComplete);
                FaxPage[] pages = document.FaxPages;
                Assert.Equal(2, pages.Length);
                foreach (FaxPage faxPage in pages)
                {
                    Assert.Equal(File.ReadAllBytes(device.TreeFile("/RFA/RCV_FAX/RF0012/" + faxPage.PageNumber)), faxPage.PageData);
                }
                // Confirming page 1 returns HTTP status 200. The log must then hold exactly two
                // request bodies in order: FaxUpload=1 first, then the one naming document RF0012
                // and page 1.
                Assert.Equal("200", pages[0].ConfirmPageReceived());
                Assert.Equal("FaxUpload=1\nFaxUploaded=RF0012&PageUploaded=1\n", File.ReadAllText(device.TreeFile("/hp/device/set_config.html.log")));

                // The upload mapper also offers SetFaxUploadEnabled, and the change shows on the
                // next fetched mapper just as it does for the receive mapper.
                Assert.True(page.SetFaxUploadEnabled("pc-host"));
                page = (FaxUploadElementMapper)manager.GetUiElementMapper("PlsdmFaxUploadElementMapper");
                Assert.True(page.IsFaxUploadEnabled);
                Assert.Equal("pc-host", page.FaxMasterHostname);
            }
        }

        [Fact]
        public void BlockListSkipsOrRejectsTooLongNumbersAndRemovesAll()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                FaxBlockListElementMapper page = (FaxBlockListElementMapper)manager.GetUiElementMapper("PlsdmFaxJunkCSIDPageUiElementMapper");
                // Numbers may have at most 20 characters; the test number repeats 5550100 three
                // times, which makes 21.
                Assert.Equal(20, page.BlockedFaxNumberStringLength);
                BlockedFaxEntry tooLong = new BlockedFaxEntry("Long", "555010055501005550100");
                // Adding a too-long number is skipped without an exception, yet removing the same
                // entry throws OverflowException.
                page.SetBlockedFaxEntry(tooLong);
                Assert.False(page.DoesBlockedFaxEntryExist(tooLong.FaxNumber));
                Assert.Throws<OverflowException>(() => page.RemoveBlockedFaxEntry(tooLong));

                // After RemoveAllEntries and the write, the reread list has no entries at all.
                page.RemoveAllEntries();
                page.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);
                Assert.Empty(((FaxBlockListElementMapper)manager.GetUiElementMapper("PlsdmFaxJunkCSIDPageUiElementMapper")).BlockedFaxEntries);
            }
        }

        [Fact]
        public void FaxLogShowsJobNumberOnlyWhenSentAndNonzero()
        {
            using (SampleDevice device = new SampleDevice())
            {
                FaxLogEntry[] entries = ((FaxLogElementMapper)device.Open().GetUiElementMapper("PlsdmFaxLogUiElementMapper")).LogEntries;
                Assert.True(entries[0].DisplayJobNumber);
                Assert.False(entries[1].DisplayJobNumber);
                Assert.False(entries[2].DisplayJobNumber);
            }
        }

        [Fact]
        public void PhoneBookRemoveAllWritesEmptySlots()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                FaxPhoneBookElementMapper page = (FaxPhoneBookElementMapper)manager.GetNewSettableUiElementMapper("PlsdmFaxPhoneBookPageUiElementMapper");
                // Clearing keeps all five slots; after the write every slot reads an empty phone
                // number rather than being dropped.
                page.RemoveAllFaxPhoneBookEntries();
                page.WriteSettings(XmlObjectManager.SetType.HTTP_PUT);

                ArrayList entries = ((FaxPhoneBookElementMapper)manager.GetUiElementMapper("PlsdmFaxPhoneBookPageUiElementMapper")).FaxPhoneBookEntries;
                Assert.Equal(5, entries.Count);
                foreach (FaxPhoneBookMapperEntry entry in entries)
                {
                    Assert.Equal("", entry.PhoneNumber);
                }
            }
        }

        [Fact]
        public void FaxWritesAreGuardedAndLookupsMissQuietly()
        {
            using (SampleDevice device = new SampleDevice())
            {
                PlsdmXmlObjectManager manager = device.Open();
                FaxReceiveElementMapper receive = (FaxReceiveElementMapper)manager.GetUiElementMapper("PlsdmFaxReceiveElementMapper");
                Assert.False(receive.SetFaxUploadEnabled(""));
                // On a fresh sample the receive mapper already has forwarding on, and this call
                // with a new number returns false.
                Assert.False(receive.SetFaxForwardEnabled("5550199"));

                FaxUploadElementMapper upload = (FaxUploadElementMapper)manager.GetUiElementMapper("PlsdmFaxUploadElementMapper");
                // Lookups that miss return null rather than throwing: an unknown document id, page
                // 3 of a two-page document, and a page number that is not numeric.
                Assert.Null(upload.GetFaxDocument("RF9999"));
                FaxDocument document = upload.GetFaxDocument("RF0012");
                Assert.Null(document.GetFaxPage("3"));
                Assert.Null(document.GetFaxPage("first"));
                FaxPage faxPage = document.GetFaxPage("2");
                // Page 2 is a TIFF; with ColorSpaceSupported false, the ColorSpace getter throws
                // NotSupportedException.
                Assert.Equal(FileType.TIFF, faxPage.FileType);
                Assert.False(faxPage.ColorSpaceSupported);
                Assert.Throws<NotSupportedException>(() => faxPage.ColorSpace);
            }
        }
    }
}
