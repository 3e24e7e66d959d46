/*
 * Maps system-setup page settings onto the device's system-setup tree, taking capability lists,
 * ranges and the fax and scan flags from the static tree. In write mode the setup object is a
 * fresh settable object and the static tree is fetched separately; in read mode both come from one
 * batched request. Jam recovery is translated between device codes and UI strings through the
 * string map, the connection timeout is checked against the static tree's range, and cartridge and
 * drum thresholds travel as sbyte text. The sleep, auto-off and per-colour threshold members
 * return null, and setters change only the in-memory object until WriteSettings sends it.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Xml.Serialization;
using Com.HP.HPXML;
using Com.HP.HPXML.PLSXML;
using Com.HP.HPXML.Mapper;
using UiElementMapper = Com.HP.HPXML.Mapper.UiElementMapper;

#pragma warning disable 0618        // i don't much like this literal way of turning off warnings

namespace Com.HP.HPXML.Mapper
{
    public class PlsdmSystemSetupPageUiElementMapper : PlsdmUiElementMapper, SystemSetupPageElementMapper
    {
        // special tree objects
        private hpPlsdmStaticTree _staticTreeObj;
        private hpPlsdmSystemSetup _sysSetup;

        // mapping tables
        private NameValueCollection _plsdmStringMap;    // raw strings to UI strings
        private NameValueCollection _plsdmEnumMap;      // UI strings to raw enum strings

        public PlsdmSystemSetupPageUiElementMapper(XmlObjectManager xmlObjManager, bool set) :
        base(xmlObjManager)
        {
            if (set)
            {
                // instantiate internal vars
                _sysSetup = (hpPlsdmSystemSetup)xmlObjManager.GetNewSettableLedmObject(typeof(hpPlsdmSystemSetup));
                _staticTreeObj = (hpPlsdmStaticTree)xmlObjManager.GetTreeObject(typeof(hpPlsdmStaticTree));
            }
            else
            {
                // instantiate internal vars
                ArrayList treeList = new ArrayList();
                treeList.Add("hpPlsdmStaticTree");
                treeList.Add("hpPlsdmSystemSetup");

                Hashtable responses = xmlObjManager.GetMultipleTreeObjects(treeList);
                _staticTreeObj = (hpPlsdmStaticTree)responses["hpPlsdmStaticTree"];
                _sysSetup = (hpPlsdmSystemSetup)responses["hpPlsdmSystemSetup"];
            }
            _plsdmStringMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmStringMap.properties");
            _plsdmEnumMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmEnumMap.properties");
        }

        public void WriteSettings(XmlObjectManager.SetType setMethod)
        {
            // Sends every pending setup change in one request using the caller's set type.
            ObjectManager.SetLedmObject(_sysSetup, setMethod);
        }
        
        public string JamRecovery
        {
            get
            {
                // The device code is matched in the static tree's support list and translated
                // through the string map into the label the UI shows.
                return (string)GetMappedString((ValueType)_sysSetup.JamRecovery, _staticTreeObj.JamRecoverySupport, _plsdmStringMap);
            }
            set
            {
                // The result is cast to sbyte, so codes must fit -128..127.
                _sysSetup.JamRecovery = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _staticTreeObj.JamRecoverySupport);
            }
        }

        public ArrayList JamRecoveryList
        {
            // Gives the labels for every supported jam-recovery code, built from the same list and
            // map the getter and setter use.
            get { return GetMappedEnumerationList(_staticTreeObj.JamRecoverySupport, _plsdmStringMap, true); }
        }

        public bool AutoContinueSupported
        {
            // Reported as supported for every device, without consulting either tree.
            get { return true; }
        }

        public bool AutoContinueEnabled
        {
            get { return _sysSetup.AutoContinueEnabled; }
            set { _sysSetup.AutoContinueEnabled = value; }
        }

        public bool ConnectionTimeoutSupported
        {
            get { return true;  }
        }
        public int ConnectionTimeout
        {
            get { return _sysSetup.ConnectionTimeout; }
            set
            {
                // An int beyond the short range throws OverflowException at the checked cast.
                if (DoesItemFallWithinRange(checked((short)value), _staticTreeObj.ConnectionTimeoutRange))
                {
                    // This cast cannot overflow because the checked cast above has already
                    // succeeded.
                    _sysSetup.ConnectionTimeout = (short)value;
                }
               else
                {
                    // A short that falls outside the device range also raises OverflowException:
                    // 40000 fails the checked cast first, while an in-short value outside the
                    // static tree range fails here, and the stored timeout is left unchanged in
                    // both cases.
                    throw new OverflowException("ConnectionTimeout is out of range.");
                }
            }
        }
        public Hashtable ConnectionTimeoutRange
        {
            // The range table comes straight from the static tree and is what the setter checks
            // against.
            get { return _staticTreeObj.ConnectionTimeoutRange;  }
        }

        public bool FastFirstPageOutSupported
        {
            get { return _sysSetup.FastFirstPageOutSupported; }
        }

        public bool FastFirstPageOut
        {
            get
            {
                return _sysSetup.FastFirstPageOutEnabled;
            }
            set
            {
                _sysSetup.FastFirstPageOutEnabled = value;
            }

        }

        public string SleepDelay
        {
            get
            {
                // No sleep-delay data is mapped: the getter returns null and the setter discards
                // its value.
                return null;
            }
            set
            { }
        }
        public ArrayList SleepDelayList
        {
            get
            {
                // Callers must handle a null list here and for AutoOffDelayList.
                return null;
            }
        }

        public string AutoOffDelay
        {
            get
            {
                return null;
            }
            set
            { }
        }
        public ArrayList AutoOffDelayList
        {
            get
            {
                return null;
            }
        }

        public bool CartridgeLowThresholdSupported
        {
          get
          {
            // Support is read from the setup object, which in write mode is the new settable
            // object and not the device's tree.
            return (_sysSetup.CartridgeLowThresholdSupported);
          }
        }
        public string CartridgeLowThreshold
        {
          get
          {
            // Returned as the threshold's decimal text, so a stored 10 becomes "10".
            return _sysSetup.CartridgeLowThreshold.ToString();
          }
          set
          {
            // Parsing accepts any integer from -128 to 127 and throws otherwise; no comparison
            // with CartridgeLowThresholdRange is made here.
            _sysSetup.CartridgeLowThreshold = SByte.Parse(value);          
          }
        }
        public Hashtable CartridgeLowThresholdRange
        {
          get
          {
             return _staticTreeObj.CartridgeLowThresholdRange;
          }
        }

        public string BlackCartridgeLowThreshold
        {
            get
            {
                // Per-colour thresholds are not mapped: each getter and range returns null and
                // each setter ignores its value.
                return null;
            }
            set
            {
            }
        }
        public Hashtable BlackCartridgeLowThresholdRange
        {
            get
            {
                return null;
            }
        }

        public string CyanCartridgeLowThreshold
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public Hashtable CyanCartridgeLowThresholdRange
        {
            get
            {
                return null;
            }
        }

        public string MagentaCartridgeLowThreshold
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public Hashtable MagentaCartridgeLowThresholdRange
        {
            get
            {
                return null;
            }
        }

        public string YellowCartridgeLowThreshold
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public Hashtable YellowCartridgeLowThresholdRange
        {
            get
            {
                return null;
            }
        }

        public string DrumLowThreshold
        {
          get
          {
            return _sysSetup.DrumLowThreshold.ToString();
          }
          set
          {
            // Same parsing rule as the cartridge threshold: sbyte text, with DrumLowThresholdRange
            // not consulted.
            _sysSetup.DrumLowThreshold = SByte.Parse(value);          
          }
        }
        public Hashtable DrumLowThresholdRange
        {
          get
          {
            return _staticTreeObj.DrumLowThresholdRange;
          }
        }

        public bool QuietPrintingModeSupported
        {
          get
          {
            return _sysSetup.QuietPrintingModeSupported;
          }
        }
        public bool QuietPrintingModeEnabled
        {
          get
          {
            return _sysSetup.QuietPrintingModeEnabled;
          }
          set
          {
            _sysSetup.QuietPrintingModeEnabled = value;            
          }
        }

        /**
        * fax related key
        * 
        * @return Boolean that indicates whether fax function is supported in the printer.
        */
        public bool FaxFunctionalitySupported
        {
          get
          {
            // Fax and scan flags come from the static tree, so they are read-only here and
            // WriteSettings never sends them.
            return _staticTreeObj.FaxFunctionalitySupported;
          }
        }
        public bool FaxFunctionalityEnabled
        {
            get
            {
                // Reports the static tree's state as it stood when the mapper was built.
                return _staticTreeObj.FaxFunctionalityEnabled;
            }
        }

        /**
        * scan related key
        * 
        * @return Boolean that indicates whether scan function is supported in the printer.
        */
        public bool ScanFunctionalitySupported
        {
          get
          {
            return _staticTreeObj.ScanFunctionalitySupported;
          }
        }
        public bool ScanFunctionalityEnabled
        {
            get
            {
                return _staticTreeObj.ScanFunctionalityEnabled;
            }
        }
        
    } // class PlsdmSystemSetupPageUiElementMapper

} // nmespace Com.HP.HPXML.Mapper
