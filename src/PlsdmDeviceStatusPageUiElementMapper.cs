/*
 * Reads four device data trees once, when the object is built, and exposes them as read-only
 * status-page values: colour and fax support, a one-entry alert table and a list of UI status
 * categories. StatusMessages looks up each reported status code in the static tree's code table,
 * turns the matching table key into a UiStatusCategory by substring tests, and records the matched
 * code in _statusCode. AlertTable then searches the raw static tree by reflection for a short
 * field equal to _statusCode and takes a severity from the name of the class that declares it, so
 * it gives meaningful results only after StatusMessages has been read. Requesting set mode,
 * WriteSettings and the supplies members all throw.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Reflection;

using Com.HP.HPXML;
using Com.HP.HPXML.PLSXML;
using Com.HP.HPXML.PLSXML.StaticTree;
/// <summary>
/// Maps PLSDM data to HPMPA UI data Model 
/// </summary>
namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// Implements DeviceStatusPageElementMapper on top of PlsdmUiElementMapper, from which
    /// LoadStringMap is inherited. An instance is read-only, and every value it reports comes from
    /// trees fetched once in the constructor.
    /// </summary>
    public class PlsdmDeviceStatusPageUiElementMapper : PlsdmUiElementMapper, DeviceStatusPageElementMapper
    {
        #region Private data members

        /// <summary>
        /// Source of the colour and fax flags and of the status-code table that StatusMessages
        /// searches, and the object that _rawStaticTreeObj is taken from.
        /// </summary>
        private hpPlsdmStaticTree _staticTreeObj;
        /// <summary>
        /// Product configuration tree, fetched in the same GetMultipleTreeObjects call as the other
        /// three trees.
        /// </summary>
        private hpPlsdmProductConfig _configTreeObj;
        /// <summary>
        /// Network configuration tree, fetched together with the other trees under the
        /// hpPlsdmNetworkConfig key.
        /// </summary>
        private hpPlsdmNetworkConfig _networkConfigTreeObj;
        /// <summary>
        /// Holds the StatusList that StatusMessages walks entry by entry.
        /// </summary>
        private hpPlsdmDeviceStatus _deviceStatusObj;
        /// <summary>
        /// String properties returned by LoadStringMap for the PLSDMMapperObjects string map,
        /// loaded once in the constructor.
        /// </summary>
        private NameValueCollection _plsdmStringMap;
        /// <summary>
        /// Rebuilt on every read of AlertTable. The caller receives this same array instance, so a
        /// later read replaces what the field holds but leaves arrays already handed out unchanged.
        /// </summary>
        private AlertTableData[] _alertTableArray;
        // We don't usually need a raw object. The purpose of this object 
        // is to get a work around for the 'ToString()' method that doesn't
        // provide information about bit flags. 
        private Phx _rawStaticTreeObj;

        /// <summary>
        /// Last status code matched by StatusMessages and read by AlertTable. It stays 0 until
        /// StatusMessages finds a code in the static tree's table, and it keeps its old value when
        /// a later read finds no match.
        /// </summary>
        private short _statusCode;
        #endregion Private data members 

        #region Public Interface

        /// <param name="xmlObjManager">XmlObjectManager Instance</param>
        /// <param name="set"> should be false for construction</param>
        public PlsdmDeviceStatusPageUiElementMapper(XmlObjectManager xmlObjManager,
            bool set): base(xmlObjManager)
        {

            // Set mode is refused before any tree is fetched, so a mapper that writes can never be
            // built; WriteSettings repeats the same guard.
            if (set)
            {

                throw
                    new InvalidOperationException
                    ("cannot set elements into PlsdmDeviceStatusPageUiElementMapper");
            }
            // These names are both the trees requested and the keys read back from the returned
            // Hashtable below, so each string must match in both places.
            ArrayList treesOfInterest = new ArrayList();
            treesOfInterest.Add("hpPlsdmStaticTree");
            treesOfInterest.Add("hpPlsdmProductConfig");
            treesOfInterest.Add("hpPlsdmNetworkConfig");
            treesOfInterest.Add("hpPlsdmDeviceStatus");
            // A name missing from the result makes the Hashtable indexer return null. A null
            // static tree surfaces as a NullReferenceException at the RawStaticTreeObject read
            // below, and a null device status tree fails when StatusMessages is read.
            Hashtable ht = xmlObjManager.GetMultipleTreeObjects(treesOfInterest);
            // Each cast assumes the manager stored an object of exactly the expected tree type
            // under that key; any other type throws InvalidCastException here.
            _staticTreeObj = (hpPlsdmStaticTree)ht["hpPlsdmStaticTree"];
            _configTreeObj = (hpPlsdmProductConfig)ht["hpPlsdmProductConfig"];
            _networkConfigTreeObj = (hpPlsdmNetworkConfig)ht["hpPlsdmNetworkConfig"];
            _deviceStatusObj = (hpPlsdmDeviceStatus)ht["hpPlsdmDeviceStatus"];

            _plsdmStringMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmStringMap.properties");


            // Kept so that AlertTable can reflect over its AlertDeviceStatusSupport member without
            // going through the wrapper again.
            _rawStaticTreeObj = _staticTreeObj.RawStaticTreeObject;
            // 0 is the value AlertTable searches for if StatusMessages has not yet matched a code.
            _statusCode = 0;

        }


        /// <summary>
        /// Always throws, whatever setMethod is, because this mapper only reads.
        /// </summary>
        public void WriteSettings(XmlObjectManager.SetType setMethod)
        {
            // WARNING: The following exception is thrown when trying to create a Mapper object with 
            // set flag set. It is included as a safety net against faulty code.  
            throw new InvalidOperationException("cannot set elements into PlsdmDeviceStatusPageUiElementMapper");
        }

        /// <summary>
        /// Color support.
        /// </summary>
        public bool ColorSupported
        {
            get
            {
                // Passed straight through from the static tree on every read; nothing is cached
                // here.
                return _staticTreeObj.ColorFunctionalitySupported; ;
            }
        }

        /// <summary>
        /// Fax support.
        /// </summary>
        public bool FaxSupported
        {
            get
            {
                // Read from the static tree on every access, like ColorSupported.
                return _staticTreeObj.FaxFunctionalitySupported; ;
            }
        }

        /// <summary>
        /// Severity for the code last recorded in _statusCode. It relies on StatusMessages having
        /// been read first; before that, the search runs for code 0.
        /// </summary>
        public AlertTableData[] AlertTable
        {
            get
            {
                // A new array and element are created on each read, so the severity always
                // reflects the current _statusCode rather than an earlier result.
                _alertTableArray = new AlertTableData[1]; // Size 1 because we have only one element, 
                //Static Tree.
                _alertTableArray[0] = new AlertTableData();
                // _statusCode is boxed as a short, so inside GetParentXMLValue only Int16 fields
                // can equal it. The result is the name of the class declaring the matching field,
                // or null if none matches. Example: if the code is 42 and an Int16 field holding
                // 42 is declared in a class named SupplyWarningDefinitions, xmlEntry becomes that
                // name.
                string xmlEntry =
                    GetParentXMLValue(_statusCode,
                    _rawStaticTreeObj.AlertDeviceStatusSupport,
                    _rawStaticTreeObj.AlertDeviceStatusSupport.GetType().GetFields()); 
                // refers to the field 
                // Com.HP.HPXML.PLSXML.StaticTree.Phx.AlertDeviceStatusSupport
                switch (xmlEntry)
                {
                    // Both warning definition class names give WARNING.
                    case "PrinterWarningDefinitions":
                    case "SupplyWarningDefinitions":
                        _alertTableArray[0].alertSeverity = UiAlertSeverity.WARNING;
                        break;

                    // Both alert definition class names give CRITICAL. The case labels are exact,
                    // case-sensitive class names, so a class with any other spelling falls to the
                    // default.
                    case "PrintAlertDefinitions":

                    case "SupplyAlertDefinitions":
                        _alertTableArray[0].alertSeverity = UiAlertSeverity.CRITICAL;
                        break;

                    // Also taken when xmlEntry is null, because in a C# switch on a string a null
                    // value matches no case label.
                    default:
                        _alertTableArray[0].alertSeverity = UiAlertSeverity.UNPROCESSED;
                        break;

                }
                return _alertTableArray;
            }
        }

        public SuppliesStatusData[] SuppliesStatus
        {
            // Always throws a plain Exception, so any caller reading supplies status from this
            // mapper must handle it.
            get { throw new Exception("The method or operation is not implemented."); }
        }

        /// <summary>
        /// Not Implemeted Method
        /// </summary>

        public UiConsumableLabelCodes[] getSupportedConsumableLabelCodes()
        {
            // Always throws InvalidOperationException, whatever the mapper's state.
            throw new InvalidOperationException("cannot set elements into DeviceConfigPageElementMapper");
        }

        /// <summary>
        /// Not Implemeted Method
        /// </summary>

        public SuppliesStatusData getConsumableData(UiConsumableLabelCodes consumableCode)
        {
            // Throws for every consumableCode, so this mapper produces no consumable data.
            throw new InvalidOperationException("cannot set elements into DeviceConfigPageElementMapper");
        }

        #endregion Public Interface

        #region Helper Methods
        /// <summary>
        /// Uses Reflection to parse the UDL file and get the title of the 
        /// node in which the building block object, for eg., 
        /// PrinterWarningPage is located. This function recursively 
        /// Traverses all the fields within a Parent object. 
        /// </summary>
        /// 
        /// <param name="selectedItem">The object present in the static tree. 
        /// In other words, this is the parent object, which contains
        /// fields in it's self, and also these fields might 
        /// have their own expanded fields.All this goes on recursively.</param>
        /// 
        /// <param name="entryObject">This is the building block object. 
        /// In essence it is the last field that will be present in the 
        /// selected item that can be iterated through.</param>
        /// 
        /// <param name="fields">Context object field. It helps in 
        /// reading the attributes of various fields within 
        /// the selected item, and get access to their fields.</param>
        /// 
        /// <remarks>The fields referred to in this function are CLASS fields. 
        /// Not entries of the data members</remarks>
        public string GetParentXMLValue(ValueType selectedItem,
                        object entryObject,
                        FieldInfo[] fields)
        {

            // Depth-first reflection search: returns the name of the class that declares the first
            // sbyte or short field whose value equals selectedItem, recursing into every
            // reference-typed field. result stays null when nothing matches, and callers treat
            // null as no match.
            string result = null;
            // Fields are visited in the order GetFields returned them, and the search stops at the
            // first match, whether that match is at this level or nested.
            foreach (FieldInfo field in fields)
            {
                // Reset for each field. It stays null for value types other than sbyte and short,
                // so those fields can never match.
                ValueType fieldValue = null;
                string fieldName = field.Name;
                Type fieldType = field.FieldType;
                // A null entry object, such as a nested reference field that was never set, turns
                // the whole loop into a no-op, and the call returns null.
                if (entryObject != null)
                {
                    // IsSubclassOf(ValueType) holds for structs and enums, so this branch covers
                    // every value-typed field; every other field is searched recursively.
                    if (fieldType.IsSubclassOf(typeof(ValueType)))
                    {
                        if (fieldType.Equals(typeof(SByte)))
                        {
                            // Read as a boxed sbyte. AlertTable passes a boxed short, and
                            // Int16.Equals returns false for an sbyte argument, so a field read
                            // here cannot match that caller.
                            fieldValue = (sbyte)field.GetValue(entryObject);
                        }
                        else if (fieldType.Equals(typeof(Int16)))
                        {
                            // A boxed Int16 with the same value as selectedItem is what produces a
                            // match in the Equals test below.
                            fieldValue = (Int16)field.GetValue(entryObject);
                        }


                    }
                    else
                    {
                        result = null;
                        // The nested search iterates the public fields of the declared field type,
                        // while the values come from the runtime object read on the next line.
                        FieldInfo[] fieldfields = fieldType.GetFields();
                        // Reads the field's current value by name from entryObject's runtime type.
                        // If the value is null, that branch of the search ends at the top of the
                        // nested call.
                        object fieldObject = entryObject.GetType().InvokeMember(fieldName,
                                                                BindingFlags.GetField,
                                                                null,
                                                                entryObject,
                                                                null);


                        // The same selectedItem is passed down, so a match at any depth returns
                        // the name of the innermost class that declares the matching field.
                        result = GetParentXMLValue(selectedItem,
                                                     fieldObject,
                                                     fieldfields);
                        // A nested hit ends the scan at this level immediately, and the name
                        // passes up unchanged through each enclosing call.
                        if (result != null)
                            break;


                    }
                    // Reached for value-typed fields and for reference fields whose nested search
                    // failed. In the second case fieldValue is null, so Equals returns false and
                    // the loop continues.
                    if (selectedItem.Equals(fieldValue))
                    {
                        // Returns the name of the declaring class, not the field name; AlertTable
                        // switches on that class name.
                        result = field.DeclaringType.Name;
                        break;
                    }

                }
            }


            // Null unless some field matched at this level or in a nested object.
            return result;

        }

        /// <summary>
        /// Looks for a bool companion field named after the given field with Specified appended,
        /// and returns that bool's value. A field with no such companion counts as present.
        /// </summary>
        private bool IsFieldPresent(FieldInfo field, object entryObject)
        {
            // Searches the runtime type of entryObject, not the type that declares the given
            // field, so the companion must exist on the object actually passed.
            FieldInfo[] fields = entryObject.GetType().GetFields();

            foreach (FieldInfo f in fields)
            {
                string s = f.Name;

                // Exact, case-sensitive comparison: for a field named Speed, only a field named
                // SpeedSpecified qualifies.
                if (s.Equals(field.Name + "Specified"))
                {
                    // The cast throws InvalidCastException if a field with the companion name is
                    // not a bool.
                    bool p = (bool)f.GetValue(entryObject);
                    if (p)
                    {
                        return true;
                    }
                    else
                    {
                        return false;

                    }
                }
            }
            // Reached only when no companion exists, so such fields are always reported as
            // present.
            return true;
        }

        /// <summary>
        /// Maps the device's status list to UI categories. It fills one slot per status entry, up
        /// to and including the first entry whose code appears in the static tree's table, and
        /// records that code in _statusCode for AlertTable.
        /// </summary>
        public UiStatusCategory[] StatusMessages
        {
            get
            {
                ArrayList statusList = _deviceStatusObj.StatusList;
                // One slot per status entry. Slots after the first matched entry are never written
                // and keep the enum's default value; an empty list gives an empty array.
                UiStatusCategory[] statusMessagesArray = new UiStatusCategory[statusList.Count];
                int count = 0;
                // Shared across the outer loop. Once any entry matches it stays true, and the walk
                // ends after that entry's slot is filled.
                bool keyFound = false;
                UiStatusCategory uistate;

                // foreach casts each element to PlsdmStatusList, so an element of any other type
                // throws InvalidCastException.
                foreach (PlsdmStatusList statusEntry in statusList)
                {

                    // None is the value an entry keeps when its code is absent from the table.
                    uistate = UiStatusCategory.None;
                    // The code table is enumerated again from the start for every status entry.
                    PlsdmStaticStringTable strTbl = _staticTreeObj.DeviceStatusCodeSupport;

                    IDictionaryEnumerator iDeviceStatus = strTbl.GetEnumerator();
                    iDeviceStatus.Reset();
                    while (iDeviceStatus.MoveNext())
                    {
                        // Codes are compared as text, so the table value's ToString must match
                        // Convert.ToString of the code exactly. For example, 10001 matches 10001,
                        // but a padded or differently formatted value never matches.
                        string deviceKeyValue = iDeviceStatus.Value.ToString();
                        string xmlStatusMessageCode = Convert.ToString(statusEntry.Code);

                        // The first table entry whose value equals the code decides the category.
                        // Every branch below breaks out of this while loop, so later table entries
                        // with the same value are ignored.
                        if (deviceKeyValue.Equals(xmlStatusMessageCode))
                        {
                            // Convert.ToInt16 throws FormatException for non-numeric text and
                            // OverflowException outside -32768 to 32767. A matched code of 70000,
                            // for example, stops the property with an exception.
                            _statusCode = Convert.ToInt16(xmlStatusMessageCode);
                            // *** BEGINNING OF LONG SWITCH CASE ***//
                            if (iDeviceStatus.Key.ToString().Contains("Ready"))
                            {
                                // The key is tested with case-sensitive Contains in the order
                                // written, and the first fragment found decides the category. A
                                // key containing Ready maps to InputNormal before any later test
                                // is tried.
                                uistate = UiStatusCategory.InputNormal;
                                // Every matched branch sets keyFound, which makes the outer
                                // foreach stop after this status entry's slot is written.
                                keyFound = true;
                                // Leaves the table walk. This break exits the while loop, not the
                                // foreach.
                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("PowerSave"))
                            {
                                uistate = UiStatusCategory.PowersaveMode;
                                keyFound = true;
                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Cancel"))
                            {
                                // Cancel is a broad fragment tested early, so any matched key
                                // containing it becomes Cancel whatever else the key says.
                                uistate = UiStatusCategory.Cancel;
                                keyFound = true;
                                break;
                            }



                            else if (iDeviceStatus.Key.ToString().Contains("ADFLoaded"))
                            {
                                // ADFLoaded is tested before the broad Load fragment further down,
                                // so such a key stays InputNormal instead of InputTrayMismatch.
                                uistate = UiStatusCategory.InputNormal;
                                keyFound = true;
                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Mispick"))
                            {
                                // Mispick is tested before Jam, so a key containing both fragments
                                // maps to InputJam, not OutputJam.
                                uistate = UiStatusCategory.InputJam;
                                keyFound = true;


                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Jam"))
                            {
                                uistate = UiStatusCategory.OutputJam;
                                keyFound = true;


                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("CoverOpen"))
                            {
                                // Keys containing DoorCoverOpen also contain CoverOpen, so they
                                // are mapped here, to the same category.
                                uistate = UiStatusCategory.CoverOpen;
                                keyFound = true;

                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("CartMissing"))
                            {
                                // CartMissing is tested long before the generic Missing fragment,
                                // so these keys get CartridgeMissing rather than
                                // InstallationProblem.
                                uistate = UiStatusCategory.CartridgeMissing;
                                keyFound = true;


                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("PaperOut"))
                            {
                                uistate = UiStatusCategory.PaperOut;
                                keyFound = true;
                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("ManualFeed"))
                            {
                                uistate = UiStatusCategory.ManualFeed;
                                keyFound = true;


                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("InsufficientMemory"))
                            {
                                uistate = UiStatusCategory.JobCanceledInsufficientMemory;
                                keyFound = true;

                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Busy"))
                            {
                                // Busy is broad and tested early, so any key containing it is
                                // PrinterBusy regardless of the more specific tests that follow.
                                uistate = UiStatusCategory.PrinterBusy;
                                keyFound = true;

                                break;
                            }


                            else if (iDeviceStatus.Key.ToString().Contains("DeviceError"))
                            {
                                // DeviceError and the hardware error fragments after it map to
                                // ServiceErrorNumericRestartDevice, ahead of the generic Error
                                // test further down.
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("EngineCommError"))
                            {
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("LaserError"))
                            {

                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;

                            }


                            else if (iDeviceStatus.Key.ToString().Contains("ScannerError"))
                            {
                                // ScannerError is tested before the generic Error branch, which
                                // would otherwise turn it into a restart-device service error.
                                uistate = UiStatusCategory.ScanRequestRejectedUnknownFailure;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("FaxReceiveError"))
                            {
                                // Fax receive, fax send and T30 errors all become InternalError.
                                // They have to stay above the generic Error test to keep that
                                // mapping.
                                uistate = UiStatusCategory.InternalError;
                                keyFound = true;
                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("FaxSendError"))
                            {
                                uistate = UiStatusCategory.InternalError;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("T30Error"))
                            {
                                uistate = UiStatusCategory.InternalError;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("FanError"))
                            {
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("CCDError"))
                            {
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("CISError"))
                            {
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("PagePunt"))
                            {
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("WakeUp"))
                            {
                                uistate = UiStatusCategory.PrinterBusy;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("FeederLoaded"))
                            {
                                // FeederLoaded is tested before LoadDocFeeder and the broad Load
                                // fragment, so a key containing it is InputNormal.
                                uistate = UiStatusCategory.InputNormal;
                                keyFound = true;
                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("LoadDocFeeder"))
                            {
                                // LoadDocFeeder is caught here before the broad Load fragment
                                // would map it to InputTrayMismatch.
                                uistate = UiStatusCategory.ScanRequestRejectedAdfNotLoaded;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("FeederDoorOpen"))
                            {
                                uistate = UiStatusCategory.CoverOpen;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Process"))
                            {
                                // Any key containing Process becomes PrinterBusy here, ahead of
                                // every later test in the chain.
                                uistate = UiStatusCategory.PrinterBusy;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Printing"))
                            {
                                // Printing is tested before the supply and photo fragments, so a
                                // key containing it is OutputNormal even if it also names a
                                // supply.
                                uistate = UiStatusCategory.OutputNormal;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("DemoStatus"))
                            {
                                // DemoStatus gets DemoMessage explicitly; the final else also
                                // gives DemoMessage to any matched key that no fragment covers.
                                uistate = UiStatusCategory.DemoMessage;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("NUpCopy"))
                            {
                                // NUpCopy and FitToPage are tested before CopyPending and
                                // MakingCopies, so a key containing both NUpCopy and MakingCopies
                                // maps to MakingCopiesNUp.
                                uistate = UiStatusCategory.MakingCopiesNUp;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("FitToPage"))
                            {
                                uistate = UiStatusCategory.MakingCopiesFitToPage;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("CopyPending"))
                            {
                                // CopyPending and MakingCopies both become CopyInProgress.
                                uistate = UiStatusCategory.CopyInProgress;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("MakingCopies"))
                            {
                                uistate = UiStatusCategory.CopyInProgress;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("ScanButton"))
                            {
                                // Each scan rejection fragment selects its own rejection category,
                                // checked before the generic Error test.
                                uistate = UiStatusCategory.ScanRequestRejectedButtonPress;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("ScanLocked"))
                            {
                                uistate = UiStatusCategory.ScanRequestRejectedScannerLocked;
                                keyFound = true;
                                break;

                            }
                            else if (iDeviceStatus.Key.ToString().Contains("PreparingScan"))
                            {
                                uistate = UiStatusCategory.ScanJobStarted;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("SelectDest"))
                            {
                                uistate = UiStatusCategory.ScanRequestRejectedMissingPC;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Scanning"))
                            {
                                // Scanning is tested before NoScanDest and ScanHostTimeout, so a
                                // key containing Scanning together with one of those gets
                                // ScanJobStarted.
                                uistate = UiStatusCategory.ScanJobStarted;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("NoScanDest"))
                            {
                                uistate = UiStatusCategory.ScanRequestRejectedUnknownFailure;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("ScanHostTimeout"))
                            {
                                uistate = UiStatusCategory.ScanRequestRejectedNetworkAlert;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("ScanADFDoorOpen"))
                            {
                                uistate = UiStatusCategory.CoverOpen;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("MemoryFull"))
                            {
                                // MemoryFull is tested after InsufficientMemory, so a key
                                // containing both keeps JobCanceledInsufficientMemory.
                                uistate = UiStatusCategory.FaxStatusDeviceMemoryFull;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("DialingOut"))
                            {
                                uistate = UiStatusCategory.FaxStatusDialPhoneNumberOutbound;
                                keyFound = true;
                                break;


                            }

                            else if (iDeviceStatus.Key.ToString().Contains("NoDialTone"))
                            {
                                uistate = UiStatusCategory.FaxStatusNoFaxWebJetDialTone;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("NoFaxAnswer"))
                            {
                                uistate = UiStatusCategory.FaxStatusNoAnswerAVA;
                                keyFound = true;
                                break;

                            }
                            else if (iDeviceStatus.Key.ToString().Contains("RedialPending"))
                            {
                                uistate = UiStatusCategory.FaxStatusRedialPending;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Connecting"))
                            {
                                // Connecting is a broad fragment placed after the dialing tests,
                                // so a key containing both DialingOut and Connecting maps to the
                                // dialing category.
                                uistate = UiStatusCategory.FaxStatusConnectingOutbound;
                                keyFound = true;
                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("SendingPage"))
                            {
                                uistate = UiStatusCategory.FaxStatusTransmitting;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("PageSend"))
                            {
                                // PageSend, PageSent and PagesSent all give the transmitted-pages
                                // counter. They are listed separately because none of the three
                                // contains another, so PagesSent is not matched by PageSent.
                                uistate = UiStatusCategory.FaxStatusTransmittedPagesCounter;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("PageSent"))
                            {
                                uistate = UiStatusCategory.FaxStatusTransmittedPagesCounter;
                                keyFound = true;
                                break;

                            }
                            else if (iDeviceStatus.Key.ToString().Contains("PagesSent"))
                            {
                                uistate = UiStatusCategory.FaxStatusTransmittedPagesCounter;
                                keyFound = true;
                                break;

                            }
                            else if (iDeviceStatus.Key.ToString().Contains("NoDocumentSent"))
                            {
                                uistate = UiStatusCategory.InternalError;
                                keyFound = true;
                                break;
                            }
                            else if (iDeviceStatus.Key.ToString().Contains("ADFNotCleared"))
                            {
                                uistate = UiStatusCategory.ScanRequestRejectedAdfNotLoaded;
                                keyFound = true;
                                break;

                            }
                            else if (iDeviceStatus.Key.ToString().Contains("IncomingCall"))
                            {
                                // IncomingCall, ReceivingFax and StoringPages share this notify
                                // category.
                                uistate = UiStatusCategory.FaxStatusPrinterBusyingWantsToTransmitNotify;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("NoFaxDetected"))
                            {
                                uistate = UiStatusCategory.InternalError;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("BlockingFax"))
                            {
                                uistate = UiStatusCategory.FaxStatusUnknownSenderStatus;
                                keyFound = true;
                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("ReceivingFax"))
                            {
                                uistate = UiStatusCategory.FaxStatusPrinterBusyingWantsToTransmitNotify;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("PageReceived"))
                            {
                                uistate = UiStatusCategory.FaxStatusReceivedPagesCounter;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("StatusCleaning"))
                            {
                                // StatusCleaning and CleaningStart both map to PrinterIsCleaning.
                                uistate = UiStatusCategory.PrinterIsCleaning;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("PrinterWakeup"))
                            {
                                uistate = UiStatusCategory.PrinterBusy;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Process"))
                            {
                                uistate = UiStatusCategory.InputNormal;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("ManualDuplex"))
                            {
                                uistate = UiStatusCategory.ManualDuplex;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Load"))
                            {
                                // Load is a very broad fragment: any matched key containing it
                                // that gets this far becomes InputTrayMismatch, which is why the
                                // loaded and document-feeder cases sit above it.
                                uistate = UiStatusCategory.InputTrayMismatch;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("CleaningStart"))
                            {
                                uistate = UiStatusCategory.PrinterIsCleaning;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("UseAvailableMedia"))
                            {
                                uistate = UiStatusCategory.InputTrayMismatch;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("PressCheckmark"))
                            {
                                uistate = UiStatusCategory.InputNormal;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("PaperSize"))
                            {
                                // PaperSize and PaperType both mean a tray mismatch, while
                                // PaperOut, tested near the top, keeps its own category.
                                uistate = UiStatusCategory.InputTrayMismatch;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("PaperType"))
                            {
                                uistate = UiStatusCategory.InputTrayMismatch;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("InsufficientMemory"))
                            {
                                uistate = UiStatusCategory.JobCanceledInsufficientMemory;
                                keyFound = true;
                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("DoorCoverOpen"))
                            {
                                uistate = UiStatusCategory.CoverOpen;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("DoorOpen"))
                            {
                                // DoorOpen is broader than DoorCoverOpen and FeederDoorOpen. All
                                // of them, and ScanADFDoorOpen tested earlier, map to CoverOpen.
                                uistate = UiStatusCategory.CoverOpen;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("CloseCover"))
                            {
                                uistate = UiStatusCategory.CoverOpen;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("RemoveRearDoorShippingMaterial"))
                            {
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("InvalidDriver"))
                            {
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("OutputBinFull"))
                            {
                                uistate = UiStatusCategory.OutputBinFull;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("RemoveAllPaper"))
                            {
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;

                            }
                            else if (iDeviceStatus.Key.ToString().Contains("FuserError"))
                            {
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("DriveError"))
                            {
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("BeamError"))
                            {
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("FanError"))
                            {
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("EngineCommError"))
                            {
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("PagePunt"))
                            {
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("TurnOffThenOn"))
                            {
                                // TurnDeviceOffThenOn does not contain TurnOffThenOn, so both
                                // fragments are listed, and each gives the restart category.
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;

                            }
                            else if (iDeviceStatus.Key.ToString().Contains("TurnDeviceOffThenOn"))
                            {
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;

                            }
                            else if (iDeviceStatus.Key.ToString().Contains("ColorDisabled"))
                            {
                                // ColorDisabled is treated as informational and maps to
                                // InputNormal.
                                uistate = UiStatusCategory.InputNormal;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("UnexpectedSize"))
                            {
                                uistate = UiStatusCategory.LoadOtherPrinterDriverIncorrectMedia;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Misprint"))
                            {
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;

                            }
                            else if (iDeviceStatus.Key.ToString().Contains("Error") && !iDeviceStatus.Key.ToString().Contains("ElabelError"))
                            {
                                // Catch-all for error keys: any key containing Error that reaches
                                // this point becomes a restart-device service error. ElabelError
                                // is excluded so it can reach its own branch; for example, a key
                                // ending in ElabelError skips this test and later maps to
                                // CartridgeProtection.
                                uistate = UiStatusCategory.ServiceErrorNumericRestartDevice;
                                keyFound = true;
                                break;

                            }
                            else if (iDeviceStatus.Key.ToString().Contains("ReplaceRoller"))
                            {
                                uistate = UiStatusCategory.ReplaceSupply;
                                keyFound = true;
                                break;

                            }
                            else if (iDeviceStatus.Key.ToString().Contains("RotatingPickRoller"))
                            {
                                // RotatingPickRoller is tested before the broader Rotating
                                // fragment, so it becomes PrinterBusy rather than
                                // RotatingPickupRollerNoPaper.
                                uistate = UiStatusCategory.PrinterBusy;
                                keyFound = true;
                                break;

                            }
                            else if (iDeviceStatus.Key.ToString().Contains("NonHP"))
                            {
                                // NonHP is tested before HPSupplies. A key containing
                                // NonHPSupplies would otherwise match HPSupplies and be shown as
                                // InputNormal.
                                uistate = UiStatusCategory.NonHPSuppliesInstalled;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("HPSupplies"))
                            {
                                uistate = UiStatusCategory.InputNormal;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Reinstall"))
                            {
                                // Reinstall is tested before Missing, Incorrect and Replace, so a
                                // key containing Reinstall along with any of those maps to
                                // ReinstallInkCartridge.
                                uistate = UiStatusCategory.ReinstallInkCartridge;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("OrderBlack"))
                            {
                                // Each order-colour fragment maps to ReplaceSupply, while
                                // OrderSupplies, tested later, gives SupplyOut.
                                uistate = UiStatusCategory.ReplaceSupply;
                                keyFound = true;
                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("OrderYellow"))
                            {
                                uistate = UiStatusCategory.ReplaceSupply;
                                keyFound = true;
                                break;
                            }


                            else if (iDeviceStatus.Key.ToString().Contains("OrderMagenta"))
                            {
                                uistate = UiStatusCategory.ReplaceSupply;
                                keyFound = true;
                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("OrderCyan"))
                            {
                                uistate = UiStatusCategory.ReplaceSupply;
                                keyFound = true;
                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("ElabelError"))
                            {
                                // Reached only because the generic Error test above excludes keys
                                // containing ElabelError.
                                uistate = UiStatusCategory.CartridgeProtection;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Missing"))
                            {
                                // The generic Missing fragment, tested after CartMissing, maps to
                                // InstallationProblem.
                                uistate = UiStatusCategory.InstallationProblem;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Used"))
                            {
                                // Used is a short fragment, so any remaining key with Used
                                // anywhere in it, even inside a longer word, maps to
                                // RecycledBlackSupply.
                                uistate = UiStatusCategory.RecycledBlackSupply;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Calibrating"))
                            {
                                uistate = UiStatusCategory.UVSensorCalibration;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Rotating"))
                            {
                                // Rotating, tested after RotatingPickRoller, gives
                                // RotatingPickupRollerNoPaper.
                                uistate = UiStatusCategory.RotatingPickupRollerNoPaper;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("OrderSupplies"))
                            {
                                uistate = UiStatusCategory.SupplyOut;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Incorrect"))
                            {
                                uistate = UiStatusCategory.ReinstallInkCartridge;
                                keyFound = true;
                                break;
                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Missing"))
                            {
                                uistate = UiStatusCategory.CartridgeMissing;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("NonHP"))
                            {
                                uistate = UiStatusCategory.NonHPSuppliesInstalled;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Unsupported") && !iDeviceStatus.Key.ToString().Contains("PhotoUnsupportedMemoryCard"))
                            {
                                // The PhotoUnsupportedMemoryCard exclusion lets that key fall
                                // through to its photo branch below, which maps it to
                                // PhotoMemoryCardUnreadable instead of NonHPSuppliesInstalled.
                                uistate = UiStatusCategory.NonHPSuppliesInstalled;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Used"))
                            {
                                uistate = UiStatusCategory.RecycledBlackSupply;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Lock"))
                            {
                                // Lock is broad: any matched key containing it that gets this far
                                // becomes SupplyMemoryLock. ScanLocked was caught much earlier.
                                uistate = UiStatusCategory.SupplyMemoryLock;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Incompatible"))
                            {
                                uistate = UiStatusCategory.IncompatibleUSBCartridge;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Replace"))
                            {
                                // Replace catches the remaining replacement keys after the more
                                // specific roller, reinstall and order tests.
                                uistate = UiStatusCategory.ReplaceSupply;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Printing"))
                            {
                                uistate = UiStatusCategory.OutputNormal;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("ReadingMemoryCard"))
                            {
                                // The photo branches come after the supply fragments, so a photo
                                // key that also contained, say, Missing or Lock would already have
                                // been mapped above.
                                uistate = UiStatusCategory.PhotoPrintJobStarted;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("Found") && !iDeviceStatus.Key.ToString().Contains("PhotosNotFound"))
                            {
                                // PhotosNotFound is excluded so that key reaches its own branch
                                // and becomes PhotoPrintJobStartFailedNoPhotosFound rather than
                                // PhotoPrintJobStarted.
                                uistate = UiStatusCategory.PhotoPrintJobStarted;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("InsertMemoryCard"))
                            {
                                uistate = UiStatusCategory.PhotoNoMemoryCardFound;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("PhotoJobPending"))
                            {
                                uistate = UiStatusCategory.PhotoPrintJobStarted;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("PhotosNotFound"))
                            {
                                // Reached only because of the exclusion in the Found test.
                                uistate = UiStatusCategory.PhotoPrintJobStartFailedNoPhotosFound;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("PhotoRotateProof"))
                            {
                                uistate = UiStatusCategory.PhotoProofSheetRotated180DegWarning;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("ProofNotReadable"))
                            {
                                // The proof-sheet and card-insertion problems from here down all
                                // map to PhotoProofSheetNotDetected.
                                uistate = UiStatusCategory.PhotoProofSheetNotDetected;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("PhotoNoProof"))
                            {
                                uistate = UiStatusCategory.PhotoProofSheetNotDetected;
                                keyFound = true;
                                break;

                            }


                            else if (iDeviceStatus.Key.ToString().Contains("PhotoProofInvalidCard"))
                            {
                                uistate = UiStatusCategory.PhotoProofSheetNotDetected;
                                keyFound = true;
                                break;

                            }


                            else if (iDeviceStatus.Key.ToString().Contains("PhotoCardInBackwards"))
                            {
                                uistate = UiStatusCategory.PhotoProofSheetNotDetected;
                                keyFound = true;
                                break;

                            }


                            else if (iDeviceStatus.Key.ToString().Contains("PhotoCardNotFullyInserted"))
                            {
                                uistate = UiStatusCategory.PhotoProofSheetNotDetected;
                                keyFound = true;
                                break;

                            }


                            else if (iDeviceStatus.Key.ToString().Contains("PhotoUnsupportedMemoryCard"))
                            {
                                // Reached only because the Unsupported test excludes this key.
                                uistate = UiStatusCategory.PhotoMemoryCardUnreadable;
                                keyFound = true;
                                break;

                            }


                            else if (iDeviceStatus.Key.ToString().Contains("PhotoUnknownMemoryCard"))
                            {
                                uistate = UiStatusCategory.PhotoMemoryCardUnreadable;
                                keyFound = true;
                                break;


                            }


                            else if (iDeviceStatus.Key.ToString().Contains("PhotoMemoryCardsDisabled"))
                            {
                                uistate = UiStatusCategory.PhotoMemoryCardsDisabled;
                                keyFound = true;
                                break;


                            }


                            else if (iDeviceStatus.Key.ToString().Contains("CopyPending"))
                            {
                                uistate = UiStatusCategory.CopyInProgress;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("MakingCopies"))
                            {
                                uistate = UiStatusCategory.CopyInProgress;
                                keyFound = true;
                                break;

                            }

                            else if (iDeviceStatus.Key.ToString().Contains("StoringPages"))
                            {
                                // StoringPages is the last explicit fragment before the fallback.
                                uistate = UiStatusCategory.FaxStatusPrinterBusyingWantsToTransmitNotify;
                                keyFound = true;
                                break;

                            }

                            else
                            {
                                // Fallback for a code found in the table whose key contains none
                                // of the fragments above. It still counts as found, so the walk
                                // stops with DemoMessage for this entry.
                                uistate = UiStatusCategory.DemoMessage;
                                keyFound = true;
                                break;

                            }

                            // *** END OF LONG SWITCH CASE ***// 

                        }

                    }

                    // Written even when no table entry matched, in which case the slot is None.
                    // Example: with three entries where only the second code is in the table, the
                    // result is None, the mapped category, then an unwritten third slot.
                    statusMessagesArray[count] = uistate;
                    count++;
                    // Stops at the first status entry that matched, so later entries are not
                    // mapped and _statusCode keeps that entry's code.
                    if (keyFound)
                    {
                        break;
                    }
                }

                // The array length always equals the status list count, whether or not the walk
                // stopped early.
                return statusMessagesArray;
            }

        }
        #endregion Helper Methods
    }
}
