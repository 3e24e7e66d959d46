/*
 * Serves as a supplies-status mapper that can be built only for reading and answers no query. The
 * read-mode constructor requests the static and supplies-status trees in one call. Every interface
 * member throws, so consumable data cannot be obtained through this data model.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Com.HP.HPXML;
using Com.HP.HPXML.PLSXML;
using Com.HP.HPXML.Mapper;
using UiElementMapper = Com.HP.HPXML.Mapper.UiElementMapper;

#pragma warning disable 0618        // i don't much like this literal way of turning off warnings

namespace Com.HP.HPXML.Mapper
{
  public class PlsdmDeviceSuppliesStatusPageUiElementMapper : PlsdmUiElementMapper, SuppliesStatusPageElementMapper
    {

        public PlsdmDeviceSuppliesStatusPageUiElementMapper(XmlObjectManager xmlObjManager, bool set) :
        base(xmlObjManager)
        {
            // A write-mode instance is refused at once, before any tree request is made.
            if (set)
            {
                throw new InvalidOperationException("cannot set elements into PlsdmDeviceSuppliesStatusPageUiElementMapper");
            }
            // instantiate internal vars
            ArrayList treeList = new ArrayList();
            treeList.Add("hpPlsdmStaticTree");
            treeList.Add("hpPlsdmSuppliesStatus");
            Hashtable responses = xmlObjManager.GetMultipleTreeObjects(treeList);

        }

        public void WriteSettings(XmlObjectManager.SetType setMethod)
        {
            throw new InvalidOperationException("cannot set elements into DeviceConfigPageElementMapper");
        }

        /// <summary>
        /// Both consumable queries throw a plain Exception instead of returning empty results.
        /// </summary>
        public UiElementMapper.UiConsumableLabelCodes[] getSupportedConsumableLabelCodes()
        {
            throw new Exception("Method not implemented for this data model");
        }

        public SuppliesStatusData getConsumableData(UiElementMapper.UiConsumableLabelCodes consumableCode)
        {
            throw new Exception("Method not implemented for this data model");
        }

    }
}
