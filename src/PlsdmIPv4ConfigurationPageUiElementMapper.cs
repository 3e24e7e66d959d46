/*
 * Exposes a device's IPv4 network settings as values the UI can show and edit. They are backed by
 * two PLSDM objects: a network IP config object that holds the setting values, and a static tree
 * object that holds the lists of allowed choices. The constructor picks where the config object
 * comes from: in set mode it is a fresh settable object, otherwise it is fetched together with the
 * static tree in one call. Plain values pass straight through to the config object. Enumerated
 * values are translated through a string map or an enum map loaded at construction, checked
 * against the static tree's support lists. Setter changes are handed on only when WriteSettings
 * passes the config object to the base class.
 */
using System.Collections;
using System.Collections.Specialized;
using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
	/// <summary>
	/// This class provides a mapper for an IPv4 configuration page
	/// using the UiElementsMapper that accesses the PLSDM
	/// data using the PLSDM Data Model Classes
	/// </summary>
	public class PlsdmIPv4ConfigurationPageUiElementMapper : PlsdmUiElementMapper, IPv4ConfigurationPageElementMapper
	{
		/// <summary>
		/// Supplies the support lists for every mapped property. It is fetched as a tree object in
		/// both modes, so in set mode the allowed choices still come from the tree while the values
		/// live in the settable config object.
		/// </summary>
		hpPlsdmStaticTree _staticTreeObj;
		hpPlsdmNetIpConfig _netIPConfig;
		/// <summary>
		/// _plsdmStringMap serves the properties that return strings, and _plsdmEnumMap serves the
		/// ones that end as UiIPConfigurationMethods. Both are loaded once per instance, after the
		/// data objects.
		/// </summary>
		NameValueCollection _plsdmStringMap;
		NameValueCollection _plsdmEnumMap;

		public PlsdmIPv4ConfigurationPageUiElementMapper(XmlObjectManager xmlObjManager, bool set) : base(xmlObjManager)
		{
			// With set true, the config object is a new settable one, so every setter below writes
			// into it and every getter reads back from that same object.
			if (set)
			{
				_netIPConfig = (hpPlsdmNetIpConfig)xmlObjManager.GetNewSettableLedmObject(typeof(hpPlsdmNetIpConfig));
				_staticTreeObj = (hpPlsdmStaticTree)xmlObjManager.GetTreeObject(typeof(hpPlsdmStaticTree));
			}
			else
			{

				// The read path asks for both objects in one call. The names added here are the
				// same keys used to pull them out of the returned Hashtable, so the two must stay
				// in step.
				ArrayList list = new ArrayList();
				list.Add("hpPlsdmStaticTree");
				list.Add("hpPlsdmNetIpConfig");
				Hashtable xmlObjHash = xmlObjManager.GetMultipleTreeObjects(list);

				_staticTreeObj = (hpPlsdmStaticTree)xmlObjHash["hpPlsdmStaticTree"];
				_netIPConfig = (hpPlsdmNetIpConfig)xmlObjHash["hpPlsdmNetIpConfig"];
			}


			_plsdmStringMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmStringMap.properties");
			_plsdmEnumMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmEnumMap.properties");

		}

		/// <summary>
		/// Only the config object is passed on. Nothing from the static tree is written.
		/// </summary>
		public void WriteSettings(XmlObjectManager.SetType setMethod)
		{
			WriteSettings(_netIPConfig, setMethod);
		}

	
		public string HostName
		{
			get
			{
				return _netIPConfig.HostName;
			}
		}

		/// <summary>
		/// The BOOTP and DHCP labels come from the static tree rather than the config object, but
		/// they are mapped against the same NetworkIPConfigBySupport list that IPConfigBy uses.
		/// </summary>
		public string NetIP_BOOTP
		{
			get
			{
				return GetMappedString(_staticTreeObj.NetIP_BOOTP, _staticTreeObj.NetworkIPConfigBySupport, _plsdmStringMap);
			}
		}

		public string NetIP_DHCP
		{
			get
			{
				return GetMappedString(_staticTreeObj.NetIP_DHCP, _staticTreeObj.NetworkIPConfigBySupport, _plsdmStringMap);
			}
		}

		public string IPConfigBy
		{
			get
			{
				return GetMappedString(_netIPConfig.IPConfigBy, _staticTreeObj.NetworkIPConfigBySupport, _plsdmStringMap);
			}
		}

		public string DomainName
		{
			get
			{
				return _netIPConfig.DomainName;
			}
		}

		public string ManualDefaultGateway
		{
			get
			{
				return _netIPConfig.ManualDefaultGateway;
			}
			set
			{
				_netIPConfig.ManualDefaultGateway = value;
			}
		}

		public string ManualWINSServer
		{
			get
			{
				return _netIPConfig.ManualWINSServer;
			}
			set
			{
				_netIPConfig.ManualWINSServer = value;
			}
		}

		public string ManualIPAddress
		{
			get
			{
				return _netIPConfig.ManualIPAddress;
			}
			set
			{
				_netIPConfig.ManualIPAddress = value;
			}
		}

		public string ManualSubnetMask
		{
			get
			{
				return _netIPConfig.ManualSubnetMask;
			}
			set
			{
				_netIPConfig.ManualSubnetMask = value;
			}
		}

		public bool IPv4Enabled
		{
			get
			{
				return _netIPConfig.Ipv4Enabled;
			}
		}

		public bool IPv4Supported
		{
			get
			{
				return _netIPConfig.Ipv4Supported;
			}
		}

		public bool DHCPEnabled
		{
			get
			{
				return _netIPConfig.DhcpEnabled;
			}
			set
			{
				_netIPConfig.DhcpEnabled = value;
			}
		}

		public bool BOOTPEnabled
		{
			get
			{
				return _netIPConfig.BootpEnabled;
			}
			set
			{
				_netIPConfig.BootpEnabled = value;
			}
		}

		public bool AUTOIPEnabled
		{
			get
			{
				return _netIPConfig.AutoIpEnabled;
			}
			set
			{
				_netIPConfig.AutoIpEnabled = value;
			}
		}

		public bool ManualSubnetMaskEnumSupported
		{
			get
			{
				return _netIPConfig.ManualSubnetMaskEnumSupported;
			}
		}

		/// <summary>
		/// The getter maps the raw enum value through the string map against SubnetMaskTypeSupport.
		/// The setter goes the other way with the same map and the same list, turning a UI string
		/// back into the raw item stored on the config object.
		/// </summary>
		public string ManualSubnetMaskEnum
		{
			get
			{
				return GetMappedString(_netIPConfig.ManualSubnetMaskEnum, _staticTreeObj.SubnetMaskTypeSupport, _plsdmStringMap);

			}
			set
			{
				_netIPConfig.ManualSubnetMaskEnum = GetReverseMappedItem(value, _plsdmStringMap, _staticTreeObj.SubnetMaskTypeSupport);
			}
		}

		public ArrayList ManualSubnetMaskEnumList
		{
			get
			{
				return GetMappedEnumerationList(_staticTreeObj.SubnetMaskTypeSupport, _plsdmStringMap, false);
			}
		}

		public string HostNameConfigBy
		{
			get
			{
				return GetMappedString(_netIPConfig.HostNameConfigBy, _staticTreeObj.DomainNameConfigBySupport, _plsdmStringMap);
			}
		}

		public string DomainNameConfigBy
		{
			get
			{
				return GetMappedString(_netIPConfig.DomainNameConfigBy, _staticTreeObj.DomainNameConfigBySupport, _plsdmStringMap);
			}
		}

		/// <summary>
		/// Reading takes two steps: the raw method is mapped to a string through the enum map, then
		/// GetEnumeration turns that string into a UiIPConfigurationMethods value. The setter uses
		/// the enum value's ToString, which is the member name, as the lookup key, so enum member
		/// names and the enum map's entries must line up.
		/// </summary>
		public UiIPConfigurationMethods IPConfMethod
		{
			get
			{
				string hpEnumString = GetMappedString(_netIPConfig.IPConfMethod, _staticTreeObj.NetworkConfMethodSupport, _plsdmEnumMap);
				return (UiIPConfigurationMethods)GetEnumeration(hpEnumString, typeof(UiIPConfigurationMethods));

			}
			set
			{
				_netIPConfig.IPConfMethod = GetReverseMappedItem(value.ToString(), _plsdmEnumMap, _staticTreeObj.NetworkConfMethodSupport);
			}
		}

		/// <summary>
		/// Read-only. It uses the same IP config support list and enum map as IPConfMethod, so it
		/// yields a UiIPConfigurationMethods value by the same two-step path.
		/// </summary>
		public UiIPConfigurationMethods WINSServerConfigBy
		{
			get
			{
				string hpEnumString = GetMappedString(_netIPConfig.WINSServerConfigBy, _staticTreeObj.NetworkIPConfigBySupport, _plsdmEnumMap);
				return (UiIPConfigurationMethods)GetEnumeration(hpEnumString, typeof(UiIPConfigurationMethods));

			}
		}

	}
}
