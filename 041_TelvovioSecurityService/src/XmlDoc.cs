using System;
using System.Xml;
using System.IO;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Pomocné funkce nacítání a ukládání do XML souboru
    /// </summary>
    public class XmlDoc
    {
        //* xml doc and root node *//
        private System.Xml.XmlDocument moXmlDoc;
        private System.Xml.XmlNode moRootNode; 

        /// <summary>
        /// Only the document is checked. After AssignXml, rootnode can still be null.
        /// </summary>
        public bool Assigned { get { return moXmlDoc != null; } }
        public System.Xml.XmlDocument xmldoc { get { return moXmlDoc; } }
        public System.Xml.XmlNode rootnode { get { return moRootNode; } }

        //*****************************************************//
        //** ASSIGN XML DOC TO CLASS

        public void AssignXml(System.Xml.XmlDocument doc)
        {
            // The root node is left unchanged, so it may still point into the previous document.
            moXmlDoc = doc;
        }

        //*****************************************************//
        //** WRITE NEW XML DOC

        public System.Xml.XmlNode CreateNew(string RootNodeName)
        {
            moXmlDoc = new System.Xml.XmlDocument();

            //*** XML DECLARATION ***/
            XmlDeclaration decl = moXmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            // DocumentElement is null on a new document, so InsertBefore with a null reference
            // appends the declaration as the first child.
            moXmlDoc.InsertBefore(decl, moXmlDoc.DocumentElement);

            //*** XML DECLARATION ROOT NODE ***/
            moRootNode = CreateXmlNode(moXmlDoc, RootNodeName);

            return moRootNode;
        }

        //*****************************************************//
        //** WRITE NEW XML DOC
       
        public bool OpenFromFile(string filename, out string ErrText)
        {
            ErrText = "";
            try
            {
                moXmlDoc = new System.Xml.XmlDocument();
                moXmlDoc.Load(filename);
                // For an empty or rootless document, Load throws, so on the true path the root is
                // the loaded element.
                moRootNode = moXmlDoc.DocumentElement;

                return true;
            }
            catch (Exception ex)
            {
                // On failure, moXmlDoc keeps the new empty document, so Assigned stays true even
                // though nothing was loaded.
                ErrText = Telvovio.General.GResources.GetResourceText(23420348)
                    + " [" + ex.Message + "]";
                return false;
            }
        }

        public Boolean SaveToFile(string filename, out string ErrText)
        {
            ErrText = "";

            if (Assigned)
            {
                try
                {
                    // If the delete succeeds but the save fails, the old file is gone and no new
                    // file replaces it.
                    if (System.IO.File.Exists(filename)) System.IO.File.Delete(filename);

                    moXmlDoc.Save(filename);

                    return true;
                }
                catch (Exception ex)
                {
                    ErrText = Telvovio.General.GResources.GetResourceText(23420349)
                        + " [ " + ex.Message + " ]";
                    return false;
                }
            }
            else
            {
                ErrText = Telvovio.General.GResources.GetResourceText(23420350);
                return false;
            }
        }

        #region XML AAA

        /// <summary>
        /// Maaže daná uzel XML struktury
        /// </summary>
        /// <param name="parentnode"></param>
        /// <param name="node"></param>
        public void DeleteXmlNode(System.Xml.XmlNode parentnode, System.Xml.XmlNode node)
        {
            if (Assigned && parentnode != null && node != null )
            {
                parentnode.RemoveChild(node);
            }
        }

        /// <summary>
        /// Otevře daný uzel XML struktury
        /// </summary>
        /// <param name="parentnode"></param>
        /// <param name="fullpath"></param>
        /// <returns> daný uzel XML struktury</returns>
        public System.Xml.XmlNode OpenXmlNode(System.Xml.XmlNode parentnode, string fullpath)
        {
            //* OPEN AND RETURN */
            System.Xml.XmlNode node = null;
            // This throws if parentnode is null. Only the document is checked, not the node.
            if (Assigned) node = parentnode.SelectSingleNode(fullpath);
            return node;
        }

        public System.Xml.XmlNodeList OpenXmlNodeSet(System.Xml.XmlNode parentnode, string fullpath)
        {
            //* OPEN AND RETURN */
            System.Xml.XmlNodeList node = null; 
            if (Assigned) node = parentnode.SelectNodes(fullpath);
            return node;
        }

        /// <summary>
        /// Čte atribut
        /// </summary>
        /// <param name="node"></param>
        /// <param name="name"></param>
        /// <param name="defaultvalue"></param>
        /// <returns> attribut zvoleného uzlu</returns>
        public string ReadAttribute(System.Xml.XmlNode node, string name, string defaultvalue)
        {
            System.Xml.XmlAttribute attr = node.Attributes[name];
            if (attr != null) return attr.Value;
            return defaultvalue;
        }

        public void SetAttribute(System.Xml.XmlNode node, string name, string atrvalue)
        {
            System.Xml.XmlAttribute attr = node.Attributes[name];
            // A missing attribute is not created, and the call does nothing. Use AddAttribute to
            // create one.
            if (attr != null) attr.Value = atrvalue;
        }

        /// <summary>
        /// Vytvoří uzlu XML struktury
        /// </summary>
        /// <param name="parentnode"></param>
        /// <param name="nodename"></param>
        /// <returns> vytvořený uzel XML struktury</returns>
        public System.Xml.XmlNode CreateXmlNode(System.Xml.XmlNode parentnode, string nodename)
        {
            System.Xml.XmlNode node = null;
            if (Assigned)
            {
                // The element comes from moXmlDoc. A parentnode from another document makes
                // AppendChild throw.
                node = moXmlDoc.CreateElement(nodename);
                parentnode.AppendChild(node);
            }
            return node;
        }

        public void AddAttribute(System.Xml.XmlNode node, string name, string value)
        {
            if (Assigned)
            {
                XmlAttribute attr = moXmlDoc.CreateAttribute(name);
                attr.Value = value;
                node.Attributes.Append(attr);
            }
        }

        /// <summary>
        /// Otevře nebo vytvoří uzel XML stromu
        /// </summary>
        /// <param name="parentnode"></param>
        /// <param name="fullpath"></param>
        /// <returns> otevřený nebo vytvořený uzel XML stromu</returns>
        public System.Xml.XmlNode OpenOrCreateXmlNode(System.Xml.XmlNode parentnode, string fullpath)
        {
            System.Xml.XmlNode node = OpenXmlNode(parentnode, fullpath);
            // fullpath is used as an XPath for the lookup. When nothing is found, each step of
            // a path such as "a/b" is opened or created in turn.
            if (node == null)
            {
                node = parentnode;
                foreach (string part in fullpath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    System.Xml.XmlNode child = OpenXmlNode(node, part);
                    node = child ?? CreateXmlNode(node, part);
                }
            }
            return node;
        }

        #endregion XML AAA
    }
}
