/*
 * Declares the junk-fax block list page. It gives whether fax is on, the blocked entries as an
 * untyped ArrayList, and the length limit for a number. It also has calls to test, add, remove and
 * clear entries, and WriteSettings.
 */
using System;
using System.Collections;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The junk-fax block list page.
    /// </summary>
    public interface FaxBlockListElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        bool IsFaxEnabled { get; }
        ArrayList BlockedFaxEntries { get; }
        int BlockedFaxNumberStringLength { get; }
        /// <summary>
        /// Takes a bare number string, while the add and remove calls take whole BlockedFaxEntry
        /// objects.
        /// </summary>
        bool DoesBlockedFaxEntryExist(String faxNumber);
        void SetBlockedFaxEntry(BlockedFaxEntry entry);
        void RemoveBlockedFaxEntry(BlockedFaxEntry entry);
        void RemoveAllEntries();
    }
}
