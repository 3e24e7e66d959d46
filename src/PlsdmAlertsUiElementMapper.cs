/*
 * Reports only whether the device supports color and fax, reading both flags from a static tree
 * object fetched once when the mapper is built. Constructing it with set true, calling
 * WriteSettings, and reading any of the status, alert table, supplies or consumable members all
 * throw InvalidOperationException, so the mapper is only a read-only source of those two flags.
 */
using System;
using System.Collections;

using Com.HP.HPXML.PLSXML;
using Com.HP.HPXML;

namespace Com.HP.HPXML.Mapper
{
	public class PlsdmAlertsUiElementMapper : PlsdmUiElementMapper, AlertsElementMapper
	{
		//local state
		hpPlsdmStaticTree _staticTreeObj;

		/// <summary>
		/// The read-only check comes before any fetch, so a rejected construction never asks the
		/// object manager for anything.
		/// </summary>
		public PlsdmAlertsUiElementMapper(XmlObjectManager xmlObjManager, bool set) : base(xmlObjManager)
		{
			if (set)
			{
				throw new System.InvalidOperationException("cannot set elements into PlsdmAlertsUiElementMapper");
			}

			//get objects
			ArrayList objectsNames = new  ArrayList();//objects we want to retrieve
			objectsNames.Add("hpPlsdmStaticTree");

			// The batch fetch is keyed by type name; if that name is absent the field ends up null
			// and both flag getters then fail.
			Hashtable gottenObjects = xmlObjManager.GetMultipleTreeObjects(objectsNames);
			_staticTreeObj = (hpPlsdmStaticTree) gottenObjects["hpPlsdmStaticTree"];
		}

		public void WriteSettings(XmlObjectManager.SetType setMethod)
		{
			   throw new System.InvalidOperationException("cannot set elements into DeviceConfigPageElementMapper");
		}

		public bool ColorSupported
			{get { return _staticTreeObj.ColorFunctionalitySupported; }}
			
		public bool FaxSupported
			{get { return _staticTreeObj.FaxFunctionalitySupported; }}

		public UiElementMapper.UiStatusCategory[] StatusMessages
			{ get{ throw new System.InvalidOperationException("cannot set elements into DeviceConfigPageElementMapper");} }

		public AlertTableData[] AlertTable
			{ get{throw new System.InvalidOperationException("cannot set elements into DeviceConfigPageElementMapper");} }

		public SuppliesStatusData[] SuppliesStatus
			{ get {throw new System.InvalidOperationException("cannot set elements into DeviceConfigPageElementMapper");} }
		
		public UiElementMapper.UiConsumableLabelCodes[] getSupportedConsumableLabelCodes()
		  {throw new System.InvalidOperationException("cannot set elements into DeviceConfigPageElementMapper");}
		
		public SuppliesStatusData getConsumableData(UiElementMapper.UiConsumableLabelCodes consumableCode)
		  {throw new System.InvalidOperationException("cannot set elements into DeviceConfigPageElementMapper");}
		
	}//end of the Alerts ui Element mapper class
}//end of namespace
