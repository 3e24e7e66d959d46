using System;
using System.Collections;
using System.Collections.Specialized;

using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// implementation to access and set the settings related to the  fax phone book page.
    /// </summary>
    public class PlsdmFaxPhoneBookPageUiElementMapper : PlsdmUiElementMapper, FaxPhoneBookElementMapper
    {
        private XmlObjectManager _xmlObjManager;
        private hpPlsdmStaticTree _staticTreeObj;
        private hpPlsdmFaxPhoneBook _faxPhoneBook;
        private NameValueCollection _plsdmStringMap;

        public PlsdmFaxPhoneBookPageUiElementMapper( XmlObjectManager xmlObjManager, bool set)
            : base(xmlObjManager)
        {
            if (xmlObjManager == null)
            {
                throw new InvalidOperationException("xmlObjManager parameter cannot be null");
            }

            if (set)
            {
		        // In set mode the current phone book is read, not a fresh settable object, so
		        // unchanged entries survive the write.
		        _faxPhoneBook = (hpPlsdmFaxPhoneBook)xmlObjManager.GetTreeObject(typeof(hpPlsdmFaxPhoneBook));

		        // cache the static tree object to get number of phone book entries!
		        _staticTreeObj = (hpPlsdmStaticTree)xmlObjManager.GetTreeObject(typeof(hpPlsdmStaticTree));
            }
            else
            {
                _xmlObjManager = xmlObjManager;
                ArrayList types = new ArrayList();
                types.Add(hpPlsdmStaticTree.TopLevelTag);
                types.Add(hpPlsdmFaxPhoneBook.TopLevelTag);

                // The phone book read is given a 120 * 1000 ms (two minute) timeout, longer than
                // the other mappers use.
                Hashtable multipleObjects = xmlObjManager.GetMultipleTreeObjects(types, 120 * 1000);

                _staticTreeObj = (hpPlsdmStaticTree)multipleObjects[hpPlsdmStaticTree.TopLevelTag];
                _faxPhoneBook = (hpPlsdmFaxPhoneBook)multipleObjects[hpPlsdmFaxPhoneBook.TopLevelTag];
            }

            // Copy the slot count into the phone book object; the padding and getter loops rely on
            // it.
            _faxPhoneBook.NumPhoneBookEntries = _staticTreeObj.NumFaxPhoneBookEntries;

            _plsdmStringMap = base.LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmStringMap.properties");
        }

        public void WriteSettings(XmlObjectManager.SetType setMethod)
        {
            if (_faxPhoneBook != null)
            {
                // PLS and PSIV entries have to be written in separate calls

                // create empty containers to hold the PLS and PSIV entries before writing
                hpPlsdmFaxPhoneBook plsFPBEntryContainer = new hpPlsdmFaxPhoneBook(this.NumFaxPhoneBookEntries);
                hpPlsdmFaxPhoneBook psivFPBEntryContainer = new hpPlsdmFaxPhoneBook(this.NumFaxPhoneBookEntries);

                ArrayList tempListPLS = new ArrayList(_faxPhoneBook.FaxPhoneBookList.Length);
                // This list is filled later with the group entries, those with a null PhoneNumber.
                ArrayList tempList2PLS = new ArrayList(_faxPhoneBook.FaxPhoneBookList.Length);

                // segregate the group entries out of the phone book for the first write
                foreach (hpPlsdmFaxPhoneBook.FaxPhoneBookSettings entry in _faxPhoneBook.FaxPhoneBookList)
                {
                    // Entries with a phone number are individual entries; a null number marks a
                    // group.
                    if (entry.PhoneNumber != null)
                    {
                        tempListPLS.Add(entry);
                    }
                }

                #region PLS FPB write
                {
                    ArrayList newPhoneBookEntries = new ArrayList(this.NumFaxPhoneBookEntries);
                    {
                        int entryId = 0;

                        // add empty entries if they are missing, so the low level class can make them erased (empty) entries by default
                        for (int i = 0; i < this.NumFaxPhoneBookEntries; i++)
                        {
                            while (entryId < tempListPLS.Count && ((hpPlsdmFaxPhoneBook.FaxPhoneBookSettings)tempListPLS[entryId]).IDNumber < (i + 1))
                            {
                                entryId++;
                            }
                            if (entryId < tempListPLS.Count)
                            {
                                hpPlsdmFaxPhoneBook.FaxPhoneBookSettings phoneBookEntry = (hpPlsdmFaxPhoneBook.FaxPhoneBookSettings)tempListPLS[entryId];
                                // The padding assumes tempListPLS is sorted by ascending IDNumber.
                                // For example, with 5 slots and entries with ids 2 and 4, the
                                // result is empty 1, 2, empty 3, 4, empty 5. An out of order or
                                // duplicate id is skipped above, so it is dropped and the entries
                                // after it still reach their slots.
                                if (phoneBookEntry.IDNumber == (i + 1))
                                {
                                    newPhoneBookEntries.Add(phoneBookEntry);
                                    entryId++;
                                }
                                else
                                {
                                    // they didn't have a fax entry with this id so make an empty one
                                    newPhoneBookEntries.Add(new hpPlsdmFaxPhoneBook.FaxPhoneBookSettings(i + 1, String.Empty, String.Empty));
                                }
                            }
                            else
                            {
                                // they didn't have a fax entry with any id above so make an empty one
                                newPhoneBookEntries.Add(new hpPlsdmFaxPhoneBook.FaxPhoneBookSettings(i + 1, String.Empty, String.Empty));
                            }
                        }

                        // store the padded phone entries for the first write
                        plsFPBEntryContainer.FaxPhoneBookList = (hpPlsdmFaxPhoneBook.FaxPhoneBookSettings[])
                            newPhoneBookEntries.ToArray(typeof(hpPlsdmFaxPhoneBook.FaxPhoneBookSettings));
                    }
                }
                #endregion

                // segregate the phone entries out of the phone book for the second write
                foreach (hpPlsdmFaxPhoneBook.FaxPhoneBookSettings entry in _faxPhoneBook.FaxPhoneBookList)
                {
                    if (entry.PhoneNumber == null)
                    {
                        tempList2PLS.Add(entry);
                    }
                }

                // Group entries are written as they stand, without padding.
                psivFPBEntryContainer.FaxPhoneBookList = (hpPlsdmFaxPhoneBook.FaxPhoneBookSettings[])
                    tempList2PLS.ToArray(typeof(hpPlsdmFaxPhoneBook.FaxPhoneBookSettings));

                // write both items out separately
                WriteSettings(plsFPBEntryContainer, setMethod);
                // The padded individual entries go first, then the groups, as two separate writes.
                WriteSettings(psivFPBEntryContainer, setMethod);
            }
        }

        /// <summary>
        /// Returns whether this product supports fax
        /// </summary>
        public bool IsFaxEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets or sets the fax phone book entries. The UiMapper will return an arraylist
        /// that contains all of the available entries the printer is capable of holding.
        /// We are gaurenteed to have fax phone book entries for mapper use, even the empty ones.
        /// Apps using this method to set settings are encouraged to set all of the entries.
        /// </summary>
        public ArrayList FaxPhoneBookEntries
        {
            get
            {
                int arrayListSize = this.NumFaxPhoneBookEntries;
                ArrayList entries = new ArrayList(arrayListSize);

                for (int i = 0; i < this.NumFaxPhoneBookEntries; i++)
                {
                    // Ids are 1 based, so slot i maps to id i + 1.
                    hpPlsdmFaxPhoneBook.FaxPhoneBookSettings fpbEntry = _faxPhoneBook.GetFaxPhoneBookEntry(i + 1);

                    FaxPhoneBookMapperEntry mapperEntry = null;
                    if (fpbEntry != null)
                    {
                        // there is an entry already for this index so set 
                        if (fpbEntry.PhoneNumber != null)
                        {
                            mapperEntry = new FaxPhoneBookMapperEntry(fpbEntry.IDNumber, fpbEntry.Name, fpbEntry.PhoneNumber);
                        }
                        else if (fpbEntry.GroupEntries != null)
                        {
                            mapperEntry = new FaxPhoneBookMapperEntry(fpbEntry.IDNumber, fpbEntry.Name, fpbEntry.GroupEntries);
                        }
                    }
                    else
                    {
                        // there is no entry at this id number already, so hand the UI an empty one
                        mapperEntry = new FaxPhoneBookMapperEntry(i + 1, String.Empty, String.Empty);
                    }

                    // An entry with neither a phone number nor group entries is left out, so the
                    // list can hold fewer than NumFaxPhoneBookEntries items.
                    if (mapperEntry != null)
                    {
                        entries.Add(mapperEntry);
                    }
                }

                return entries;
            }
            set
            {
                if (value != null)
                {
                    // The list is replaced outright, and nothing is sent until WriteSettings. Ids
                    // and order are kept as given, and WriteSettings expects them in ascending
                    // order.
                    hpPlsdmFaxPhoneBook.FaxPhoneBookSettings[] entries = new hpPlsdmFaxPhoneBook.FaxPhoneBookSettings[value.Count];
                    int i = 0;

                    // push all of the FaxPhoneBookEntries to the hpPlsdmFaxPhoneBook
                    foreach (FaxPhoneBookMapperEntry entry in value)
                    {
                        hpPlsdmFaxPhoneBook.FaxPhoneBookSettings phoneBookEntry;
                        if (entry.PhoneNumber == null) // group entry
                        {
                            phoneBookEntry = new hpPlsdmFaxPhoneBook.FaxPhoneBookSettings(entry.IDNumber, entry.Name, entry.GroupEntries);
                        }                    
                        else // phone entry
                        {
                            phoneBookEntry = new hpPlsdmFaxPhoneBook.FaxPhoneBookSettings(entry.IDNumber, entry.Name, entry.PhoneNumber);
                        }

                        entries[i] = phoneBookEntry;
                        i++;
                    }

                    // commit phonebook entries to tree object
                    _faxPhoneBook.FaxPhoneBookList = entries;
                }
            }
        }

        /// <summary>
        /// Number of Fax Phone Book entries this printer supports
        /// </summary>
        public int NumFaxPhoneBookEntries
        {
            get
            {
                return _staticTreeObj.NumFaxPhoneBookEntries;
            }
        }

        /// <summary>
        /// Number of one touch keys this printer supports
        /// </summary>
        public int NumOneTouchKeys
        {
            get
            {
                return _staticTreeObj.NumOneTouchKeys;
            }
        }

        /// <summary>
        /// Max length of fax phone phonebook phone number strings
        /// </summary>
        public int FaxPhoneBookPhoneNumberStringLength
        {
            get
            {
                return _staticTreeObj.FaxPhoneBookPhoneNumberStringLength;
            }
        }

        /// <summary>
        /// Max length of fax phone phonebook name strings
        /// </summary>
        public int FaxPhoneBookNameStringLength
        {
            get
            {
                return _staticTreeObj.FaxPhoneBookNameStringLength;
            }
        }

        /// <summary>
        /// Remove all entries by replacing the phone book list with an empty one.
        /// </summary>
        public void RemoveAllFaxPhoneBookEntries()
        {
            hpPlsdmFaxPhoneBook.FaxPhoneBookSettings[] emptyFaxPhoneBookSettingsArray = 
                    new hpPlsdmFaxPhoneBook.FaxPhoneBookSettings[0];

            _faxPhoneBook.FaxPhoneBookList = emptyFaxPhoneBookSettingsArray;
        }

    }
}
