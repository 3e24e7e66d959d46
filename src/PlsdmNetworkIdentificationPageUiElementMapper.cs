/*
 * Backs the network identification UI page by reading and writing host name, domain name and
 * Bonjour settings held in hpPlsdmNetIdentification. The constructor's set flag chooses the mode:
 * for writing it requests a settable identification object plus the static tree; for reading it
 * fetches the static tree, identification and advanced network objects in one batched request. The
 * static tree supplies the length limits the setters enforce and the support lists used to turn
 * raw config-by and priority codes into strings or enum values. Setter changes stay on the local
 * identification object until WriteSettings or RestoreHostDomainNameDefaults passes it to the
 * object manager.
 */
using System;
using System.Collections;
using System.Resources;
using System.Collections.Specialized;

using Com.HP.HPXML;
using Com.HP.HPXML.PLSXML;
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// PlsdmNetworkIdentificationPageUiElementMapper
    /// </summary>
    public class PlsdmNetworkIdentificationPageUiElementMapper : PlsdmUiElementMapper, NetworkIdentificationPageElementMapper
    {   
        /// <summary>
        /// Device capabilities: maximum string lengths and supported value lists; this class only
        /// reads it and never sends it back.
        /// </summary>
        private hpPlsdmStaticTree _staticTreeObj;
        /// <summary>
        /// Object the setters modify and both write methods send; requested as settable in set
        /// mode, fetched with the others in read mode.
        /// </summary>
        private hpPlsdmNetIdentification _netIdentification;
        /// <summary>
        /// Only assigned in read mode; it stays null when the instance is constructed with set
        /// true.
        /// </summary>
        private hpPlsdmNetAdvanced _netAdvanced;
        /// <summary>
        /// String map for config-by values, loaded once per instance; the host name priority map is
        /// loaded separately on each access.
        /// </summary>
        private NameValueCollection _plsdmStringMap;

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="xmlObjManager"></param>
        /// <param name="set"></param>
        public PlsdmNetworkIdentificationPageUiElementMapper(XmlObjectManager xmlObjManager,
            bool set) : base(xmlObjManager)
        {
            if (set)
            {
                // Set mode does not request hpPlsdmNetAdvanced, so IPv4Enabled and IPv6Enabled
                // need an instance built for reading.
                _netIdentification = (hpPlsdmNetIdentification) xmlObjManager.GetNewSettableLedmObject(typeof(hpPlsdmNetIdentification));
                _staticTreeObj = (hpPlsdmStaticTree) xmlObjManager.GetTreeObject(typeof(hpPlsdmStaticTree));
            }
            else
            {
                // get multiple hp-xml object
                ArrayList requestedObjects = new ArrayList();
                requestedObjects.Add("hpPlsdmStaticTree");
                requestedObjects.Add("hpPlsdmNetIdentification");
                requestedObjects.Add("hpPlsdmNetAdvanced");

                // One batched request returns the objects in a table keyed by the names added
                // above; a key that does not match leaves its field null, since the Hashtable
                // indexer returns null for a missing key.
                Hashtable htResponseList = xmlObjManager.GetMultipleTreeObjects(requestedObjects);
                _staticTreeObj = (hpPlsdmStaticTree)htResponseList["hpPlsdmStaticTree"];
                _netIdentification = (hpPlsdmNetIdentification)htResponseList["hpPlsdmNetIdentification"];
                _netAdvanced = (hpPlsdmNetAdvanced)htResponseList["hpPlsdmNetAdvanced"];
            }

            // Loaded in both modes, so the config-by getters work whichever mode was chosen.
            _plsdmStringMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmStringMap.properties");
        }

        #endregion

        /// <summary>
        /// WriteSettings
        /// </summary>
        /// <param name="setMethod"></param>
        public void WriteSettings(XmlObjectManager.SetType setMethod)
        {
            // Only the identification object is written; the static tree and advanced objects are
            // never sent.
            WriteSettings(_netIdentification, setMethod);
        }

        /// <summary>
        /// RestoreHostDomainNameDefaults
        /// </summary>
        public void RestoreHostDomainNameDefaults()
        {
            //write hpPlsdmNetIdentification object 
            _netIdentification.RestoreHostDomainNameDefaults = "1";
            // Sends the same object the setters modify, so values changed earlier through setters
            // are part of what is passed along with the restore flag.
            ObjectManager.SetLedmObject(_netIdentification, XmlObjectManager.SetType.Partial);
        }

         /// <summary>
        /// DomainNameSupported
        /// </summary>
        public bool DomainNameSupported
        {
            get
            {
                // Support is judged only by whether the field is non-null; its value is not
                // checked.
                if (this._netIdentification.DomainName != null)
                {
                    return true;
                }
                return false;

            }
        }

        /// <summary>
        /// Ipv6DomainNameSupported
        /// </summary>
        public bool Ipv6DomainNameSupported
        {
            get
            {
                // Same presence test as DomainNameSupported, applied to the IPv6-only domain name.
                if (this._netIdentification.DomainNameIPv6Only != null)
                {
                    return true;
                }
                return false;

            }

        }

        /// <summary>
        /// HostName
        /// </summary>
        public string HostName
        {
            get
            {
                return _netIdentification.HostName;
            }
            set
            {
                // The limit is inclusive: with a HostnameStringLength of 32, a 32-character name
                // is stored and a 33-character one throws OverflowException, leaving the previous
                // value in place. A null value throws NullReferenceException when Length is read.
                if (value.Length <= _staticTreeObj.HostnameStringLength)
                {
                    _netIdentification.HostName = value;
                }
                else
                {
                    throw new OverflowException(string.Format("string length of Hostname field must be less" +
                        " than or equal to {0}", _staticTreeObj.HostnameStringLength));
                }
               
            }
        }

        /// <summary>
        /// HostNameConfigBy
        /// </summary>
        public string HostNameConfigBy
        {
            get
            {
                // Turns the raw config-by code into display text with GetMappedString, using the
                // static tree's support list and the config-by string map.
                return GetMappedString(_netIdentification.HostNameConfigBy, 
                    _staticTreeObj.DomainNameConfigBySupport, _plsdmStringMap);
            }
        }
        
         /// <summary>
        /// DomainName
        /// </summary>
        public string DomainName
        {
            get
            {
                return _netIdentification.DomainName;
            }
            set
            {
                // Same inclusive length check as HostName, here against DomainNameStringLength.
                if (value.Length <= _staticTreeObj.DomainNameStringLength)
                {
                    _netIdentification.DomainName = value;
                }
                else
                {
                    throw new OverflowException(string.Format("string length of DomainName field must be less" +
                         " than or equal to {0}",_staticTreeObj.DomainNameStringLength));
                }
            }
        }

        /// <summary>
        /// DomainNameConfigBy
        /// </summary>
        public string DomainNameConfigBy
        {
            get
            {
                return GetMappedString(_netIdentification.DomainNameConfigBy,
                    _staticTreeObj.DomainNameConfigBySupport, _plsdmStringMap);
            }
        }
        
        /// <summary>
        /// IPv4Enabled
        /// </summary>
        public bool IPv4Enabled
        {
            get
            {
                // Reads _netAdvanced, which only the read-mode constructor assigns.
                return _netAdvanced.IPv4Enabled;

            }
        }

        /// <summary>
        /// IPv6Enabled
        /// </summary>
        public bool IPv6Enabled
        {
            get
            {
                return _netAdvanced.IPv6Enabled;
            }    
        }

         /// <summary>
        /// IPv6DomainName
        /// </summary>
         public string IPv6DomainName
         {
             get
             {
                 return _netIdentification.DomainNameIPv6Only;
             }

             set
             {
                 // Checked against its own IPv6 limit, separate from DomainNameStringLength.
                 if (value.Length <= _staticTreeObj.Ipv6DomainNameStringLength)
                 {
                     _netIdentification.DomainNameIPv6Only = value;
                 }
                 else
                 {
                     throw new OverflowException(string.Format("string length of DomainNameIPv6Only field must" +
                         " be less than or equal to {0}", _staticTreeObj.Ipv6DomainNameStringLength));
                 }
             }
         }

        /// <summary>
        /// IPv6DomainNameConfigBy
        /// </summary>
         public string IPv6DomainNameConfigBy
         {
             get
             {
                 // Uses the same support list as the other two config-by getters.
                 return GetMappedString(_netIdentification.DomainNameIPv6OnlyConfigBy,
                     _staticTreeObj.DomainNameConfigBySupport, _plsdmStringMap);
             }
         }
              
        /// <summary>
        /// BonjourEnabled
        /// </summary>
        public bool BonjourEnabled
        {
            get
            {
                return _netIdentification.BonjourEnabled;
            }     
        }

        /// <summary>
        /// BonjourServiceName
        /// </summary>
        public string BonjourServiceName
        {
            get
            {
                return _netIdentification.BonjourServiceName;
            }
            set
            {
                // Same inclusive length check, against BonjourServiceNameStringLength.
                if (value.Length <= _staticTreeObj.BonjourServiceNameStringLength)
                {
                    _netIdentification.BonjourServiceName = value;
                }
                else
                {
                    throw new OverflowException(string.Format("string length of BonjourServiceName field must be less" +
                        " than or equal to {0}", _staticTreeObj.BonjourServiceNameStringLength));
                }
            }    
        }

        /// <summary>
        /// BonjourDomainName
        /// </summary>
        public string BonjourDomainName
        {
            get
            {
                // Read-only here; unlike the service name it has no setter.
                return _netIdentification.BonjourDomainName;
            }
        }

        /// <summary>
        /// HostNamePriority
        /// </summary>
        public UiElementMapper.UiHostNamePriority HostNamePriority
        {
            get
            {
                // The enum map is reloaded on every get and set rather than kept in a field like
                // _plsdmStringMap.
                NameValueCollection strMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmEnumMap.properties");
                string mappedString = GetMappedString(_netIdentification.HostNamePriority, 
                    _staticTreeObj.NetworkHostNamePrioritySupport, strMap);

                // Two-step mapping: the raw code becomes a string through the support list and
                // enum map, then GetEnumeration turns that string into a UiHostNamePriority value.
                return (UiElementMapper.UiHostNamePriority)GetEnumeration(mappedString, typeof(UiElementMapper.UiHostNamePriority));
            }
            set
            {
                NameValueCollection strMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmEnumMap.properties");
                // Reverse of the getter: the enum member's name is looked up in the map and
                // support list, and the item found is cast to sbyte for the device field.
                _netIdentification.HostNamePriority = (sbyte)GetReverseMappedItem(value.ToString(), strMap, 
                    _staticTreeObj.NetworkHostNamePrioritySupport);
            }
        }

        /// <summary>
        /// DefaultHostName
        /// </summary>
        public string DefaultHostName
        {
            // This and the DHCP-derived names below are exposed read-only; none has a setter.
            get
            {
                return _netIdentification.HostNameDefault;
            }
        }

        /// <summary>
        /// HostNameDHCP_BOOTP
        /// </summary>
        public string HostNameDHCP_BOOTP
        {
            get
            {
                return _netIdentification.HostNameDhcpBootp;
            }
        }

        /// <summary>
        /// DomainNameDHCP_BOOTP
        /// </summary>
        public string DomainNameDHCP_BOOTP
        {
            get
            {
                return _netIdentification.DomainNameDhcpBootp;
            }
        }

        /// <summary>
        /// DHCPv6HostName
        /// </summary>
        public string DHCPv6HostName
        {
            get
            {
                return _netIdentification.HostNameDhcpv6;
            }
        }

        /// <summary>
        /// DHCPv6DomainName
        /// </summary>
        public string DHCPv6DomainName
        {
            get
            {
                return _netIdentification.DomainNameDhcpv6;
            }
        }

        /// <summary>
        /// HostNameStringLength
        /// </summary>
        public int HostNameStringLength
        {
            get
            {
                // These length getters expose the same limits the setters enforce, so the UI can
                // cap input before a setter throws.
                return _staticTreeObj.HostnameStringLength;
            }
        }

        /// <summary>
        /// DomainNameStringLength
        /// </summary>
        public int DomainNameStringLength
        {
            get
            {
                return _staticTreeObj.DomainNameStringLength;
            }
        }

        /// <summary>
        /// IPv6DomainNameStringLength
        /// </summary>
        public int IPv6DomainNameStringLength
        {
            get
            {
                return _staticTreeObj.Ipv6DomainNameStringLength;
            }
        }

        /// <summary>
        /// BonjourServiceNameStringlength
        /// </summary>
        public int BonjourServiceNameStringlength
        {
            get
            {
                return _staticTreeObj.BonjourServiceNameStringLength;
            }
        }


    }

}
