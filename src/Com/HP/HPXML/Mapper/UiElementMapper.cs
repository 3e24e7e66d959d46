using System;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;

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

        /// <summary>
        /// Contrast settings of copies and faxes.
        /// </summary>
        public enum UiContrast
        {
            Lightest,
            Lighter,
            Normal,
            Darker,
            Darkest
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
        /// Loads a string map: a .properties resource of key=value lines; lines starting with # are comments.
        /// </summary>
        /// <param name="assemblyName">assembly that embeds the resource</param>
        /// <param name="resourceName">full resource name</param>
        protected NameValueCollection LoadStringMap(string assemblyName, string resourceName)
        {
            NameValueCollection map = new NameValueCollection();
            using (StreamReader reader = new StreamReader(Assembly.Load(assemblyName).GetManifestResourceStream(resourceName)))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int separator = line.IndexOf('=');
                    if (!line.TrimStart().StartsWith("#") && separator > 0)
                    {
                        map[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
                    }
                }
            }
            return map;
        }

        /// <returns>the member of enumType named name</returns>
        protected object GetEnumeration(string name, Type enumType)
        {
            return Enum.Parse(enumType, name);
        }

        /// <returns>the map's text for key; key itself when the map has none</returns>
        protected static string GetMappedString(string key, NameValueCollection stringMap)
        {
            string value = stringMap[key];
            return value != null ? value : key;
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
