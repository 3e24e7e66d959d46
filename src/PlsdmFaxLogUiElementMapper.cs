/*
 * Builds the fax log view for a device. Outside set mode, it fetches the static tree and fax log
 * tree objects in a single request. It then wraps each raw log entry in a nested PlsdmFaxLogEntry,
 * and all wrappers share this mapper's string map and object manager. The wrappers pass some raw
 * values through unchanged and translate the session type and result codes through the string map.
 * Support and log data are read from the fetched trees each time a property is accessed.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
	public class PlsdmFaxLogUiElementMapper : PlsdmUiElementMapper , FaxLogElementMapper
	{
        private XmlObjectManager _xmlObjManager;
        private hpPlsdmStaticTree _staticTreeObj;
        private hpPlsdmFaxLog _faxLog;
        private NameValueCollection _plsdmStringMap;

        public PlsdmFaxLogUiElementMapper(XmlObjectManager xmlObjManager, bool set)
            : base(xmlObjManager)
		{
            // In set mode the tree objects are not fetched, so _staticTreeObj and _faxLog stay
            // null and only the string map below is loaded. IsFaxSupported and LogEntries
            // dereference those fields.
            if (!set)
            {
                _xmlObjManager = xmlObjManager;
                ArrayList treeObjArrayList = new ArrayList();
                treeObjArrayList.Add("hpPlsdmStaticTree");
                treeObjArrayList.Add("hpPlsdmFaxLog");
                // Both objects come back in one hashtable keyed by the names used in the request,
                // and each is cast to its own tree type.
                Hashtable htTreeObj = xmlObjManager.GetMultipleTreeObjects(treeObjArrayList, 120000);
                _staticTreeObj = (hpPlsdmStaticTree)htTreeObj["hpPlsdmStaticTree"];
                _faxLog = (hpPlsdmFaxLog)htTreeObj["hpPlsdmFaxLog"];
            }

            _plsdmStringMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmStringMap.properties");
		}

        #region Fax Log Functions

        public bool IsFaxSupported
        {
            get
            {
                // Only this property asks the device anything. IsFaxEnabled below returns true
                // without checking.
                return _staticTreeObj.FaxFunctionalitySupported;
            }
        }

        public bool IsFaxEnabled
        {
            get
            {
                return true;
            }
        }

        public FaxLogEntry[] LogEntries
        {
            get
            {
                // A missing or empty entry list yields null, not an empty array. Otherwise the
                // result holds one wrapper per raw entry, in the device's order.
                if ((_faxLog.FaxLogEntries != null) &&
                    (_faxLog.FaxLogEntries.Length > 0))
                {
                    PlsdmFaxLogEntry[] faxLog = new PlsdmFaxLogEntry[_faxLog.FaxLogEntries.Length];
                    for (int entryIndex = 0; entryIndex < _faxLog.FaxLogEntries.Length; entryIndex++)
                    {
                        FaxLogFaxLogEntry faxLogEntry = _faxLog.FaxLogEntries[entryIndex];
                        faxLog[entryIndex] = new PlsdmFaxLogUiElementMapper.PlsdmFaxLogEntry(faxLogEntry, 
                            _plsdmStringMap, _xmlObjManager);
                    }
                    return faxLog;
                }
               
                return null;
                
            }
        }
        #endregion

        [Serializable]
        private class PlsdmFaxLogEntry : FaxLogEntry
        {
            /// <summary>
            /// The raw entry every override reads on each access. The wrapper caches no values.
            /// </summary>
            private FaxLogFaxLogEntry _faxLogEntry;
            private NameValueCollection _plsdmStringMap;

            public PlsdmFaxLogEntry(FaxLogFaxLogEntry faxLogEntry, NameValueCollection plsdmStringMap, XmlObjectManager xmlObjMgr)
                : base(xmlObjMgr)
            {
                _faxLogEntry = faxLogEntry;
                _plsdmStringMap = plsdmStringMap;
            }

            public override int EntryID
            {
                get
                {
                    return _faxLogEntry.EntryID;
                }
            }

            public override string SessionType
            {
                get
                {
                    // The raw session type is translated through the shared string map rather than
                    // returned as sent.
                    return GetMappedString(_faxLogEntry.Type, _plsdmStringMap);
                }
            }

            public override string TimeDate
            {
                get
                {
                    return _faxLogEntry.TimeDate;
                }
            }

            public override int NumPages
            {
                get
                {
                    return _faxLogEntry.NumPages;
                }
            }

            public override string FaxNumber
            {
                get
                {
                    return _faxLogEntry.FaxNumber;
                }
            }

            public override string ResultCode
            {
                get
                {
                    // Workaround: result codes above 100 in the trailing number
                    // are reported as communication errors
                    try
                    {
                        string resultCode = _faxLogEntry.ResultCode;
                        // Takes the text after the last underscore and parses it. For example,
                        // "x_res_105" parses to 105 and returns "res_result_comErr" directly,
                        // while "x_res_7" falls through to normal mapping. With no underscore,
                        // LastIndexOf returns -1 and the whole string is parsed. A parse failure
                        // or a null code is swallowed by the catch, which leads to the string-map
                        // lookup.
                        int index = resultCode.LastIndexOf('_');
                        int resultCodeNumber = Int32.Parse(resultCode.Substring(index + 1));
                        if (resultCodeNumber > 100)
                        {
                            return "res_result_comErr";
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // End Workaround

                    return GetMappedString(_faxLogEntry.ResultCode, _plsdmStringMap);;
                }
            }

            public override bool SWFaxLogEntryIDSupported
            {
                get
                {
                    return true;
                }
            }

            public override int SWFaxLogEntryID
            {
                get
                {
                    return this._faxLogEntry.SWFaxLogEntryID;
                }
            }

            public override bool DisplayJobNumber
            {
                get
                {
                    // True only when the device marked the field as specified and its value is
                    // nonzero. An unspecified field reads as false whatever value it holds.
                    if (_faxLogEntry.DisplayJobNumberSpecified &&
                        (_faxLogEntry.DisplayJobNumber != 0))
                    {
                        return true;
                    }
                    return false;
                }
            }
        }
	}
}
