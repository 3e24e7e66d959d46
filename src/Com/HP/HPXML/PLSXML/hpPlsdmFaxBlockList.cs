/*
 * Keeps the device's junk-fax block list as an array stored under the "BlockFaxList" key, and
 * edits it by fax number. Each edit except RemoveAllEntries copies the stored array into a new
 * list, changes that list, then writes the whole array back with SetObject. Lookups, renames and
 * removals all match on FaxIdentifier.
 */
using System.Collections.Generic;

namespace Com.HP.HPXML.PLSXML
{
    /// <summary>
    /// The device's junk-fax block list.
    /// </summary>
    public class hpPlsdmFaxBlockList : PlsDataModel
    {
        public static readonly string TopLevelTag = "hpPlsdmFaxBlockList";

        public hpPlsdmFaxBlockList() { }

        public hpPlsdmFaxBlockList(byte[] data) : base(data) { }

        public hpPlsdmFaxBlockList(string xml) : base(xml) { }

        public BlockFaxEntryType[] BlockFaxList { get { return this.GetObject<BlockFaxEntryType[]>("BlockFaxList"); } }

        /// <returns>true when the list holds an entry for faxNumber</returns>
        public bool DoesBlockedFaxEntryExist(string faxNumber)
        {
            // Matching is exact, case-sensitive string equality, so "555 1234" and "5551234" count
            // as different numbers.
            return this.BlockFaxEntries().Exists(entry => entry.FaxIdentifier == faxNumber);
        }

        /// <summary>
        /// Names the entry for faxNumber, or adds one at the end of the list.
        /// </summary>
        public void SetBlockFaxEntry(string faxNumber, string name)
        {
            List<BlockFaxEntryType> entries = this.BlockFaxEntries();
            BlockFaxEntryType entry = entries.Find(item => item.FaxIdentifier == faxNumber);
            // With no match the new entry is appended, so [A, B] with C becomes [A, B, C]; with a
            // match only that entry's Name changes.
            if (entry == null)
            {
                entry = new BlockFaxEntryType();
                entry.FaxIdentifier = faxNumber;
                entries.Add(entry);
            }
            entry.Name = name;
            this.SetObject("BlockFaxList", entries.ToArray());
        }

        public void RemoveBlockedFaxEntry(string faxNumber)
        {
            List<BlockFaxEntryType> entries = this.BlockFaxEntries();
            // Drops every entry with that number, duplicates included; with no match the unchanged
            // list is still written back.
            entries.RemoveAll(entry => entry.FaxIdentifier == faxNumber);
            this.SetObject("BlockFaxList", entries.ToArray());
        }

        public void RemoveAllEntries()
        {
            this.SetObject("BlockFaxList", new BlockFaxEntryType[0]);
        }

        private List<BlockFaxEntryType> BlockFaxEntries()
        {
            BlockFaxEntryType[] list = this.BlockFaxList;
            // A missing array reads as an empty list, so the edit methods work before any list
            // exists.
            return list == null ? new List<BlockFaxEntryType>() : new List<BlockFaxEntryType>(list);
        }
    }
}
