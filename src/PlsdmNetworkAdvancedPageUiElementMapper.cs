/*
 * Maps the advanced network page onto the device's network tree. Numeric speed and duplex codes
 * are turned into UI strings through a string map and the static tree's support lists, and each
 * protocol is exposed as a Supported/Enabled pair. In write mode _netAdvanced is a fresh settable
 * object that collects changes while _netAdvancedRead holds the device's current tree; in read
 * mode both fields point at the one fetched tree. Setters change only _netAdvanced in memory, and
 * WriteSettings sends it with the chosen set type, while RestoreNetworkSettings sends at once.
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
    public class PlsdmNetworkAdvancedPageUiElementMapper : PlsdmUiElementMapper, NetworkAdvancedPageElementMapper
    {
        // tree objects
        private hpPlsdmStaticTree _staticTreeObj;
        private hpPlsdmNetAdvanced _netAdvanced;
        private hpPlsdmNetAdvanced _netAdvancedRead;    // the device's tree, for the support flags

        // mapping tables
        private NameValueCollection _plsdmStringMap;    // raw strings to UI strings

        public PlsdmNetworkAdvancedPageUiElementMapper(XmlObjectManager xmlObjManager, bool set) :
        base(xmlObjManager)
        {
            // Write mode fetches each tree separately; read mode batches the two requests in one
            // call.
            if (set)
            {
                _netAdvanced = (hpPlsdmNetAdvanced)xmlObjManager.GetNewSettableLedmObject(typeof(hpPlsdmNetAdvanced));
                _netAdvancedRead = (hpPlsdmNetAdvanced)xmlObjManager.GetTreeObject(typeof(hpPlsdmNetAdvanced));
                _staticTreeObj = (hpPlsdmStaticTree)xmlObjManager.GetTreeObject(typeof(hpPlsdmStaticTree));
            }
            else
            {
                // instantiate internal vars
                ArrayList treeList = new ArrayList();
                treeList.Add("hpPlsdmStaticTree");
                treeList.Add("hpPlsdmNetAdvanced");
                Hashtable responses = xmlObjManager.GetMultipleTreeObjects(treeList);
                _staticTreeObj = (hpPlsdmStaticTree)responses["hpPlsdmStaticTree"];
                _netAdvanced = (hpPlsdmNetAdvanced)responses["hpPlsdmNetAdvanced"];
                // Sharing one object in read mode means support checks and values come from the
                // same fetched tree.
                _netAdvancedRead = _netAdvanced;
            }

            // instantiate internal vars
            _plsdmStringMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmStringMap.properties");
        }

        public void WriteSettings(XmlObjectManager.SetType setMethod)
        {
            // Nothing reaches the device until this runs; the set type passed in decides how the
            // object is sent.
            ObjectManager.SetLedmObject(_netAdvanced, setMethod);
        }

        public void SetSpeedDuplexNegotiationMode(string speed, string duplex)
        {
          // Support is read from _netAdvancedRead because in write mode _netAdvanced is a new
          // settable object and not the device's tree; an unsupported field is left untouched.
          if (_netAdvancedRead.NetworkManualSpeedSupported)
          {
            // The UI string is looked up in the string map and matched against the static tree's
            // speed support list to recover the device code, the same list and map
            // NetworkManualSpeedList is built from.
            _netAdvanced.NetworkManualSpeed = (int)GetReverseMappedItem(speed, _plsdmStringMap,
              _staticTreeObj.NetworkManualSpeedSupport);
          }
          if (_netAdvancedRead.NetworkManualDuplexSupported)
          {
            // Duplex goes through the same reverse lookup but is stored as an sbyte code.
            _netAdvanced.NetworkManualDuplex = (sbyte)GetReverseMappedItem(duplex, _plsdmStringMap,
              _staticTreeObj.NetworkManualDuplexSupport);
          }
        } // SetSpeedDuplexNegotiationMode()

        public bool SpeedDuplexNegotiationSupported
        {
            // In write mode this and the other Supported properties read the settable object, not
            // _netAdvancedRead.
            get { return _netAdvanced.SpeedDuplexNegotiationSupported;  }
        }
        public string SpeedDuplexNegotiation
        {
            get
            {
                // The negotiation code is returned as its decimal text, not as a mapped UI string.
                return _netAdvanced.SpeedDuplexNegotiation.ToString();
            }
            set
            {
              // SByte.Parse needs a decimal integer from -128 to 127; other text throws
              // FormatException or OverflowException, and null throws ArgumentNullException.
              SByte sb = SByte.Parse(value);
              _netAdvanced.SpeedDuplexNegotiation = sb;
            }
        }

        public bool NetworkManualSpeedSupported
        {
          get { return _netAdvanced.NetworkManualSpeedSupported; }
        }
        public string NetworkManualSpeed 
        {
          get
          {
            if (_netAdvanced.NetworkManualSpeedSupported)
            {
              // Converts the stored code to its UI string through the support list and string map;
              // an unsupported manual speed gives null instead.
              return (string)GetMappedString((ValueType)_netAdvanced.NetworkManualSpeed, _staticTreeObj.NetworkManualSpeedSupport,
                _plsdmStringMap);
            }
            return null;
          }

        }
        public ArrayList NetworkManualSpeedList
        {
            // The list holds the mapped UI strings of the speeds in the static tree's support
            // list, the same list and map the setter reverse-maps against.
            get { return GetMappedEnumerationList(_staticTreeObj.NetworkManualSpeedSupport, _plsdmStringMap, true); }
        }

        public bool NetworkManualDuplexSupported
        {
          get { return _netAdvanced.NetworkManualDuplexSupported; }
        }
        public string NetworkManualDuplex
        {
          get
          {
            if (_netAdvanced.NetworkManualDuplexSupported)
            {
              // As with speed, the result is null when manual duplex is unsupported.
              return (string)GetMappedString((ValueType)_netAdvanced.NetworkManualDuplex, _staticTreeObj.NetworkManualDuplexSupport,
                _plsdmStringMap);
            }
            return null;
          }
        }
        public ArrayList NetworkManualDuplexList
        {
            get { return GetMappedEnumerationList(_staticTreeObj.NetworkManualDuplexSupport, _plsdmStringMap, true); }
        }

        public bool AutomaticCrossoverSupported
        {
          get { return _netAdvanced.AutomaticCrossoverSupported; }
        }
        public bool AutomaticCrossoverEnabled
        {
          get { return _netAdvanced.AutomaticCrossoverEnabled; }
          // Setters in this class only change the object in memory; WriteSettings must follow
          // before the device sees them.
          set { _netAdvanced.AutomaticCrossoverEnabled = value; }
        }

        public bool IPv4Supported
        {
          get { return _netAdvanced.IPv4Supported; }
        }
        public bool IPv4Enabled
        {
          get { return _netAdvanced.IPv4Enabled; }
          set { _netAdvanced.IPv4Enabled = value; }
        }

        public bool IPv6Supported
        {
          get { return _netAdvanced.IPv6Supported; }
        }
        public bool IPv6Enabled
        {
          get { return _netAdvanced.IPv6Enabled; }
          set { _netAdvanced.IPv6Enabled = value; }
        }

        public bool ShowIPOnCPSupported
        {
          get { return _netAdvanced.ShowIPOnCPSupported; }
        }
        public bool ShowIPOnCPEnabled
        {
          get { return _netAdvanced.ShowIPOnCPEnabled; }
          set { _netAdvanced.ShowIPOnCPEnabled = value; }
        }

        public bool WSDiscoverySupported
        {
          get { return _netAdvanced.WSDiscoverySupported; }
        }
        public bool WSDiscoveryEnabled
        {
          get { return _netAdvanced.WSDiscoveryEnabled; }
          set { _netAdvanced.WSDiscoveryEnabled = value; }
        }

        public bool SLPConfigSupported
        {
          get { return _netAdvanced.SLPConfigSupported; }
        }
        public bool SLPConfigEnabled
        {
          get { return _netAdvanced.SLPConfigEnabled; }
          set { _netAdvanced.SLPConfigEnabled = value; }
        }

        public bool BonjourSupported
        {
          get { return _netAdvanced.BonjourSupported; }
        }
        public bool BonjourEnabled
        {
          get { return _netAdvanced.BonjourEnabled; }
          set { _netAdvanced.BonjourEnabled = value; }
        }

        public bool LPDPrintingSupported
        {
          get { return _netAdvanced.LPDPrintingSupported; }
        }
        public bool LPDPrintingEnabled
        {
          get { return _netAdvanced.LPDPrintingEnabled; }
          set { _netAdvanced.LPDPrintingEnabled = value; }
        }

        public bool CIFSSupported
        {
          get { return _netAdvanced.CIFSSupported; }
        }
        public bool CIFSEnabled
        {
          get { return _netAdvanced.CIFSEnabled; }
          set { _netAdvanced.CIFSEnabled = value; }
        }

        public bool Printing9100Supported
        {
          // Support and state are read from the tree fields Enable9100PrintingSupported and
          // Enabled9100Printing.
          get { return _netAdvanced.Enable9100PrintingSupported; }
        }
        public bool Printing9100Enabled
        {
          get { return _netAdvanced.Enabled9100Printing; }
          set { _netAdvanced.Enabled9100Printing = value; }
        }

        public bool DHCPv6Supported
        {
          get { return _netAdvanced.DHCPv6Supported; }
        }
        public bool DHCPv6Enabled
        {
          get { return _netAdvanced.DHCPv6Enabled; }
          set { _netAdvanced.DHCPv6Enabled = value; }
        }

        public bool LLMNRSupported
        {
          get { return _netAdvanced.LLMNRSupported; }
        }
        public bool LLMNREnabled
        {
          get { return _netAdvanced.LLMNREnabled; }
          set {  _netAdvanced.LLMNREnabled = value; }
        }

        public bool ReleaseRenewDHCPv4AddressSupported
        {
          get { return _netAdvanced.ReleaseRenewDHCPv4AddressSupported; }
        }
        public bool ReleaseRenewDHCPv4Address
        {
          get { return _netAdvanced.ReleaseRenewDHCPv4Address; }
          // Setting this only marks the flag on the object; it goes to the device with the next
          // WriteSettings like the other settings.
          set {  _netAdvanced.ReleaseRenewDHCPv4Address = value; }
        }

        public bool RestoreNetworkSettingsSupported
        {
          get { return _netAdvanced.RestoreNetworkSettingsSupported; }
        }
        public void RestoreNetworkSettings()
        {
          // The restore flag is set as the string "1" and the object is sent right away through
          // the one-argument SetLedmObject call, with no chosen set type, carrying any unsent
          // changes already made on _netAdvanced.
          _netAdvanced.RestoreNetworkSettingDefaults = "1";
            ObjectManager.SetLedmObject(_netAdvanced);
        }

  } // class PlsdmNetworkAdvancedPageUiElementMapper

} // namespace Com.HP.HPXML.Mapper
