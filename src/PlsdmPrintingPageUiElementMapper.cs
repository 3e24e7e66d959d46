using System;
using System.Collections;
using System.Collections.Specialized;

using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// implementation to access and set the generic settings for printing jobs not covered in printer preferences page.
    /// </summary>
    public class PlsdmPrintingPageUiElementMapper : PlsdmUiElementMapper, PrintingPageElementMapper
    {
        private hpPlsdmStaticTree _staticTreeObj;
        private hpPlsdmPrinting _printingTreeObj;
        private NameValueCollection _plsdmStringMap;

        public PlsdmPrintingPageUiElementMapper(XmlObjectManager xmlObjManager, bool set)
           : base(xmlObjManager)
        {
            if (set)
            {
                _printingTreeObj =
                        (hpPlsdmPrinting)xmlObjManager.GetNewSettableLedmObject(typeof(hpPlsdmPrinting));
                _staticTreeObj =
                    (hpPlsdmStaticTree)xmlObjManager.GetTreeObject(typeof(hpPlsdmStaticTree));
            }
            else
            {
                ArrayList types = new ArrayList();
                types.Add(hpPlsdmStaticTree.TopLevelTag);
                types.Add(hpPlsdmPrinting.TopLevelTag);

                Hashtable multipleObjects =
                        xmlObjManager.GetMultipleTreeObjects(types);

                _staticTreeObj =
                        (hpPlsdmStaticTree)multipleObjects[hpPlsdmStaticTree.TopLevelTag];

                _printingTreeObj =
                    (hpPlsdmPrinting)multipleObjects[hpPlsdmPrinting.TopLevelTag];
            }

            _plsdmStringMap = base.LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmStringMap.properties");

        }

        public void WriteSettings(XmlObjectManager.SetType setMethod)
        {
            // The printing object is passed on without a null check, unlike the fax mappers.
            base.WriteSettings(_printingTreeObj, setMethod);
        }

        /// <summary>
        /// Gets or sets the number of copies to print
        /// </summary>
        public int Copies
        {
            get
            {
                return _printingTreeObj.Copies;
            }

            set
            {
                _printingTreeObj.Copies = value;
            }
        }

        /// <summary>
        /// Gets or sets whether WideA4 is true or false
        /// </summary>
        public bool WideA4
        {
            get
            {
                return _printingTreeObj.WideA4Enabled;
            }

            set
            {
                _printingTreeObj.WideA4Enabled = value;
            }
        }

        /// <summary>
        /// Is WideA4 available on the device?
        /// </summary>
        public bool WideA4Supported
        {
            get
            {
                // Always true, so callers can show WideA4 without checking the device.
                return true; // We always support WideA4, but might not do anything
            }
        }

        /// <summary>
        /// Gets or sets the Courier setting. 
        /// </summary>
        /// <returns>String. Gets the String value of the field with Courier setting.</returns>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if value provided isn't 
        /// from the Courier enumeration in the static tree.</exception>
        public String Courier
        {
            get
            {
                return GetMappedString(_printingTreeObj.Courier, _staticTreeObj.CourierSupport, _plsdmStringMap);
            }

            set
            {
                // A value outside the static tree's CourierSupport list throws
                // ArgumentOutOfRangeException during the reverse lookup, before anything is
                // assigned.
                _printingTreeObj.Courier = (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _staticTreeObj.CourierSupport);
            }
        }

        /// <summary>
        /// Gets or sets the Orientation setting. 
        /// </summary>
        /// <returns>String. Gets the String value of the field with Orientation setting</returns>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if value provided isn't 
        /// from the Orientation enumeration in the static tree.</exception>
        public String Orientation
        {
            get
            {
                return GetMappedString(_printingTreeObj.Orientation, _staticTreeObj.OrientationSupport, _plsdmStringMap);
            }

            set
            {
                _printingTreeObj.Orientation =
                    (sbyte)GetReverseMappedItem(value, _plsdmStringMap, _staticTreeObj.OrientationSupport);
            }
        }

        /// <summary>
        /// Gets the min,max,increment settings
        /// </summary>
        /// <returns>Hashtable. Gets the Hashtable with the values for min, max, increment.</returns>
        /// 
        /// <example>
        /// // This sample works for any of the max/min/increment values returned by this method.
        /// Hashtable h = printingMapper.PrintingCopiesRange;
        /// int copies = 0;
        /// if (h.ContainsKey("min"))
        ///     copies = (int)h["min"]; // return's the minimum number of copies you can print
        /// </example>
        public Hashtable PrintingCopiesRange
        {
            get
            {
                // The table comes straight from the static tree, so its keys ("min", "max",
                // "increment") depend on that tree; callers check ContainsKey first.
                return _staticTreeObj.CopiesRange;
            }
        }

        /// <summary>
        /// Gets the Orientation supported list
        /// </summary>
        /// <returns>ArrayList. Returns the list of Orientation values.</returns>
        public ArrayList OrientationList
        {
            get
            {
                return GetMappedEnumerationList(_staticTreeObj.OrientationSupport, _plsdmStringMap, true);
            }
        }

        /// <summary>
        /// Gets the Courier Mode supported list
        /// </summary>
        /// <returns>ArrayList. Returns the list of Courier values.</returns>
        public ArrayList CourierList
        {
            get
            {
                return GetMappedEnumerationList(_staticTreeObj.CourierSupport, _plsdmStringMap, true);
            }
        }
    }
}
