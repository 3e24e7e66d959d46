/*
 * Exposes the PCL5 page settings as UI-facing properties. Reads and writes go to one PCL5 tree
 * object, while limits, ranges and the supported symbol sets come from a shared static tree that
 * is only read. Property setters change only the in-memory object, and nothing is handed on until
 * WriteSettings passes that object to the object manager. Symbol sets are converted between stored
 * codes and display strings through a string map loaded once in the constructor.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Globalization;
using Com.HP.HPXML;
using Com.HP.HPXML.PLSXML;
using SetType = Com.HP.HPXML.XmlObjectManager.SetType;

namespace Com.HP.HPXML.Mapper {

/// <summary>
/// This class maps the PCL5 page settings to the PLS/DM data model.
/// </summary>
public class PlsdmPCL5PageUiElementMapper : PlsdmUiElementMapper, PCL5PageElementMapper {

    #region Constants
    /// <summary>
    /// Character limits returned by the StringLength properties; for example, a limit of 3 allows
    /// form-line text up to "999".
    /// </summary>
    private const int maxFormLineLength = 3;
    private const int maxSymbolSetLength = 30;
    private const int maxFontPointSizeLength = 5;
    private const int maxFontPitchLength = 5;
    #endregion

    #region Object declarations
    private hpPlsdmStaticTree _staticTreeObj;
    private hpPlsdmPcl5 _pcl5TreeObj;
    private NameValueCollection _plsdmStringMap;
    #endregion

    #region Constructor
    /// <summary>
	/// This constructor obtains from the XmlObjectManager each object
	/// used for setting up PCL5 configuration parameters.  At the end
	/// of the constructor, the string map within the plsdmStringMap
	/// is loaded.
	/// </summary>
	/// <param name="xmlObjManager"> XmlObjectManager object</param>
	/// <param name="set">whether settable objects are requested</param>
	public PlsdmPCL5PageUiElementMapper(XmlObjectManager xmlObjManager, bool set) : base(xmlObjManager) {
	// With set true, the PCL5 object comes from GetNewSettableLedmObject so that edits can be
	// written back, while the static tree is still fetched for reading only.
	if (set) {
		_pcl5TreeObj = (hpPlsdmPcl5)xmlObjManager.GetNewSettableLedmObject(typeof(hpPlsdmPcl5));
		_staticTreeObj = (hpPlsdmStaticTree)xmlObjManager.GetTreeObject(typeof(hpPlsdmStaticTree));
	} else {
		// Otherwise both trees are fetched in one call, and the names added to this list must
		// match the keys used to read them out of the returned table.
		ArrayList list = new ArrayList();
		list.Add("hpPlsdmStaticTree");
		list.Add("hpPlsdmPcl5");
		Hashtable treeObjects = xmlObjManager.GetMultipleTreeObjects(list);;
		_staticTreeObj = (hpPlsdmStaticTree)treeObjects["hpPlsdmStaticTree"];
		_pcl5TreeObj = (hpPlsdmPcl5)treeObjects["hpPlsdmPcl5"];
	}
	// Loaded in both branches because SymbolSet and SymbolSetList depend on it.
	_plsdmStringMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmStringMap.properties");
}
    #endregion

    #region Write settings method

	/// <summary>
	/// This method triggers the PlsManager object to prepare the changes that
	/// have been made for transmittal to the printer.
	/// </summary>
	public void WriteSettings(SetType setMethod) {
		// Only the PCL5 object is passed, so the static tree is never written.
		base.ObjectManager.SetLedmObject(_pcl5TreeObj, setMethod);
	}
    #endregion

    #region Public accessor and mutator methods

    public int FontNumber {
        get { return _pcl5TreeObj.FontNumber; }
        set { _pcl5TreeObj.FontNumber = value; }
    }
    public bool LineTermination {
        get { return _pcl5TreeObj.LineTerminationEnabled; }
        set { _pcl5TreeObj.LineTerminationEnabled = value; }
    }

    public bool LineTerminationSupported {
        get { return true;  }
    }


	/// <summary>
	/// Invariant culture keeps '.' as the decimal point on any machine locale, so "10.5"
	/// round-trips; a comma is read as a group separator instead.
	/// </summary>
	public System.String FontPitch {
        get { return System.Convert.ToString(_pcl5TreeObj.FontPitch, CultureInfo.InvariantCulture); }
        set { _pcl5TreeObj.FontPitch = System.Convert.ToDecimal(value, CultureInfo.InvariantCulture); ; }
    }


	public int FontPitchStringLength {
        get { return maxFontPitchLength; }
	}



	public System.String FontPointSize {
        get { return System.Convert.ToString(_pcl5TreeObj.FontPointSize, CultureInfo.InvariantCulture); }
        set { _pcl5TreeObj.FontPointSize = System.Convert.ToDecimal(value, CultureInfo.InvariantCulture); ; }
    }

	public int FontPointSizeStringLength {
        get { return maxFontPointSizeLength; }
    }

    public Hashtable FontNumberRange {
        get { return _staticTreeObj.Pcl5cFontNumberRange; }
    }
    public Hashtable FontPitchRange {
        get { return _staticTreeObj.Pcl5cFontPitchRange;  }
    }

    public Hashtable FontPointSizeRange {
        get { return _staticTreeObj.Pcl5cFontPointSizeRange; }
    }

	public System.String SymbolSet {
        // Translates the stored raw code to display text using the supported symbol-set table
        // together with the string map.
        get { return GetMappedString((System.ValueType)_pcl5TreeObj.SymbolSet, _staticTreeObj.Pcl5cSymbolSetSupport, _plsdmStringMap); }
        set {
            // This is the reverse of the getter and turns display text back into a code. The
            // unboxing cast only succeeds when the lookup yields a boxed sbyte, so text that maps
            // to nothing throws.
            _pcl5TreeObj.SymbolSet = (System.SByte)GetReverseMappedItem(value, _plsdmStringMap, this._staticTreeObj.Pcl5cSymbolSetSupport);
		}
	}

    public int SymbolSetStringLength {
        get { return maxSymbolSetLength;  }
    }

    public System.Collections.ArrayList SymbolSetList {
        get {
			return GetMappedEnumerationList(_staticTreeObj.Pcl5cSymbolSetSupport, _plsdmStringMap, false);
		}
	}

    /// <summary>
    /// Unlike the font values, these conversions use the current culture, and Convert.ToInt16
    /// throws for text outside -32768..32767.
    /// </summary>
    public System.String FormLines {
        get { return System.Convert.ToString(_pcl5TreeObj.FormLines); }
        set { _pcl5TreeObj.FormLines = System.Convert.ToInt16(value); }
    }

	public int FormLinesStringLength {
        get { return maxFormLineLength; }
    }
    public Hashtable FormLinesRange {
        get { return _staticTreeObj.Pcl5cFormLinesRange; }
    }
	#endregion
}
}
