using System;
using System.Linq;

using System.Xml;
using System.IO;

namespace DrasaNex
{
    /// <summary>
    /// Create a XML setting file for saving Local Setting of this application due to AV will confused with the application.exe.config file.
    /// </summary>
    public class XMLSettings : IDisposable
    {
        private XmlNode root;
        private XmlNode curNode;
        private FileStream XMLFileStream = null;
        private XmlDocument doc = null;

        /// <summary>
        /// Load a existing xml and edit it or create a new one to save.
        /// </summary>
        public XMLSettings()
        {
            doc = new XmlDocument();
            XmlNode docNode = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
            doc.AppendChild(docNode);
            // The declaration is added first so it comes before the root element. The cursor
            // starts at the document itself, so RootNode reads "#document".
            root = curNode = doc;
        }

        /**** Support Functions ****/

        /// <summary>
        /// Add a new element node. 
        /// </summary>
        /// <param name="element">The name of new element</param>
        public void addElement(string element)       // adds an XML element named element.
        {
            XmlNode docNode = doc.CreateElement(element);
            curNode.AppendChild(docNode);
            // The cursor moves into the new element. Later adds nest inside it until endElement.
            curNode = docNode;
        }

        /// <summary>
        /// Add a new element node with attribute.
        /// </summary>
        /// <param name="element">The name of new element</param>
        /// <param name="attribute">The name of the attribute</param>
        /// <param name="attr_value">The value of the attribute</param>
        public void addElement(string element, string attribute, string attr_value)  // same as above, but give the element attribute and attradats value.
        {
            XmlNode docNode = doc.CreateElement(element);
            XmlAttribute atr = doc.CreateAttribute(attribute);
            atr.Value = attr_value;
            docNode.Attributes.Append(atr);
            curNode.AppendChild(docNode);
            curNode = docNode;
        }

        /// <summary>
        /// Add a new element node with the innertext
        /// </summary>
        /// <param name="element">The name of the new element</param>
        /// <param name="text">The inner text of the new element.</param>
        public void addElementwithChildText(string element, string text) // adds an element and it's child text.
        {
            // Unlike addElement, this leaves the cursor on the parent, so no endElement follows.
            XmlNode docNode = doc.CreateElement(element);
            docNode.AppendChild(doc.CreateTextNode(text));
            curNode.AppendChild(docNode);
        }

        /// <summary>
        /// Close the current node and return to the parent node.
        /// </summary>
        public void endElement()
        {
            // Each addElement needs exactly one endElement. At document level ParentNode is null,
            // so one call too many leaves curNode null.
            curNode = curNode.ParentNode;
        }

        /// <summary>
        /// Go to the node with given element name. If the node is not exist, it'll return false. 
        /// </summary>
        /// <param name="element">The element name that you want to find.</param>
        /// <returns>if exists, return true. if not, return false.</returns>
        public bool findElement(string element)        // make curNode = element.
        {
            // The search covers the whole document in document order, not just below curNode. The
            // first match wins, and on a miss curNode is unchanged.
            XmlNodeList nodes = doc.GetElementsByTagName(element);
            if (nodes.Count > 0)
            {
                curNode = nodes[0];
                return true;
            }
            return false;
        }

        /// <summary>
        /// Find the node by its element name, and return the attribute string by its attribute name.
        /// </summary>
        /// <param name="element">The element name that you want to find.</param>
        /// <param name="attribute">The attirbute name that you want to get its value.</param>
        /// <returns>Return the attribute value.</returns>
        public string findElementGetAttribute(string element, string attribute)  // returns the attr value attradated to element.
        {
            // An empty string comes back alike for a missing element, a missing attribute or an
            // empty value.
            if (findElement(element))
            {
                XmlAttributeCollection attr = curNode.Attributes;
                XmlNode getAttr = attr.GetNamedItem(attribute);
                if (getAttr == null)
                    return string.Empty;
                return getAttr.Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// Find the node by its element name, and return its child element string.
        /// </summary>
        /// <param name="element">The element name that you want to find.</param>
        /// <returns>Return the inner text of the element.</returns>
        public string findElementGetChildText(string element) // returns the child's text of an element
        {
            if (findElement(element))
            {
                // InnerText joins the text of all descendants, not only direct child text.
                return curNode.InnerText;
            }
            return string.Empty;
        }

        /// <summary>
        /// Save the document to the file from the path you provided. It always create a new XML file if not exist itself.
        /// </summary>
        /// <param name="path">The path of XML file you want to save.</param>
        public bool saveToFile(string path)
        {
            try
            {
                // FileMode.Create overwrites an existing file. The stream is kept in a field so
                // Dispose can close it if Save throws.
                XMLFileStream = new FileStream(path, FileMode.Create, FileAccess.Write);
                doc.Save(XMLFileStream);
                XMLFileStream.Close(); XMLFileStream.Dispose();
                return true;
            }
            catch
            {
                // Any failure is reported only as false, and the exception is dropped.
                Dispose();
                return false;
            }
        }

        /// <summary>
        /// Append a new string into the existing XML file.
        /// </summary>
        /// <param name="path">The path of XML file</param>
        public bool appendToFile(string path)
        {
            try
            {
                // The elements under this document's root are added to the root of the existing
                // file, which is then written again. A missing or empty file gets this document.
                XMLFileStream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                XmlDocument existing = doc;
                if (XMLFileStream.Length > 0)
                {
                    existing = new XmlDocument();
                    existing.XmlResolver = null;
                    existing.Load(XMLFileStream);
                    foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                        existing.DocumentElement.AppendChild(existing.ImportNode(node, true));
                    XMLFileStream.SetLength(0);
                }
                existing.Save(XMLFileStream);
                XMLFileStream.Close(); XMLFileStream.Dispose();
                return true;
            }
            catch
            {
                Dispose();
                return false;
            }
        }

        /// <summary>
        /// Load the document from the existing XML file.
        /// </summary>
        /// <param name="path">The path of XML file</param>
        public bool loadFromFile(string path)
        {
            try
            {
                XMLFileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
                // A null resolver stops external DTDs and entities from being loaded.
                doc.XmlResolver = null;
                // Load replaces the whole in-memory document, including the declaration made in
                // the constructor.
                doc.Load(XMLFileStream);
                XMLFileStream.Close(); XMLFileStream.Dispose();
                return true;
            }
            catch
            {
                Dispose();
                return false;
            }
        }

        /// <summary>
        /// The name of the root node.
        /// </summary>
        public String RootNode { get { return root.Name; } }




        /// <summary>
        /// Closes the stream of the last save, append or load. Each of them already closes it,
        /// whether it succeeds or fails partway.
        /// </summary>
        public void Dispose()
        {
            if (XMLFileStream != null)
            {
                XMLFileStream.Close(); XMLFileStream.Dispose();
            }
        }
    }
}
