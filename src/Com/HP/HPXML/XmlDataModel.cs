using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Com.HP.HPXML
{
    /// <summary>
    /// Base class of the device trees. A tree keeps its XML: one child element of the root per
    /// member. The typed accessors below read and write those elements.
    /// </summary>
    public abstract class XmlDataModel : IXmlSerializable
    {
        private static readonly Dictionary<string, XmlSerializer> _serializers = new Dictionary<string, XmlSerializer>();

        private XElement _tree;

        /// <summary>
        /// Creates an empty tree, to be filled by setters and sent to the device.
        /// </summary>
        protected XmlDataModel()
        {
            this._tree = new XElement(this.GetType().Name);
        }

        /// <summary>
        /// Parses the tree from a device response body.
        /// </summary>
        protected XmlDataModel(byte[] data)
        {
            this._tree = XElement.Load(new MemoryStream(data));
        }

        /// <summary>
        /// Parses the tree from XML text.
        /// </summary>
        protected XmlDataModel(string xml)
        {
            this._tree = XElement.Parse(xml);
        }

        /// <summary>
        /// Returns the tree's XML, as it is sent to the device.
        /// </summary>
        public string ExtractXmlData()
        {
            return this._tree.ToString(SaveOptions.DisableFormatting);
        }

        #region Typed accessors

        /// <returns>the element's text, or null when the tree lacks it</returns>
        protected string GetString(string name)
        {
            XElement element = this._tree.Element(name);
            return element == null ? null : element.Value;
        }

        /// <summary>
        /// Adds the element, or replaces its text.
        /// </summary>
        protected void SetString(string name, string value)
        {
            this._tree.SetElementValue(name, value);
        }

        /// <returns>the element as xs:boolean; false when the tree lacks it</returns>
        protected bool GetBoolean(string name)
        {
            string value = this.GetString(name);
            return value != null && XmlConvert.ToBoolean(value);
        }

        /// <returns>the texts of the element's children, or null when the tree lacks it</returns>
        protected string[] GetStringArray(string name)
        {
            XElement element = this._tree.Element(name);
            if (element == null)
            {
                return null;
            }
            List<string> values = new List<string>();
            foreach (XElement child in element.Elements())
            {
                values.Add(child.Value);
            }
            return values.ToArray();
        }

        /// <returns>the element's text as a T (invariant culture); default(T) when the tree lacks it</returns>
        protected T GetValue<T>(string name)
        {
            string value = this.GetString(name);
            return value == null ? default(T) : ToValue<T>(value);
        }

        /// <summary>
        /// Adds the element, or replaces its text, with the value's invariant text (xs:boolean for bool); null removes it.
        /// </summary>
        protected void SetValue<T>(string name, T value)
        {
            object boxed = value;
            this.SetString(name, boxed == null ? null : boxed is bool ? XmlConvert.ToString((bool)boxed) : Convert.ToString(boxed, CultureInfo.InvariantCulture));
        }

        /// <returns>true when the tree holds the element (the member's XSpecified)</returns>
        protected bool IsSpecified(string name)
        {
            return this._tree.Element(name) != null;
        }

        /// <summary>
        /// Reads a support table or a range: one child element per neutral name (or "min", "max").
        /// </summary>
        /// <returns>child name to child text as a T, or null when the tree lacks the element</returns>
        protected Hashtable GetTable<T>(string name)
        {
            XElement element = this._tree.Element(name);
            if (element == null)
            {
                return null;
            }
            Hashtable table = new Hashtable();
            foreach (XElement child in element.Elements())
            {
                table[child.Name.LocalName] = ToValue<T>(child.Value);
            }
            return table;
        }

        /// <summary>
        /// Reads an element into an entry class (or an array of them) through XmlSerializer.
        /// </summary>
        /// <returns>the object, or default(T) when the tree lacks the element</returns>
        protected T GetObject<T>(string name)
        {
            XElement element = this._tree.Element(name);
            if (element == null)
            {
                return default(T);
            }
            using (XmlReader reader = element.CreateReader())
            {
                return (T)GetSerializer(typeof(T), name).Deserialize(reader);
            }
        }

        /// <summary>
        /// Adds the element, or replaces it, with the object written through XmlSerializer; null removes it.
        /// </summary>
        protected void SetObject<T>(string name, T value)
        {
            XElement old = this._tree.Element(name);
            if (old != null)
            {
                old.Remove();
            }
            if (value != null)
            {
                XDocument document = new XDocument();
                using (XmlWriter writer = document.CreateWriter())
                {
                    XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                    namespaces.Add(String.Empty, String.Empty);
                    GetSerializer(typeof(T), name).Serialize(writer, value, namespaces);
                }
                this._tree.Add(document.Root);
            }
        }

        private static T ToValue<T>(string value)
        {
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        private static XmlSerializer GetSerializer(Type type, string rootName)
        {
            lock (_serializers)
            {
                XmlSerializer serializer;
                if (!_serializers.TryGetValue(type.FullName + "/" + rootName, out serializer))
                {
                    serializer = new XmlSerializer(type, new XmlRootAttribute(rootName));
                    _serializers[type.FullName + "/" + rootName] = serializer;
                }
                return serializer;
            }
        }

        #endregion

        #region IXmlSerializable

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            this._tree = (XElement)XNode.ReadFrom(reader);
        }

        /// <summary>
        /// Writes the members; the serializer writes the root element.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            foreach (XNode node in this._tree.Nodes())
            {
                node.WriteTo(writer);
            }
        }

        #endregion
    }
}
