/*
 * Builds the read-only network summary page from three device tree objects fetched in one request:
 * the static tree of supported values, the network configuration and the IPv6 configuration. Each
 * property first checks the network configuration's support flag for its group: hardware, TCP/IP,
 * IPv6, network identification, SNMP, statistics or enabled features. When the group is
 * unsupported, string properties return null and boolean ones return false. Otherwise the raw
 * value is returned as is, or translated by GetMappedString with the matching static-tree support
 * list and the shared string map. IPv6 address entries are wrapped as PlsdmIpv6Settings objects.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
	public class PlsdmNetworkSummaryPageUiElementMapper : PlsdmUiElementMapper, NetworkSummaryPageElementMapper
	{
		/// <summary>
		/// Supplies the support lists passed as the second argument to GetMappedString. It is also
		/// handed to each PlsdmIpv6Settings.
		/// </summary>
		private hpPlsdmStaticTree _staticTreeObj;
        private hpPlsdmNetworkConfig _networkConfig;
        /// <summary>
        /// Holds the IPv6 address list behind IPv6PreferredAddress and Ipv6Settings.
        /// </summary>
        private hpPlsdmNetIpv6Config _networkIpv6Config;
        private NameValueCollection _plsdmStringMap;

        public PlsdmNetworkSummaryPageUiElementMapper(XmlObjectManager xmlObjManager, bool set)
            : base(xmlObjManager)
		{
            // Passing true throws before anything is fetched, so a constructed instance is always
            // in read mode.
            if (set)
            {
                throw new InvalidOperationException("cannot set elements into DeviceConfigPageElementMapper");
            }

            ArrayList treeObjArrayList = new ArrayList();
            treeObjArrayList.Add("hpPlsdmStaticTree");
            treeObjArrayList.Add("hpPlsdmNetworkConfig");
            treeObjArrayList.Add("hpPlsdmNetIpv6Config");

            // The three objects are requested in one call and taken from the returned hashtable by
            // the same names used in the request.
            Hashtable htTreeObj = xmlObjManager.GetMultipleTreeObjects(treeObjArrayList);
            _staticTreeObj = (hpPlsdmStaticTree)htTreeObj["hpPlsdmStaticTree"];
            _networkConfig = (hpPlsdmNetworkConfig)htTreeObj["hpPlsdmNetworkConfig"];
            _networkIpv6Config = (hpPlsdmNetIpv6Config)htTreeObj["hpPlsdmNetIpv6Config"];

            // The one string map used by every GetMappedString call in this mapper and in the IPv6
            // wrappers it creates.
            _plsdmStringMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmStringMap.properties");
        }

        public bool Ipv4StatusSupported
        {
            get
            {
                // Requires both hardware configuration support and status support. Ipv4Status
                // itself checks only hardware support, so it may still return a mapped value when
                // this property is false.
                return _networkConfig.HardwareConfigSupported && _networkConfig.StatusSupported;
            }
        }

        public string Ipv4Status
        {
            get
            {
                if (_networkConfig.HardwareConfigSupported == false)
                {
                    return null;
                }

                // The raw TCP/IP status is translated using the device's network-status support
                // list.
                return GetMappedString(_networkConfig.TcpIpStatus, _staticTreeObj.NetworkStatusSupport,
                    _plsdmStringMap);
            }
        }

        public string Ipv4IPAddress
        {
            get
            {
                // The IPv4 address, mask, gateway, configuration server, DHCP lease time and WINS
                // server all use this TCP/IP check. Each returns the device's string unchanged.
                if (_networkConfig.TCP_IPSupported == false)
                {
                    return null;
                }

                return _networkConfig.Ipv4Address;
            }
        }

        public string Ipv4SubnetMask
        {
            get
            {
                if (_networkConfig.TCP_IPSupported == false)
                {
                    return null;
                }

                return _networkConfig.SubnetMask;
            }
        }

        public string Ipv4DefaultGateway
        {
            get
            {
                if (_networkConfig.TCP_IPSupported == false)
                {
                    return null;
                }

                return _networkConfig.GatewayAddress;
            }
        }

        public bool Ipv4IPConfigBySupported
        {
            get
            {
                // Both the TCP/IP flag and the config-by flag must be set. Ipv4IPConfigBy below
                // checks only the TCP/IP flag.
                return _networkConfig.TCP_IPSupported &&
                       _networkConfig.Ipv4ConfigBySupported;
            }
        }

        public string Ipv4IPConfigBy
        {
            get
            {
                if (_networkConfig.TCP_IPSupported == false)
                {
                    return null;
                }

                // The config-by value is translated using the device's list of supported IPv4
                // config methods.
                return GetMappedString(_networkConfig.Ipv4ConfigBy, _staticTreeObj.NetworkIPConfigBySupport,
                    _plsdmStringMap);
            }
        }

        public string Ipv4ConfigurationServer
        {
            get
            {
                if (_networkConfig.TCP_IPSupported == false)
                {
                    return null;
                }

                return _networkConfig.Ipv4DhcpBootpConfigurationServer;
            }
        }

        public string Ipv4DHCPLeaseTime
        {
            get
            {
                if (_networkConfig.TCP_IPSupported == false)
                {
                    return null;
                }

                return _networkConfig.DhcpLeaseTime;
            }
        }

        public string Ipv4WINSServer
        {
            get
            {
                if (_networkConfig.TCP_IPSupported == false)
                {
                    return null;
                }

                return _networkConfig.Ipv4WinsServer;
            }
        }

        public string Ipv6DomainName
        {
            get
            {
                // Checks network identification support rather than an IPv6 flag, the same check
                // the Bonjour names use.
                if (_networkConfig.NetworkIdentificationSupported == false)
                {
                    return null;
                }

                return _networkConfig.Ipv6DomainName;
            }
        }

        public string IPv6Status
        {
            get
            {
                if (_networkConfig.TCP_IPv6Supported == false)
                {
                    return null;
                }

                // IPv6 status is translated using the device's IPv6 status support list.
                return GetMappedString(_networkConfig.Ipv6Status, _staticTreeObj.Ipv6StatusSupport,
                    _plsdmStringMap);
            }
        }

        public string IPv6PreferredAddress
        {
            get
            {
                if (_networkConfig.TCP_IPv6Supported == false)
                {
                    return null;
                }
                // Returns the address of the first entry flagged as preferred, in list order, or
                // null if no entry is flagged. The foreach dereferences the list, so it must be
                // non-null whenever IPv6 is supported.
                foreach (IPv6AddressEntryType ipv6Addr in _networkIpv6Config.Ipv6AddressList)
                {
                    if (ipv6Addr.PreferredAddress == true)
                    {
                        return ipv6Addr.IPv6AddressValue;
                    }
                }

                return null;
            }
        }

        public Ipv6Settings[] Ipv6Settings
        {
            get
            {
                if (_networkConfig.TCP_IPv6Supported == false)
                {
                    return null;
                }

                // The array is sized to the address list, so an empty list gives an empty array
                // rather than null. Entries keep the list's order.
                PlsdmIpv6Settings[] ipv6Settings = new PlsdmIpv6Settings[_networkIpv6Config.Ipv6AddressList.Length];
                int index = 0;

                foreach (IPv6AddressEntryType ipv6Addr in _networkIpv6Config.Ipv6AddressList)
                {
                    ipv6Settings[index] = new PlsdmIpv6Settings(ipv6Addr,
                        _staticTreeObj, _plsdmStringMap);
                    index ++;
                }

                return ipv6Settings;
            }
        }

        public string HostName
        {
            get
            {
                // Host and domain names use the IPv4 TCP/IP check, not the IPv6 or network
                // identification flags.
                if (_networkConfig.TCP_IPSupported == false)
                {
                    return null;
                }

                return _networkConfig.HostName;
            }
        }

        public string DomainName
        {
            get
            {
                if (_networkConfig.TCP_IPSupported == false)
                {
                    return null;
                }

                return _networkConfig.DomainName;
            }
        }

        public string BonjourServiceName
        {
            get
            {
                if (_networkConfig.NetworkIdentificationSupported == false)
                {
                    return null;
                }

                return _networkConfig.BonjourServiceName;
            }
        }

        public string BonjourDomainName
        {
            get
            {
                if (_networkConfig.NetworkIdentificationSupported == false)
                {
                    return null;
                }

                return _networkConfig.BonjourDomainName;
            }
        }

        public string HardwareAddress
        {
            get
            {
                // Hardware address and firmware datecode are raw strings, checked only by hardware
                // configuration support.
                if (_networkConfig.HardwareConfigSupported == false)
                {
                    return null;
                }

                return _networkConfig.HardwareAddress;
            }
        }

        public string FirmwareDatecode
        {
            get
            {
                if (_networkConfig.HardwareConfigSupported == false)
                {
                    return null;
                }

                return _networkConfig.FirmwareDatecode;
            }
        }

        public bool SpeedDuplexNegotiationSupported
        {
            get
            {
                // The Supported flags for speed/duplex negotiation, duplex, speed, automatic
                // crossover and connection timeout all reduce to hardware configuration support.
                return _networkConfig.HardwareConfigSupported;
            }
        }

        public string SpeedDuplexNegotiation
        {
            get
            {
                if (_networkConfig.HardwareConfigSupported == false)
                {
                    return null;
                }

                // Negotiation mode is translated against the device's list of supported network
                // configuration methods.
                return GetMappedString(_networkConfig.SpeedDuplexNegotiation,
                    _staticTreeObj.NetworkConfMethodSupport, 
                    _plsdmStringMap);
            }
        }

        public bool NetworkDuplexSupported
        {
            get
            {
                return _networkConfig.HardwareConfigSupported;
            }
        }

        public string NetworkDuplex
        {
            get
            {
                if (_networkConfig.HardwareConfigSupported == false)
                {
                    return null;
                }

                // Manual duplex is translated against the device's manual-duplex support list.
                return GetMappedString(_networkConfig.NetworkDuplex,
                    _staticTreeObj.NetworkManualDuplexSupport,
                    _plsdmStringMap);
            }
        }

        public bool NetworkSpeedSupported
        {
            get
            {
                return _networkConfig.HardwareConfigSupported;
            }
        }

        public string NetworkSpeed
        {
            get
            {
                if (_networkConfig.HardwareConfigSupported == false)
                {
                    return null;
                }

                int linkSpeed;

                // Converts the link-speed enum to a number before translation. 10baseT becomes 10
                // and 100baseTX becomes 100, and both go through GetMappedString with the
                // manual-speed support list. 1000baseTX returns the literal "1000" without
                // mapping. Any other enum value throws NotSupportedException instead of returning
                // null.
                switch (_networkConfig.NetworkSpeed)
                {
                    case LinkSpeedType._10baseT:
                        linkSpeed = 10;
                        break;

                    case LinkSpeedType._100baseTX:
                        linkSpeed = 100;
                        break;

                    case LinkSpeedType._1000baseTX:
                        return "1000";
                    default:
                        throw new NotSupportedException("NetworkSpeed not supported by device");
                }

                return GetMappedString(linkSpeed, _staticTreeObj.NetworkManualSpeedSupport,
                    _plsdmStringMap);
            }
        }

        public bool AutomaticCrossoverSupported
        {
            get
            {
                return _networkConfig.HardwareConfigSupported;
            }
        }

        public bool AutomaticCrossover
        {
            get
            {
                // False whenever hardware configuration is unsupported, regardless of the device's
                // crossover value.
                return _networkConfig.HardwareConfigSupported && _networkConfig.AutomaticCrossover;
            }
        }

        public bool ConnectionTimeoutSupported
        {
            get
            {
                return _networkConfig.HardwareConfigSupported;
            }
        }

        public string ConnectionTimeout
        {
            get
            {
                if (_networkConfig.HardwareConfigSupported == false)
                {
                    return null;
                }

                // The timeout is returned as the device's raw string, with no parsing.
                return _networkConfig.ConnectionTimeout;
            }
        }

        public string SNMPVersion
        {
            get
            {
                if (_networkConfig.SNMPSupported == false)
                {
                    return null;
                }

                // The SNMP version is returned raw. Status and both community names below are
                // translated through their own support lists.
                return _networkConfig.SnmpVersion;
            }
        }

        public string SNMPStatus
        {
            get
            {
                if (_networkConfig.SNMPSupported == false)
                {
                    return null;
                }

                // SNMP status is translated against the device's SNMP-enable support list.
                return GetMappedString(_networkConfig.SnmpStatus, 
                    _staticTreeObj.NetworkSNMPEnableSupport,
                    _plsdmStringMap);
            }
        }

        public string GetCommunityName
        {
            get
            {
                if (_networkConfig.SNMPSupported == false)
                {
                    return null;
                }

                // The get community name goes through GetMappedString with its own support list,
                // so the caller receives the mapped result rather than the raw device string.
                return GetMappedString(_networkConfig.SnmpGetCommunityName,
                    _staticTreeObj.GetCommunityNameSnmpConfigSupport,
                    _plsdmStringMap);
            }
        }

        public string SetCommunityName
        {
            get
            {
                if (_networkConfig.SNMPSupported == false)
                {
                    return null;
                }

                // The set community name is translated the same way, against its own support list.
                return GetMappedString(_networkConfig.SnmpSetCommunityName,
                    _staticTreeObj.SetCommunityNameSnmpConfigSupport,
                    _plsdmStringMap);
            }
        }

        public string TotalPacketsReceived
        {
            get
            {
                // The eight statistics counters all use this check and are returned as the
                // device's raw strings. No numeric parsing or summing is done.
                if (_networkConfig.StatisticsSupported == false)
                {
                    return null;
                }

                return _networkConfig.TotalPacketsReceived;
            }
        }

        public string UnicastPacketsReceived
        {
            get
            {
                if (_networkConfig.StatisticsSupported == false)
                {
                    return null;
                }

                return _networkConfig.UnicastPacketsReceived;
            }
        }

        public string BadPacketsReceived
        {
            get
            {
                if (_networkConfig.StatisticsSupported == false)
                {
                    return null;
                }

                return _networkConfig.BadPacketsReceived;
            }
        }

        public string FramingErrorsReceived
        {
            get
            {
                if (_networkConfig.StatisticsSupported == false)
                {
                    return null;
                }

                return _networkConfig.FramingErrorsReceived;
            }
        }

        public string TotalPacketsTransmitted
        {
            get
            {
                if (_networkConfig.StatisticsSupported == false)
                {
                    return null;
                }

                return _networkConfig.TotalPacketsTransmitted;
            }
        }

        public string UnsendablePackets
        {
            get
            {
                if (_networkConfig.StatisticsSupported == false)
                {
                    return null;
                }

                return _networkConfig.UnsendablePackets;
            }
        }

        public string TransmitCollisions
        {
            get
            {
                if (_networkConfig.StatisticsSupported == false)
                {
                    return null;
                }

                return _networkConfig.TransmitCollisions;
            }
        }

        public string TransmitLateCollisions
        {
            get
            {
                if (_networkConfig.StatisticsSupported == false)
                {
                    return null;
                }

                return _networkConfig.TransmitLateCollisions;
            }
        }

        public bool IPv4Enabled
        {
            get
            {
                // Every boolean feature property from here to the end, apart from the mDNS name
                // string, is ANDed with EnabledFeaturesSupported. When that block is unsupported,
                // all of them read false whatever the individual device flags hold.
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.Ipv4Enabled;
            }
        }

        public bool IPv6Enabled
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.Ipv6Enabled;
            }
        }

        public bool LPDPrintingEnabled
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.LPDPrintingEnabled;
            }
        }

        public bool CIFSSupported
        {
            get
            {
                // CIFSSupported is also tied to the enabled-features block, so it reads false when
                // that block is unsupported, even if the device reports CIFS support.
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.CifsSupported;
            }
        }

        public bool CIFSEnabled
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.CifsEnabled;
            }
        }

        public bool mDNSConfigEnabled
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.mDnsConfigEnabled;
            }
        }

        public bool SLPConfigEnabled
        {
            get
            {
                // Reads the device's EnableSLPConfig field.
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.EnableSLPConfig;
            }
        }

        public bool WSDiscoveryEnabled
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.WsDiscoveryEnabled;
            }
        }

        public bool SnmpEnabled
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.SnmpEnabled;
            }
        }

        public bool ShowIPOnCPSupported
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.ShowIpOnCpSupported;
            }
        }

        public bool ShowIPOnCPEnabled
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.ShowIpOnCpEnabled;
            }
        }

        public bool DHCPv6Enabled
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.Dhcpv6Enabled;
            }
        }

        public bool DHCPv6Supported
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.Dhcpv6Supported;
            }
        }

        public bool LLMNREnabled
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.LlmnrEnabled;
            }
        }

        public bool LLMNRSupported
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.LlmnrSupported;
            }
        }

        public string mDNSName
        {
            get
            {
                // The mDNS name uses the TCP/IP check rather than enabled features, unlike
                // mDNSConfigEnabled above.
                if (_networkConfig.TCP_IPSupported == false)
                {
                    return null;
                }

                return _networkConfig.mDNSName;
            }
        }

        public bool Printing9100Enabled
        {
            get
            {
                // The port 9100 pair reads Port9100PrintingEnabled and Port9100PrintingSupported.
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.Port9100PrintingEnabled;
            }
        }

        public bool Printing9100Supported
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.Port9100PrintingSupported;
            }
        }

        public bool DHCPSupported
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.DhcpSupported;
            }
        }

        public bool DHCPEnabled
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.DhcpEnabled;
            }
        }

        public bool BOOTPSupported
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.BootpSupported;
            }
        }

        public bool BOOTPEnabled
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.BootpEnabled;
            }
        }

        public bool AUTOIPSupported
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.AutoIpSupported;
            }
        }

        public bool AUTOIPEnabled
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.AutoIpEnabled;
            }
        }

        public bool PasswordSetSupported
        {
            get
            {
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.PasswordSetSupported;
            }
        }

        public bool PasswordSetEnabled
        {
            get
            {
                // Reads the device's PasswordSet field under the enabled-features check.
                return _networkConfig.EnabledFeaturesSupported && _networkConfig.PasswordSet;
            }
        }

	}
}
