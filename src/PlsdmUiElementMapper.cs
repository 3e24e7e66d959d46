using System;
using System.Collections;
using System.Reflection;
using System.Collections.Specialized;
using Com.HP.HPXML;
using Com.HP.HPXML.PLSXML;
using SetType = Com.HP.HPXML.XmlObjectManager.SetType;

namespace Com.HP.HPXML.Mapper {

/// <summary>
/// This class is the abstract base class for all PLS/DM mapper classes.
/// This class contains four useful methods:
/// 1. GetMappedString takes a selected item to a model-neutral value and 2 pointers to display and  PlsdmEnumeration objects.
///    Using these objects returns the model-specific value associated with the value of the selected item.
/// 2. GetReverseMappedItem takes a selected item to a model-neutral value and a 2 pointers to display and PlsdmEnumeration objects
///     and returns the setting in the display_enum_obj that is associated with the value in the plsdmEnumeration_obj
///    
/// 3. GetMappedEnumerationList takes an inputTable that contains a string of values and other
///    values (either Strings for LED.M or integers/longs for PJL) and converts them into 
///    LED.M strings that are added to the plsdmStringMap Object.  This method does NO translation
///    of model-specific strings.  This method should be used
///    where values should be static (not have an extra parameter appended).  
/// 4. WriteSettings method is used by all mappers to write their data to the 
///		printer.
/// </summary>
public abstract class PlsdmUiElementMapper : UiElementMapper {

    #region Constructors

    protected PlsdmUiElementMapper() : base((XmlObjectManager)null) { }

    protected PlsdmUiElementMapper(XmlObjectManager xmlObjManager)

        : base(xmlObjManager) {
    }

    #endregion

    #region Conversion Methods
    /// <summary>
    /// GetMappedString takes a selected item to a model-neutral value and a PlsDataModel object
    /// reference.  The PlsDataModel object reference contains model-specific values that
    /// indicate what model-neutral value it represents.  This method translates
    /// the model-neutral value into a model-specific value (via the plsdmStringMap).
    /// </summary>
    /// <param name="selectedItem">selected item (neutral)</param>
    /// <param name="plsdmEnumeration">Hashtable that defines what model-neutral string the model-specific field represents</param>
    /// <param name="stringMap">stringMap that defines what the model-specific field should look like</param>
    /// <returns>the model-specific field that the model-neutral field represents.</returns>

    protected String GetMappedString(System.ValueType selectedItem, System.Collections.IDictionary plsdmEnumeration, NameValueCollection stringMap) {
        // The result is null when plsdmEnumeration is null; when no value matches, neutralValue
        // stays null and the lookup below runs with a null key.
        string value = null;
        string neutralValue = null;
        if (plsdmEnumeration != null) {
            foreach (string key in plsdmEnumeration.Keys) {
                System.ValueType mappedValue = (System.ValueType)plsdmEnumeration[key];
                if (mappedValue.Equals(selectedItem)) {
                    neutralValue = key;
                    break;
                }
            }
            // A neutral key without an entry in the string map is passed through unchanged, so the
            // caller gets the neutral name instead of null.
            if (stringMap[neutralValue] != null) {
                value = stringMap[neutralValue];
            } else {
                value = neutralValue;
            }
        }
        return value;
    }

    /// <summary>
    /// GetMappedString takes a selected item, a corresponding plsdmEnum object that contains
    /// the model-neutral values, and a stringMap object model-neutral value.
    /// </summary>
    /// <param name="selectedItem">selected item</param>
    /// <param name="plsdmEnumObject">object containing model-neutral values</param>
    /// <param name="stringMap">stringMap containing model-specific values</param>
    /// <returns>model-specific value</returns>
    protected String GetMappedString(System.ValueType selectedItem, Object plsdmEnumObject, NameValueCollection stringMap) {
        // Only public fields whose type derives from ValueType are compared; the first field whose
        // value equals selectedItem decides the result.
        if (plsdmEnumObject != null) {
            FieldInfo[] variables = plsdmEnumObject.GetType().GetFields();
            foreach (FieldInfo variable in variables) {
                String variableName = variable.Name;
                Type variableType = variable.FieldType;
                if (variableType.IsSubclassOf(typeof(System.ValueType))) {
                    System.ValueType variableValue = (System.ValueType)variable.GetValue(plsdmEnumObject);
                    if (variableValue.Equals(selectedItem)) {
                        // Returns null when the string map holds no entry for the matching field
                        // name.
                        return stringMap[variableName];
                    }
                }
            }
        }
        return null;
    }

    /// <summary>
    /// This method will take a selectedItem (i.e. it's a model-neutral string), a
    /// NameValueCollection object that contains the model-specific strings (the LED.M and
    ///  model-specific strings) that are associated with the selectedItem.
    ///  This method will iterate through the keys first, and for each key, search the values
    ///  using the selectedItem and eventually returning the associated key for that
    ///  model-specific string.
    /// </summary>
    /// <param name="selectedItem">selected item</param>
    /// <param name="plsdmEnumeration">NameValueCollection object that contains all the  possible model-specific string choices for that field</param>
    /// <returns>model-specific data object</returns>
    protected System.ValueType GetReverseMappedItem(String selectedItem, System.Collections.Specialized.NameValueCollection plsdmEnumeration, System.Collections.IDictionary staticEnum) {
        // The neutral key found in the string map is used to index staticEnum; if no mapping
        // exists, the indexer gets that unmatched key and the cast yields null for a missing
        // entry.
        string value = GetReverseMappedString(selectedItem, plsdmEnumeration);
        System.ValueType returnVal = (System.ValueType)staticEnum[value];
        return returnVal;
    }

    /// <summary>
    /// Unlike the overload above, plsdmEnumObject is not checked for null before GetType is called
    /// on it.
    /// </summary>
    protected System.ValueType GetReverseMappedItem(String selectedItem, System.Collections.Specialized.NameValueCollection plsdmEnumeration, Object plsdmEnumObject) {
        string value = GetReverseMappedString(selectedItem, plsdmEnumeration);
        FieldInfo[] variables = plsdmEnumObject.GetType().GetFields();
        foreach (FieldInfo variable in variables) {
            string variableName = variable.Name;
            Type variableType = variable.FieldType;
            // The field must match both by name and by being a value type, so reference-type
            // fields with the same name are skipped.
            if (variableName.Equals(value) && variableType.IsSubclassOf(typeof(System.ValueType))) {
                System.ValueType returnValue = (System.ValueType)(variable.GetValue(plsdmEnumObject));
                return returnValue;
            }
        }
        return null;
    }

    /// <summary>
    /// This method takes as parameters a Hashtable object, a NameValueCollection object, and a
    /// boolean localization flag.  For each key in the Hashtable object, the
    /// key is looked up into a NameValueCollection object, and the value is translated via
    /// the localization flag into a model-specific string and placed into a ArrayList object.
    /// </summary>
    /// <param name="inputTable">input Hashtable</param>
    /// <param name="stringMap">stringMap of model-specific strings</param>
    /// <param name="localize">flag to indicate whether the result string should be localized</param>
    /// <returns>ArrayList object of model-specific strings of the corresponding model-neutral fields.</returns>
    protected ArrayList GetMappedEnumerationList(System.Collections.IDictionary inputTable, NameValueCollection stringMap, bool localize) {
        ArrayList list = null;
        // A null or empty table gives null, not an empty list, so callers must check for null.
        if ((inputTable != null) && inputTable.Count > 0) {
            list = new ArrayList();
            foreach (string key in inputTable.Keys) {
                // Keys with no string-map entry are left out of the list, so the list can be
                // shorter than the table.
                if (stringMap[key] != null) {
                    EnumerationListItem listitem = new EnumerationListItem(stringMap[key], inputTable[key].ToString(), localize);
                    list.Add(listitem);
                }
            }
        }
        return list;
    }

    // return an array of model-specific strings of a given list of objects.
    protected ArrayList GetMappedEnumerationList(object inputListObj, NameValueCollection stringMap, bool localize) {
        FieldInfo[] variables = inputListObj.GetType().GetFields();
        ArrayList list = new ArrayList(variables.Length);
        foreach (FieldInfo variable in variables) {
            string str = variable.Name;
            Type fieldType = variable.FieldType;
            // A field is listed only if it is a value type, has no custom attributes, and its
            // matching "Specified" flag (if any) is true.
            if (fieldType.IsSubclassOf(typeof(System.ValueType))
                && (IgnoreField(variable) == false) &&
                (this.IsFieldPresent(variable, inputListObj))) {
                System.ValueType fieldValue = (System.ValueType)variable.GetValue(inputListObj);
                // If stringMap has no entry for the field name, the item is built with a null
                // display string.
                EnumerationListItem listitem = new EnumerationListItem(stringMap[str], fieldValue.ToString(), localize);
                list.Add(listitem);
            }
        }
        return list;
    }

    protected bool DoesItemFallWithinRange(sbyte item, System.Collections.Hashtable range) {
        // Bounds are parsed as decimal with invariant culture so that strings such as "-10" or
        // "2.5" compare the same on every locale; a missing "min" or "max" key makes the parse
        // throw.
        decimal min = Decimal.Parse((string)range["min"], System.Globalization.CultureInfo.InvariantCulture);
        decimal max = Decimal.Parse((string)range["max"], System.Globalization.CultureInfo.InvariantCulture);
        if (item <= max && item >= min) {
            return true;
        } else {
            return false;
        }
    }
    protected bool DoesItemFallWithinRange(short item, System.Collections.Hashtable range) {
        decimal min = Decimal.Parse((string)range["min"], System.Globalization.CultureInfo.InvariantCulture);
        decimal max = Decimal.Parse((string)range["max"], System.Globalization.CultureInfo.InvariantCulture);
        if (item <= max && item >= min) {
            return true;
        } else {
            return false;
        }
    }

    /// <summary>
    /// Both bounds are inclusive: min "-2" and max "2" give five items, -2 through 2. Parsing uses
    /// the current culture, unlike the range check above.
    /// </summary>
    protected System.Collections.ArrayList GetRangeList(System.Collections.Hashtable range) {
        int min = int.Parse((string)range["min"]);
        int max = int.Parse((string)range["max"]);
        // The capacity is only a hint; the loop adds max - min + 1 items.
        ArrayList list = new ArrayList(max - min);
        for (int i = min; i <= max; i++) {
            EnumerationListItem item = new EnumerationListItem(i.ToString(), i.ToString(), false);
            list.Add(item);
        }
        return list;
    }
    #endregion
    #region Read / Write methods
    protected void WriteSettings(PlsDataModel xmlDataObject, SetType setMethod) {
        ObjectManager.SetLedmObject(xmlDataObject, setMethod);
    }

    /// <summary>
    /// Objects are queued one by one in array order with the same set method.
    /// </summary>
    protected void WriteSettings(PlsDataModel[] xmlDataObjects, SetType setMethod) {
        foreach (PlsDataModel xmlDataObject in xmlDataObjects) {
            ObjectManager.SetLedmObject(xmlDataObject, setMethod);
        }
    }
    #endregion

    #region Helper Methods
    /// <summary>
    /// Any custom attribute at all marks the field as ignored, whatever its type.
    /// </summary>
    private bool IgnoreField(FieldInfo field) {
        object[] attributes = field.GetCustomAttributes(false);
        foreach (object attribute in attributes) {
            if (attribute != null) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Follows the XML-serializer pattern where a field X is paired with a bool XSpecified; a field
    /// without such a partner counts as present.
    /// </summary>
    private bool IsFieldPresent(FieldInfo field, object entryObject) {
        FieldInfo[] variables = entryObject.GetType().GetFields();
        foreach (FieldInfo variable in variables) {
            string variableName = variable.Name;
            if (variableName.Equals(field.Name + "Specified")) {
                System.Boolean variableValue = (bool)(variable.GetValue(entryObject));
                if (variableValue) {
                    return true;
                } else {
                    return false;
                }
            }
        }
        return true;
    }
    #endregion
}
}
