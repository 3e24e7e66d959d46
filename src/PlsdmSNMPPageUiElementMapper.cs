using System;
using System.Collections;
using System.Collections.Specialized;
using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
	/// <summary>
	/// An instance of this class is used to access table and settings information storeds in an instance of a
	/// hpPlsdmSNMP object.
	/// </summary>
	public class PlsdmSNMPPageUiElementMapper : PlsdmUiElementMapper, SNMPPageElementMapper
	{
		/// <summary>
		/// The static tree supplies the enable-support list and the community name length limits,
		/// while the SNMP tree holds the values that are read and written.
		/// </summary>
		private hpPlsdmStaticTree _staticTreeObj;
		private hpPlsdmNetSnmp _NetSNMP;

		private NameValueCollection _plsdmStringMap;
		private NameValueCollection _plsdmEnumMap;

		/// <summary>
		/// Sole constructor.
		/// </summary>
		/// <param name="xmlObjManager">the XmlObjectManager used to communicate with the device</param>
		/// <param name="set">pass true if this mapper is for setting settings, false otherwise</param>
		public PlsdmSNMPPageUiElementMapper(XmlObjectManager xmlObjManager, bool set)
			: base(xmlObjManager)
		{
			// In set mode the SNMP object starts empty, so getters return its defaults until the
			// caller assigns values, and the static tree is still fetched for the length limits.
			if (set)
			{
				this._NetSNMP = (hpPlsdmNetSnmp)xmlObjManager.GetNewSettableLedmObject(typeof(hpPlsdmNetSnmp));
			    this._staticTreeObj = (hpPlsdmStaticTree)xmlObjManager.GetTreeObject(typeof (hpPlsdmStaticTree));
			}
			else
			{
				ArrayList treeNames = new ArrayList();
				treeNames.Add("hpPlsdmStaticTree");
				treeNames.Add("hpPlsdmNetSnmp");

				// Both trees are requested in one call. An entry can be null if the device
				// returned an error code for that tree, and the getters below would then throw on
				// first use.
				Hashtable trees = xmlObjManager.GetMultipleTreeObjects(treeNames);

				this._staticTreeObj = (hpPlsdmStaticTree)trees["hpPlsdmStaticTree"];
				this._NetSNMP = (hpPlsdmNetSnmp)trees["hpPlsdmNetSnmp"];
			}
			// The enum map translates between device values and UiAccessOption names in both
			// directions. It is loaded here for every instance, because the SNMPAccessOption
			// getter and setter both depend on it.
			this._plsdmStringMap = base.LoadStringMap("PLSDMMapperObjects",
				"PLSDMMapperObjects.PlsdmStringMap.properties");

			this._plsdmEnumMap = base.LoadStringMap("PLSDMMapperObjects",
				"PLSDMMapperObjects.PlsdmEnumMap.properties");

		}

		/// <summary>
		/// This method is used to write SNMP settings changed by this class to the device.
		/// <para>Settings written may include: SNMPSetCommunityName, SNMPGetCommunityName</para>
		/// </summary>
		/// <param name="setMethod">Pass XmlObjectManager.SetType.HTTP_PUT for Products that
		/// support the HTTP_PUT method and the only timeout that may be generated is during
		/// a failure to contact the device.
		/// Pass XmlObjectManager.ttSetType.HTTP_POST for Products
		/// that must wait for the settings to be applied to the device thus the timeout will
		/// occur either from an I/O error or the settings taking too long to be applied and the
		/// product returning a timeout error.</param>
		public void WriteSettings(XmlObjectManager.SetType setMethod)
		{
			// Only the SNMP tree is sent. The static tree is read-only and is never written back.
			this.ObjectManager.SetLedmObject(this._NetSNMP, setMethod);
		}

		#region Properties

		#region UiElementMapper methods

		/// <summary>
		/// Attribute indicating if support for the entire SNMP Mapping is available.
		/// </summary>
		public bool SNMPSupported
		{
			get
		    {
		        return this._NetSNMP.SNMPSupported;
		    }
		}

		#endregion

		#region SNMPPageElementMapper Methods

		/// <summary>
		///  Attribute referring to Enabled Disabled choice for the SNMP service.
		/// </summary>
		public UiAccessOption SNMPAccessOption
		{
			get
			{
				// The device value is only mapped when the static tree's support list allows it,
				// so a device lacking NetworkSNMPEnableSupport changes what string comes back
				// here.
				string enumItem = this.GetMappedString(this._NetSNMP.SNMPEnabled,
					this._staticTreeObj.NetworkSNMPEnableSupport, this._plsdmEnumMap);
				return (UiAccessOption)this.GetEnumeration(enumItem, typeof(UiAccessOption));
			}
			set
			{
				// This is the reverse of the getter: the enum name is looked up in the same map
				// and narrowed to sbyte, so the mapped value must fit from -128 to 127.
				this._NetSNMP.SNMPEnabled = (sbyte)this.GetReverseMappedItem(value.ToString(),
					this._plsdmEnumMap, this._staticTreeObj.NetworkSNMPEnableSupport);
			}
		}

		/// <summary>
		/// Attribute referring to display support of Enabled Disabled radio buttons for the Default Get
		/// Public Community Name choice for SNMP.
		/// <para>Value is true if screen is to be displayed, false otherwise.</para>
		/// </summary>
		public bool SNMPDefaultGetPublicSupported
		{
			get
			{
				return this._NetSNMP.SNMPDefaultGetPublicSupported;
			}
		}

		/// <summary>
		/// Attribute referring to Enabled Disabled choice for the Default Get Public Community Name choice for SNMP.
		/// </summary>
		public bool SNMPDefaultGetPublic
		{
			get
			{
				return this._NetSNMP.SNMPDefaultGetPublicEnabled;
			}
			set
			{
				this._NetSNMP.SNMPDefaultGetPublicEnabled = value;
			}
		}

		/// <summary>
		/// Attribute referring to the SNMP Set Community Name field.
		/// <para>If supplied string is longer than <see cref="SNMPSetCommunityNameStringLength">SNMPSetCommunityNameStringLength</see>,
		/// an <see cref="OverflowException">OverflowException</see>
		/// exception will be thrown.</para>
		/// </summary>
		public string SNMPSetCommunityName
		{
			get
			{
				return this._NetSNMP.SNMPSetCommunityName;
			}
			set
			{
				// Lengths are inclusive. With a limit of 32, a 32-character name is accepted and a
				// 33-character name throws. A null value throws NullReferenceException before the
				// check is made.
				if (value.Length <= this._staticTreeObj.SNMPSetCommunityNameStringLength)
				{
					this._NetSNMP.SNMPSetCommunityName = value;
				}
				else
				{
					// The SNMP tree is left unchanged when this throws, so an earlier valid name
					// is still the one that will be written.
					throw new OverflowException(string.Format(
						"string length of SNMPSetCommunityName field must be less than or equal to {0}", 
						this._staticTreeObj.SNMPSetCommunityNameStringLength));
				}
			}
		}

		/// <summary>
		/// Attribute referring to the SNMP Get Community Name field.
		/// <para>If supplied string is longer than <see cref="SNMPGetCommunityNameStringLength">SNMPGetCommunityNameStringLength</see>,
		/// an <see cref="OverflowException">OverflowException</see>
		/// exception will be thrown.</para>
		/// </summary>
		public string SNMPGetCommunityName
		{
			get
			{
				return this._NetSNMP.SNMPGetCommunityName;
			}
			set
			{
				// The same inclusive limit applies as for the set name, but it is read from the
				// get-name length in the static tree, and the two limits may differ.
				if (value.Length <= this._staticTreeObj.SNMPGetCommunityNameStringLength)
				{
					this._NetSNMP.SNMPGetCommunityName = value;
				}
				else
				{
					throw new OverflowException(string.Format(
						"string length of SNMPGetCommunityName field must be less than or equal to {0}", 
						this._staticTreeObj.SNMPGetCommunityNameStringLength));
				}
			}
		}

		/// <summary>
		/// Attribute referring to Max length of string length for SNMP Get Community Name field.
		/// <para>This attribute is readonly provided to allow querying for the maximum number of characters 
		/// that can be supplied for the SNMPGetCommunityName.</para>
		/// </summary>
		public int SNMPGetCommunityNameStringLength
		{
			get
			{
				return this._staticTreeObj.SNMPGetCommunityNameStringLength;
			}
		}

		/// <summary>
		/// Attribute referring to Max length of string length for SNMP Set Community Name field.
		/// <para>This attribute is readonly provided to allow querying for the maximum number of characters 
		/// that can be supplied for the SNMPSetCommunityName.</para>
		/// </summary>
		public int SNMPSetCommunityNameStringLength
		{
			get
			{
				return _staticTreeObj.SNMPSetCommunityNameStringLength;
			}
		}

		#endregion


		#endregion
	}
}
