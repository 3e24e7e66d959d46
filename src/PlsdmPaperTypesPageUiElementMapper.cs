/*
 * Exposes a device's paper type settings to the UI. For each media category it gives the current
 * choice and the list of allowed choices, translated through a paper-types string map. Two PLSDM
 * paper types objects are kept: one holds the values, and the other supplies the allowed lists
 * used when UI strings are mapped back to raw items. In set mode the value object is a new
 * settable object and the read object comes from the tree, so setters write into the first while
 * looking up choices in the second. In read mode both come from the tree. Each category is guarded
 * by its Supported flag when read, and WriteSettings and RestorePrintModes both send the value
 * object on.
 */
using System.Collections.Specialized;
using Com.HP.HPXML;
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// This class provides a mapper for a paper types page
    /// using the UiElementsMapper that accesses the PLSDM
    /// data using the PLSDM Data Model Classes
    /// </summary>
    public class PlsdmPaperTypesPageUiElementMapper : PlsdmUiElementMapper, PaperTypesPageElementMapper
    {
        /// <summary>
        /// _paperTypes is read by the getters, written by the setters, and is the object sent by
        /// WriteSettings and RestorePrintModes. In set mode it is the settable object.
        /// </summary>
        hpPlsdmPaperTypes _paperTypes;
        /// <summary>
        /// _paperTypesRead is used only for the allowed lists in the setters' reverse mapping, so
        /// setters resolve UI strings against tree data even in set mode.
        /// </summary>
        hpPlsdmPaperTypes _paperTypesRead;
        NameValueCollection _plsdmStringMap;

        /// <summary>
        /// Pass true for set to get a settable object for writing data, false to only read data.
        /// </summary>
        /// <param name="xmlObjManager"></param>
        /// <param name="set"></param>
        public PlsdmPaperTypesPageUiElementMapper(XmlObjectManager xmlObjManager, bool set) : base(xmlObjManager)
        {
            // Both branches call GetTreeObject for the read object; only the source of the value
            // object differs.
            if (set)
            {
                _paperTypes = (hpPlsdmPaperTypes)xmlObjManager.GetNewSettableLedmObject(typeof(hpPlsdmPaperTypes));
                _paperTypesRead = (hpPlsdmPaperTypes)xmlObjManager.GetTreeObject(typeof(hpPlsdmPaperTypes));
            }
            else
            {
                _paperTypes = (hpPlsdmPaperTypes)xmlObjManager.GetTreeObject(typeof(hpPlsdmPaperTypes));
                _paperTypesRead = (hpPlsdmPaperTypes)xmlObjManager.GetTreeObject(typeof(hpPlsdmPaperTypes));
            }
            
            // This map is separate from the network mappers' string map, so paper type labels are
            // looked up in a table of their own.
            _plsdmStringMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmPaperTypesStringMap.properties");
        }

        /// <summary>
        /// This sends the value object straight through ObjectManager.SetLedmObject with the
        /// caller's set method, rather than going through a base-class WriteSettings overload as
        /// the IPv4 mapper does.
        /// </summary>
        public void WriteSettings(XmlObjectManager.SetType setMethod)
        {
            ObjectManager.SetLedmObject(_paperTypes, setMethod);
        }

        /// <summary>
        /// The getter returns null for an unsupported category; otherwise it maps the raw value
        /// against the value object's own list. The setter has no Supported check and resolves the
        /// UI string against _paperTypesRead's list, so in set mode it relies on tree data, not on
        /// the settable object's lists.
        /// </summary>
        public string PlainMediaType
        {
            get
            {
                if (_paperTypes.PlainMediaTypeSupported)
                {
                    return GetMappedString(_paperTypes.PlainMediaType, _paperTypes.PlainMediaTypeList, _plsdmStringMap);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                _paperTypes.PlainMediaType = GetReverseMappedItem(value, _plsdmStringMap, _paperTypesRead.PlainMediaTypeList);
            }
        }

        /// <summary>
        /// An unsupported category reads as null rather than throwing, so callers need to handle
        /// null before displaying or comparing the result.
        /// </summary>
        public string LightMediaType
        {
            get
            {
                if (_paperTypes.LightMediaTypeSupported)
                {
                    return GetMappedString(_paperTypes.LightMediaType, _paperTypes.LightMediaTypeList, _plsdmStringMap);
                }
                else
                {
                    return null;
                }

            }
            set
            {
                _paperTypes.LightMediaType = GetReverseMappedItem(value, _plsdmStringMap, _paperTypesRead.LightMediaTypeList);
            }
        }

        /// <summary>
        /// Only the getter checks HeavyMediaTypeSupported. The setter assigns whatever the reverse
        /// mapping returns, even when the flag is false.
        /// </summary>
        public string HeavyMediaType
        {
            get
            {
                if (_paperTypes.HeavyMediaTypeSupported)
                {
                    return GetMappedString(_paperTypes.HeavyMediaType, _paperTypes.HeavyMediaTypeList, _plsdmStringMap);
                }
                else
                {
                    return null;
                }

            }
            set
            {
                _paperTypes.HeavyMediaType = GetReverseMappedItem(value, _plsdmStringMap, _paperTypesRead.HeavyMediaTypeList);
            }
        }

        /// <summary>
        /// In read mode both objects come from GetTreeObject, so the getter's list and the setter's
        /// list are both taken from tree data.
        /// </summary>
        public string CardStockMediaType
        {
            get
            {
                if (_paperTypes.CardStockMediaTypeSupported)
                {
                    return GetMappedString(_paperTypes.CardStockMediaType, _paperTypes.CardStockMediaTypeList, _plsdmStringMap);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                _paperTypes.CardStockMediaType = GetReverseMappedItem(value, _plsdmStringMap, _paperTypesRead.CardStockMediaTypeList);
            }
        }

        /// <summary>
        /// The Supported flag is checked before ColoredMediaType or its list is touched, so neither
        /// is read for an unsupported category.
        /// </summary>
        public string ColoredMediaType
        {
            get
            {
                if (_paperTypes.ColoredMediaTypeSupported)
                {
                    return GetMappedString(_paperTypes.ColoredMediaType, _paperTypes.ColoredMediaTypeList, _plsdmStringMap);
                }
                else
                {
                    return null;
                }

            }
            set
            {
                _paperTypes.ColoredMediaType = GetReverseMappedItem(value, _plsdmStringMap, _paperTypesRead.ColoredMediaTypeList);
            }
        }

        /// <summary>
        /// Forward and reverse mapping both use _plsdmStringMap with the bond list, one from each
        /// object, so a change to the map affects reading and writing alike.
        /// </summary>
        public string BondMediaType
        {
            get
            {
                if (_paperTypes.BondMediaTypeSupported)
                {
                    return GetMappedString(_paperTypes.BondMediaType, _paperTypes.BondMediaTypeList, _plsdmStringMap);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                _paperTypes.BondMediaType = GetReverseMappedItem(value, _plsdmStringMap, _paperTypesRead.BondMediaTypeList);
            }
        }

        /// <summary>
        /// A value set here is held only in _paperTypes until WriteSettings or RestorePrintModes
        /// sends that object.
        /// </summary>
        public string LetterheadMediaType
        {
            get
            {
                if (_paperTypes.LetterheadMediaTypeSupported)
                {
                    return GetMappedString(_paperTypes.LetterheadMediaType, _paperTypes.LetterheadMediaTypeList, _plsdmStringMap);
                }
                else
                {
                    return null;
                }

            }
            set
            {
                _paperTypes.LetterheadMediaType = GetReverseMappedItem(value, _plsdmStringMap, _paperTypesRead.LetterheadMediaTypeList);
            }
        }

        /// <summary>
        /// The getter's list comes from _paperTypes and the setter's list from _paperTypesRead, so
        /// in set mode the two directions may be working against different objects.
        /// </summary>
        public string PrepunchedMediaType
        {
            get
            {
                if (_paperTypes.PrepunchedMediaTypeSupported)
                {
                    return GetMappedString(_paperTypes.PrepunchedMediaType, _paperTypes.PrepunchedMediaTypeList, _plsdmStringMap);
                }
                else
                {
                    return null;
                }


            }
            set
            {
                _paperTypes.PrepunchedMediaType = GetReverseMappedItem(value, _plsdmStringMap, _paperTypesRead.PrepunchedMediaTypeList);
            }
        }

        /// <summary>
        /// Follows the same guard-then-map shape as the other categories: the Supported flag
        /// decides between null and a mapped string.
        /// </summary>
        public string PreprintedMediaType
        {
            get
            {
                if (_paperTypes.PreprintedMediaTypeSupported)
                {
                    return GetMappedString(_paperTypes.PreprintedMediaType, _paperTypes.PreprintedMediaTypeList, _plsdmStringMap);
                }
                else
                {
                    return null;
                }


            }
            set
            {
                _paperTypes.PreprintedMediaType = GetReverseMappedItem(value, _plsdmStringMap, _paperTypesRead.PreprintedMediaTypeList);
            }
        }

        /// <summary>
        /// Assigning through this setter replaces RecycledMediaType on the value object with the
        /// reverse-mapped item from the recycled list.
        /// </summary>
        public string RecycledMediaType
        {
            get
            {
                if (_paperTypes.RecycledMediaTypeSupported)
                {
                    return GetMappedString(_paperTypes.RecycledMediaType, _paperTypes.RecycledMediaTypeList, _plsdmStringMap);
                }
                else
                {
                    return null;
                }

            }
            set
            {
                _paperTypes.RecycledMediaType = GetReverseMappedItem(value, _plsdmStringMap, _paperTypesRead.RecycledMediaTypeList);
            }
        }

        /// <summary>
        /// The labels category is read only when LabelsMediaTypeSupported is true; otherwise null
        /// is returned without consulting the string map.
        /// </summary>
        public string LabelsMediaType
        {
            get
            {
                if (_paperTypes.LabelsMediaTypeSupported)
                {
                    return GetMappedString(_paperTypes.LabelsMediaType, _paperTypes.LabelsMediaTypeList, _plsdmStringMap);
                }
                else
                {
                    return null;
                }

            }
            set
            {
                _paperTypes.LabelsMediaType = GetReverseMappedItem(value, _plsdmStringMap, _paperTypesRead.LabelsMediaTypeList);
            }
        }

        /// <summary>
        /// The value and the list passed to the mapper belong to the same category, so each
        /// property maps only within its own set of envelope choices.
        /// </summary>
        public string EnvelopeMediaType
        {
            get
            {
                if (_paperTypes.EnvelopeMediaTypeSupported)
                {
                    return GetMappedString(_paperTypes.EnvelopeMediaType, _paperTypes.EnvelopeMediaTypeList, _plsdmStringMap);
                }
                else
                {
                    return null;
                }


            }
            set
            {
                _paperTypes.EnvelopeMediaType = GetReverseMappedItem(value, _plsdmStringMap, _paperTypesRead.EnvelopeMediaTypeList);
            }
        }

        /// <summary>
        /// For reading, the raw RoughMediaType is translated using RoughMediaTypeList and the
        /// paper-types string map; for writing, the rough list on the read object is used.
        /// </summary>
        public string RoughMediaType
        {
            get
            {
                if (_paperTypes.RoughMediaTypeSupported)
                {
                    return GetMappedString(_paperTypes.RoughMediaType, _paperTypes.RoughMediaTypeList, _plsdmStringMap);
                }
                else
                {
                    return null;
                }

            }
            set
            {
                _paperTypes.RoughMediaType = GetReverseMappedItem(value, _plsdmStringMap, _paperTypesRead.RoughMediaTypeList);
            }
        }

        /// <summary>
        /// Unsupported transparency media reads as null. The setter still writes to
        /// TransparencyMediaType regardless of the flag.
        /// </summary>
        public string TransparencyMediaType
        {
            get
            {
                if (_paperTypes.TransparencyMediaTypeSupported)
                {
                    return GetMappedString(_paperTypes.TransparencyMediaType, _paperTypes.TransparencyMediaTypeList, _plsdmStringMap);
                }
                else
                {
                    return null;
                }


            }
            set
            {
                _paperTypes.TransparencyMediaType = GetReverseMappedItem(value, _plsdmStringMap, _paperTypesRead.TransparencyMediaTypeList);
            }
        }

        /// <summary>
        /// The getter reads the intermediate value from the value object; the setter resolves
        /// against the read object's intermediate list.
        /// </summary>
        public string IntermediateMediaType
        {
            get
            {
                if (_paperTypes.IntermediateMediaTypeSupported)
                {
                    return GetMappedString(_paperTypes.IntermediateMediaType, _paperTypes.IntermediateMediaTypeList, _plsdmStringMap);
                }
                else
                {
                    return null;
                }

            }
            set
            {
                _paperTypes.IntermediateMediaType = GetReverseMappedItem(value, _plsdmStringMap, _paperTypesRead.IntermediateMediaTypeList);
            }
        }

        /// <summary>
        /// Heavy rough has its own Supported flag, value and list, separate from the heavy
        /// category's members.
        /// </summary>
        public string HeavyRoughMediaType
        {
            get
            {
                if (_paperTypes.HeavyRoughMediaTypeSupported)
                {
                    return GetMappedString(_paperTypes.HeavyRoughMediaType, _paperTypes.HeavyRoughMediaTypeList, _plsdmStringMap);
                }
                else
                {
                    return null;
                }

            }
            set
            {
                _paperTypes.HeavyRoughMediaType = GetReverseMappedItem(value, _plsdmStringMap, _paperTypesRead.HeavyRoughMediaTypeList);
            }
        }

        public string ExtraHeavyMediaType
        {
            get
            {
                if (_paperTypes.HeavyMediaTypeSupported)
                {
                    return GetMappedString(_paperTypes.HeavyMediaType, _paperTypes.HeavyMediaTypeList, _plsdmStringMap);
                }
                else
                {
                    return null;
                }

            }
            set
            {
                _paperTypes.HeavyMediaType = GetReverseMappedItem(value, _plsdmStringMap, _paperTypesRead.HeavyMediaTypeList);
            }
        }

        /// <summary>
        /// Mid-weight media follows the same null-when-unsupported rule as the other categories.
        /// </summary>
        public string MidWeightMediaType
        {
            get
            {
                if (_paperTypes.MidWeightMediaTypeSupported)
                {
                    return GetMappedString(_paperTypes.MidWeightMediaType, _paperTypes.MidWeightMediaTypeList, _plsdmStringMap);
                }
                else
                {
                    return null;
                }

            }
            set
            {
                _paperTypes.MidWeightMediaType = GetReverseMappedItem(value, _plsdmStringMap, _paperTypesRead.MidWeightMediaTypeList);
            }
        }

        /// <summary>
        /// Returns null, not an empty list, for an unsupported category. Otherwise it maps the
        /// value object's list through the string map with the flag set to true, whereas the IPv4
        /// subnet mask list passes false.
        /// </summary>
        public System.Collections.ArrayList PlainMediaTypeList
        {
            get
            {
                if (_paperTypes.PlainMediaTypeSupported)
                {

                    return GetMappedEnumerationList(_paperTypes.PlainMediaTypeList, _plsdmStringMap,true);
                }
                else
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// The list is taken from _paperTypes, so in set mode it comes from the settable object,
        /// not from _paperTypesRead, which the setters use.
        /// </summary>
        public System.Collections.ArrayList LightMediaTypeList
        {
            get
            {
                if (_paperTypes.LightMediaTypeSupported)
                {
                    return GetMappedEnumerationList(_paperTypes.LightMediaTypeList, _plsdmStringMap,true);
                }
                else
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// Checks the same Supported flag as HeavyMediaType, so the value and its list are either
        /// both available or both null.
        /// </summary>
        public System.Collections.ArrayList HeavyMediaTypeList
        {
            get
            {
                if (_paperTypes.HeavyMediaTypeSupported)
                {
                    return GetMappedEnumerationList(_paperTypes.HeavyMediaTypeList, _plsdmStringMap,true);
                }
                else
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// A new mapped list is built on each read from CardStockMediaTypeList.
        /// </summary>
        public System.Collections.ArrayList CardStockMediaTypeList
        {
            get
            {
                if (_paperTypes.CardStockMediaTypeSupported)
                {
                    return GetMappedEnumerationList(_paperTypes.CardStockMediaTypeList, _plsdmStringMap,true);
                }
                else
                {
                    return null;
                }

            }
        }
        /// <summary>
        /// Returns null when ColoredMediaTypeSupported is false, so UI code gets no list to offer
        /// for that category.
        /// </summary>
        public System.Collections.ArrayList ColoredMediaTypeList
        {
            get
            {
                if (_paperTypes.ColoredMediaTypeSupported)
                {
                    return GetMappedEnumerationList(_paperTypes.ColoredMediaTypeList, _plsdmStringMap,true);
                }
                else
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// Maps BondMediaTypeList through the paper-types string map, the same map that
        /// BondMediaType's getter and setter use.
        /// </summary>
        public System.Collections.ArrayList BondMediaTypeList
        {
            get
            {
                if (_paperTypes.BondMediaTypeSupported)
                {
                    return GetMappedEnumerationList(_paperTypes.BondMediaTypeList, _plsdmStringMap,true);
                }
                else
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// Guarded by LetterheadMediaTypeSupported, just like the matching value property.
        /// </summary>
        public System.Collections.ArrayList LetterheadMediaTypeList
        {
            get
            {
                if (_paperTypes.LetterheadMediaTypeSupported)
                {
                    return GetMappedEnumerationList(_paperTypes.LetterheadMediaTypeList, _plsdmStringMap,true);
                }
                else
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// The flag passed to the list mapper is true here, as it is for every paper type list.
        /// </summary>
        public System.Collections.ArrayList PrepunchedMediaTypeList
        {
            get
            {
                if (_paperTypes.PrepunchedMediaTypeSupported)
                {
                    return GetMappedEnumerationList(_paperTypes.PrepunchedMediaTypeList, _plsdmStringMap,true);
                }
                else
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// Preprinted choices come from the value object's PreprintedMediaTypeList when supported;
        /// otherwise the result is null.
        /// </summary>
        public System.Collections.ArrayList PreprintedMediaTypeList
        {
            get
            {
                if (_paperTypes.PreprintedMediaTypeSupported)
                {
                    return GetMappedEnumerationList(_paperTypes.PreprintedMediaTypeList, _plsdmStringMap,true);
                }
                else
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// Same guard as RecycledMediaType, so a supported category always gives both a value and a
        /// list to pick from.
        /// </summary>
        public System.Collections.ArrayList RecycledMediaTypeList
        {
            get
            {
                if (_paperTypes.RecycledMediaTypeSupported)
                {
                    return GetMappedEnumerationList(_paperTypes.RecycledMediaTypeList, _plsdmStringMap,true);
                }
                else
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// Builds the mapped labels list only when LabelsMediaTypeSupported is true.
        /// </summary>
        public System.Collections.ArrayList LabelsMediaTypeList
        {
            get
            {
                if (_paperTypes.LabelsMediaTypeSupported)
                {
                    return GetMappedEnumerationList(_paperTypes.LabelsMediaTypeList, _plsdmStringMap,true);
                }
                else
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// Envelope choices are mapped from EnvelopeMediaTypeList on the value object.
        /// </summary>
        public System.Collections.ArrayList EnvelopeMediaTypeList
        {
            get
            {
                if (_paperTypes.EnvelopeMediaTypeSupported)
                {
                    return GetMappedEnumerationList(_paperTypes.EnvelopeMediaTypeList, _plsdmStringMap,true);
                }
                else
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// Rough choices come from RoughMediaTypeList, mapped with the paper-types string map.
        /// </summary>
        public System.Collections.ArrayList RoughMediaTypeList
        {
            get
            {
                if (_paperTypes.RoughMediaTypeSupported)
                {
                    return GetMappedEnumerationList(_paperTypes.RoughMediaTypeList, _plsdmStringMap,true);
                }
                else
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// Returns null rather than an empty list when transparency media is unsupported.
        /// </summary>
        public System.Collections.ArrayList TransparencyMediaTypeList
        {
            get
            {
                if (_paperTypes.TransparencyMediaTypeSupported)
                {
                    return GetMappedEnumerationList(_paperTypes.TransparencyMediaTypeList, _plsdmStringMap,true);
                }
                else
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// Maps IntermediateMediaTypeList when its Supported flag is set.
        /// </summary>
        public System.Collections.ArrayList IntermediateMediaTypeList
        {
            get
            {
                if (_paperTypes.IntermediateMediaTypeSupported)
                {
                    return GetMappedEnumerationList(_paperTypes.IntermediateMediaTypeList, _plsdmStringMap, true);
                }
                else
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// Uses the heavy rough category's own flag and list.
        /// </summary>
        public System.Collections.ArrayList HeavyRoughMediaTypeList
        {
            get
            {
                if (_paperTypes.HeavyRoughMediaTypeSupported)
                {
                    return GetMappedEnumerationList(_paperTypes.HeavyRoughMediaTypeList, _plsdmStringMap, true);
                }
                else
                {
                    return null;
                }

            }
        }

        public System.Collections.ArrayList ExtraHeavyMediaTypeList
        {
            get
            {
                if (_paperTypes.HeavyMediaTypeSupported)
                {
                    return GetMappedEnumerationList(_paperTypes.HeavyMediaTypeList, _plsdmStringMap, true);
                }
                else
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// Maps MidWeightMediaTypeList when mid-weight media is supported; otherwise the result is
        /// null.
        /// </summary>
        public System.Collections.ArrayList MidWeightMediaTypeList
        {
            get
            {
                if (_paperTypes.MidWeightMediaTypeSupported)
                {
                    return GetMappedEnumerationList(_paperTypes.MidWeightMediaTypeList, _plsdmStringMap, true);
                }
                else
                {
                    return null;
                }

            }
        }

        /// <summary>
        /// Sets the restore flag on the value object and sends it at once with
        /// SetSelectKeyDeviceAndKeyProduct, without going through WriteSettings. The object sent is
        /// the same one the setters write into. RestorePrintModeDefaults is not cleared afterwards,
        /// so the object still carries it on any later send. In read mode the flag is set on the
        /// object obtained from GetTreeObject.
        /// </summary>
        public void RestorePrintModes()
        {
            _paperTypes.RestorePrintModeDefaults = "1";
            ObjectManager.SetLedmObject(_paperTypes, XmlObjectManager.SetType.SetSelectKeyDeviceAndKeyProduct);

        }
    }
}
