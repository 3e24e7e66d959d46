/*
 * Exposes a device's IPv6 settings to the UI in read-only form. It reads a PLSDM IPv6 config
 * object together with the static tree that holds the support lists for mapped values.
 * Constructing it with set true throws at once, so only the read path ever loads data.
 * Configured-by values are translated through a string map, and each address entry is wrapped in
 * its own settings object that shares the same tree and map.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
	/// <summary>
	/// This class provides a mapper for an IPv6 configuration page
	/// using the UiElementsMapper that accesses the PLSDM
	/// data using the PLSDM Data Model Classes
	/// </summary>
	public class PlsdmIPv6ConfigurationPageUiElementMapper : PlsdmUiElementMapper, IPv6ConfigurationPageElementMapper
	{
		hpPlsdmStaticTree _staticTreeObj;
		hpPlsdmNetIpv6Config _IPv6Config;
		NameValueCollection _plsdmStringMap;

		public PlsdmIPv6ConfigurationPageUiElementMapper(XmlObjectManager xmlObjManager, bool set) : base(xmlObjManager)
		{
			if (set)
			{
				// The throw happens before any object is requested from the manager, so nothing is
				// loaded for a set-mode request.
				throw new InvalidOperationException("cannot set elements into IPv6ConfigurationPageElementMapper");
			}
			else
			{

				ArrayList list = new ArrayList();
				list.Add("hpPlsdmStaticTree");
				list.Add("hpPlsdmNetIpv6Config");
				Hashtable xmlObjHash = xmlObjManager.GetMultipleTreeObjects(list);

				_staticTreeObj = (hpPlsdmStaticTree)xmlObjHash["hpPlsdmStaticTree"];
				_IPv6Config = (hpPlsdmNetIpv6Config)xmlObjHash["hpPlsdmNetIpv6Config"];
			}


			_plsdmStringMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmStringMap.properties");

		}

		public bool IPv6Enabled
		{
			get
			{
				return _IPv6Config.IPv6Enabled;
			}
		}

		public string DefaultHostName
		{
			get
			{
				return _IPv6Config.HostName;
			}
		}

		public string DefaultHostNameConfigBy
		{
			get
			{
				return GetMappedString(_IPv6Config.HostNameConfigBy, _staticTreeObj.DomainNameConfigBySupport, _plsdmStringMap);
			}
		}

		/// <summary>
		/// Only a null domain name counts as unsupported, so an empty string still returns true.
		/// </summary>
		public bool DefaultDomainNameSupported
		{
			get
			{
				if (_IPv6Config.DomainNameIPv6Only == null)
				{
					return false;
				}
				return true;
			}
		}

		public string DefaultDomainName
		{
			get
			{
				return _IPv6Config.DomainNameIPv6Only;
			}
		}

		public string DefaultDomainNameConfigBy
		{
			get
			{
				return GetMappedString(_IPv6Config.DomainNameIPv6OnlyConfigBy, _staticTreeObj.DomainNameConfigBySupport, _plsdmStringMap);
			}
		}

		/// <summary>
		/// Builds a fresh array on every read, with one wrapper per address entry, in list order.
		/// An empty list gives an empty array. Ipv6AddressList must be non-null here because its
		/// Length is read directly. The PlsdmIpv6Settings array is returned as Ipv6Settings[]
		/// through array covariance.
		/// </summary>
		public Ipv6Settings[] Ipv6Settings
		{
			get
			{

				PlsdmIpv6Settings[] ipv6Settings = new PlsdmIpv6Settings[_IPv6Config.Ipv6AddressList.Length];
				// i tracks the foreach position, so each wrapper lands at the same index as its
				// entry.
				int i = 0;
				foreach (IPv6AddressEntryType entry in _IPv6Config.Ipv6AddressList)
				{
					ipv6Settings[i] = new PlsdmIpv6Settings(entry, _staticTreeObj, _plsdmStringMap);
					i++;
				}

				return ipv6Settings;
			}
		}
	}
}
