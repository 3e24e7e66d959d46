/*
 * Maps the PostScript page's single print-error setting onto the device's PostScript tree. In
 * write mode the PostScript object is a fresh settable object and the static tree is read on its
 * own; in read mode both trees come from one batched request. PS_PrintError changes only the
 * in-memory object until WriteSettings sends it with the chosen set type.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Xml.Serialization;
using Com.HP.HPXML;
using Com.HP.HPXML.PLSXML;
using Com.HP.HPXML.Mapper;
using UiElementMapper = Com.HP.HPXML.Mapper.UiElementMapper;

#pragma warning disable 0618        // i don't much like this literal way of turning off warnings

namespace Com.HP.HPXML.Mapper
{
    public class PlsdmPostscriptPageUiElementMapper : PlsdmUiElementMapper, PostscriptPageElementMapper
    {

        // special tree objects
        private hpPlsdmStaticTree _staticTreeObj;
        private hpPlsdmPostscript _postscriptTreeObj;

        private NameValueCollection _plsdmStringMap;    // raw strings to UI strings

        public PlsdmPostscriptPageUiElementMapper(XmlObjectManager xmlObjManager, bool set) :
        base(xmlObjManager)
        {
            if (set)
            {
                _postscriptTreeObj = (hpPlsdmPostscript)xmlObjManager.GetNewSettableLedmObject(typeof(hpPlsdmPostscript));
                _staticTreeObj = (hpPlsdmStaticTree)xmlObjManager.GetTreeObject(typeof(hpPlsdmStaticTree));
            }
            else
            {
                // instantiate internal vars
                ArrayList treeList = new ArrayList();
                treeList.Add("hpPlsdmStaticTree");
                treeList.Add("hpPlsdmPostscript");
                Hashtable responses = xmlObjManager.GetMultipleTreeObjects(treeList);

                _staticTreeObj = (hpPlsdmStaticTree)responses["hpPlsdmStaticTree"];
                _postscriptTreeObj = (hpPlsdmPostscript)responses["hpPlsdmPostscript"];
            }
            _plsdmStringMap = LoadStringMap("PLSDMMapperObjects", "PLSDMMapperObjects.PlsdmStringMap.properties");
        }

        public void WriteSettings(XmlObjectManager.SetType setMethod)
        {
            ObjectManager.SetLedmObject(_postscriptTreeObj, setMethod);
        }

        public bool PS_PrintError
        {
            // The value comes from whichever object the mode loaded: the device's tree in read
            // mode, the new settable object in write mode.
            get { return _postscriptTreeObj.PSPrintErrorEnabled;  }
            set { _postscriptTreeObj.PSPrintErrorEnabled = value; }
        }

        public bool PS_PrintErrorSupported
        {
            // Support follows the static tree's general PostScript flag, not a flag on the
            // print-error setting itself.
            get { return _staticTreeObj.PsSupported; }
        }

    } // class PlsdmPostscriptPageUiElementMapper

} // nmespace Com.HP.HPXML.Mapper
