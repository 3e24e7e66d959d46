using System;
using System.Collections;
using System.Collections.Specialized;

using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// implementation to access and set the settings related to the  Junk fax & CSID page.
    /// </summary>
    public class PlsdmFaxJunkCSIDPageUiElementMapper : PlsdmUiElementMapper, FaxBlockListElementMapper
    {
        private XmlObjectManager _xmlObjManager;
        private hpPlsdmStaticTree _staticTreeObj;
        private hpPlsdmFaxBlockList _faxBlockList;
        private NameValueCollection _plsdmStringMap;

        public PlsdmFaxJunkCSIDPageUiElementMapper(XmlObjectManager xmlObjManager, bool set)
            : base(xmlObjManager)
        {
            // In set mode only a fresh settable block list is fetched, so the getters read an
            // object that holds only what this mapper writes, not the device's current list.
            if (set)
            {
                _faxBlockList = (hpPlsdmFaxBlockList)xmlObjManager.GetNewSettableLedmObject(typeof(hpPlsdmFaxBlockList));
                _staticTreeObj = (hpPlsdmStaticTree)xmlObjManager.GetTreeObject(typeof(hpPlsdmStaticTree));
            }
            else
            {
                _xmlObjManager = xmlObjManager;
                ArrayList types = new ArrayList();
                types.Add(hpPlsdmStaticTree.TopLevelTag);
                types.Add(hpPlsdmFaxBlockList.TopLevelTag);

                // In read mode both trees are fetched in a single call, keyed by their top level
                // tags.
                Hashtable multipleObjects = xmlObjManager.GetMultipleTreeObjects(types);

                _staticTreeObj = (hpPlsdmStaticTree)multipleObjects[hpPlsdmStaticTree.TopLevelTag];
                _faxBlockList = (hpPlsdmFaxBlockList)multipleObjects[hpPlsdmFaxBlockList.TopLevelTag];
            }

            // The string map is loaded in both modes, so its failure affects reading and writing
            // alike.
            _plsdmStringMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmStringMap.properties");
        }

        public void WriteSettings(XmlObjectManager.SetType setMethod)
        {
            // Nothing is written when no block list object was obtained.
            if (_faxBlockList != null)
            {
                base.WriteSettings(_faxBlockList, setMethod);
            }
        }

        #region blocked list

        public bool IsFaxEnabled
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Get an arraylist of the blocked fax entries
        /// </summary>
        public ArrayList BlockedFaxEntries
        {
            get
            {
                ArrayList entries;

                // A null list on the device reads as an empty list, never null.
                if (_faxBlockList.BlockFaxList == null)
                {
                    return new ArrayList();
                }

                // reserve space for one entry for every entry in the blocklist
                entries = new ArrayList(_faxBlockList.BlockFaxList.Length);

                foreach (BlockFaxEntryType entry in _faxBlockList.BlockFaxList)
                {
                    entries.Add(new BlockedFaxEntry(entry.Name, entry.FaxIdentifier));
                }

                return entries;
            }
        }

        /// <summary>
        /// Maximum length of a valid fax number.
        /// </summary>
        public int BlockedFaxNumberStringLength
        {
            get
            {
                return _staticTreeObj.BlockFaxNumberStringLength;
            }
        }

        /// <summary>
        /// Does a blocked fax entry for a given fax phone number exist
        /// </summary>
        public bool DoesBlockedFaxEntryExist(String faxNumber)
        {
            return _faxBlockList.DoesBlockedFaxEntryExist(faxNumber);
        }

        /// <summary>
        /// Set a blocked entry with the same fax number or add a new blocked entry if none currently exists for that fax number
        /// </summary>
        /// <param name="entry">a BlockedFaxEntry that holds a fax name string and an associated fax number to block.</param>
        public void SetBlockedFaxEntry(BlockedFaxEntry entry)
        {
            // A null entry or a number longer than the device limit is ignored without notice,
            // unlike RemoveBlockedFaxEntry, which throws.
            if (entry != null &&
                 entry.FaxNumber.Length <= this.BlockedFaxNumberStringLength)
            {
                _faxBlockList.SetBlockFaxEntry(entry.FaxNumber, entry.Name);
            }
        }

        /// <summary>
        /// Remove a blocked fax entry from the blocked fax list
        /// </summary>
        /// <param name="entry">a BlockedFaxEntry that holds a fax number to block.</param>
        public void RemoveBlockedFaxEntry(BlockedFaxEntry entry)
        {
            if (entry != null && _faxBlockList != null)
            {
                // For example, with a limit of 20, a 21 character number throws OverflowException
                // rather than being skipped.
                if (entry.FaxNumber.Length <= this.BlockedFaxNumberStringLength)
                {
                    _faxBlockList.RemoveBlockedFaxEntry(entry.FaxNumber);
                }
                else
                {
                    throw new OverflowException(string.Format("string length of FaxNumber field must be less than or equal to {0}", this.BlockedFaxNumberStringLength));
                }

            }
        }

        /// <summary>
        /// Remove all fax entries from the blocked list
        /// </summary>
        public void RemoveAllEntries()
        {
            // No null check here; this throws if the block list was not obtained.
            _faxBlockList.RemoveAllEntries();
        }
        #endregion

    }
}
