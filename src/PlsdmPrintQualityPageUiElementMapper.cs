using System;
using System.Collections;
using System.Collections.Specialized;
using Com.HP.HPXML;
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{

    /// <summary>
    /// mapper for the print quality page using the PLSDM namespace
    /// </summary>
    public class PlsdmPrintQualityPageUiElementMapper : PlsdmUiElementMapper, PrintQualityPageElementMapper
    {
        /// <summary>
        /// The static tree supplies capability and support data such as ranges and supported
        /// enumerations, while _printQuality holds the current values and any changes made through
        /// the setters.
        /// </summary>
        private hpPlsdmStaticTree _staticTreeObj;
        private hpPlsdmPrintQuality _printQuality;
        private NameValueCollection _plsdmStringMap;
        private NameValueCollection _plsdmPQStringMap;


        /// <summary>
        /// Constructor for the mapper
        /// </summary>
        /// <param name="xmlObjManager">
        /// data object manager
        /// </param>
        /// <param name="set">
        /// flag to indicate if set methods are to be used
        /// </param>
        public PlsdmPrintQualityPageUiElementMapper(XmlObjectManager xmlObjManager, bool set) : base(xmlObjManager)
        {
            if (set)
            {
                // In set mode a fresh settable object is requested so that only the changes made
                // through the setters get written back, and the static tree is fetched by itself.
                _printQuality = (hpPlsdmPrintQuality)(xmlObjManager.GetNewSettableLedmObject(typeof(hpPlsdmPrintQuality)));
                _staticTreeObj = (hpPlsdmStaticTree)(xmlObjManager.GetTreeObject(typeof(hpPlsdmStaticTree)));
            }
            else
            {
                // In read mode both trees are fetched together in one request, keyed by their type
                // names, and each is cast back from the result table.
                ArrayList searchList = new ArrayList();
                searchList.Add("hpPlsdmStaticTree");
                searchList.Add("hpPlsdmPrintQuality");

                Hashtable resultHash = xmlObjManager.GetMultipleTreeObjects(searchList);
                _staticTreeObj = (hpPlsdmStaticTree)resultHash["hpPlsdmStaticTree"];
                _printQuality = (hpPlsdmPrintQuality)resultHash["hpPlsdmPrintQuality"];
            }

            // The print quality values are mapped through the PQ map.
            _plsdmStringMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmStringMap.properties");
            _plsdmPQStringMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PrintQualityStringMap.properties");
        }

        /// <summary>
        /// Writes out all the settings that have been modified through setter methods
        /// </summary>
        /// <param name="setMethod">
        /// which set method to invoke to handle the setting of data modifiled this way
        /// </param>
        public void WriteSettings(XmlObjectManager.SetType setMethod)
        {
            // The cast picks the base class overload, so the print quality object goes through the
            // PlsDataModel write path and not through SetLedmObject directly.
            WriteSettings((PlsDataModel)_printQuality, setMethod);
        }

        /// <summary>
        /// Retrieves whether the product is a color printing product.
        /// </summary>
        public bool IsColorPrintingProduct
        {
            get
            {
                // Colour counts only when the device both supports and enables it, so a device
                // that supports colour but has it switched off reports false.
                return _staticTreeObj.ColorFunctionalitySupported && _staticTreeObj.ColorFunctionalityEnabled;
            }
        }

        /// <summary>
        /// Retrieves whether resolution is supported by this product
        /// </summary>
        public bool ResolutionSupported
        {
            get { return _printQuality.PrintQualityResolutionSupported; }
        }

        /// <summary>
        /// gets/sets the print quality setting with word ID as other string
        /// </summary>
        public string Resolution
        {
            get
            {
                // Returns null, not an exception, when resolution is unsupported, which differs
                // from the density and calibration getters.
                if (_printQuality.PrintQualityResolutionSupported)
                {
                    return GetMappedString(_printQuality.PrintQualityResolution, _staticTreeObj.MaxPrintResolutionSupport,
                                           _plsdmPQStringMap);
                }
                return null;
            }
            set
            {
                // The reverse mapped item is narrowed to sbyte, so the data model only keeps the
                // low byte of the value.
                _printQuality.PrintQualityResolution = (sbyte)GetReverseMappedItem(value, _plsdmPQStringMap,
                                                                                        _staticTreeObj.MaxPrintResolutionSupport);
            }
        }

        /// <summary>
        /// gets/sets Resolution enhancement technology toggle
        /// </summary>
        public bool Ret
        {
            // Reads false whenever RET is unsupported, even if the enabled flag is set, but the
            // setter writes the flag without checking support.
            get { return _printQuality.RetSupported && _printQuality.RetEnabled; }
            set { _printQuality.RetEnabled = value; }
        }

        /// <summary>
        /// checks if Resolution enhancement technology toggle is supported
        /// </summary>
        public bool RetSupported
        {
            get { return _printQuality.RetSupported; }
        }

        /// <summary>
        /// gets/sets whether EconomodeEnabled
        /// </summary>
        public bool EconomodeEnabled
        {
            get { return _printQuality.EconomodeSupported && _printQuality.EconomodeEnabled; }
            set { _printQuality.EconomodeEnabled = value; }
        }

        /// <summary>
        /// retrieves whether EconomodeEnabled is supported
        /// </summary>
        public bool EconomodeSupported
        {
            get { return _printQuality.EconomodeSupported; }
        }

        /// <summary>
        /// gets/sets density level 
        /// </summary>
        public string BlackPrintDensity
        {
            get
            {
                if (_printQuality.BlackPrintDensitySupported)
                {
                    return _printQuality.BlackPrintDensity.ToString();
                }
                throw new NotSupportedException(
                    "BlackPrintDensity is not supported by this product.");
            }
            set
            {
                // A non numeric value makes sbyte.Parse throw FormatException, and a number
                // outside -128..127 throws OverflowException before the range check is reached.
                sbyte intValue = sbyte.Parse(value);
                // The device's min/max range is checked before assignment, so an out of range
                // value never reaches the data model.
                if (DoesItemFallWithinRange(intValue, _staticTreeObj.BlackPrintDensityRange))
                {
                    _printQuality.BlackPrintDensity = intValue;
                }
                else
                {
                    throw new OverflowException("BlackPrintDensity is out of range.");
                }
            }
        }

        /// <summary>
        /// Retrieves whether BlackPrintDensity is supported by this product.
        /// </summary>
        public bool BlackPrintDensitySupported
        {
            get { return _printQuality.BlackPrintDensitySupported; }
        }


        /// <summary>
        /// checks if Calibration support
        /// </summary>
        public bool CalibrationSupported
        {
            // Calibration support follows only the colour enabled flag, not the colour supported
            // flag.
            get { return _staticTreeObj.ColorFunctionalityEnabled; }
        }


        /// <summary>
        /// gets/sets CalibratePowerOn mode
        /// </summary>
        public string CalibratePowerOn
        {
            get
            {
                // Unlike Resolution, this getter throws when colour is disabled instead of
                // returning null.
                if (_staticTreeObj.ColorFunctionalityEnabled)
                {
                    return GetMappedString(_printQuality.CalibratePowerOn,
                                           _staticTreeObj.CalibratePowerOnSupport, _plsdmPQStringMap);
                }
                throw new NotSupportedException(
                    "CalibratePowerOn is not supported by this product.");
            }
            set
            {
                _printQuality.CalibratePowerOn =
                    (short)GetReverseMappedItem(value, _plsdmPQStringMap,
                                                     _staticTreeObj.CalibratePowerOnSupport);
            }
        }

        /// <summary>
        /// checks if CalibrateTimer is supported
        /// </summary>
        public bool CalibrationTimerSupported
        {
            get { return _staticTreeObj.ColorFunctionalityEnabled; }
        }

        /// <summary>
        /// gets/sets CalibrateTimer mode
        /// </summary>
        public string CalibrateTimer
        {
            get
            {
                if (_staticTreeObj.ColorFunctionalityEnabled)
                {
                    return GetMappedString(_printQuality.CalibrateTimer,
                                           _staticTreeObj.CalibrateTimerSupport, _plsdmPQStringMap);
                }
                throw new NotSupportedException(
                    "CalibrateTimer is not supported by this product.");
            }
            set
            {
                _printQuality.CalibrateTimer =
                    (short)GetReverseMappedItem(value, _plsdmPQStringMap,
                                                     _staticTreeObj.CalibrateTimerSupport);
            }
        }

        /// <summary>
        /// gets ResolutionList
        /// </summary>
        public ArrayList ResolutionList
        {
            // The false flag here and true in the other lists is passed through to
            // GetMappedEnumerationList as shown.
            get { return GetMappedEnumerationList(_staticTreeObj.MaxPrintResolutionSupport, _plsdmPQStringMap, false); }
        }

        /// <summary>
        /// gets CalibrateTimerList
        /// </summary>
        public ArrayList CalibrateTimerList
        {
            get { return GetMappedEnumerationList(_staticTreeObj.CalibrateTimerSupport, _plsdmPQStringMap, true); }
        }

        /// <summary>
        /// gets CalibratePowerOnList
        /// </summary>
        public ArrayList CalibratePowerOnList
        {
            get
            {
                ArrayList calibratePowerOnList = GetMappedEnumerationList(_staticTreeObj.CalibratePowerOnSupport, _plsdmPQStringMap, true);
                return calibratePowerOnList;
            }
        }

        /// <summary>
        /// gets BlackPrintDensityList
        /// </summary>
        public ArrayList BlackPrintDensityList
        {
            get
            {
                Hashtable blackPrintDensityRange = _staticTreeObj.BlackPrintDensityRange;

                // The range table holds its bounds as strings under "min" and "max", and a missing
                // or non numeric entry throws here.
                int minRange = Int32.Parse((string)blackPrintDensityRange["min"]);
                int maxRange = Int32.Parse((string)blackPrintDensityRange["max"]);

                // maxRange is only a capacity hint; for a range of 1..5 the list gets five items,
                // "density1" to "density5".
                ArrayList blackPrintDensityList = new ArrayList(maxRange);

                for (int intValue = minRange; intValue <= maxRange; intValue++)
                {
                    string wordID = "density" + intValue;
                    blackPrintDensityList.Add(new EnumerationListItem(intValue.ToString(), wordID, false));
                }

                return blackPrintDensityList;
            }
        }

        /// <summary>
        /// checks if CalibrateMode is supported
        /// </summary>
        public bool CalibrateModeSupported
        {
            get { return _printQuality.CalibrateModeSupported; }
        }

        /// <summary>
        /// gets/sets CalibrateMode
        /// </summary>
        public string CalibrateMode
        {
            get
            {
                return GetMappedString(_printQuality.CalibrateMode,
                                       _staticTreeObj.CalibrateModeSupport,
                                       _plsdmPQStringMap);
            }
            set
            {
                _printQuality.CalibrateMode =
                    (short)GetReverseMappedItem(value, _plsdmPQStringMap,
                                                     _staticTreeObj.CalibrateModeSupport);
            }
        }


        /// <summary>
        /// gets CalibrateModeList
        /// </summary>
        public ArrayList CalibrateModeList
        {
            get
            {
                ArrayList calibrateModeList = GetMappedEnumerationList(_staticTreeObj.CalibrateModeSupport, _plsdmPQStringMap, true);
                return calibrateModeList;
            }
        }

        /// <summary>
        ///  Initiates the Calibration Process
        /// </summary>
        public void CalibrateNow()
        {
            // The calibrate request is flagged on the object and then pushed right away with
            // settingNormal, without waiting for WriteSettings.
            _printQuality.CalibrateNow();
            ObjectManager.SetLedmObject(_printQuality, XmlObjectManager.SetType.settingNormal);
        }


    }
}
