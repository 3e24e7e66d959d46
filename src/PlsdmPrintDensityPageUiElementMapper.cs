/*
 * Exposes sixteen print density settings as strings for a UI: highlight, midtone and shadow
 * density plus contrast, for each of black, magenta, cyan and yellow. Each setter parses its text
 * as an sbyte, checks it against the matching min/max pair in the static tree, and then either
 * stores it in the density object or throws. The matching List properties expand those same ranges
 * into every allowed integer, so the choices offered and the values accepted come from one table.
 * Edits stay in memory until WriteSettings, while RestoreDensityDefaults writes at once.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

using Com.HP.HPXML;
using Com.HP.HPXML.PLSXML;
using SetType = Com.HP.HPXML.XmlObjectManager.SetType;

namespace Com.HP.HPXML.Mapper {
/// <summary>
/// This class maps the print density page settings to the PLS/DM data model.
/// </summary>
public class PlsdmPrintDensityPageUiElementMapper : PlsdmUiElementMapper, PrintDensityPageElementMapper {

    #region Object declarations
    /// <summary>
    /// Read-only source of the min/max tables used by both the setters and the List properties.
    /// </summary>
    private hpPlsdmStaticTree _staticTreeObj;
    /// <summary>
    /// The single object sent by WriteSettings and RestoreDensityDefaults; every setter below
    /// writes into it.
    /// </summary>
    private hpPlsdmPrintDensity _printDensity;
    private NameValueCollection _plsdmStringMap;
    #endregion

    public PlsdmPrintDensityPageUiElementMapper(XmlObjectManager xmlObjManager, bool set) : base(xmlObjManager) {
        // With set true, the density object comes from GetNewSettableLedmObject so that changes
        // can be sent back, while the static tree is only read.
        if (set) {
			_printDensity = (hpPlsdmPrintDensity)xmlObjManager.GetNewSettableLedmObject(typeof(hpPlsdmPrintDensity));
			_staticTreeObj = (hpPlsdmStaticTree)xmlObjManager.GetTreeObject(typeof(hpPlsdmStaticTree));
        } else {
            // Both trees are fetched in one call, and these names must match the keys used to pull
            // them from the returned table.
            ArrayList list = new ArrayList();
            list.Add("hpPlsdmStaticTree");
            list.Add("hpPlsdmPrintDensity");
            Hashtable treeObjects = xmlObjManager.GetMultipleTreeObjects(list);
            _staticTreeObj = (hpPlsdmStaticTree)treeObjects["hpPlsdmStaticTree"];
            _printDensity = (hpPlsdmPrintDensity)treeObjects["hpPlsdmPrintDensity"];
            _plsdmStringMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmStringMap.properties");
        }
    }

    #region Write Method to persist changes

    /// <summary>
    /// This method triggers the PlsManager object to prepare the changes that
    /// have been made for transmittal to the printer.  
    /// </summary>
    public void WriteSettings(SetType setMethod) {
        // Values assigned through the setters sit in this object until this call hands it over
        // with the caller's SetType.
        ObjectManager.SetLedmObject(_printDensity, setMethod);
    }
    #endregion

    #region Public accessor and mutator methods

    public System.String BlackHighlightDensity {
        // Returns the sbyte's ToString, so a stored -3 reads back as "-3".
        get { return _printDensity.BlackHighlightDensity.ToString(); }
        set {
            // SByte.Parse uses the current culture. It throws FormatException for non-numeric text
            // and OverflowException outside -128..127, both before the range check runs.
            sbyte temp = System.SByte.Parse(value);
            // DoesItemFallWithinRange parses the table's "min" and "max" strings as
            // invariant-culture decimals and compares inclusively. With min "-5" and max "5", "5"
            // is stored and "6" throws.
            if (DoesItemFallWithinRange(temp,
                _staticTreeObj.BlackHighlightDensityRange)) {
                _printDensity.BlackHighlightDensity = temp;
            } else {
                // Throwing here leaves the previously stored value untouched, so a rejected entry
                // never reaches the density object.
                throw new System.OverflowException("BlackHighlightDensity is out of range.");
            }
        }
    }


    /// <summary>
    /// Follows the same parse, check and store sequence, using the black midtone range.
    /// </summary>
    public System.String BlackMidtoneDensity {
        get { return _printDensity.BlackMidtoneDensity.ToString(); }
        set {
            sbyte temp = System.SByte.Parse(value);
            if (DoesItemFallWithinRange(temp,
                _staticTreeObj.BlackMidtoneDensityRange)) {
                _printDensity.BlackMidtoneDensity = temp;
            } else {
                throw new System.OverflowException("BlackHighlightDensity is out of range.");
            }
        }
    }

    /// <summary>
    /// Follows the same sequence, checked against the black shadow range.
    /// </summary>
    public System.String BlackShadowDensity {
        get { return _printDensity.BlackShadowDensity.ToString(); }
        set {
            sbyte temp = System.SByte.Parse(value);
            if (DoesItemFallWithinRange(temp,
                _staticTreeObj.BlackShadowDensityRange)) {
                _printDensity.BlackShadowDensity = temp;
            } else {
                throw new System.OverflowException("BlackHighlightDensity is out of range.");
            }
        }
    }

    /// <summary>
    /// Contrast follows the same sequence as the densities, with its own black contrast range.
    /// </summary>
    public System.String BlackContrast {
        get { return _printDensity.BlackContrast.ToString(); }
        set {
            sbyte temp = System.SByte.Parse(value);
            if (DoesItemFallWithinRange(temp,
                _staticTreeObj.BlackContrastRange)) {
                _printDensity.BlackContrast = temp;
            } else {
                throw new System.OverflowException("BlackHighlightDensity is out of range.");
            }
        }
    }


    /// <summary>
    /// The magenta properties repeat the black ones, and each is checked against its own magenta
    /// range from the static tree.
    /// </summary>
    public System.String MagentaHighlightDensity {
        get { return _printDensity.MagentaHighlightDensity.ToString(); }
        set {
            sbyte temp = System.SByte.Parse(value);
            if (DoesItemFallWithinRange(temp,
                _staticTreeObj.MagentaHighlightDensityRange)) {
                _printDensity.MagentaHighlightDensity = temp;
            } else {
                throw new System.OverflowException("BlackHighlightDensity is out of range.");
            }
        }
    }


    /// <summary>
    /// Checked against the magenta midtone range; a value outside it throws OverflowException and
    /// leaves the stored value unchanged.
    /// </summary>
    public System.String MagentaMidtoneDensity {
        get { return _printDensity.MagentaMidtoneDensity.ToString(); }
        set {
            sbyte temp = System.SByte.Parse(value);
            if (DoesItemFallWithinRange(temp,
                _staticTreeObj.MagentaMidtoneDensityRange)) {
                _printDensity.MagentaMidtoneDensity = temp;
            } else {
                throw new System.OverflowException("BlackHighlightDensity is out of range.");
            }
        }
    }

    /// <summary>
    /// Checked against the magenta shadow range in the same way.
    /// </summary>
    public System.String MagentaShadowDensity {
        get { return _printDensity.MagentaShadowDensity.ToString(); }
        set {
            sbyte temp = System.SByte.Parse(value);
            if (DoesItemFallWithinRange(temp,
                _staticTreeObj.MagentaShadowDensityRange)) {
                _printDensity.MagentaShadowDensity = temp;
            } else {
                throw new System.OverflowException("BlackHighlightDensity is out of range.");
            }
        }
    }

    /// <summary>
    /// Checked against the magenta contrast range in the same way.
    /// </summary>
    public System.String MagentaContrast {
        get { return _printDensity.MagentaContrast.ToString(); }
        set {
            sbyte temp = System.SByte.Parse(value);
            if (DoesItemFallWithinRange(temp,
                _staticTreeObj.MagentaContrastRange)) {
                _printDensity.MagentaContrast = temp;
            } else {
                throw new System.OverflowException("BlackHighlightDensity is out of range.");
            }
        }
    }

    /// <summary>
    /// The cyan properties follow the same pattern, each with its own cyan range.
    /// </summary>
    public System.String CyanHighlightDensity {
        get { return _printDensity.CyanHighlightDensity.ToString(); }
        set {
            sbyte temp = System.SByte.Parse(value);
            if (DoesItemFallWithinRange(temp,
                _staticTreeObj.CyanHighlightDensityRange)) {
                _printDensity.CyanHighlightDensity = temp;
            } else {
                throw new System.OverflowException("BlackHighlightDensity is out of range.");
            }
        }
    }

    /// <summary>
    /// Checked against the cyan midtone range.
    /// </summary>
    public System.String CyanMidtoneDensity {
        get { return _printDensity.CyanMidtoneDensity.ToString(); }
        set {
            sbyte temp = System.SByte.Parse(value);
            if (DoesItemFallWithinRange(temp,
                _staticTreeObj.CyanMidtoneDensityRange)) {
                _printDensity.CyanMidtoneDensity = temp;
            } else {
                throw new System.OverflowException("BlackHighlightDensity is out of range.");
            }
        }
    }

    /// <summary>
    /// Checked against the cyan shadow range.
    /// </summary>
    public System.String CyanShadowDensity {
        get { return _printDensity.CyanShadowDensity.ToString(); }
        set {
            sbyte temp = System.SByte.Parse(value);
            if (DoesItemFallWithinRange(temp,
                _staticTreeObj.CyanShadowDensityRange)) {
                _printDensity.CyanShadowDensity = temp;
            } else {
                throw new System.OverflowException("BlackHighlightDensity is out of range.");
            }
        }
    }

    /// <summary>
    /// Checked against the cyan contrast range.
    /// </summary>
    public System.String CyanContrast {
        get { return _printDensity.CyanContrast.ToString(); }
        set {
            sbyte temp = System.SByte.Parse(value);
            if (DoesItemFallWithinRange(temp,
                _staticTreeObj.CyanContrastRange)) {
                _printDensity.CyanContrast = temp;
            } else {
                throw new System.OverflowException("BlackHighlightDensity is out of range.");
            }
        }
    }

    /// <summary>
    /// The yellow properties complete the set of sixteen and are checked against the yellow ranges.
    /// </summary>
    public System.String YellowHighlightDensity {
        get { return _printDensity.YellowHighlightDensity.ToString(); }
        set {
            sbyte temp = System.SByte.Parse(value);
            if (DoesItemFallWithinRange(temp,
                _staticTreeObj.YellowHighlightDensityRange)) {
                _printDensity.YellowHighlightDensity = temp;
            } else {
                throw new System.OverflowException("BlackHighlightDensity is out of range.");
            }
        }
    }

    /// <summary>
    /// Checked against the yellow midtone range.
    /// </summary>
    public System.String YellowMidtoneDensity {
        get { return _printDensity.YellowMidtoneDensity.ToString(); }
        set {
            sbyte temp = System.SByte.Parse(value);
            if (DoesItemFallWithinRange(temp,
                _staticTreeObj.YellowMidtoneDensityRange)) {
                _printDensity.YellowMidtoneDensity = temp;
            } else {
                throw new System.OverflowException("BlackHighlightDensity is out of range.");
            }
        }
    }

    /// <summary>
    /// Checked against the yellow shadow range; the getter returns the stored sbyte as text, as the
    /// others do.
    /// </summary>
    public System.String YellowShadowDensity {
        get {
            return _printDensity.YellowShadowDensity.ToString();
        }
        set {
            sbyte temp = System.SByte.Parse(value);
            if (DoesItemFallWithinRange(temp,
                _staticTreeObj.YellowShadowDensityRange)) {
                _printDensity.YellowShadowDensity = temp;
            } else {
                throw new System.OverflowException("BlackHighlightDensity is out of range.");
            }
        }
    }

    /// <summary>
    /// Checked against the yellow contrast range, which is the last of the sixteen settable values.
    /// </summary>
    public System.String YellowContrast {
        get { return _printDensity.YellowContrast.ToString(); }
        set {
            sbyte temp = System.SByte.Parse(value);
            if (DoesItemFallWithinRange(temp,
                _staticTreeObj.YellowContrastRange)) {
                _printDensity.YellowContrast = temp;
            } else {
                throw new System.OverflowException("BlackHighlightDensity is out of range.");
            }
        }
    }

    /// <summary>
    /// Unlike the setters, this sends the object at once. It sets the restore flag to "1" and
    /// always uses SetType.ORIGINALS rather than a SetType chosen by the caller.
    /// </summary>
    public void RestoreDensityDefaults() {
        _printDensity.RestoreDensityDefaults = "1";
        // Any edits already made through the setters are still in _printDensity, so they are sent
        // in this same call.
        ObjectManager.SetLedmObject(_printDensity, SetType.ORIGINALS);
    }
    #endregion

    #region Lists
    /// <summary>
    /// Each list expands its range into one EnumerationListItem per integer from min to max
    /// inclusive, with the number as both text and value. For example, min "-3" and max "3" give
    /// seven items, "-3" through "3".
    /// </summary>
    public System.Collections.ArrayList CyanContrastList {
        get { return this.GetRangeList(this._staticTreeObj.CyanContrastRange); }
    }
    public System.Collections.ArrayList MagentaContrastList {
        get { return this.GetRangeList(this._staticTreeObj.MagentaContrastRange); }
    }
    public System.Collections.ArrayList YellowContrastList {
        get { return this.GetRangeList(this._staticTreeObj.YellowContrastRange); }
    }
    public System.Collections.ArrayList BlackContrastList {
        get { return this.GetRangeList(this._staticTreeObj.BlackContrastRange); }
    }
    /// <summary>
    /// Uses the same range table as CyanHighlightDensity, so every listed item passes that setter's
    /// check.
    /// </summary>
    public System.Collections.ArrayList CyanHighlightDensityList {
        get { return this.GetRangeList(this._staticTreeObj.CyanHighlightDensityRange); }
    }
    public System.Collections.ArrayList MagentaHighlightDensityList {
        get { return this.GetRangeList(this._staticTreeObj.MagentaHighlightDensityRange); }
    }
    public System.Collections.ArrayList YellowHighlightDensityList {
        get { return this.GetRangeList(this._staticTreeObj.YellowHighlightDensityRange); }
    }
    public System.Collections.ArrayList BlackHighlightDensityList {
        get { return this.GetRangeList(this._staticTreeObj.BlackHighlightDensityRange); }
    }
    public System.Collections.ArrayList CyanMidtoneDensityList {
        get { return this.GetRangeList(this._staticTreeObj.CyanMidtoneDensityRange); }
    }
    public System.Collections.ArrayList MagentaMidtoneDensityList {
        get { return this.GetRangeList(this._staticTreeObj.MagentaMidtoneDensityRange); }
    }
    public System.Collections.ArrayList YellowMidtoneDensityList {
        get { return this.GetRangeList(this._staticTreeObj.YellowMidtoneDensityRange); }
    }
    public System.Collections.ArrayList BlackMidtoneDensityList {
        get { return this.GetRangeList(this._staticTreeObj.BlackMidtoneDensityRange); }
    }
    public System.Collections.ArrayList CyanShadowDensityList {
        get { return this.GetRangeList(this._staticTreeObj.CyanShadowDensityRange); }
    }
    public System.Collections.ArrayList MagentaShadowDensityList {
        get { return this.GetRangeList(this._staticTreeObj.MagentaShadowDensityRange); }
    }
    public System.Collections.ArrayList YellowShadowDensityList {
        get { return this.GetRangeList(this._staticTreeObj.YellowShadowDensityRange); }
    }
    /// <summary>
    /// Last of the sixteen lists; like the others, it reads the same range table as its matching
    /// setter.
    /// </summary>
    public System.Collections.ArrayList BlackShadowDensityList {
        get { return this.GetRangeList(this._staticTreeObj.BlackShadowDensityRange); }
    }
    #endregion
}
}
