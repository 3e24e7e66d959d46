/*
 * Declares the fax phone book page. It holds the entry list, entry and one-touch key counts,
 * length limits for numbers and names, and calls to clear and write the book.
 */
using System.Collections;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// The fax phone book page.
    /// </summary>
    public interface FaxPhoneBookElementMapper
    {
        void WriteSettings(XmlObjectManager.SetType setMethod);
        bool IsFaxEnabled { get; }
        /// <summary>
        /// Has a setter, so the whole untyped list can be replaced at once.
        /// </summary>
        ArrayList FaxPhoneBookEntries { get; set; }
        int NumFaxPhoneBookEntries { get; }
        int NumOneTouchKeys { get; }
        int FaxPhoneBookPhoneNumberStringLength { get; }
        int FaxPhoneBookNameStringLength { get; }
        void RemoveAllFaxPhoneBookEntries();
    }
}
