using System;
using System.Collections.Specialized;

namespace Com.HP.HPXML.Mapper
{
    /// <summary>
    /// Base class of the mappers that turn a device's trees into the values of one settings page.
    /// </summary>
    public abstract class UiElementMapper
    {
        /// <summary>
        /// Categories of the device's status messages.
        /// </summary>
        public enum UiStatusCategory
        {
        }

        /// <summary>
        /// Labels of the device's consumables.
        /// </summary>
        public enum UiConsumableLabelCodes
        {
        }

        private XmlObjectManager _objectManager;

        protected UiElementMapper(XmlObjectManager xmlObjManager)
        {
            this._objectManager = xmlObjManager;
        }

        /// <summary>
        /// The session the mapper reads its trees from and writes them to.
        /// </summary>
        protected XmlObjectManager ObjectManager
        {
            get { return this._objectManager; }
        }

        /// <summary>
        /// Finds the neutral name that map shows as selectedItem.
        /// </summary>
        /// <returns>the key whose value is selectedItem; selectedItem itself when none is</returns>
        protected string GetReverseMappedString(string selectedItem, NameValueCollection map)
        {
            foreach (string key in map.AllKeys)
            {
                if (String.Equals(map[key], selectedItem))
                {
                    return key;
                }
            }
            return selectedItem;
        }
    }
}
