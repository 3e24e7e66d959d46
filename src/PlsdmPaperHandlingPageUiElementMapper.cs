/*
 * Adapts a device's paper handling data for a settings page: its properties read and write fields
 * of a paper handling object, turning numeric codes into strings and back through a string map
 * loaded from a properties resource, checked against the support lists held in a static capability
 * tree. The constructor picks the data source by mode: a fresh settable object for writing, or
 * both trees fetched together for reading. In read mode it also records which of the three trays
 * report support. Setters only change the in-memory object, and nothing reaches the device until
 * WriteSettings is called, except PrintCleaningPage, which sends its own object at once.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using Com.HP.HPXML;
using Com.HP.HPXML.PLSXML;
using System.Web;

namespace Com.HP.HPXML.Mapper
{

    /// <summary>
    /// mapper for the paper handling page using the PLSDM namespace
    /// </summary>
    public class PlsdmPaperHandlingPageUiElementMapper : PlsdmUiElementMapper, PaperHandlingPageElementMapper
    {
        /// <summary>
        /// Capability tree that supplies the support lists and ranges used to map and validate
        /// values; this class reads it but never writes it back.
        /// </summary>
        private hpPlsdmStaticTree _staticTreeObj;
        /// <summary>
        /// The object every setter edits and the one WriteSettings sends.
        /// </summary>
        private hpPlsdmPaperHandling _paperHandlingTreeObj;
        /// <summary>
        /// Created as a settable object in both modes and used only by PrintCleaningPage.
        /// </summary>
        private hpPlsdmPrintInfoPages _printInfoPagesTreeObj;
        /// <summary>
        /// String map shared by every mapped property, for both the forward and the reverse
        /// lookups.
        /// </summary>
        private NameValueCollection _plsdmStringMap;

        /// <summary>
        /// Filled only in read mode; in set mode it is never created, so SupportedTrays returns
        /// null there.
        /// </summary>
        private Hashtable _supportedTrays;

        /// <summary>
        /// The member names serve as the tray IDs accepted by the GetSourceTray and SetSourceTray
        /// methods, and each ordinal plus one gives the numeric key used in SupportedTrays.
        /// </summary>
        private enum plsTrays
        {
            Tray1,
            Tray2,
            Tray3
        }

        /// <summary>
        /// Constructor for the mapper
        /// </summary>
        /// <param name="xmlObjManager">
        /// data object manager
        /// </param>
        /// <param name="set">
        /// flag to indicate if set methods are to be used
        /// </param>
        public PlsdmPaperHandlingPageUiElementMapper(XmlObjectManager xmlObjManager, bool set)
            : base(xmlObjManager)
        {
            // Set mode takes a fresh settable paper handling object for edits, so the tray support
            // flags are not read and the supported tray table is not built.
            if (set)
            {
                _paperHandlingTreeObj = (hpPlsdmPaperHandling)(xmlObjManager.GetNewSettableLedmObject(typeof(hpPlsdmPaperHandling)));
                _staticTreeObj = (hpPlsdmStaticTree)(xmlObjManager.GetTreeObject(typeof(hpPlsdmStaticTree)));
            }
            else
            {
                // Read mode fetches both trees in one call, keyed by type name, and the casts
                // below look them up by the same names.
                ArrayList searchList = new ArrayList();
                searchList.Add("hpPlsdmStaticTree");
                searchList.Add("hpPlsdmPaperHandling");

                Hashtable resultHash = xmlObjManager.GetMultipleTreeObjects(searchList);
                _staticTreeObj = (hpPlsdmStaticTree)resultHash["hpPlsdmStaticTree"];
                _paperHandlingTreeObj = (hpPlsdmPaperHandling)resultHash["hpPlsdmPaperHandling"];

                // Must exist before determineSupportedTrays runs, because that method adds
                // straight into it.
                _supportedTrays = new Hashtable();
                determineSupportedTrays();
            }
            // Created in both modes, so a cleaning page can be printed whether the mapper was
            // built for reading or for setting.
            _printInfoPagesTreeObj = (hpPlsdmPrintInfoPages)(xmlObjManager.GetNewSettableLedmObject(typeof(hpPlsdmPrintInfoPages)));
            // Loaded after the tree objects; every mapped getter, setter and list below needs this
            // map.
            _plsdmStringMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmStringMap.properties");
        }

        /// <summary>
        /// Writes out all the settings that have been modified through setter methods
        /// </summary>
        /// <param name="setMethod">
        /// which set method to invoke to handle the setting of data modifiled this way
        /// </param>
        public void WriteSettings(XmlObjectManager.SetType setMethod)
        {
            // Sends only the paper handling object; the print info pages object is sent solely by
            // PrintCleaningPage.
            ObjectManager.SetLedmObject(_paperHandlingTreeObj, setMethod);
        }

        /// <summary>
        /// Adds one entry per tray whose support flag is set, so a device supporting only trays 1
        /// and 3 yields {"1": "Tray1", "3": "Tray3"}.
        /// </summary>
        private void determineSupportedTrays()
        {
            if (_paperHandlingTreeObj.Tray1SizeSupported)
            {
                // Tray1 has ordinal 0 and is stored under key "1" with value "Tray1"; the three
                // keys are distinct, so Hashtable.Add never meets a duplicate.
                _supportedTrays.Add(((int)plsTrays.Tray1 + 1).ToString(), plsTrays.Tray1.ToString());
            }
            if (_paperHandlingTreeObj.Tray2SizeSupported)
            {
                _supportedTrays.Add(((int)plsTrays.Tray2 + 1).ToString(), plsTrays.Tray2.ToString());
            }
            if (_paperHandlingTreeObj.Tray3SizeSupported)
            {
                _supportedTrays.Add(((int)plsTrays.Tray3 + 1).ToString(), plsTrays.Tray3.ToString());
            }

        }


        /// <summary>
        /// gets the supported trays
        /// </summary>
        public Hashtable SupportedTrays
        {
            get { return _supportedTrays; }
        }


        /// <summary>
        /// gets/sets DefaultPaperSize
        /// </summary>
        public string DefaultPaperSize
        {
            get
            {
                // Maps the stored numeric code to its string through the map, checked against the
                // static default size support list.
                return GetMappedString(_paperHandlingTreeObj.DefaultPaperSize, _staticTreeObj.DefaultPaperSizeSupport, _plsdmStringMap);
            }
            set
            {
                // The reverse lookup result is narrowed to sbyte to fit the field; the change
                // stays local until WriteSettings.
                _paperHandlingTreeObj.DefaultPaperSize =
                    (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _staticTreeObj.DefaultPaperSizeSupport);
            }
        }

        /// <summary>
        /// gets/sets the default Paper Type
        /// </summary>
        public string DefaultPaperType
        {
            get
            {
                return GetMappedString(_paperHandlingTreeObj.DefaultPaperType, _staticTreeObj.DefaultPaperTypeSupport, _plsdmStringMap);
            }
            set
            {
                _paperHandlingTreeObj.DefaultPaperType =
                    (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _staticTreeObj.DefaultPaperTypeSupport);
            }
        }

        /// <summary>
        /// retrieves a list of paper size values matching default paper size enumerations
        /// </summary>
        public ArrayList DefaultPaperSizeList
        {
            get
            {
                // Built from the static support list, so it lists the choices the device allows,
                // not the current value.
                return GetMappedEnumerationList(_staticTreeObj.DefaultPaperSizeSupport, _plsdmStringMap, true);
            }
        }

        /// <summary>
        /// retrieves a list of paper type values matching default media type enumerations
        /// </summary>
        public ArrayList DefaultPaperTypeList
        {
            get
            {
                return GetMappedEnumerationList(_staticTreeObj.DefaultPaperTypeSupport, _plsdmStringMap, true);
            }
        }

        /// <summary>
        /// tells if manual feed is supported by this printer
        /// </summary>
        public bool ManualFeedSupported
        {
            get
            {
                // A constant true that is not read from the device.
                return true;
            }
        }

        /// <summary>
        /// gets/sets manual feed
        /// </summary>
        public bool ManualFeed
        {
            get { return _paperHandlingTreeObj.ManualFeedEnabled; }
            set { _paperHandlingTreeObj.ManualFeedEnabled = value; }
        }

        /// <summary>
        /// retrieves whether duplexing is supported by this device
        /// </summary>
        public bool DuplexSupported
        {
            get { return _paperHandlingTreeObj.DuplexSupported; }
        }

        /// <summary>
        /// gets/sets duplex mode
        /// </summary>
        public bool Duplex
        {
            get
            {
                // Any non-zero code counts as duplex on, so both 1 and 2 read as true.
                if (_paperHandlingTreeObj.Duplex == 0)
                {
                    return false;
                }
                return true;
            }
            set
            {
                if (value)
                {
                    // The setter normalises to exactly 1 or 0.
                    _paperHandlingTreeObj.Duplex = 1;
                }
                else
                {
                    _paperHandlingTreeObj.Duplex = 0;
                }
            }
        }

        /// <summary>
        /// gets/sets DuplexBind
        /// </summary>
        public string DuplexBind
        {
            get
            {
                return GetMappedString(_paperHandlingTreeObj.Bind, _staticTreeObj.DuplexBindSupport, _plsdmStringMap);
            }
            set
            {
                _paperHandlingTreeObj.Bind =
                    (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _staticTreeObj.DuplexBindSupport);
            }
        }

        /// <summary>
        /// gets DuplexBindList
        /// </summary>
        public ArrayList DuplexBindList
        {
            get { return GetMappedEnumerationList(_staticTreeObj.DuplexBindSupport, _plsdmStringMap, true); }
        }

        /// <summary>
        /// retrieves the paper size of the given source tray
        /// </summary>
        public string GetSourceTraySize(string trayID)
        {
            // The tray ID is matched by case-sensitive ordinal equality with the enum name, so
            // "Tray1" matches but "tray1" and the SupportedTrays key "1" do not; a null trayID
            // throws NullReferenceException.
            if (trayID.Equals(plsTrays.Tray1.ToString()))
            {
                return GetMappedString(_paperHandlingTreeObj.Tray1Size, _staticTreeObj.Tray1SizeSupport, _plsdmStringMap);
            }
            else if (trayID.Equals(plsTrays.Tray2.ToString()))
            {
                return GetMappedString(_paperHandlingTreeObj.Tray2Size, _staticTreeObj.Tray2SizeSupport, _plsdmStringMap);
            }
            else if (trayID.Equals(plsTrays.Tray3.ToString()))
            {
                return GetMappedString(_paperHandlingTreeObj.Tray3Size, _staticTreeObj.Tray3SizeSupport, _plsdmStringMap);
            }
            // An unrecognised tray ID returns null rather than throwing.
            return null;
        }

        /// <summary>
        /// Gets the list of values for the tray sizes
        /// </summary>
        public ArrayList GetSourceTraySizeList(string trayID)
        {
            // Uses the same tray ID matching as GetSourceTraySize, but returns the allowed sizes
            // from that tray's static support list.
            if (trayID.Equals(plsTrays.Tray1.ToString()))
            {
                return GetMappedEnumerationList(_staticTreeObj.Tray1SizeSupport, _plsdmStringMap, true);
            }
            else if (trayID.Equals(plsTrays.Tray2.ToString()))
            {
                return GetMappedEnumerationList(_staticTreeObj.Tray2SizeSupport, _plsdmStringMap, true);
            }
            else if (trayID.Equals(plsTrays.Tray3.ToString()))
            {
                return GetMappedEnumerationList(_staticTreeObj.Tray3SizeSupport, _plsdmStringMap, true);
            }
            return null;
        }

        /// <summary>
        /// retrieves the paper type of the given source tray
        /// </summary>
        public string GetSourceTrayType(string trayID)
        {
            // Uses the same tray ID matching as GetSourceTraySize; each tray has its own type
            // field and type support list.
            if (trayID.Equals(plsTrays.Tray1.ToString()))
            {
                return GetMappedString(_paperHandlingTreeObj.Tray1Type, _staticTreeObj.Tray1TypeSupport, _plsdmStringMap);
            }
            else if (trayID.Equals(plsTrays.Tray2.ToString()))
            {
                return GetMappedString(_paperHandlingTreeObj.Tray2Type, _staticTreeObj.Tray2TypeSupport, _plsdmStringMap);
            }
            else if (trayID.Equals(plsTrays.Tray3.ToString()))
            {
                return GetMappedString(_paperHandlingTreeObj.Tray3Type, _staticTreeObj.Tray3TypeSupport, _plsdmStringMap);
            }
            return null;
        }

        /// <summary>
        /// Gets the list of values for the tray types
        /// </summary>
        public ArrayList GetSourceTrayTypeList(string trayID)
        {
            if (trayID.Equals(plsTrays.Tray1.ToString()))
            {
                return GetMappedEnumerationList(_staticTreeObj.Tray1TypeSupport, _plsdmStringMap, true);
            }
            else if (trayID.Equals(plsTrays.Tray2.ToString()))
            {
                return GetMappedEnumerationList(_staticTreeObj.Tray2TypeSupport, _plsdmStringMap, true);
            }
            else if (trayID.Equals(plsTrays.Tray3.ToString()))
            {
                return GetMappedEnumerationList(_staticTreeObj.Tray3TypeSupport, _plsdmStringMap, true);
            }
            return null;
        }


        /// <summary>
        /// sets tray size 
        /// </summary>
        /// <param name="traySize"></param>
        /// <param name="trayID"></param>
        public void SetSourceTraySize(string traySize, string trayID)
        {
            // An unrecognised tray ID falls through every branch and leaves the object unchanged
            // without any error.
            if (trayID.Equals(plsTrays.Tray1.ToString()))
            {
                _paperHandlingTreeObj.Tray1Size =
                    (sbyte)GetReverseMappedItem(traySize, _plsdmStringMap, _staticTreeObj.Tray1SizeSupport);
            }
            else if (trayID.Equals(plsTrays.Tray2.ToString()))
            {
                _paperHandlingTreeObj.Tray2Size =
                    (sbyte)GetReverseMappedItem(traySize, _plsdmStringMap, _staticTreeObj.Tray2SizeSupport);
            }
            else if (trayID.Equals(plsTrays.Tray3.ToString()))
            {
                _paperHandlingTreeObj.Tray3Size =
                    (sbyte)GetReverseMappedItem(traySize, _plsdmStringMap, _staticTreeObj.Tray3SizeSupport);
            }
        }

        /// <summary>
        /// sets tray type 
        /// </summary>
        /// <param name="trayType"></param>
        /// <param name="trayID"></param>
        public void SetSourceTrayType(string trayType, string trayID)
        {
            // Same matching as SetSourceTraySize; an unknown tray ID again changes nothing.
            if (trayID.Equals(plsTrays.Tray1.ToString()))
            {
                _paperHandlingTreeObj.Tray1Type =
                    (sbyte)GetReverseMappedItem(trayType, _plsdmStringMap, _staticTreeObj.Tray1TypeSupport);
            }
            else if (trayID.Equals(plsTrays.Tray2.ToString()))
            {
                _paperHandlingTreeObj.Tray2Type =
                    (sbyte)GetReverseMappedItem(trayType, _plsdmStringMap, _staticTreeObj.Tray2TypeSupport);
            }
            else if (trayID.Equals(plsTrays.Tray3.ToString()))
            {
                _paperHandlingTreeObj.Tray3Type =
                    (sbyte)GetReverseMappedItem(trayType, _plsdmStringMap, _staticTreeObj.Tray3TypeSupport);
            }
        }

        /// <summary>
        /// gets/sets the PaperOutTime (timeout value)
        /// </summary>
        public int PaperOutTime
        {
            get { return _paperHandlingTreeObj.PaperOutTime; }
            // The explicit cast to short truncates in the default unchecked context, so 40000
            // would be stored as -25536.
            set { _paperHandlingTreeObj.PaperOutTime = (short)value; }
        }

        /// <summary>
        /// retrieves the PlsPaperOutActions based on the _staticTreeObj capabilities
        /// </summary>
        public string PaperOutAction
        {
            get
            {
                // A PaperOutTime of -1 means waiting forever and takes priority over whatever
                // PaperOutAction holds.
                if (PaperOutTime == -1)
                {
                    return "res_paper_out_action_wait_forever";
                }
                // Only reached when the time is not -1; the stored action code is mapped through
                // the action support list.
                var test = GetMappedString(_paperHandlingTreeObj.PaperOutAction, _staticTreeObj.PaperOutActionSupport, _plsdmStringMap);
                return test;
            }
            set
            {
                if (value.Equals("res_paper_out_action_wait_forever"))
                {
                    // Only the time changes, and PaperOutAction keeps its earlier code; in the
                    // other direction, setting a different action leaves PaperOutTime alone, so
                    // while it is still -1 the getter keeps returning the wait-forever key.
                    PaperOutTime = -1;
                }
                else
                {
                    _paperHandlingTreeObj.PaperOutAction =
                        (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _staticTreeObj.PaperOutActionSupport);
                }
            }
        }


        /// <summary>
        /// gets the PaperOutTimeRange (timeout values)
        /// </summary>
        public Hashtable PaperOutTimeRange
        {
            // The range comes from the static capability tree, not from the paper handling object.
            get { return _staticTreeObj.PaperOutTimeRange; }
        }

        /// <summary>
        /// gets PaperOutActionList
        /// </summary>
        public ArrayList PaperOutActionList
        {
            // The wait-forever key is handled only by the PaperOutAction property above, not by
            // this mapped list.
            get { return GetMappedEnumerationList(_staticTreeObj.PaperOutActionSupport, _plsdmStringMap, true); }
        }

        /// <summary>
        /// Retrieves whether cleaning page supported
        /// </summary>
        public bool CleaningPageSupported
        {
            get { return _staticTreeObj.CleaningPageSupported; }
        }

        /// <summary>
        /// prints a cleaning page
        /// </summary>
        public void PrintCleaningPage()
        {
            // Checks the static capability before writing anything.
            if (_staticTreeObj.CleaningPageSupported)
            {
                // Sends the request at once with the normal set type, separate from WriteSettings
                // and from any pending paper handling changes.
                _printInfoPagesTreeObj.PrintCleaningPage = "1";
                ObjectManager.SetLedmObject(_printInfoPagesTreeObj, XmlObjectManager.SetType.settingNormal);
            }
            else
            {
                // Thrown instead of sending the request when the capability tree reports no
                // cleaning page support.
                throw new NotSupportedException("CleaningPage is not supported by device.");
            }

        }

    }
}
