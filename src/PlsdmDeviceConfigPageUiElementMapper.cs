/*
 * Presents one device's configuration page as read-only properties, built from XML tree objects
 * that an XmlObjectManager has already parsed. The constructor rejects set mode. It then fetches
 * the static tree, the product-config tree and, for networked devices only, the network-config
 * tree in a single call, and keeps them in fields along with a string map that is loaded once.
 * Getters read current settings and counters from the product-config tree, and read feature flags
 * and allowed-value definitions from the static tree. Enumerated values become display text
 * through the inherited GetMappedString and GetMappedEnumerationList helpers.
 */
using System;
using System.Web;
using System.Runtime;
using System.Collections;
using Com.HP.HPXML.PLSXML;
using Com.HP.HPXML;
using System.Collections.Specialized;

namespace Com.HP.HPXML.Mapper {
	/// <summary>
	/// Inherits tree access and the mapping helpers from PlsdmUiElementMapper. The fields below are
	/// assigned only in the constructor, so every later property read works against the same tree
	/// objects.
	/// </summary>
	public class PlsdmDeviceConfigPageUiElementMapper : PlsdmUiElementMapper, DeviceConfigPageElementMapper {
		#region DeviceConfigPage Members

		/// <summary>
		/// Static tree: holds the color, fax, copy, photo-card and PCL feature flags. It also holds
		/// the support definitions that every GetMappedString call in this class receives as its
		/// second argument.
		/// </summary>
		private hpPlsdmStaticTree _staticTreeObj;
		/// <summary>
		/// Product-config tree: holds the current settings, page counters and per-setting Supported
		/// flags. Most getters read it directly, and none of them check it for null.
		/// </summary>
		private hpPlsdmProductConfig _configTreeObj;
		// Only populated for networked devices.
		private hpPlsdmNetworkConfig _networkConfigTreeObj;

		/// <summary>
		/// Shared lookup passed to GetMappedString and GetMappedEnumerationList. It is loaded once
		/// in the constructor. The two contrast getters load their own enum map instead of using
		/// this one.
		/// </summary>
		private NameValueCollection _plsdmStringMap;

		/// <summary>
		/// Tree objects must be stored before any getter runs, because no getter guards the static
		/// or config fields against null. The base constructor runs first with the same manager.
		/// </summary>
		public PlsdmDeviceConfigPageUiElementMapper(XmlObjectManager xmlObjManager, bool set) : base(xmlObjManager) {
			// Set mode is refused before anything is fetched, so a failed construction never
			// leaves a partly loaded mapper.
			if (set) {
			throw new InvalidOperationException("cannot set elements into DeviceConfigPageElementMapper");
		}

		// get the tree objects for which we need access...
			ArrayList treeObjNames = new ArrayList();
			// These names are also the Hashtable keys read back below, so a rename has to change
			// both places.
			treeObjNames.Add("hpPlsdmStaticTree");
			treeObjNames.Add("hpPlsdmProductConfig");
			// The network tree is requested only when the device reports itself as networked. The
			// identical check below must stay in step with this one, or the read would find no
			// entry.
			if (xmlObjManager.Device.IsNetworked) {
				treeObjNames.Add("hpPlsdmNetworkConfig");
			}
		// One call returns all requested trees keyed by name. A key missing from the result reads
		// back as null from the Hashtable, so the matching field would end up null.
		Hashtable treeObjHashTable = xmlObjManager.GetMultipleTreeObjects(treeObjNames);

			// get the pre-parsed objects from the document cache...
			_staticTreeObj = (hpPlsdmStaticTree)treeObjHashTable["hpPlsdmStaticTree"];
			_configTreeObj = (hpPlsdmProductConfig)treeObjHashTable["hpPlsdmProductConfig"];
			// For a non-networked device this field stays null. ShowIpOnCpSupported and ShowIpOnCp
			// turn that null into false.
			if (xmlObjManager.Device.IsNetworked) {
				_networkConfigTreeObj = (hpPlsdmNetworkConfig)treeObjHashTable["hpPlsdmNetworkConfig"];
			}

			// get the string map needed for this class...
			_plsdmStringMap = LoadStringMap("PLSDMMapperObjects",
				"PLSDMMapperObjects.PlsdmStringMap.properties");
		}

		// Product Info
		public string ProductName {
			// Product information strings are passed through from the config tree unchanged, with
			// no mapping and no null handling.
			get { return(_configTreeObj.ProductName); }
		}

		public string FormatterNumber {
			get { return(_configTreeObj.FormatterNumber); }
		}

		public string ProductSerialNumber {
			get { return(_configTreeObj.SerialNumber); }
		}

		public string ServiceId {
			get { return(_configTreeObj.ServiceId); }
		}

		/// <summary>
		/// Reads FWVersionDate. The property name and the tree field name differ, so trace this
		/// value by the tree name.
		/// </summary>
		public string FirmwareDatecode {
			get { return(_configTreeObj.FWVersionDate); }
		}

		/// <summary>
		/// Reads TelecomVersionDate, again under a different property name than the tree field.
		/// </summary>
		public string TelecomVersion {
			get { return(_configTreeObj.TelecomVersionDate); }
		}

		/// <summary>
		/// Both ADF flags come straight from the config tree. No getter in this class checks that
		/// installed implies supported.
		/// </summary>
		public bool AdfSupported {
			get { return(_configTreeObj.AdfSupported); }
		}

		public bool AdfInstalled {
			get { return(_configTreeObj.AdfInstalled); }
		}

		/// <summary>
		/// Color capability comes from the static tree, not the config tree. The same holds for the
		/// fax, copy and photo-card functionality flags further down.
		/// </summary>
		public bool ColorSupported
		{
			get { return(_staticTreeObj.ColorFunctionalitySupported); }
		}

		public bool ColorEnabled
		{
			get { return(_staticTreeObj.ColorFunctionalityEnabled); }
		}

		/// <summary>
		/// Always true, whatever the device reports, unlike MaxColorPrintResolutionSupported, which
		/// reads the config tree.
		/// </summary>
		public bool MaxMonoPrintResolutionSupported
		{
			get { return (true); }
		}

		/// <summary>
		/// The configured quality code is translated using the static tree's
		/// MaxPrintResolutionSupport definition and the shared string map.
		/// </summary>
		public string MaxMonoPrintResolution
		{
			get { return(GetMappedString(_configTreeObj.MaxMonoPrintQuality, _staticTreeObj.MaxPrintResolutionSupport, _plsdmStringMap)); }
		}

		public bool MaxColorPrintResolutionSupported {
			get { return(_configTreeObj.MaxColorPrintQualitySupported); }
		}

		public string MaxColorPrintResolution
		{
			// Color resolution maps against its own MaxColorPrintResolutionSupport definition,
			// separate from the mono one.
			get { return(GetMappedString(_configTreeObj.MaxColorPrintQuality, _staticTreeObj.MaxColorPrintResolutionSupport,
				_plsdmStringMap)); }
		}

		public string ControllerNumber {
			get { return(_configTreeObj.ControllerNumber); }
		}

		public string DeviceDescription {
			get { return(_configTreeObj.DeviceDescription); }
		}

		/// <summary>
		/// The raw language code is mapped against DeviceLanguageSupport. DeviceLanguageSupport
		/// below builds its choice list from the same definition.
		/// </summary>
		public string DeviceLanguage {
			get { return(GetMappedString(_configTreeObj.Language, _staticTreeObj.DeviceLanguageSupport,
				_plsdmStringMap)); }
		}


		/// <summary>
		/// GetMappedEnumerationList builds the list on every read; nothing is cached in this class.
		/// </summary>
		public ArrayList DeviceLanguageSupport {
			get { return(GetMappedEnumerationList(_staticTreeObj.DeviceLanguageSupport, _plsdmStringMap, true)); }
		}

		public string AssetNumber {
			get { return(_configTreeObj.AssetNumber); }
		}

		public string CompanyName {
			get { return(_configTreeObj.CompanyName); }
		}

		public string ContactPerson {
			get { return(_configTreeObj.ContactPerson); }
		}

		public bool PasswordSet {
			get {
				// Any nonzero code counts as set, so 1, 2 and -1 all give true. Only exactly 0
				// gives false.
				if (_configTreeObj.PasswordSet == 0) {
					return false;
				}
				else {
					return true;
				}
			}
		}

		/// <summary>
		/// A raw boolean from the config tree. PasswordSet does not consult it before converting.
		/// </summary>
		public bool PasswordSetSupported {
			get {
				return (_configTreeObj.PasswordSetSupported);
			}
		}

		// Network Setup
		public string HardwareAddress {
			// Network setup values come from the product-config tree, not the network tree. They
			// are read even when _networkConfigTreeObj is null.
			get { return(_configTreeObj.HardwareAddress); }
		}

		public string DefaultHostName {
			get { return(_configTreeObj.Hostname); }
		}

		public string IpAddress {
			// The IPv4 value is read from the tree's Ipv4Address field.
			get { return(_configTreeObj.Ipv4Address); }
		}

		public string Ipv6Address {
			get { return(_configTreeObj.Ipv6Address); }
		}

		public string Ipv4Status {
			// Each IP status is mapped against its own support definition: Ipv4StatusSupport here
			// and Ipv6StatusSupport for IPv6.
			get { return(GetMappedString(_configTreeObj.Ipv4Status, _staticTreeObj.Ipv4StatusSupport, _plsdmStringMap)); }
		}

		public string Ipv6Status {
			get { return(GetMappedString(_configTreeObj.Ipv6Status, _staticTreeObj.Ipv6StatusSupport, _plsdmStringMap)); }
		}

		public ArrayList Ipv4StatusSupport {
			get { throw new Exception("The method or operation is not implemented."); }
		}

		public ArrayList Ipv6StatusSupport {
			get { throw new Exception("The method or operation is not implemented."); }
		}

		public bool ShowIpOnCpSupported {
			get {
				// The null test comes first, and && skips the second operand when it is false. A
				// non-networked device therefore yields false instead of a NullReferenceException.
				return (_networkConfigTreeObj != null && _networkConfigTreeObj.ShowIpOnCpSupported);
			}
		}

		public bool ShowIpOnCp {
			get {
				// Same null guard as ShowIpOnCpSupported, reading the enabled flag instead.
				return (_networkConfigTreeObj != null && _networkConfigTreeObj.ShowIpOnCpEnabled);
			}
		}

		// Memory Settings
		public string TotalMemory {
			// The numeric memory value is turned into text with its default ToString. No units or
			// scaling are added here.
			get { return(_configTreeObj.TotalMemory.ToString()); }
		}

		public string AvailableMemory {
			get { return(_configTreeObj.AvailableMemory.ToString()); }
		}

		// Print Settings

		// PS Settings
		public bool PclSupported {
			// PCL and PostScript support flags all come from the static tree. Pcl5cSupported also
			// picks the config fields used by the Pcl5 getters further down.
			get { return(_staticTreeObj.PclSupported); }
		}

		public bool Pcl5cSupported {
			get { return(_staticTreeObj.Pcl5cSupported); }
		}

		public bool Pcl5eSupported {
			get { return(_staticTreeObj.Pcl5eSupported); }
		}

		public bool PclXlSupported {
			get { return(_staticTreeObj.PclXlSupported); }
		}

		public bool PsSupported {
			get { return(_staticTreeObj.PsSupported); }
		}

		public bool PdfSupported {
			// Always false for every device handled by this mapper.
			get { return(false); }
		}

		/// <summary>
		/// DIMM enabled flags are read from the config tree without further checks.
		/// </summary>
		public bool DIMM1Enabled {
			get { return(_configTreeObj.IsDimm1Enabled); }
		}

		public bool DIMM2Enabled {
			get { return(_configTreeObj.IsDimm2Enabled); }
		}

		public string DIMM1_Side1Size {
			// DIMM sizes are converted with the default ToString. The side-size getters do not
			// check DIMM1Enabled.
			get { return(_configTreeObj.Dimm1Side1Size.ToString()); }
		}

		public string DIMM1_Side1Type {
			// The raw type code is narrowed to sbyte before mapping. Both DIMM1 sides map against
			// the same DIMM1_TypeSupport definition.
			get { return(
				GetMappedString((sbyte)_configTreeObj.Dimm1Side1Type, _staticTreeObj.DIMM1_TypeSupport, _plsdmStringMap)); }
		}

		public string DIMM1_Side2Size {
			get { return(_configTreeObj.Dimm1Side2Size.ToString()); }
		}

		public string DIMM1_Side2Type {
			get { return(GetMappedString((sbyte)_configTreeObj.Dimm1Side2Type, _staticTreeObj.DIMM1_TypeSupport, _plsdmStringMap)); }
		}

		public ArrayList DIMM1_TypeSupport {
			get { throw new Exception("The method or operation is not implemented."); }
		}

		/// <summary>
		/// Counter getters come in pairs: a count and a Supported flag, both from the config tree.
		/// The count is returned even when its flag is false, so callers test the flag before
		/// showing the number.
		/// </summary>
		public int TotalPagesPrinted {
			get { return(_configTreeObj.TotalPagesPrinted); }
		}

		public bool TotalPagesPrintedSupported {
			get { return _configTreeObj.TotalPagesPrintedSupported; }
		}

		public int TotalColorPagesPrinted {
			get { return(_configTreeObj.TotalColorPagesPrinted); }
		}

		public bool TotalColorPagesPrintedSupported {
			get { return _configTreeObj.TotalColorPagesPrintedSupported; }
		}

		public int TotalMonoPagesPrinted {
			get { return(_configTreeObj.TotalMonoPagesPrinted); }
		}

		public bool TotalMonoPagesPrintedSupported {
			get { return _configTreeObj.TotalMonoPagesPrintedSupported; }
		}

		public int TotalDuplexPagesPrinted {
			get { return(_configTreeObj.TotalDuplexPagesPrinted); }
		}

		public bool TotalDuplexPagesPrintedSupported {
			get { return _configTreeObj.TotalDuplexPagesPrintedSupported; }
		}

		/// <summary>
		/// Mispick and jam counts follow the same count-plus-flag pairing.
		/// </summary>
		public int TotalPagesMispicked {
			get { return(_configTreeObj.TotalPagesMispicked); }
		}

		public bool TotalPagesMispickedSupported {
			get { return _configTreeObj.TotalPagesMispickedSupported; }
		}

		public int TotalPagesJammed {
			get { return(_configTreeObj.TotalPagesJammed); }
		}

		public bool TotalPagesJammedSupported {
			get { return _configTreeObj.TotalPagesJammedSupported;}
		}

		public int TotalPagesEconomode {
			get { return(_configTreeObj.TotalPagesEconomode); }
		}

		public bool TotalPagesEconomodeSupported {
			get { return _configTreeObj.TotalPagesEconomodeSupported;}
		}

		/// <summary>
		/// Per-language page counts (PCL6, PS, PCL) are independent fields. Nothing here checks
		/// that they add up to TotalPagesPrinted.
		/// </summary>
		public int TotalPCL6PagesPrinted {
			get { return(_configTreeObj.TotalPCL6PagesPrinted); }
		}

		public bool TotalPCL6PagesPrintedSupported {
			get { return _configTreeObj.TotalPCL6PagesPrintedSupported;}
		}

		public int TotalPSPagesPrinted {
			get { return(_configTreeObj.TotalPSPagesPrinted); }
		}

		public bool TotalPSPagesPrintedSupported {
			get { return _configTreeObj.TotalPSPagesPrintedSupported;}
		}

		public int TotalPCLPagesPrinted {
			get { return(_configTreeObj.TotalPCLPagesPrinted); }
		}

		public bool TotalPCLPagesPrintedSupported {
			get { return _configTreeObj.TotalPCLPagesPrintedSupported;}
		}

		/// <summary>
		/// Photo page counts split into color and mono, each with its own Supported flag.
		/// </summary>
		public int PhotoColorPagesPrinted {
			get { return(_configTreeObj.PhotoColorPagesPrinted); }
		}

		public bool PhotoColorPagesPrintedSupported {
			get { return _configTreeObj.PhotoColorPagesPrintedSupported;}
		}

		public int PhotoMonoPagesPrinted {
			get { return(_configTreeObj.PhotoMonoPagesPrinted); }
		}

		public bool PhotoMonoPagesPrintedSupported {
			get { return _configTreeObj.PhotoMonoPagesPrintedSupported;}
		}

		/// <summary>
		/// Memory-card insertion counts follow the same pairing as the page counters. Each card
		/// format has its own count and flag.
		/// </summary>
		public int PhotoCompactFlashInsertCount {
			get { return(_configTreeObj.PhotoCompactFlashInsertCount); }
		}

		public bool PhotoCompactFlashInsertCountSupported {
			get { return _configTreeObj.PhotoCompactFlashInsertCountSupported;}
		}

		public int PhotoMemoryStickInsertCount {
			get { return(_configTreeObj.PhotoMemoryStickInsertCount); }
		}

		public bool PhotoMemoryStickInsertCountSupported {
			get { return _configTreeObj.PhotoMemoryStickInsertCountSupported;}
		}

		public int PhotoMemoryStickProInsertCount {
			get { return(_configTreeObj.PhotoMemoryStickProInsertCount); }
		}

		public bool PhotoMemoryStickProInsertCountSupported {
			get { return _configTreeObj.PhotoMemoryStickProInsertCountSupported;}
		}

		public int PhotoSmartMediaInsertCount {
			get { return(_configTreeObj.PhotoSmartMediaInsertCount); }
		}

		public bool PhotoSmartMediaInsertCountSupported {
			get { return _configTreeObj.PhotoSmartMediaInsertCountSupported;}
		}

		public int PhotoSecureDigitalInsertCount {
			get { return(_configTreeObj.PhotoSecureDigitalInsertCount); }
		}

		public bool PhotoSecureDigitalInsertCountSupported {
			get { return _configTreeObj.PhotoSecureDigitalInsertCountSupported;}
		}

		public int PhotoMMCInsertCount {
			get { return(_configTreeObj.PhotoMMCInsertCount); }
		}

		public bool PhotoMMCInsertCountSupported {
			get { return _configTreeObj.PhotoMMCInsertCountSupported;}
		}

		public int PhotoXDInsertCount {
			get { return(_configTreeObj.PhotoXDInsertCount); }
		}

		public bool PhotoXDInsertCountSupported {
			get { return _configTreeObj.PhotoXDInsertCountSupported;}
		}

		// PictBridge Pages
		public int PictBridgePagesPrinted {
			// PictBridge page and connection counts come from the config tree, like the other
			// counters.
			get { return(_configTreeObj.PictBridgePagesPrinted); }
		}

		public bool PictBridgePagesPrintedSupported {
			get { return _configTreeObj.PictBridgePagesPrintedSupported;}
		}

		public int PictBridgeConnections {
			get { return(_configTreeObj.PictBridgeConnections); }
		}

		public bool PictBridgeConnectionsSupported {
			get { return _configTreeObj.PictBridgeConnectionsSupported;}
		}

		/// <summary>
		/// Copy counters separate scanning source (flatbed, ADF) from printed output (mono, color).
		/// </summary>
		public int CopyFlatbedPagesScanned {
			get { return(_configTreeObj.CopyFlatbedPagesScanned); }
		}

		public bool CopyFlatbedPagesScannedSupported {
			get { return _configTreeObj.CopyFlatbedPagesScannedSupported;}
		}

		public int CopyADFPagesScanned {
			get { return(_configTreeObj.CopyADFPagesScanned); }
		}

		public bool CopyADFPagesScannedSupported {
			get { return _configTreeObj.CopyADFPagesScannedSupported;}
		}

		public int CopyMonoPagesPrinted {
			get { return(_configTreeObj.CopyMonoPagesPrinted); }
		}

		public bool CopyMonoPagesPrintedSupported {
			get { return _configTreeObj.CopyMonoPagesPrintedSupported;}
		}

		public int CopyColorPagesPrinted {
			get { return(_configTreeObj.CopyColorPagesPrinted); }
		}

		public bool CopyColorPagesPrintedSupported {
			get { return _configTreeObj.CopyColorPagesPrintedSupported;}
		}

		/// <summary>
		/// Scan-to-host counts are likewise split by source, ADF here and flatbed next.
		/// </summary>
		public int ScanADFPagesToHost {
			get { return(_configTreeObj.ScanADFPagesToHost); }
		}

		public bool ScanADFPagesToHostSupported {
			get { return _configTreeObj.ScanADFPagesToHostSupported;}
		}

		public int ScanFlatbedPagesToHost {
			get { return(_configTreeObj.ScanFlatbedPagesToHost); }
		}

		public bool ScanFlatbedPagesToHostSupported {
			get { return _configTreeObj.ScanFlatbedPagesToHostSupported;}
		}

		/// <summary>
		/// Fax enabled and supported flags come from the static tree. The fax activity counters
		/// below come from the config tree.
		/// </summary>
		public bool FaxEnabled {
			get { return(_staticTreeObj.FaxFunctionalityEnabled); }
		}

		public bool FaxSupported {
			get { return(_staticTreeObj.FaxFunctionalitySupported); }
		}

		// Fax Activity Log
		public int FaxADFPagesScanned {
			// Fax activity counters follow the count-plus-flag pairing used throughout.
			get { return (_configTreeObj.FaxADFPagesScanned); }
		}

		public bool FaxADFPagesScannedSupported {
			get { return (_configTreeObj.FaxADFPagesScannedSupported);}
		}

		public int FaxFlatbedPagesScanned {
			get { return (_configTreeObj.FaxFlatbedPagesScanned); }
		}

		public bool FaxFlatbedPagesScannedSupported {
			get { return (_configTreeObj.FaxFlatbedPagesScannedSupported);}
		}

		public int FaxPagesPrinted {
			get { return (_configTreeObj.FaxPagesPrinted); }
		}

		public bool FaxPagesPrintedSupported {
			get { return (_configTreeObj.FaxPagesPrintedSupported);}
		}

		public int FaxPagesSentFromPC {
			get { return (_configTreeObj.FaxPagesSentFromPC); }
		}

		public bool FaxPagesSentFromPCSupported {
			get { return (_configTreeObj.FaxPagesSentFromPCSupported);}
		}

		public int FaxPagesReceivedToPC {
			get { return (_configTreeObj.FaxPagesReceivedToPC); }
		}

		public bool FaxPagesReceivedToPCSupported {
			get { return (_configTreeObj.FaxPagesReceivedToPCSupported);}
		}

		/// <summary>
		/// Scanner-engine totals are separate counters from the copy and fax scan counts above.
		/// </summary>
		public int ScannerEngineTotalADFPages {
			get { return (_configTreeObj.ScannerEngineTotalADFPages); }
		}

		public bool ScannerEngineTotalADFPagesSupported {
			get { return (_configTreeObj.ScannerEngineTotalADFPagesSupported);}
		}

		public int ScannerEngineTotalFlatbedPages {
			get { return (_configTreeObj.ScannerEngineTotalFlatbedPages); }
		}

		public bool ScannerEngineTotalFlatbedPagesSupported {
			get { return (_configTreeObj.ScannerEngineTotalFlatbedPagesSupported);}
		}

		public int ScannerEnginePagesJammed {
			get { return (_configTreeObj.ScannerEnginePagesJammed); }
		}

		public bool ScannerEnginePagesJammedSupported {
			get { return (_configTreeObj.ScannerEnginePagesJammedSupported);}
		}

		// Tray Defaults
		public string DefaultPaperSize {
			// The configured default paper size is mapped against the static tree's
			// DefaultPaperSizeSupport definition.
			get { return(
				GetMappedString(_configTreeObj.DefaultPaperSize, _staticTreeObj.DefaultPaperSizeSupport,
				_plsdmStringMap)); }
		}

		public ArrayList DefaultPaperSizeSupport {
			get { throw new Exception("The method or operation is not implemented."); }
		}

		public string DefaultPaperType {
			// Paper type maps against DefaultPaperTypeSupport, a definition separate from the size
			// one.
			get { return(GetMappedString(_configTreeObj.DefaultPaperType, _staticTreeObj.DefaultPaperTypeSupport,
				_plsdmStringMap)); }
		}

		public ArrayList DefaultPaperTypeSupport {
			get { throw new Exception("The method or operation is not implemented."); }
		}

		// Tray 1
		public bool Tray1SizeSupported {
			// Tray Supported flags come from the config tree, while the tray size and type
			// definitions come from the static tree.
			get { return(_configTreeObj.Tray1SizeSupported); }
		}

		public string Tray1Size {
			// Mapped even when Tray1SizeSupported is false. The flag is a separate getter, so
			// callers decide whether to show the value.
			get { return(GetMappedString(_configTreeObj.Tray1Size, _staticTreeObj.Tray1SizeSupport,
				_plsdmStringMap)); }
		}

		public ArrayList Tray1SizeSupport {
			get { throw new Exception("The method or operation is not implemented."); }
		}

		public bool Tray1TraySupported {
			get { return(_configTreeObj.Tray1TypeSupported); }
		}

		public bool Tray1TypeSupported {
			get { return(_configTreeObj.Tray1TypeSupported); }
		}

		public string Tray1Type {
			// Tray 1 type maps against Tray1TypeSupport, which is kept apart from the size
			// definition.
			get { return(GetMappedString(_configTreeObj.Tray1Type, _staticTreeObj.Tray1TypeSupport,
				_plsdmStringMap)); }
		}

		public ArrayList Tray1TypeSupport {
			get { throw new Exception("The method or operation is not implemented."); }
		}

		// Tray 2
		public bool Tray2SizeSupported {
			get { return(_configTreeObj.Tray2SizeSupported); }
		}

		public string Tray2Size {
			// Tray 2 uses its own size definition rather than Tray 1's, so each tray can offer
			// different choices.
			get { return(GetMappedString(_configTreeObj.Tray2Size, _staticTreeObj.Tray2SizeSupport,
				_plsdmStringMap)); }
		}

		public ArrayList Tray2SizeSupport {
			get { throw new Exception("The method or operation is not implemented."); }
		}

		public bool Tray2TypeSupported {
			get { return(_configTreeObj.Tray2TypeSupported); }
		}

		public string Tray2Type {
			get { return(GetMappedString(_configTreeObj.Tray2Type, _staticTreeObj.Tray2TypeSupport,
				_plsdmStringMap)); }
		}

		public ArrayList Tray2TypeSupport {
			get { throw new Exception("The method or operation is not implemented."); }
		}

		// Tray 3
		public bool Tray3SizeSupported {
			get { return(_configTreeObj.Tray3SizeSupported); }
		}

		public string Tray3Size {
			// Tray 3 follows the same pattern with Tray3SizeSupport.
			get { return(GetMappedString(_configTreeObj.Tray3Size, _staticTreeObj.Tray3SizeSupport,
				_plsdmStringMap)); }
		}

		public ArrayList Tray3SizeSupport {
			get { throw new Exception("The method or operation is not implemented."); }
		}

		public bool Tray3TypeSupported {
			get { return(_configTreeObj.Tray3TypeSupported); }
		}

		public string Tray3Type {
			get { return(GetMappedString(_configTreeObj.Tray3Type, _staticTreeObj.Tray3TypeSupport, _plsdmStringMap)); }
		}

		public ArrayList Tray3TypeSupport {
			get { throw new Exception("The method or operation is not implemented."); }
		}

		// Paper Handling
		public int PaperOutTime {
			// A raw value from the config tree. PaperOutAction treats -1 as a special case.
			get { return(_configTreeObj.PaperOutTime); }
		}

		public string PaperOutAction {
			get {
				// Goes through the PaperOutTime property, so it sees the same config value. When
				// the time is -1, the fixed key res_paper_out_action_wait_forever is returned
				// without consulting the map or the configured action. Any other time, for example
				// 300, maps PaperOutAction against PaperOutActionSupport.
				if (PaperOutTime == -1) {
					return("res_paper_out_action_wait_forever");
				}
				else {
					return(GetMappedString(_configTreeObj.PaperOutAction, _staticTreeObj.PaperOutActionSupport,
						_plsdmStringMap));
}
			}
		}

		public bool ManualFeed {
			get {
				// Nonzero means on. For example, 1 and 2 both give true.
				if (_configTreeObj.ManualFeed == 0) {
					return false;
				}
				else {
					return true;
				}
			}
		}


		public bool ManualFeedSupported {
			// Always true, independent of the device data.
			get { return(true); }
		}

		public bool Duplex {
			get {
				// Duplex follows the nonzero-is-true rule. DuplexSupported is a separate raw flag.
				if (_configTreeObj.Duplex == 0) {
					return false;
				}
				else {
					return true;
				}
			}
		}

		public bool DuplexSupported {
			get { return(_configTreeObj.DuplexSupported); }
		}

		public bool DuplexBindSupported {
			get { return(_configTreeObj.BindSupported); }
		}

		public string DuplexBind {
			// The config tree stores this as Bind. It is mapped against DuplexBindSupport, the
			// same definition DuplexBindSupport builds its list from.
			get { return(GetMappedString(_configTreeObj.Bind, _staticTreeObj.DuplexBindSupport, _plsdmStringMap)); }
		}

		public ArrayList DuplexBindSupport {
			get { return(GetMappedEnumerationList(_staticTreeObj.DuplexBindSupport, _plsdmStringMap, true)); }
		}

		public ArrayList MediaTypeModeSupport {
			get { throw new Exception("The method or operation is not implemented."); }
		}

		public string PlainMediaType {
			get {
				// Every media-type getter has this shape. When the config tree flags the type as
				// supported, its value is mapped against the single MediaTypeModeSupport
				// definition that all media types share. Otherwise the getter returns null, so
				// null means unsupported rather than an empty setting.
				if (_configTreeObj.PlainMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.PlainMediaType, _staticTreeObj.MediaTypeModeSupport, _plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HPMatte90gMediaType {
			get {
				// Each matte weight has its own config value and Supported flag. All of them map
				// through the shared MediaTypeModeSupport definition.
				if (_configTreeObj.HPMatte90gMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.HPMatte90gMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HPMatte105gMediaType {
			get {
				if (_configTreeObj.HPMatte105gMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.HPMatte105gMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HPMatte120gMediaType {
			get {
				if (_configTreeObj.HPMatte120gMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.HPMatte120gMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HPMatte160gMediaType {
			get {
				if (_configTreeObj.HPMatte160gMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.HPMatte160gMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HPCoverMediaType {
			get {
				// Cover media uses the same flag-then-map pattern. An unsupported cover type gives
				// null.
				if (_configTreeObj.HPCoverMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.HPCoverMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HPMattePhotoMediaType {
			get {
				if (_configTreeObj.HPMattePhotoMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.HPMattePhotoMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HPGlossy130gMediaType {
			get {
				// Glossy weights each check their own flag before mapping.
				if (_configTreeObj.HPGlossy130gMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.HPGlossy130gMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HPGlossy160gMediaType {
			get {
				if (_configTreeObj.HPGlossy160gMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.HPGlossy160gMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HPTriGlossy160gMediaType {
			get {
				if (_configTreeObj.HPTriGlossy160gMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.HPTriGlossy160gMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HPGlossyPhotoMediaType {
			get {
				if (_configTreeObj.HPGlossyPhotoMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.HPGlossyPhotoMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HPPhotoMediaType {
			get {
				if (_configTreeObj.HPPhotoMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.HPPhotoMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HPPhotoPlusMediaType {
			get {
				if (_configTreeObj.HPPhotoPlusMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.HPPhotoPlusMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HPPremiumCoverMediaType {
			get {
				if (_configTreeObj.HPPremiumCoverMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.HPPremiumCoverMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HPPremiumPlusPhotoMediaType {
			get {
				if (_configTreeObj.HPPremiumPlusPhotoMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.HPPremiumPlusPhotoMediaType, _staticTreeObj.MediaTypeModeSupport, _plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string LightMediaType {
			get {
				// Light, mid-weight, heavy and extra-heavy media each check a separate flag and
				// map a separate value.
				if (_configTreeObj.LightMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.LightMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string MidWeightMediaType {
			get {
				if (_configTreeObj.MidWeightMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.MidWeightMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HeavyMediaType {
			get {
				if (_configTreeObj.HeavyMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.HeavyMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string ExtraHeavyMediaType {
			get {
				if (_configTreeObj.ExtraHeavyMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.ExtraHeavyMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string CardStockMediaType {
			get {
				if (_configTreeObj.CardStockMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.CardStockMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string LightGlossyMediaType {
			get {
				if (_configTreeObj.LightGlossyMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.LightGlossyMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string GlossMediaType {
			get {
				if (_configTreeObj.GlossMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.GlossMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HeavyGlossMediaType {
			get {
				if (_configTreeObj.HeavyGlossMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.HeavyGlossMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string XHeavyGlossyMediaType {
			get {
				if (_configTreeObj.XHeavyGlossyMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.XHeavyGlossyMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string CardGlossyMediaType {
			get {
				if (_configTreeObj.CardGlossyMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.CardGlossyMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string TransparencyMediaType {
			get {
				// Transparency follows the same flag-then-map pattern as the other media.
				if (_configTreeObj.TransparencyMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.TransparencyMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string LabelsMediaType {
			get {
				if (_configTreeObj.LabelsMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.LabelsMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string LetterheadMediaType {
			get {
				if (_configTreeObj.LetterheadMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.LetterheadMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		/// <summary>
		/// Envelope and heavy envelope have independent flags, so either may be null on its own.
		/// </summary>
		public string EnvelopeMediaType {
			get {
				if (_configTreeObj.EnvelopeMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.EnvelopeMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HeavyEnvelopeMediaType {
			get {
				if (_configTreeObj.HeavyEnvelopeMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.HeavyEnvelopeMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string PreprintedMediaType {
			get {
				if (_configTreeObj.PreprintedMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.PreprintedMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string PrepunchedMediaType {
			get {
				if (_configTreeObj.PrepunchedMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.PrepunchedMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string ColoredMediaType {
			get {
				if (_configTreeObj.ColoredMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.ColoredMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string BondMediaType {
			get {
				if (_configTreeObj.BondMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.BondMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string RecycledMediaType {
			get {
				if (_configTreeObj.RecycledMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.RecycledMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		/// <summary>
		/// Rough, heavy rough and tough media follow the same pattern.
		/// </summary>
		public string RoughMediaType {
			get {
				if (_configTreeObj.RoughMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.RoughMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HeavyRoughMediaType {
			get {
				if (_configTreeObj.HeavyRoughMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.HeavyRoughMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string ToughMediaType {
			get {
				if (_configTreeObj.ToughMediaTypeSupported) {
					return(GetMappedString(_configTreeObj.ToughMediaType, _staticTreeObj.MediaTypeModeSupport,
						_plsdmStringMap));
				}
				else {
					return(null);
				}
			}
		}

		public string HPGlossy120gMediaType
		{
			// Always null, which callers read the same way as an unsupported media type.
			get{return null;}
		}

		public string OpaqueFilmMediaType 
		{
			get{return null;}
		}

		// Print Options
		public bool AutoContinue {
			get {
				// Auto-continue uses the nonzero-is-true rule.
				if (_configTreeObj.AutoContinue == 0) {
					return false;
				}
				else {
					return true;
				}
			}
		}

		public bool AutoContinueSupported {
			get {return _configTreeObj.AutoContinueSupported;}
		}


		// Number of Copies supported

		public int Copies {
			// Print copy count read raw. It is distinct from NumberCopies in the copy section.
			get {return _configTreeObj.Copies;}
		}

		public bool CopiesSupported {
			get {return _configTreeObj.CopiesSupported;}
		}

		public string Courier {
			get {
				// Courier is mapped against CourierSupport from the static tree.
				return(GetMappedString(_configTreeObj.Courier, _staticTreeObj.CourierSupport, _plsdmStringMap));
			}
		}

		public string Orientation {
			get {
				// Orientation is mapped against OrientationSupport.
				return(GetMappedString(_configTreeObj.Orientation, _staticTreeObj.OrientationSupport, _plsdmStringMap));
			}
		}

		public bool Ret {
			get {
				// Ret uses the nonzero-is-true rule, with RetSupported as a separate flag.
				if (_configTreeObj.Ret == 0) {
					return false;
				}
				else {
					return true;
				}
			}
		}

		public bool RetSupported {
			get {return _configTreeObj.RetSupported;}
		}

		public bool WideA4 {
			get {
				// WideA4 uses the same nonzero-is-true rule.
				if (_configTreeObj.WideA4 == 0) {
					return false;
				}
				else {
					return true;
				}
			}
		}

		public bool WideA4Supported {
			get {return _configTreeObj.WideA4Supported;}
		}

		public bool MonoPrintResolutionSupported
		{
			// The resolution flags below are fixed at false, and their text values at null, for
			// every device.
			get { return(false); }
		}

		public string MonoPrintResolution
		{
			get { return(null); }
		}

		public string MonoBitsPerPixel
		{
			get { return(null); }
		}

		public bool ColorPrintResolutionSupported
		{
			get { return(false); }
		}

		public string ColorPrintResolution
		{
			get { return(null); }
		}

		public string ColorBitsPerPixel
		{
			get { return(null); }
		}

		public bool Economode
		{
			// Economode uses nonzero-is-true, written on one line.
			get{if(_configTreeObj.Economode == 0){return false;} else {return true;}}
		}

		public bool EconomodeSupported
		{
			get{return _configTreeObj.EconomodeSupported;}
		}

		public int BlackPrintDensity
		{
			// Density is returned as the raw integer, with no mapping or range check.
			get{return _configTreeObj.BlackPrintDensity;}
		}

		public bool BlackPrintDensitySupported
		{
			get{return _configTreeObj.BlackPrintDensitySupported;}
		}

		public bool FastFirstPageOut
		{
			// FastFirstPageOut uses the nonzero-is-true rule.
			get{if(_configTreeObj.FastFirstPageOut== 0){return false;} else {return true;}}
		}
		
		public bool FastFirstPageOutSupported
		{	
			get {return _configTreeObj.FastFirstPageOutSupported;}
		}

		public int ConnectionTimeout
		{
			// The timeout is returned as stored. No unit conversion happens here.
			get{return _configTreeObj.ConnectionTimeout;}
		}

		public bool ConnectionTimeoutSupported
		{
			get{return _configTreeObj.ConnectionTimeoutSupported;}
		}

		public string JamRecovery
		{
			// Jam recovery is mapped against JamRecoverySupport.
			get{return(GetMappedString(_configTreeObj.JamRecovery, _staticTreeObj.JamRecoverySupport,
				_plsdmStringMap));}
		}

		public ArrayList JamRecoverySupport
		{
			get{throw new Exception("The method or operation is not implemented.");}
		}

		// Device
		public string Pcl5FontSource
		{
			// The static tree's Pcl5cSupported flag picks the field family for every Pcl5 getter:
			// the 5c config fields when it is true, the 5e fields otherwise. A new Pcl5 property
			// needs both branches.
			get{if(_staticTreeObj.Pcl5cSupported)
				{
					return(GetMappedString(_configTreeObj.Pcl5cFontSource, _staticTreeObj.Pcl5cFontSourceSupport,
						_plsdmStringMap));
				}
				else
				{
					return(GetMappedString(_configTreeObj.Pcl5eFontSource, _staticTreeObj.Pcl5cFontSourceSupport, _plsdmStringMap));}}
					
		}

		public string Pcl5FontNumber
		{
			get{if(_staticTreeObj.Pcl5cSupported)
				{
					// The font number is converted directly, so -1 becomes "-1" without mapping.
					sbyte fontNumber = _configTreeObj.Pcl5cFontNumber;
					return(fontNumber.ToString());
				}
				else
				{
					sbyte fontNumber = _configTreeObj.Pcl5eFontNumber;
					return(fontNumber.ToString());
				}}
		}

		public string Pcl5FontPitch
		{
			get{if(_staticTreeObj.Pcl5cSupported)
				{
					// F2 always gives two decimal places, so 10 becomes "10.00" and 16.666 becomes
					// "16.67". The decimal separator follows the current culture.
					decimal fontPitch = _configTreeObj.Pcl5cFontPitch;
					return( fontPitch.ToString("F2"));
				}
				else
				{
					decimal fontPitch = _configTreeObj.Pcl5eFontPitch;
					return( fontPitch.ToString("F2"));
				}}
		}

		public string Pcl5FontPointSize
		{
			get{if(_staticTreeObj.Pcl5cSupported)
				{
					// F1 keeps one decimal place, so 12 becomes "12.0" and 10.26 becomes "10.3".
					// The separator again follows the current culture.
					decimal fontPointSize = _configTreeObj.Pcl5cFontPointSize;
					return( fontPointSize.ToString("F1"));
				}
				else
				{
					decimal fontPointSize = _configTreeObj.Pcl5eFontPointSize;
					return( fontPointSize.ToString("F1"));
				}}
		}

		public string Pcl5SymbolSet
		{
			get{if(_staticTreeObj.Pcl5cSupported)
				{
					// Uses the same 5c-or-5e branch as the other Pcl5 getters.
					return(GetMappedString(_configTreeObj.Pcl5cSymbolSet, _staticTreeObj.Pcl5cSymbolSetSupport,
						_plsdmStringMap));
				}
				else
				{
					return(GetMappedString(_configTreeObj.Pcl5eSymbolSet, _staticTreeObj.Pcl5cSymbolSetSupport, _plsdmStringMap));}}
			
		}

		public ArrayList Pcl5SymbolSetSupport
		{
			// The only choice list in this class built with false as the third
			// GetMappedEnumerationList argument. Every other list passes true.
			get{return(GetMappedEnumerationList(_staticTreeObj.Pcl5cSymbolSetSupport, _plsdmStringMap, false));}
		}

		public string Pcl5FormLines
		{
			get{if(_staticTreeObj.Pcl5cSupported)
				{
					// Form lines is a short converted straight to text, for example 60 becomes
					// "60".
					short formLines = _configTreeObj.Pcl5cFormLines;
					return( formLines.ToString());
				}
				else
				{
					short formLines = _configTreeObj.Pcl5eFormLines;
					return( formLines.ToString());
				}}
		}

		public bool Pcl5LineTermination
		{
			// Picks the 5c or 5e line termination field, then applies the nonzero-is-true rule.
			get{if(_staticTreeObj.Pcl5cSupported)	
				{
					if(_configTreeObj.Pcl5cLineTermination == 0){return false;} else {return true;}
				}
				else
				{ 
					if(_configTreeObj.Pcl5eLineTermination== 0){return false;} else {return true;}}	
				}
		}

		public bool PsPrintError
		{
			// No 5c or 5e branch here. PsPrintErrors is read directly with the nonzero-is-true
			// rule.
			get{if(_configTreeObj.PsPrintErrors== 0){return false;} else {return true;}}	
		}

		public bool RestrictColor
		{
			// RestrictColor uses nonzero-is-true, with RestrictColorSupported as a separate raw
			// flag.
			get{if(_configTreeObj.RestrictColor == 0){return false;} else {return true;}}
		}


		public bool RestrictColorSupported
		{
			get {return _configTreeObj.RestrictColorSupported;}
		}


		public bool OverrideActive
		{
			// OverrideActive uses nonzero-is-true.
			get{if(_configTreeObj.OverrideActive == 0){return false;} else {return true;}}
		}

		public bool MPACCOActiveSupported
		{
			get{return _configTreeObj.MPACCOActiveSupported;}
		}


		public bool MPACCOActive
		{
			// MPACCOActive uses nonzero-is-true. MPACCOActiveSupported above is the matching raw
			// flag.
			get{if(_configTreeObj.MPACCOActive== 0){return false;} else {return true;}}
		}

		// Not supported by PLSDM
		public string AutoOffDelay
		{
			get{return null;}
			set{return;}
		}

		// Not supported by PLSDM
		public string SleepDelay
		{
			get{return null;}
			set{return;}
		}

		// Photo Mode
		public bool PhotoCardSupported
		{
			// Photo-card functionality flags come from the static tree, like the fax and copy
			// flags.
			get{return _staticTreeObj.PhotoCardFunctionalitySupported;}
		}

		public bool PhotoCardEnabled
		{
			get{return _staticTreeObj.PhotoCardFunctionalityEnabled;}
		}

		public string PhotoImageSize
		{
			// Unlike the tray getters, photo settings return null when the config tree's Supported
			// flag is false instead of mapping anyway.
			get{if(_configTreeObj.PhotoImageSizeSupported)
				{
					return(GetMappedString(_configTreeObj.PhotoImageSize,
						_staticTreeObj.PhotoImageSizeSupport, _plsdmStringMap));
				}
				else {return null;}}
		}

		public ArrayList PhotoImageSizeSupport
		{
			// The list is built from the static definition regardless of PhotoImageSizeSupported.
			get{return(GetMappedEnumerationList(_staticTreeObj.PhotoImageSizeSupport, _plsdmStringMap, true));}
		}

		public bool PhotoNumCopiesSupported
		{
			get{return _configTreeObj.PhotoNumCopiesSupported;}
		}

		public int PhotoNumCopies
		{
			// Not gated by PhotoNumCopiesSupported. The raw count is returned either way.
			get{return _configTreeObj.PhotoNumCopies;}
		}

		public string PhotoOutputColor
		{
			// Output color follows the same flag-then-map pattern as PhotoImageSize.
			get{if(_configTreeObj.PhotoOutputColorSupported)
				{
					return(GetMappedString(_configTreeObj.PhotoOutputColor, _staticTreeObj.PhotoOutputColorSupport, _plsdmStringMap));
				}
				else {return null;}}
		}

		public ArrayList PhotoOutputColorSupport
		{
			get{return(GetMappedEnumerationList(_staticTreeObj.PhotoOutputColorSupport, _plsdmStringMap, true));}
		}


		// Copy Mode
		public bool CopySupported
		{
			// Copy functionality flags come from the static tree.
			get{return _staticTreeObj.CopyFunctionalitySupported;}
		}

		public bool CopyEnabled
		{
			get{return _staticTreeObj.CopyFunctionalityEnabled;}
		}

		public string CopyQuality
		{
			// Copy quality is mapped against CopyQualitySupport. CopyQualitySupport builds its
			// list from the same definition.
			get{return(GetMappedString(_configTreeObj.CopyQuality, _staticTreeObj.CopyQualitySupport,
				_plsdmStringMap));}
		}

		public ArrayList CopyQualitySupport
		{
			get{return(GetMappedEnumerationList(_staticTreeObj.CopyQualitySupport, _plsdmStringMap, true));}
		}

		public UiContrast CopyContrast
		{
			// Uses PlsdmEnumMap instead of the shared string map, because the mapped text is
			// turned into a UiContrast value rather than displayed. The map is loaded again on
			// every read. The steps are: map the raw value against CopyContrastSupport, convert
			// the text with GetEnumeration, then cast.
			get{NameValueCollection enumerationMap = LoadStringMap("PLSDMMapperObjects",
				"PLSDMMapperObjects.PlsdmEnumMap.properties");

			// copy contrast supported defined in static tree
			String targetValue = GetMappedString(_configTreeObj.CopyContrast, _staticTreeObj.CopyContrastSupport,
				enumerationMap);

			// The result depends on the enum map text naming a member of UiContrast.
			UiContrast copyContrastValue =
				(UiContrast)GetEnumeration(targetValue, typeof(UiContrast));
			return copyContrastValue;
			}
		}


		public string Collation
		{
			// Collation maps against the static tree's CopyCollationSupport definition.
			get{return(GetMappedString(_configTreeObj.Collation, _staticTreeObj.CopyCollationSupport,
				_plsdmStringMap));}
		}

		public int NumberCopies
		{
			// Copy-mode copy count, read raw. It is separate from the print Copies property.
			get{return _configTreeObj.NumberCopies;}
		}

		public string DefaultCopyReduceEnlarge
		{
			// The default reduce/enlarge setting maps against DeviceReduceEnlargeSupport, which
			// also feeds the list below.
			get{return(GetMappedString(_configTreeObj.DefaultCopyReduceEnlarge,
				_staticTreeObj.DeviceReduceEnlargeSupport, _plsdmStringMap));}
		}

		public ArrayList DeviceReduceEnlargeSupport
		{
			get{return(GetMappedEnumerationList(_staticTreeObj.DeviceReduceEnlargeSupport, _plsdmStringMap, true));}
		}

		public int CopyOptionsCustom
		{
			// Reads the config tree's Custom field as a raw integer.
			get{return _configTreeObj.Custom;}
		}

		
		// Fax Send Settings
		public string FaxResolution
		{
			// Fax resolution maps against FaxResolutionSupport.
			get{return(GetMappedString(_configTreeObj.FaxResolution, _staticTreeObj.FaxResolutionSupport,
				_plsdmStringMap));}
		}

		public ArrayList FaxResolutionSupport
		{
			get{return(GetMappedEnumerationList(_staticTreeObj.FaxResolutionSupport, _plsdmStringMap, true));}
		}

		public UiContrast FaxContrast
		{
			// Same steps as CopyContrast: load the enum map, map the raw value against
			// FaxContrastSupport, then convert to UiContrast.
			get{NameValueCollection enumerationMap = LoadStringMap("PLSDMMapperObjects",
				"PLSDMMapperObjects.PlsdmEnumMap.properties");

			// Fax contrast supported defined in static tree
			String targetValue = GetMappedString(_configTreeObj.FaxContrast, _staticTreeObj.FaxContrastSupport,
				enumerationMap);

			UiContrast faxContrastValue =
				(UiContrast)GetEnumeration(targetValue, typeof(UiContrast));
			return faxContrastValue;
			}
		}

		public string FaxGlassPageSize
		{
			// Glass page size maps against FaxGlassPageSizeSupport.
			get{return(GetMappedString(_configTreeObj.FaxGlassPageSize, _staticTreeObj.FaxGlassPageSizeSupport,
				_plsdmStringMap));}
		}

		public ArrayList FaxGlassPageSizeSupport
		{
			get{return(GetMappedEnumerationList(_staticTreeObj.FaxGlassPageSizeSupport, _plsdmStringMap, true));}
		}

		
		// Fax Receive Settings
		public string DialMode
		{
			// Dial mode maps against DialModeSupport.
			get{return(GetMappedString(_configTreeObj.DialMode, _staticTreeObj.DialModeSupport, _plsdmStringMap));}
		}


		public ArrayList DialModeSupport
		{
			get{return(GetMappedEnumerationList(_staticTreeObj.DialModeSupport, _plsdmStringMap, true));}
		}

		public bool RedialOnBusy
		{
			// The fax flags are strict. Exactly 1 gives true and exactly 0 gives false. Any other
			// code, such as 2, throws NotSupportedException instead of counting as true as the
			// print flags do.
			get{if(_configTreeObj.RedialOnBusy == 1)
				{return true;}
			else if(_configTreeObj.RedialOnBusy == 0)
				{return false;}
			else
				{throw new NotSupportedException("The device value for RedialOnBusy is not 0 or 1");}
				}

		}

		public bool RedialOnNoAnswer
		{
			// Same strict 0-or-1 rule as RedialOnBusy.
			get{if(_configTreeObj.RedialOnNoAnswer == 1)
				{return true;}
			else if(_configTreeObj.RedialOnNoAnswer == 0)
				{return false;}
			else
				{throw new NotSupportedException("The device value for RedialOnNoAnswer is not 0 or 1");}
				}
		}

		public bool RedialOnCommError
		{
			// Strict 0-or-1 rule; other codes throw.
			get{if(_configTreeObj.RedialOnCommError== 1)
				{return true;}
			else if(_configTreeObj.RedialOnCommError == 0)
				{return false;}
			else
				{throw new NotSupportedException("The device value for RedialOnCommError is not 0 or 1");}
				}
		}

		public string DialPrefixValue
		{
			get
			{
				// Null and empty prefixes both come back as null, so callers only test for one
				// absent form. For example, "" gives null and "9" gives "9".
				if(_configTreeObj.DialPrefixValue == null || _configTreeObj.DialPrefixValue.Equals(String.Empty))
				{return null;}
				else
					{return _configTreeObj.DialPrefixValue;}
			}
		}

		public bool DetectDialTone
		{
			// Strict 0-or-1 rule; other codes throw.
			get{if(_configTreeObj.DetectDialTone == 1)
				{return true;}
			else if(_configTreeObj.DetectDialTone == 0)
				{return false;}
			else
				{throw new NotSupportedException("The device value for DetectDialTone is not 0 or 1");}
				}
		}

		public bool BillingCodes
		{
			// Billing codes follow the strict 0-or-1 rule.
			get{if(_configTreeObj.BillingCodes == 1)
				{return true;}
			else if(_configTreeObj.BillingCodes == 0)
				{return false;}
			else
				{throw new NotSupportedException("The device value for BillingCodes is not 0 or 1");}
				}
		}


		public string AnswerMode
		{
			// Answer mode maps against AnswerModeSupport.
			get{return(GetMappedString(_configTreeObj.AnswerMode, _staticTreeObj.AnswerModeSupport, _plsdmStringMap));}
		}

		public ArrayList AnswerModeSupport
		{
			get{return(GetMappedEnumerationList(_staticTreeObj.AnswerModeSupport, _plsdmStringMap, true));}
		}


		public int RingsToAnswer
		{
			// Ring count read raw, with no mapping or range check.
			get{return _configTreeObj.RingsToAnswer;}
		}


		public string AnswerRingPattern
		{
			// Ring pattern maps against AnswerRingPatternSupport.
			get{return(GetMappedString(_configTreeObj.AnswerRingPattern, _staticTreeObj.AnswerRingPatternSupport,
				_plsdmStringMap));}
		}

		public ArrayList AnswerRingPatternSupport
		{
			get{return(GetMappedEnumerationList(_staticTreeObj.AnswerRingPatternSupport, _plsdmStringMap, true));}
		}


		public bool ExtensionPhone
		{
			// Extension phone follows the strict 0-or-1 rule.
			get{if(_configTreeObj.ExtensionPhone == 1)
				{return true;}
			else if(_configTreeObj.ExtensionPhone == 0)
				{return false;}
			else
				{throw new NotSupportedException("The device value for ExtensionPhone is not 0 or 1");}
				}
		}

		public bool SilenceDetectionSupported
		{
			get {return _configTreeObj.SilenceDetectionSupported;}
		}

		public bool SilenceDetectionEnabled
		{
			// Throws when the device lacks the feature, so callers must check
			// SilenceDetectionSupported first. When it is supported, the strict 0-or-1 rule
			// applies.
			get{if(_configTreeObj.SilenceDetectionSupported)
				{
					if(_configTreeObj.SilenceDetection== 1)
					{return true;}
					else if(_configTreeObj.SilenceDetection== 0)
					{return false;}
					else
						{throw new NotSupportedException("The device value for SilenceDetection is not 0 or 1");}
				}
				else
						{throw new NotSupportedException(
							"This device doesn't supports SilenceDetection");}
				}
		}

		public bool FitToPage
		{
			// Strict 0-or-1 rule; other codes throw.
			get{if(_configTreeObj.FitToPage== 1)
				{return true;}
			else if(_configTreeObj.FitToPage == 0)
				{return false;}
			else
				{throw new NotSupportedException("The device value for FitToPage is not 0 or 1");}
				}
		}

		public bool StampReceivedFaxes
		{
			// Stamp setting follows the strict 0-or-1 rule.
			get{if(_configTreeObj.StampReceivedFaxes == 1)
				{return true;}
			else if(_configTreeObj.StampReceivedFaxes == 0)
				{return false;}
			else
				{throw new NotSupportedException("The device value for StampReceivedFaxes is not 0 or 1");}
				}
		}


		// Send Number Confirmation
		
		public bool FaxNumberConfirmationSupported
		{
			get{return _configTreeObj.FaxNumberConfirmationSupported;}
		}

		public bool FaxNumberConfirmationEnabled
		{
			// Never throws. An unsupported feature, or any code other than 1, gives false; for
			// example, supported with a value of 2 gives false.
			get{if(_configTreeObj.FaxNumberConfirmationSupported && _configTreeObj.FaxNumberConfirmationEnabled == 1)
				{return true;}
			else {return false;}}
		}

		// Fax Forward Fax
		public bool FaxForwardEnabled
		{
			// Strict 0-or-1 rule. The exception message names FaxForward.
			get{if(_configTreeObj.FaxForwardEnabled == 1)
				{return true;}
			else if(_configTreeObj.FaxForwardEnabled == 0)
				{return false;}
			else
				{throw new NotSupportedException("The device value for FaxForward is not 0 or 1");}
				}
		}

		public bool BlockFaxesEnabled
		{
			// Any positive value counts as enabled, so 3 gives true and 0 gives false. Only
			// negative values throw, and the message includes the offending number.
			get{if(_configTreeObj.BlockFaxes >= 1)
				{return true;}
			else if(_configTreeObj.BlockFaxes == 0)
				{return false;}
			else
				{throw new NotSupportedException(
					"Invalid value for BlockFaxes: " + _configTreeObj.BlockFaxes.ToString());}
				}

		}

		// Error Correction
		public bool ErrorCorrectionEnabled
		{
			// Error correction follows the strict 0-or-1 rule.
			get{if(_configTreeObj.ErrorCorrection== 1)
				{return true;}
			else if(_configTreeObj.ErrorCorrection== 0)
				{return false;}
			else
				{throw new NotSupportedException("The device value for ErrorCorrection is not 0 or 1");}
				}
		}

		//V34
		public bool V34Supported
		{
			// A raw Supported flag. V34Enabled does not consult it.
			get{return _configTreeObj.V34Supported;}
		}

		public bool V34Enabled
		{
			// Strict 0-or-1 rule, checked even when V34Supported is false.
			get{if(_configTreeObj.V34== 1)
				{return true;}
			else if(_configTreeObj.V34 == 0)
				{return false;}
			else
				{throw new NotSupportedException("v34 is not 0 or 1");}
				}
		}

		public bool FaxSpeedSupported
		{
			get{return _configTreeObj.FaxSpeedSupported;}
		}

		public string FaxSpeed
		{
			// Mapped against FaxSpeedSupport regardless of FaxSpeedSupported.
			get{return(GetMappedString(_configTreeObj.FaxSpeed, _staticTreeObj.FaxSpeedSupport, _plsdmStringMap));}
		}

		public ArrayList FaxSpeedSupport
		{
			get{return(GetMappedEnumerationList(_staticTreeObj.FaxSpeedSupport, _plsdmStringMap, true));}
		}


		
		// Fax Device Volume
		public string LineMonitorVolume
		{
			// Line monitor volume has its own definition, separate from the other volumes.
			get{return(GetMappedString(_configTreeObj.LineMonitorVolume, _staticTreeObj.LineMonitorVolumeSupport,
				_plsdmStringMap));}
		}

		public ArrayList LineMonitorVolumeSupport
		{
			get{return(GetMappedEnumerationList(_staticTreeObj.LineMonitorVolumeSupport, _plsdmStringMap, true));}
		}

		public string AlarmVolume
		{
			// Alarm, ring and key-press volumes each check their own config Supported flag. All
			// three map against the shared OtherVolumesSupport definition.
			get{if(_configTreeObj.AlarmVolumeSupported)
				{
					return(GetMappedString(_configTreeObj.AlarmVolume, _staticTreeObj.OtherVolumesSupport,
						_plsdmStringMap));
				}
				else {return null;}}
		}

		public ArrayList AlarmVolumeSupport
		{
			// The alarm, ring and key-press support lists are all built from OtherVolumesSupport,
			// so they offer identical choices.
			get{return(GetMappedEnumerationList(_staticTreeObj.OtherVolumesSupport, _plsdmStringMap, true));}
		}

		public string RingVolume
		{
			get{if(_configTreeObj.RingVolumeSupported)
				{
					return(GetMappedString(_configTreeObj.RingVolume, _staticTreeObj.OtherVolumesSupport,
						_plsdmStringMap));
				}
				else {return null;}}
		}


		public ArrayList RingVolumeSupport
		{
			get{return(GetMappedEnumerationList(_staticTreeObj.OtherVolumesSupport, _plsdmStringMap, true));}
		}

		public string KeyPressVolume
		{
			get{if(_configTreeObj.KeyPressVolumeSupported)
				{
					return(GetMappedString(_configTreeObj.KeyPressVolume, _staticTreeObj.OtherVolumesSupport,
						_plsdmStringMap));
				}
				else {return null;}}
		}

		public ArrayList KeyPressVolumeSupport
		{
			get{return(GetMappedEnumerationList(_staticTreeObj.OtherVolumesSupport, _plsdmStringMap, true));}
		}

		// Printing Faxes
		public string FaxCallReport
		{
			// Call report follows the flag-then-map pattern. An unsupported report gives null.
			get{if(_configTreeObj.FaxCallReportSupported)
				{
					return(GetMappedString(_configTreeObj.FaxCallReport, _staticTreeObj.FaxCallReportSupport,
						_plsdmStringMap));
				}
				else {return null;}}
		}

		public ArrayList FaxCallReportSupport
		{
			get{return(GetMappedEnumerationList(_staticTreeObj.FaxCallReportSupport, _plsdmStringMap, true));}
		}

		public string FaxConfirmationReport
		{
			get{if(_configTreeObj.FaxConfirmationReportSupported)
				{
					// Confirmation and error reports both map against FaxCallReportSupport, so all
					// three report settings draw on one definition.
					return(GetMappedString(
						_configTreeObj.FaxConfirmationReport, _staticTreeObj.FaxCallReportSupport, _plsdmStringMap));
				}
				else {return null;}}
		}

		public ArrayList FaxConfirmationSupport
		{
			// Built from FaxCallReportSupport, so this list matches FaxCallReportSupport.
			get{return(GetMappedEnumerationList(_staticTreeObj.FaxCallReportSupport, _plsdmStringMap, true));}
		}

		public string FaxErrorReport
		{
			get{if(_configTreeObj.FaxErrorReportSupported)
				{
					return(GetMappedString(_configTreeObj.FaxErrorReport,
						_staticTreeObj.FaxCallReportSupport, _plsdmStringMap));
				}
				else {return null;}}
		}

		public ArrayList FaxErrorReportSupport
		{
			// Also built from FaxCallReportSupport.
			get{return(GetMappedEnumerationList(_staticTreeObj.FaxCallReportSupport, _plsdmStringMap, true));}
		}

		public bool IncludeFirstPageEnabled
		{
			// Strict 0-or-1 rule; other codes throw.
			get{if(_configTreeObj.IncludeFirstPage == 1)
				{return true;}
			else if(_configTreeObj.IncludeFirstPage == 0)
				{return false;}
			else
				{throw new NotSupportedException("The device value for IncludeFirstPage was not 0 or 1 ");}
				}
		}


		public bool AutoLogPrintingEnabled
		{
			// Auto log printing follows the strict 0-or-1 rule.
			get{if(_configTreeObj.AutoLogPrinting == 1)
				{return true;}
			else if(_configTreeObj.AutoLogPrinting== 0)
				{return false;}
			else
				{throw new NotSupportedException("The device value for AutoLogPrinting was not 0 or 1 ");}
				}
		}

		// T30 Trace Options
		public string T30TraceOptions
		{
			// T30 trace options map against T30TraceOptionsSupport, the same definition the list
			// below uses.
			get{return(GetMappedString(_configTreeObj.T30TraceOptions, _staticTreeObj.T30TraceOptionsSupport,
				_plsdmStringMap));}
		}

		public ArrayList T30TraceOptionsSupport
		{
			get{return(GetMappedEnumerationList(_staticTreeObj.T30TraceOptionsSupport, _plsdmStringMap, true));}
		}
		#endregion
	}
}
