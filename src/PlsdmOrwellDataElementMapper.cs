/*
 * Exposes read-only product, counter, event-log and supply values by reading them out of four tree
 * objects that the object manager hands over. The constructor fetches all four objects in one call
 * and stores them. The simple getters then read straight through to one of them on every access,
 * with no caching. The event-count getters each pick one or more code prefixes and pass them to
 * GetNumEventCodes. That method walks the event log and counts codes by prefix, minus any codes on
 * an exclude list, using IsEventCodeExcluded.
 */
using System;
using System.Collections;
using Com.HP.HPXML.PLSXML;


namespace Com.HP.HPXML.Mapper
{
	public class PlsdmOrwellDataElementMapper : PlsdmUiElementMapper, OrwellDataElementMapper
	{

		/// <summary>
		/// These four fields are assigned once, in the constructor, from the table returned by
		/// GetMultipleTreeObjects. Every getter below reads through one of them.
		/// </summary>
		private hpPlsdmProductInfo _productInfoTreeObj = null;
		private hpPlsdmProductConfig _configTreeObj = null;
		private hpPlsdmEventLog _eventLog = null;
		private hpPlsdmSuppliesStatus _suppliesStatus = null;

		public PlsdmOrwellDataElementMapper( Com.HP.HPXML.XmlObjectManager xmlObjManager, bool set ) : base( xmlObjManager )
		{
			// The mapper only reads values, so asking for a settable instance fails at once,
			// before any tree object is fetched.
			if( set )
			{
				throw new InvalidOperationException( "cannot set elements into PlsdmOrwellDataElementMapper" );
			}

			// The strings added here are also the keys looked up in the returned table below, so
			// each name must be spelled the same in both places.
			ArrayList objsNeeded = new ArrayList();

			objsNeeded.Add( "hpPlsdmProductInfo" );
			objsNeeded.Add( "hpPlsdmProductConfig" );
			objsNeeded.Add( "hpPlsdmEventLog" );
			objsNeeded.Add( "hpPlsdmSuppliesStatus" );

			Hashtable objs = xmlObjManager.GetMultipleTreeObjects( objsNeeded );

			// A name absent from the returned Hashtable reads as null, leaving that field null.
			// Any getter that reads through it would then fail when called.
			_productInfoTreeObj = (hpPlsdmProductInfo)objs["hpPlsdmProductInfo"];
			_configTreeObj = (hpPlsdmProductConfig)objs["hpPlsdmProductConfig"];
			_eventLog = (hpPlsdmEventLog)objs["hpPlsdmEventLog"];
			_suppliesStatus = (hpPlsdmSuppliesStatus)objs["hpPlsdmSuppliesStatus"];
		}



		/// <summary>
		/// Product identity values come from the product-info tree object, and the usage counters
		/// further down come from the config tree object.
		/// </summary>
		public string ProductName
		{
			get{ return _productInfoTreeObj.ProductName; }
		}

		public string ProductSerialNumber
		{
			get{ return _productInfoTreeObj.SerialNumber; }
		}

		public string PrinterNumber
		{
			get{ return _productInfoTreeObj.PrinterNumber; }
		}

		/// <summary>
		/// Returns the same underlying value as ProductName.
		/// </summary>
		public string PrinterName
		{
			get{ return _productInfoTreeObj.ProductName; }
		}

		/// <summary>
		/// The firmware version string is taken from the FWVersionDate member as is.
		/// </summary>
		public string FirmwareVersion
		{
			get{ return _productInfoTreeObj.FWVersionDate; }
		}

		/// <summary>
		/// Each counter has a matching ...Supported property that reads its companion flag from the
		/// same config object. Checking that flag tells whether the count beside it applies.
		/// </summary>
		public bool TotalPagesPrintedSupported
		{
			get{ return _configTreeObj.TotalPagesPrintedSupported; }
		}

		public int TotalPagesPrinted
		{
			get{ return _configTreeObj.TotalPagesPrinted; }
		}

		public bool TotalPagesEconomodeSupported
		{
			get{ return _configTreeObj.TotalPagesEconomodeSupported; }
		}

		public int TotalPagesEconomode
		{
			get{ return _configTreeObj.TotalPagesEconomode; }
		}

		public bool TotalColorPagesPrintedSupported
		{
			get{ return _configTreeObj.TotalColorPagesPrintedSupported; }
		}

		public int TotalColorPagesPrinted
		{
			get{ return _configTreeObj.TotalColorPagesPrinted; }
		}

		public bool TotalDuplexPagesPrintedSupported
		{
			get{ return _configTreeObj.TotalDuplexPagesPrintedSupported; }
		}

		public int TotalDuplexPagesPrinted
		{
			get{ return _configTreeObj.TotalDuplexPagesPrinted; }
		}

		/// <summary>
		/// The copy, scan, fax and photo counters map onto config members whose names differ from
		/// the property names, so check the getter body rather than the name when tracing a value.
		/// </summary>
		public bool TotalMonoCopyPagesSupported
		{
			get{ return _configTreeObj.CopyMonoPagesPrintedSupported; }
		}

		public int TotalMonoCopyPages
		{
			get{ return _configTreeObj.CopyMonoPagesPrinted; }
		}

		public bool TotalColorCopyPagesSupported
		{
			get{ return _configTreeObj.CopyColorPagesPrintedSupported; }
		}

		public int TotalColorCopyPages
		{
			get{ return _configTreeObj.CopyColorPagesPrinted; }
		}

		/// <summary>
		/// This counter reads the ADF pages-scanned count from the config object.
		/// </summary>
		public bool TotalMonoCopyPagesADFSupported
		{
			get{ return _configTreeObj.CopyADFPagesScannedSupported; }
		}

		public int TotalMonoCopyPagesADF
		{
			get{ return _configTreeObj.CopyADFPagesScanned; }
		}

		public bool TotalScanADFPagesToHostSupported
		{
			get{ return _configTreeObj.ScanADFPagesToHostSupported; }
		}

		public int TotalScanADFPagesToHost
		{
			get{ return _configTreeObj.ScanADFPagesToHost; }
		}

		public bool TotalScanFlatbedPagesToHostSupported
		{
			get{ return _configTreeObj.ScanFlatbedPagesToHostSupported; }
		}

		public int TotalScanFlatbedPagesToHost
		{
			get{ return _configTreeObj.ScanFlatbedPagesToHost; }
		}

		public bool TotalFaxRecPrintedPagesSupported
		{
			get{ return _configTreeObj.FaxPagesPrintedSupported; }
		}

		public int TotalFaxRecPrintedPages
		{
			get{ return _configTreeObj.FaxPagesPrinted; }
		}

		public bool PhotoColorPagesSupported
		{
			get{ return _configTreeObj.PhotoColorPagesPrintedSupported; }
		}

		public int PhotoColorPages
		{
			get{ return _configTreeObj.PhotoColorPagesPrinted; }
		}

		public bool PhotoMonoPagesSupported
		{
			get{ return _configTreeObj.PhotoMonoPagesPrintedSupported; }
		}

		public int PhotoMonoPages
		{
			get{ return _configTreeObj.PhotoMonoPagesPrinted; }
		}

		public bool PhotoMemCardCountSupported
		{
			get{ return _configTreeObj.PhotoMemoryCardInsertCountSupported; }
		}

		public int PhotoMemCardCount
		{
			get{ return _configTreeObj.PhotoMemoryCardInsertCount; }
		}

		public bool PictBridgePrintedSupported
		{
			get{ return _configTreeObj.PictBridgePagesPrintedSupported; }
		}

		public int PictBridgePrinted
		{
			get{ return _configTreeObj.PictBridgePagesPrinted; }
		}

		/// <summary>
		/// Each event counter passes a list of prefixes to GetNumEventCodes with no exclusions. The
		/// match is by prefix, so "10.00" also counts codes such as "10.0000" and "10.0003".
		/// </summary>
		public int NumELErrorEvt
		{
			get
			{
				string[] includeCodes = {"10.00"};
				return GetNumEventCodes( includeCodes, null );
			}
		}

		public int NumELMissingEvt
		{
			get
			{
				string[] includeCodes = {"10.10"};
				return GetNumEventCodes( includeCodes, null );
			}
		}

		public int NumNonHPConsEvt
		{
			get
			{
				string[] includeCodes = {"10.30"};
				return GetNumEventCodes( includeCodes, null );
			}
		}

		public int NumClonedConsEvt
		{
			get
			{
				string[] includeCodes = {"10.31"};
				return GetNumEventCodes( includeCodes, null );
			}
		}

		public int NumUnauthorCons
		{
			get
			{
				string[] includeCodes = {"10.32"};
				return GetNumEventCodes( includeCodes, null );
			}
		}

		public int NumPaperJamEvt
		{
			get
			{
				// A longer prefix narrows the match, but any code that begins with these seven
				// characters still counts.
				string[] includeCodes = {"13.0000"};
				return GetNumEventCodes( includeCodes, null );
			}
		}

		public int NumMemOutEvt
		{
			get
			{
				string[] includeCodes = {"20.0000"};
				return GetNumEventCodes( includeCodes, null );
			}
		}

		public int NumPagePuntEvt
		{
			get
			{
				string[] includeCodes = {"21.0000"};
				return GetNumEventCodes( includeCodes, null );
			}
		}

		public int NumBeamMalfEvt
		{
			get
			{
				string[] includeCodes = {"41.2000"};
				return GetNumEventCodes( includeCodes, null );
			}
		}

		public int NumUnexpectSizeEvt
		{
			get
			{
				string[] includeCodes = {"41.3000"};
				return GetNumEventCodes( includeCodes, null );
			}
		}

		public int NumFuserErrorsEvt
		{
			get
			{
				// A prefix ending in the dot, such as "50.", counts the whole family of codes, for
				// example "50.1000" and "50.0200".
				string[] includeCodes = {"50."};
				return GetNumEventCodes( includeCodes, null );
			}
		}

		public int NumBeamLaserEvt
		{
			get
			{
				string[] includeCodes = {"51.0000"};
				return GetNumEventCodes( includeCodes, null );
			}
		}

		public int NumScannerErrorEvt
		{
			get
			{
				string[] includeCodes = {"52."};
				return GetNumEventCodes( includeCodes, null );
			}
		}

		public int NumDensSens54
		{
			get
			{
				// "54.1" matches every code starting with those four characters, such as "54.1000"
				// or "54.1500".
				string[] includeCodes = {"54.1"};
				return GetNumEventCodes( includeCodes, null );
			}
		}

		public int NumTopSensEvt
		{
			get
			{
				// With two prefixes, an event is counted once for each prefix it starts with.
				// These two cannot both match one code, so no event is counted twice here.
				string[] includeCodes = {"54.2000", "54.2800"};
				return GetNumEventCodes( includeCodes, null );
			}
		}
		public int NumEngOrDCEvt
		{
			get
			{
				string[] includeCodes = {"55."};
				return GetNumEventCodes( includeCodes, null );
			}
		}

		public int NumFanMotorEvt
		{
			get
			{
				string[] includeCodes = {"57.0000"};
				return GetNumEventCodes( includeCodes, null );
			}
		}

		public int NumMotorOrClutchEvt
		{
			get
			{
				string[] includeCodes = {"59."};
				return GetNumEventCodes( includeCodes, null );
			}
		}

		public int NumService79Evt
		{
			get
			{
				string[] includeCodes = {"79."};
				return GetNumEventCodes( includeCodes, null );
			}
		}

		/// <summary>
		/// Counts every "20." code except those starting "20.0000", which NumMemOutEvt counts
		/// instead. So "20.0013" counts here while "20.0000" does not, and the two properties
		/// together cover all "20." codes.
		/// </summary>
		public int NumFaxErrorsEvt
		{
			get
			{
				string[] includeCodes = {"20."};
				string[] excludeCodes = {"20.0000"};
				return GetNumEventCodes( includeCodes, excludeCodes );
			}
		}

		/// <summary>
		/// The supply getters come in four families, read from the Cyan, Magenta, Yellow and Black
		/// members of the supplies-status object. The C_, M_, Y_ and K_ prefixes follow that order.
		/// </summary>
		public string C_SerNum
		{
			get{ return _suppliesStatus.CyanSerialNumber.ToString(); }
		}

		public string M_SerNum
		{
			get{ return _suppliesStatus.MagentaSerialNumber.ToString(); }
		}

		public string Y_SerNum
		{
			get{ return _suppliesStatus.YellowSerialNumber.ToString(); }
		}

		public string K_SerNum
		{
			get{ return _suppliesStatus.BlackSerialNumber.ToString(); }
		}

		public string C_PartNum
		{
			get{ return _suppliesStatus.CyanPartNumber; }
		}

		public string M_PartNum
		{
			get{ return _suppliesStatus.MagentaPartNumber; }
		}

		public string Y_PartNum
		{
			get{ return _suppliesStatus.YellowPartNumber; }
		}

		public string K_PartNum
		{
			get{ return _suppliesStatus.BlackPartNumber; }
		}

		public string C_InstallDate
		{
			get{ return _suppliesStatus.CyanInstallDate; }
		}

		public string M_InstallDate
		{
			get{ return _suppliesStatus.MagentaInstallDate; }
		}

		public string Y_InstallDate
		{
			get{ return _suppliesStatus.YellowInstallDate; }
		}

		public string K_InstallDate
		{
			get{ return _suppliesStatus.BlackInstallDate; }
		}

		public string C_LastUsedDate
		{
			get{ return _suppliesStatus.CyanLastUseDate; }
		}

		public string M_LastUsedDate
		{
			get{ return _suppliesStatus.MagentaLastUseDate; }
		}

		public string Y_LastUsedDate
		{
			get{ return _suppliesStatus.YellowLastUseDate; }
		}

		public string K_LastUsedDate
		{
			get{ return _suppliesStatus.BlackLastUseDate; }
		}

		public string C_ManufDate
		{
			get{ return _suppliesStatus.CyanManufactureDate; }
		}

		public string M_ManufDate
		{
			get{ return _suppliesStatus.MagentaManufactureDate; }
		}

		public string Y_ManufDate
		{
			get{ return _suppliesStatus.YellowManufactureDate; }
		}

		public string K_ManufDate
		{
			get{ return _suppliesStatus.BlackManufactureDate; }
		}

		public int C_TotalCapacity
		{
			// The capacity is stored as text and parsed on every read: "1500" becomes 1500. A
			// null, non-numeric or out-of-range value makes Int32.Parse throw instead of returning
			// a number.
			get{ return Int32.Parse(_suppliesStatus.CyanTotalCapacity); }
		}

		public int M_TotalCapacity
		{
			get{ return Int32.Parse(_suppliesStatus.MagentaTotalCapacity); }
		}

		public int Y_TotalCapacity
		{
			get{ return Int32.Parse(_suppliesStatus.YellowTotalCapacity); }
		}

		public int K_TotalCapacity
		{
			get{ return Int32.Parse(_suppliesStatus.BlackTotalCapacity); }
		}

		public string C_TotalCapacityUnits
		{
            // The units are returned as stored, separately from the parsed capacity number.
            get { return _suppliesStatus.CyanCapacityUnits; }
		}

		public string M_TotalCapacityUnits
		{
            get { return _suppliesStatus.MagentaCapacityUnits; }
		}

		public string Y_TotalCapacityUnits
		{
            get { return _suppliesStatus.YellowCapacityUnits; }
		}

		public string K_TotalCapacityUnits
		{
            get { return _suppliesStatus.BlackCapacityUnits; }
		}

		public string C_SuppliesStatus
		{
			get{ throw new Exception("The method or operation is not implemented."); }
		}

		public string M_SuppliesStatus
		{
			get{ throw new Exception("The method or operation is not implemented."); }
		}

		public string Y_SuppliesStatus
		{
			get{ throw new Exception("The method or operation is not implemented."); }
		}

		public string K_SuppliesStatus
		{
			get{ throw new Exception("The method or operation is not implemented."); }
		}

		public int C_PageCount
		{
			// Page counts are returned as ints directly, without parsing.
			get{ return _suppliesStatus.CyanPageCount; }
		}

		public int M_PageCount
		{
			get{ return _suppliesStatus.MagentaPageCount; }
		}

		public int Y_PageCount
		{
			get{ return _suppliesStatus.YellowPageCount; }
		}

		public int K_PageCount
		{
			get{ return _suppliesStatus.BlackPageCount; }
		}

		public string C_AvgCoverage
		{
			// Coverage, the remaining values and the drum value below are turned into strings with
			// ToString, so their format is whatever that default conversion gives.
			get{ return _suppliesStatus.CyanHistoricalCoverage.ToString(); }
		}

		public string M_AvgCoverage
		{
			get{ return _suppliesStatus.MagentaHistoricalCoverage.ToString(); }
		}

		public string Y_AvgCoverage
		{
			get{ return _suppliesStatus.YellowHistoricalCoverage.ToString(); }
		}

		public string K_AvgCoverage
		{
			get{ return _suppliesStatus.BlackHistoricalCoverage.ToString(); }
		}

		public string C_Remaining
		{
			get{ return _suppliesStatus.CyanPercentRemaining.ToString(); }
		}

		public string M_Remaining
		{
			get{ return _suppliesStatus.MagentaPercentRemaining.ToString(); }
		}

		public string Y_Remaining
		{
			get{ return _suppliesStatus.YellowPercentRemaining.ToString(); }
		}

		public string K_Remaining
		{
			get{ return _suppliesStatus.BlackPercentRemaining.ToString(); }
		}

		public string DrumRemaining
		{
			// Unlike the per-color values, the drum figure has a single property and no color
			// variants.
			get{ return _suppliesStatus.ImageDrumPercentRemaining.ToString(); }
		}

		#region Saturation - Not supported by Rio
		public int K_GreaterThanEightToTwelvePercentSaturatedImpressions
		{
			get{ throw new System.NotImplementedException(); }
		}

		public int C_GreaterThanEightToTwelvePercentSaturatedImpressions
		{
			get{ throw new System.NotImplementedException(); }
		}

		public int M_GreaterThanEightToTwelvePercentSaturatedImpressions
		{
			get{ throw new System.NotImplementedException(); }
		}

		public int Y_GreaterThanEightToTwelvePercentSaturatedImpressions
		{
			get{ throw new System.NotImplementedException(); }
		}

		public int K_GreaterThanTwelveToOneHundredPercentSaturatedImpressions
		{
			get{ throw new System.NotImplementedException(); }
		}

		public int C_GreaterThanTwelveToOneHundredPercentSaturatedImpressions
		{
			get{ throw new System.NotImplementedException(); }
		}

		public int M_GreaterThanTwelveToOneHundredPercentSaturatedImpressions
		{
			get{ throw new System.NotImplementedException(); }
		}

		public int Y_GreaterThanTwelveToOneHundredPercentSaturatedImpressions
		{
			get{ throw new System.NotImplementedException(); }
		}
		#endregion

		#region Consumable Life State Events - Not supported by Rio
		public int K_ConsumableLifeStateClone
		{
			get{ throw new System.NotImplementedException(); }
		}

		public int C_ConsumableLifeStateClone
		{
			get{ throw new System.NotImplementedException(); }
		}

		public int M_ConsumableLifeStateClone
		{
			get{ throw new System.NotImplementedException(); }
		}

		public int Y_ConsumableLifeStateClone
		{
			get{ throw new System.NotImplementedException(); }
		}

		public int K_ConsumableLifeStateUsedMoved
		{
			get{ throw new System.NotImplementedException(); }
		}

		public int C_ConsumableLifeStateUsedMoved
		{
			get{ throw new System.NotImplementedException(); }
		}

		public int M_ConsumableLifeStateUsedMoved
		{
			get{ throw new System.NotImplementedException(); }
		}

		public int Y_ConsumableLifeStateUsedMoved
		{
			get{ throw new System.NotImplementedException(); }
		}
		#endregion

		/// <summary>
		/// Scans the whole event list on each call, so the result always reflects the current log
		/// contents. For each event it tries every include prefix and adds one per prefix the code
		/// starts with, unless the code is excluded. An empty event list gives 0.
		/// </summary>
		private int GetNumEventCodes( string[] includeCodes, string[] excludeCodes )
		{
			int count = 0;

			foreach( EventListDefinitionEvent evt in _eventLog.EventList )
			{
				foreach( string includeCode in includeCodes )
				{
					// The exclusion check runs per matching prefix, so an excluded code adds
					// nothing even when it starts with an include prefix.
					if( evt.Code.StartsWith( includeCode ) && !IsEventCodeExcluded( evt.Code, excludeCodes ) )
					{
						count++;
					}
				}
			}

			return count;
		}

		/// <summary>
		/// Returns true when the code begins with any exclude prefix. A null list or an empty array
		/// excludes nothing.
		/// </summary>
		private bool IsEventCodeExcluded( string code, string[] excludeCodes )
		{
			if( excludeCodes != null )
			{
				foreach( string excludeCode in excludeCodes )
				{
					if( code.StartsWith( excludeCode ) )
					{
						return true;
					}
				}
			}

			return false;
		}
	}
}
