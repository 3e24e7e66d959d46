/*
 * Translates the e-mail alert page between UI enum values and the device's alerts object, which
 * keeps two e-mail addresses and one short bitmap of enabled alerts per address. The static tree's
 * EmailAddressAlertSupport dictionary maps each alert name to a short bit mask. That dictionary
 * serves as the list of supported alerts and as the lookup table for turning bitmaps into enum
 * lists and back. Setters only change the in-memory alerts object; nothing is sent until
 * WriteSettings hands that object to the object manager. The static tree is read in both
 * construction modes because encoding needs its masks.
 */
using System;
using System.Collections;

using Com.HP.HPXML;
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
	// Use heirarchy including intermediate EMailAlertsPageHelperElementMapper
	public class PlsdmEMailAlertsPageUiElementMapper: EMailAlertsPageHelperElementMapper
	{
		/// <summary>
		/// Source of the alert name to bit mask table and of the address length limit; only read,
		/// never written back.
		/// </summary>
		private hpPlsdmStaticTree _staticTreeObj;
		/// <summary>
		/// Holds the addresses and per-address bitmaps; the only object WriteSettings sends.
		/// </summary>
		private hpPlsdmAlerts _alertTreeObj;
		
		public PlsdmEMailAlertsPageUiElementMapper(XmlObjectManager xmlObjManager, bool set) : base(xmlObjManager)
		{
			if (set)
			{
				// In set mode the alerts object comes from GetNewSettableLedmObject rather than
				// the batch fetch, while the static tree is still fetched because
				// SetEnabledEmailAlertsList needs its masks.
				_alertTreeObj = (hpPlsdmAlerts) xmlObjManager.GetNewSettableLedmObject(typeof(hpPlsdmAlerts));
				_staticTreeObj = (hpPlsdmStaticTree) xmlObjManager.GetTreeObject( typeof(hpPlsdmStaticTree));
				return;
			}

			//get objects
			ArrayList objectsNames = new  ArrayList();//objects we want to retrieve
			objectsNames.Add("hpPlsdmStaticTree");
			objectsNames.Add("hpPlsdmAlerts");

			// Read mode fetches both objects in one call keyed by type name.
			Hashtable gottenObjects = xmlObjManager.GetMultipleTreeObjects(objectsNames);
			_staticTreeObj = (hpPlsdmStaticTree) gottenObjects["hpPlsdmStaticTree"];
			_alertTreeObj = (hpPlsdmAlerts) gottenObjects["hpPlsdmAlerts"];
		}
		
		public override void WriteSettings(XmlObjectManager.SetType setMethod)
		{
			ObjectManager.SetLedmObject((XmlDataModel)_alertTreeObj,setMethod);
		}


		/// <summary>
		/// Always two entries in fixed order, address 1 at index 0 and address 2 at index 1,
		/// whatever their values.
		/// </summary>
		public override ArrayList EmailAddressList
		{
			get
			{
				ArrayList emails = new ArrayList(2);
				emails.Add( _alertTreeObj.EmailAddress1);
				emails.Add( _alertTreeObj.EmailAddress2);
				return emails;
			}
		}

		/// <summary>
		/// The length limit read for address 1 is the one reported for both addresses.
		/// </summary>
		public override int  EmailAddressStringLength
		{	get {return _staticTreeObj.EmailAddr1StringLength;} }

		
		/// <summary>
		/// Any value other than ADDRESSONE, not just ADDRESSTWO, writes the second address.
		/// </summary>
		public override void SetEmailAddress(string emailAddr, UiEmailAddressIds addressPosition)
		{
			if(addressPosition == UiEmailAddressIds.ADDRESSONE)
			{_alertTreeObj.EmailAddress1 = emailAddr;}
			else  //otherwise it is ADDRESSTWO
			{_alertTreeObj.EmailAddress2 = emailAddr;}
		}
		
		public override ArrayList SupportedEmailAlertList
		{
			get 
			{//just build the list from the dictionary, and return it
				// Order follows the dictionary's key enumeration; names without a case below are
				// dropped, so the list can be shorter than map.Count.
				IDictionary map = _staticTreeObj.EmailAddressAlertSupport;
				ArrayList list = new ArrayList(map.Count);
				foreach(string k in map.Keys)
				{  
					switch (k)
					{
						case ("PrintInsufficientMemory"): list.Add(UiEmailAlertList.PRINTINSUFMEM); break;
						case ("PrintEngineMispick"): list.Add(UiEmailAlertList.PRINTENGMISPICK); break;
						case ("PrintEnginePaperJam"): list.Add(UiEmailAlertList.PRINTENGJAM); break;
						case ("PrintEngineDoorOpen"): list.Add(UiEmailAlertList.PRINTENGDOOROPEN); break;
						case ("PrintEnginePaperOut"): list.Add(UiEmailAlertList.PRINTENGPAPEROUT); break;
						case ("PrintManualFeedMode"): list.Add(UiEmailAlertList.PRINTENGMANUALFEED); break;
						case ("PrintUnexpectedPaperSize"): list.Add(UiEmailAlertList.PRINTENGUNEXPECTEDSIZE); break;
						case ("PrintEngineCartridgeLow"): list.Add(UiEmailAlertList.PRINTENGCARTRIDGELOW); break;
						case ("PrintEngineImageDrumLow"): list.Add(UiEmailAlertList.PRINTENGIMAGEDRUMLOW); break;
						case ("PrintEngineReplaceImageDrum"): list.Add(UiEmailAlertList.PRINTENGCARTRIDGEREPLACEIMAGEDRUM); break;
						case ("PrintEngineReplaceCartridge"): list.Add(UiEmailAlertList.PRINTENGREPLACECARTRIDGE); break;
						case ("NonHPSupplyDetected"): list.Add(UiEmailAlertList.NONHPSUPPLY); break;
						case ("UnauthorizedSupply"): list.Add(UiEmailAlertList.UNAUTHORIZEDSUPPLY); break;
					}
				}
				return list;
			}
		}

		/// <summary>
		/// Returns null rather than an empty list when the bitmap is 0, including for an address id
		/// matching neither case, so callers must test for null.
		/// </summary>
		public override ArrayList GetEnabledEmailAlertsList(UiEmailAddressIds emailAddressId)
		{
			// emailAddressId is ADDRESSONE or ADDRESSTWO
			short bitmap = 0;
			switch (emailAddressId)
			{
				case (UiEmailAddressIds.ADDRESSONE): bitmap = _alertTreeObj.AlertsForEmailAddress1; break;
				case (UiEmailAddressIds.ADDRESSTWO): bitmap = _alertTreeObj.AlertsForEmailAddress2; break;
			}
			if(bitmap != 0)
			{// if at least one of the alerts is enabled;  get the bitmapping of all the alerts for this
				// address(bitmap) then check the look up table to see which of the alerts are enabled in
				//this bitmap!

				IDictionary map = _staticTreeObj.EmailAddressAlertSupport;
				ArrayList enabledAlerts = new ArrayList(map.Count);//we may not need all the space #supported alerts
			
				short lutEntry;
				foreach(string key in map.Keys)
				{  
					// The stored mask must be a boxed short for this unboxing cast to succeed.
					lutEntry = (short) map[key];//bitmap pf a supported alert
					switch (key)//key is a string: the name of the alert
					{
						//only add to enabledAlerts only if the bitmap has this key's lutEntry set too!
						case ("PrintInsufficientMemory"): if((bitmap|lutEntry) == bitmap){enabledAlerts.Add(UiEmailAlertList.PRINTINSUFMEM);} break;
						case ("PrintEngineMispick"): if((bitmap|lutEntry) == bitmap){enabledAlerts.Add(UiEmailAlertList.PRINTENGMISPICK);}  break;
						case ("PrintEnginePaperJam"): if((bitmap|lutEntry) == bitmap){enabledAlerts.Add(UiEmailAlertList.PRINTENGJAM);}  break;
						case ("PrintEngineDoorOpen"): if((bitmap|lutEntry) == bitmap){enabledAlerts.Add(UiEmailAlertList.PRINTENGDOOROPEN);}  break;
						case ("PrintEnginePaperOut"): if((bitmap|lutEntry) == bitmap){enabledAlerts.Add(UiEmailAlertList.PRINTENGPAPEROUT);} break;
						case ("PrintManualFeedMode"): if((bitmap|lutEntry) == bitmap){enabledAlerts.Add(UiEmailAlertList.PRINTENGMANUALFEED);}  break;
						case ("PrintUnexpectedPaperSize"): if((bitmap|lutEntry) == bitmap){enabledAlerts.Add(UiEmailAlertList.PRINTENGUNEXPECTEDSIZE);}  break;
						case ("PrintEngineCartridgeLow"): if((bitmap|lutEntry) == bitmap){enabledAlerts.Add(UiEmailAlertList.PRINTENGCARTRIDGELOW);}  break;
						case ("PrintEngineImageDrumLow"):if((bitmap|lutEntry) == bitmap){enabledAlerts.Add(UiEmailAlertList.PRINTENGIMAGEDRUMLOW);} break;
						case ("PrintEngineReplaceImageDrum"): if((bitmap|lutEntry) == bitmap){enabledAlerts.Add(UiEmailAlertList.PRINTENGCARTRIDGEREPLACEIMAGEDRUM);} break;
						case ("PrintEngineReplaceCartridge"): if((bitmap|lutEntry) == bitmap){enabledAlerts.Add(UiEmailAlertList.PRINTENGREPLACECARTRIDGE);} break;
						case ("NonHPSupplyDetected"): if((bitmap|lutEntry) == bitmap){enabledAlerts.Add(UiEmailAlertList.NONHPSUPPLY);} break;
						case ("UnauthorizedSupply"):  if((bitmap|lutEntry) == bitmap){enabledAlerts.Add(UiEmailAlertList.UNAUTHORIZEDSUPPLY);} break;
					}
				}
				return enabledAlerts;
			}
			else//it was 0: none of the alerts were selected for this address
			{
				return null;
			}
		}
		

		/// <summary>
		/// Rebuilds one address's bitmap from an enum list by OR-ing the mask of each listed alert;
		/// the result replaces the previous bitmap rather than merging with it.
		/// </summary>
		public override void SetEnabledEmailAlertsList(UiEmailAddressIds emailAddressId, ArrayList enabledEmailAlerts)
		{
			//clear all the alerts for this address first
			if (emailAddressId == UiEmailAddressIds.ADDRESSONE) 
			   {_alertTreeObj.AlertsForEmailAddress1 = 0;}
			else
			   {_alertTreeObj.AlertsForEmailAddress2 = 0;}

			// The bitmap is already zeroed above, so a null or empty list leaves the address with
			// no alerts enabled; as with SetEmailAddress, any id other than ADDRESSONE targets
			// address 2.
			if(enabledEmailAlerts == null ||  enabledEmailAlerts.Count <= 0)
			{//if no alert supported, then nothing is in list, so return, because all the alerts were
				//cleared just above
				return;
			}
			else  
			{
				// Masks for listed alerts are ORed in; if the table held 0x0008 for
				// PrintEngineDoorOpen and 0x0080 for PrintEngineCartridgeLow, listing both would
				// give 0x0088, and listing one twice changes nothing.
				short bitFlags = 0;
				foreach(UiEmailAlertList ltItem in enabledEmailAlerts)
				{
					// Enum values with no case here add no bits.
					switch (ltItem)
					{
						case (UiEmailAlertList.PRINTENGCARTRIDGELOW):  
							 // A listed alert whose name is missing from the support table makes
							 // this lookup and cast throw, leaving the stored bitmap at the zero
							 // written above.
							 short printEngineCartridgeLow =(short) _staticTreeObj.EmailAddressAlertSupport["PrintEngineCartridgeLow"];
							 bitFlags |= printEngineCartridgeLow;
							 break;

						case (UiEmailAlertList.PRINTENGDOOROPEN):  
							short printEngineDoorOpen =(short) _staticTreeObj.EmailAddressAlertSupport["PrintEngineDoorOpen"];
							bitFlags |= printEngineDoorOpen;
							break;
						case (UiEmailAlertList.PRINTENGIMAGEDRUMLOW):  
							short printEngineImageDrumLow =(short) _staticTreeObj.EmailAddressAlertSupport["PrintEngineImageDrumLow"];
							bitFlags |=printEngineImageDrumLow;
							break;
						case (UiEmailAlertList.PRINTINSUFMEM):  
							short printInsufficientMemory =(short) _staticTreeObj.EmailAddressAlertSupport["PrintInsufficientMemory"];
							bitFlags |= printInsufficientMemory;
							break;
						case (UiEmailAlertList.PRINTENGMANUALFEED):  
							short printManualFeedMode =(short) _staticTreeObj.EmailAddressAlertSupport["PrintManualFeedMode"];
							bitFlags |= printManualFeedMode;
							break;
						case (UiEmailAlertList.PRINTENGMISPICK): 
							short printEngineMispick =(short) _staticTreeObj.EmailAddressAlertSupport["PrintEngineMispick"];
							bitFlags |=printEngineMispick;
							break;
						case (UiEmailAlertList.NONHPSUPPLY):  
							short nonHPSupplyDetected =(short) _staticTreeObj.EmailAddressAlertSupport["NonHPSupplyDetected"];
							bitFlags |=nonHPSupplyDetected;
							break;
						case (UiEmailAlertList.PRINTENGJAM):  
							short printEnginePaperJam =(short) _staticTreeObj.EmailAddressAlertSupport["PrintEnginePaperJam"];
							bitFlags |= printEnginePaperJam;
							break;
						case (UiEmailAlertList.PRINTENGPAPEROUT):  
							short printEnginePaperOut =(short) _staticTreeObj.EmailAddressAlertSupport["PrintEnginePaperOut"];
							bitFlags |= printEnginePaperOut;
							break;
						case (UiEmailAlertList.PRINTENGREPLACECARTRIDGE):  
							short printEngineReplaceCartridge =(short) _staticTreeObj.EmailAddressAlertSupport["PrintEngineReplaceCartridge"];
							bitFlags |= printEngineReplaceCartridge;
							break;					
						case (UiEmailAlertList.PRINTENGCARTRIDGEREPLACEIMAGEDRUM):  
							short printEngineReplaceImageDrum =(short) _staticTreeObj.EmailAddressAlertSupport["PrintEngineReplaceImageDrum"];
							bitFlags |= printEngineReplaceImageDrum;
							break;
						case (UiEmailAlertList.UNAUTHORIZEDSUPPLY):  
							short unauthorizedSupply =(short) _staticTreeObj.EmailAddressAlertSupport["UnauthorizedSupply"];
							bitFlags |= unauthorizedSupply;
							break;
						case (UiEmailAlertList.PRINTENGUNEXPECTEDSIZE):  
							short printUnexpectedPaperSize =(short) _staticTreeObj.EmailAddressAlertSupport["PrintUnexpectedPaperSize"];
							bitFlags |= printUnexpectedPaperSize;
							break;
					}
				}

				// The new bitmap is stored only after every mask is collected.
				if (emailAddressId == UiEmailAddressIds.ADDRESSONE) 
				   {_alertTreeObj.AlertsForEmailAddress1 = bitFlags;}
				else
				   {_alertTreeObj.AlertsForEmailAddress2 = bitFlags;}
			}
		}
	}
}
