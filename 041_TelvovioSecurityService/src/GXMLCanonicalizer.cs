/*
 * Offers two ways to produce canonical XML. An instance serialises by hand the nodes picked by an
 * XPath into the m_xml string: text is escaped, comments and processing instructions are dropped,
 * every element gets an explicit end tag, and its namespace declarations and attributes are merged
 * with those inherited through the NSStack m_nss and sorted before writing. The static
 * CanonizeXmlC14N overloads instead delegate to the .NET XmlDsigC14NTransform, and
 * CanonizeXmlC14N_SBB delegates to a library C14N transform run over a file's bytes. Process must
 * run before Xml or XmlUTF8 are read, and each Process call discards the previous result.
 */
using System;
using System.IO;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Telvovio.General;
using SBXMLTransform;

namespace Telvovio.Security.Service
{
    public class GXMLCanonicalizer
    {
        /// <summary>
        /// Output buffer, reset by every Process call and grown by string concatenation while the
        /// nodes are walked.
        /// </summary>
        private string m_xml;
        /// <summary>
        /// Resolves the prefixes used in the XPath passed to Process.
        /// </summary>
        private XmlNamespaceManager m_xnsm;
        /// <summary>
        /// Namespace context shared across the recursive walk: RebuildNode merges each element's
        /// declarations into it, and ProcessNode pops that level again after the element's children
        /// are written.
        /// </summary>
        private NSStack m_nss;

        /// <summary>
        /// vraci kanon XML
        /// </summary>
        public string Xml
        {
            get
            {
                return m_xml;
            }
        }


        /// <summary>
        /// kanonicke XML v UTF8
        /// </summary>
        public Byte[] XmlUTF8
        {
            get
            {
                // Before the first Process call m_xml is null, and Encoding.GetBytes then throws
                // ArgumentNullException.
                Byte[] bytes = System.Text.Encoding.UTF8.GetBytes(m_xml);
                return bytes;
            }
        }

        public GXMLCanonicalizer(XmlNamespaceManager xnsm)
        {
            m_xnsm = xnsm;
        }

        public bool Process(string xml, string xpath)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.LoadXml(xml);
            return Process(xdoc, xpath);
        }

        /// <summary>
        /// Returns false when the XPath matches nothing, leaving Xml empty; otherwise every matched
        /// node is serialised, one after another, into the same buffer in the order SelectNodes
        /// returns them.
        /// </summary>
        public bool Process(XmlDocument xdoc, string xpath)
        {
            m_xml = "";
            m_nss = new NSStack();
            XmlNodeList xlist = xdoc.SelectNodes(xpath, m_xnsm);
            return xlist.Count > 0 && ProcessNodes(xlist, 0);
        }

        /// <summary>
        /// Always returns true; the results of the individual nodes are ignored.
        /// </summary>
        private bool ProcessNodes(XmlNodeList xlist, int nLevel)
        {
            foreach (XmlNode xnode in xlist)
            {
                ProcessNode(xnode, nLevel);
            }
            return true;
        }

        private bool ProcessNode(XmlNode xnode, int nLevel)
        {
            switch (xnode.NodeType)
            {
                case XmlNodeType.CDATA:
                case XmlNodeType.Text:
                    // Whitespace-only text is dropped entirely, while other text keeps its
                    // surrounding whitespace and has &, <, > and carriage return escaped; & must
                    // be replaced first, or the entities added afterwards would be escaped a
                    // second time.
                    if (xnode.InnerText.Trim() != string.Empty)
                        m_xml = m_xml + xnode.InnerText.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\r", "&#xD;");
                    return true;
                case XmlNodeType.ProcessingInstruction:
                case XmlNodeType.Comment:
                case XmlNodeType.Notation:
                    return true;
            }

            // nLevel counts element depth and is passed to GNSTrio and NSStack.PopLevel, so
            // declarations stay scoped to the element that introduced them.
            nLevel++;

            // this is here because we need to do simple and silly things such as
            // propagate namespace preserving attributes
            XmlDocument xdoc = new XmlDocument();
            // The node is re-parsed as the root of a throwaway document, so from here on xnode is
            // always an element and the Document checks below always pass.
            xdoc.LoadXml(xnode.OuterXml);
            xnode = xdoc.DocumentElement;

            if (xnode.NodeType != XmlNodeType.Document)
            {
                m_xml = m_xml + "<" + xnode.Name;
                if (xnode.Attributes.Count > 0)
                {
                    m_xml += RebuildNode(xnode, nLevel);
                }
                m_xml += ">";

                // Elements without children still get a separate end tag, so <a/> is written as
                // <a></a>.
                if (xnode.HasChildNodes)
                {
                    ProcessNodes(xnode.ChildNodes, nLevel);
                }

                if (xnode.NodeType != XmlNodeType.Document)
                {
                    m_xml += string.Format("</{0}>", xnode.Name);
                }

                // Pops the namespace entries pushed at this depth, so siblings do not see
                // declarations made inside this element.
                m_nss.PopLevel(nLevel);
                nLevel--;
            }

            return true;
        }

        /// <summary>
        /// Uses GNSTrio.IsNs to split the attributes into namespace declarations and ordinary
        /// attributes. m_nss.PushNew then merges the declarations with the inherited context, and
        /// the ordinary attributes are appended after them. The combined list is sorted with
        /// LexiSort and each entry is written as name="value". Values escape &amp;, &lt;, double
        /// quote, tab, LF and CR, with &amp; again replaced first.
        /// </summary>
        private string RebuildNode(XmlNode xnode, int nLevel)
        {
            string szRetStr = "";
            NSStack xnss = new NSStack();
            NSStack xatts = new NSStack();

            foreach (XmlAttribute xatt in xnode.Attributes)
            {
                GNSTrio Tnsx = new GNSTrio(xatt.Name, xatt.Value, nLevel);

                if (Tnsx.IsNs)
                {
                    xnss.Push(Tnsx);
                }
                else
                {
                    xatts.Push(Tnsx);
                }
            }

            // get all the nss from the parent
            xnss = m_nss.PushNew(xnss);

            xnss.Push(xatts);
            xatts = null; // bye

            xnss.LexiSort();

            foreach (GNSTrio tnx in xnss.Stack)
            {
                szRetStr = szRetStr + string.Format(" {0}=\"{1}\"", tnx.Ns.Name, tnx.Ns.Value.Replace("&", "&amp;").Replace("<", "&lt;").Replace("\"", "&quot;").Replace("\t", "&#x9;").Replace("\n", "&#xA;").Replace("\r", "&#xD;"));
            }

            return szRetStr;
        }

        /// <summary>
        /// Ignores the bool returned by Process, so an XPath with no match yields an empty array
        /// instead of an error.
        /// </summary>
        public static Byte[] CanonalizeXmlC14N2000(XmlDocument document, string canonizePath, XmlNamespaceManager namespaceManager)
        {
            GXMLCanonicalizer canonicalizer = new GXMLCanonicalizer(namespaceManager);
            canonicalizer.Process(document, canonizePath);
            return canonicalizer.XmlUTF8;
        }

        /// <summary>
        /// kanonizace XML podle metody XmlDsigC14NTransform, to je
        /// http://www.w3.org/TR/2001/REC-xml-c14n-20010315
        /// </summary>
        /// <remarks>Xml dokument by mel obsahovat deklaraci namespace pro 
        /// tool: http://www.w3.org/2000/09/xmldsig#</remarks>
        /// 
        [Obsolete("Pouzijte stejnojmennou metodu s byte[] na vstupu")]
        public static Byte[] CanonizeXmlC14N(XmlDocument signedDocument, string algorithm)
        {
            // Canonicalizes the whole document without comments; algorithm only sets the Algorithm
            // label, and the processing is always inclusive C14N.
            XmlDsigC14NTransform t = new XmlDsigC14NTransform();
            t.Algorithm = algorithm;
            t.GetXml();
            t.LoadInput(signedDocument);
            System.IO.MemoryStream memoryStream = (System.IO.MemoryStream)t.GetOutput();
            byte[] bytes = new byte[memoryStream.Length];
            memoryStream.Read(bytes, 0, (int)memoryStream.Length);

            return bytes;
        }

        /// <summary>
        /// kanonizace XmlElementu v XML
        /// </summary>
        [Obsolete("Pouzijte stejnojmennou metodu s byte[] na vstupu")]
        public static Byte[] CanonizeXmlC14N(XmlDocument signedDocument, XmlElement element, string algorithm)
        {
            XmlDsigC14NTransform t = new XmlDsigC14NTransform();
            t.Algorithm = algorithm;
            // Copies the element into a standalone document, keeping the source PreserveWhitespace
            // setting so that whitespace text nodes survive the reload.
            XmlDocument elementDocument = new XmlDocument();
            elementDocument.PreserveWhitespace = signedDocument.PreserveWhitespace;
            elementDocument.LoadXml(element.OuterXml);
            // Walks the ancestors from nearest to farthest and copies each xmlns or xmlns:prefix
            // declaration that the copied root does not already carry, so the nearest declaration
            // of a prefix wins; if the parent and the grandparent both declare xmlns:ds, only the
            // parent's value is kept.
            for (XmlNode parent = element.ParentNode; parent is XmlElement; parent = parent.ParentNode)
                foreach (XmlAttribute attr in parent.Attributes)
                    if ((attr.Prefix == "xmlns" || attr.Name == "xmlns") && !elementDocument.DocumentElement.HasAttribute(attr.Name))
                        elementDocument.DocumentElement.SetAttributeNode((XmlAttribute)elementDocument.ImportNode(attr, true));
            t.LoadInput(elementDocument);
            System.IO.MemoryStream memoryStream = (System.IO.MemoryStream)t.GetOutput();
            byte[] bytes = new byte[memoryStream.Length];
            memoryStream.Read(bytes, 0, (int)memoryStream.Length);

            return bytes;
        }

        /// <param name="algorithmUri">URI podle https://www.w3.org/TR/xmldsig-core (2) </param>
        public static byte[] CanonizeXmlC14N_SBB(string xmlPath, string algorithmUri)
        {
            // Reads the whole file at xmlPath into memory and canonicalizes it. A null or empty
            // algorithmUri keeps the transform's default algorithm. Any failure, including a
            // missing file, is rethrown as a GException that wraps the original exception.
            try
            {
                TElXMLC14NTransform xmlC14N = new TElXMLC14NTransform();
                if (!string.IsNullOrEmpty(algorithmUri))
                {
                    xmlC14N.TransformAlgorithmURI = algorithmUri;
                }
                xmlC14N.TransformData(GIOSupport.FileToBytes(xmlPath));
                return xmlC14N.TransformedData;

            }
            catch (Exception ex)
            {
                throw new GException(29500078, 29550135, ex);
            }
        }


        /// <summary>
        /// Parses the bytes as XML and canonicalizes the whole document without comments;
        /// algorithmUri only sets the Algorithm label. With Resolver set to null, the transform has
        /// no XmlResolver for external resources.
        /// </summary>
        public static Byte[] CanonizeXmlC14N(byte[] bytes,string algorithmUri= "http://www.w3.org/TR/2001/REC-xml-c14n-20010315")
        {
            byte[] retval = null;

            using (MemoryStream mstrim = new MemoryStream(bytes))
            {
                XmlDsigC14NTransform signedInfoTransform = new XmlDsigC14NTransform(false);
                signedInfoTransform.Algorithm = algorithmUri;
                signedInfoTransform.Resolver = null;

                signedInfoTransform.LoadInput(mstrim);

                using (MemoryStream mscanon =
                    (MemoryStream)signedInfoTransform.GetOutput())
                {
                    retval = new byte[mscanon.Length];
                    mscanon.Read(retval, 0, (int)mscanon.Length);
                }
            }

            return retval;
        }
    }
}
