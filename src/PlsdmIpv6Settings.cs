/*
 * Presents one IPv6 address entry from the device as Ipv6Settings. Only the address, configuration
 * method, prefix length and the preferred and valid lifetimes come from the entry, and every other
 * property throws NotSupportedException. The static tree and string map passed in serve only to
 * translate the configuration method into a mapped string.
 */
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;
using System;
using System.Collections.Specialized;

namespace Com.HP.HPXML.Mapper
{
	public class PlsdmIpv6Settings : PlsdmUiElementMapper, Ipv6Settings
	{
		/// <summary>
		/// The raw address entry, read by each supported property on every access.
		/// </summary>
		private IPv6AddressEntryType _ipv6Addr;
        private hpPlsdmStaticTree _staticTreeObj;
        private NameValueCollection _plsdmStringMap;

        /// <summary>
        /// PlsdmNetworkSummaryPageUiElementMapper creates one of these per address in the device's
        /// IPv6 list. All of them share that mapper's static tree and string map.
        /// </summary>
        public PlsdmIpv6Settings(IPv6AddressEntryType ipv6Addr, hpPlsdmStaticTree staticTreeObj, NameValueCollection plsdmStringMap)
        {
            _ipv6Addr = ipv6Addr;
            _staticTreeObj = staticTreeObj;
            _plsdmStringMap = plsdmStringMap;

        }

        public int AddressExpirationLeaseTime
        {
            get
            {
                // Like the other throwing getters here, it has no matching Supported flag in this
                // class. IpAddressPrefixLength is the only member that has one, so callers must
                // know in advance which members throw.
                throw new NotSupportedException("AddressExpirationLeaseTime is not supported by this device.");
            }
        }

        public string DefaultGateway
        {
            get
            {
                throw new NotSupportedException("DefaultGateway is not supported by this device.");
            }
        }

        public int DhcpLeaseLifeTime
        {
            get
            {
                throw new NotSupportedException("DhcpLeaseLifeTime is not supported by this device.");
            }
        }

        public string DhcpServerIPAddress
        {
            get
            {
                throw new NotSupportedException("DhcpServerIPAddress is not supported by this device.");
            }
        }

        public string DomainName
        {
            get
            {
                throw new NotSupportedException("DomainName is not supported by this device.");
            }
        }

        public string DomainNameConfigMethod
        {
            get
            {
                throw new NotSupportedException("DomainNameConfigMethod is not supported by this device.");
            }
        }

        public string DomainNameConfigurationServer
        {
            get
            {
                throw new NotSupportedException("DomainNameConfigurationServer is not supported by this device.");
            }
        }

        public string Hostname
        {
            get
            {
                throw new NotSupportedException("Hostname is not supported by this device.");
            }
        }

        public string HostnameConfigMethod
        {
            get
            {
                throw new NotSupportedException("HostnameConfigMethod is not supported by this device.");
            }
        }

        public string HostnameConfigurationServer
        {
            get
            {
                throw new NotSupportedException("HostnameConfigurationServer is not supported by this device.");
            }
        }

        public string IpAddress
        {
            get
            {
                return _ipv6Addr.IPv6AddressValue;
            }
        }

        public string IpConfigMethod
        {
            get
            {
                // The raw config-by value is translated using the device's list of supported IPv6
                // config methods and the shared string map.
                return GetMappedString(_ipv6Addr.IPv6AddressConfigBy, _staticTreeObj.Ipv6AddressConfigBySupport,
                    _plsdmStringMap);
            }
        }

        public int IpAddressPrefixLength
        {
            get
            {
                return _ipv6Addr.PrefixLength;
            }
        }
        
        public bool IpAddressPrefixLengthSupported 
        {
            get
            {
                // Always true, because the prefix length is read directly from the address entry.
                return true;
            }
        }

        public string SubnetMask
        {
            get
            {
                throw new NotSupportedException("SubnetMask is not supported by this device.");
            }
        }

        public string WinsServerName
        {
            get
            {
                throw new NotSupportedException("WinsServerName is not supported by this device.");
            }
        }

        public string WinsServerConfigMethod
        {
            get
            {
                throw new NotSupportedException("WinsServerConfigMethod is not supported by this device.");
            }
        }

        public string WinsConfigurationServer
        {
            get
            {
                throw new NotSupportedException("WinsConfigurationServer is not supported by this device.");
            }
        }

        public long IpAddressPreferredLifetime
        {
            get
            {
                // The lifetime is stored as a string and parsed on every read. A non-numeric value
                // throws FormatException and a null value throws ArgumentNullException to the
                // caller.
                return Int64.Parse(_ipv6Addr.PreferredLifetime);
            }
        }

        public long IpAddressValidLifetime
        {
            get
            {
                // Parsed the same way as the preferred lifetime, with the same exceptions.
                return Int64.Parse(_ipv6Addr.ValidLifetime);
            }
        }

	}
}
