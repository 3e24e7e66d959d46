using System.Collections.Generic;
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
