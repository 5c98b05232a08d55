using System.Collections.Generic;
using System.IO;
using System.Xml;
using SBXMLCore;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// XML helpers of the signing classes: the node a GXmlRef points at, and the signature method
    /// code of a hash algorithm.
    /// </summary>
    public static class GXmlSupport
    {
        /// <summary>The first node the XPath of the reference selects, with its namespaces; null when none.</summary>
        public static XmlNode GetXmlNode(XmlDocument document, GXmlRef nodeReference)
        {
            XmlNamespaceManager nsm = new XmlNamespaceManager(document.NameTable);
            foreach (GNSDef ns in nodeReference.NSDef)
            {
                if (!string.IsNullOrEmpty(ns.Prefix) && ns.Prefix != "xml" && ns.Prefix != "xmlns")
                    nsm.AddNamespace(ns.Prefix, ns.URI);
            }
            return document.SelectSingleNode(nodeReference.XPath, nsm);
        }

        /// <summary>The bytes a node holds as Base64 text (its inner text; whitespace ignored).</summary>
        public static byte[] GetDataFromBase64XmlNode(XmlDocument document, GXmlRef nodeReference)
        {
            return System.Convert.FromBase64String(GetXmlNode(document, nodeReference).InnerText.Trim());
        }

        /// <summary>Symmetric cipher of an XML encryption (the encryptor's method code).</summary>
        public enum EncryptionMethodEnum
        {
            TDES = 0,
            AES = 1,
            Camellia = 2,
            DES = 3,
            RC4 = 4,
        }

        /// <summary>Key-wrap cipher of an XML encryption (used only when the key is wrapped, not transported).</summary>
        public enum KeyWrapMethodEnum
        {
            TDES = 0,
        }

        /// <summary>The XML file as a SecureBlackbox DOM document.</summary>
        public static TElXMLDOMDocument LoadSbbXmlDoc(string fileName)
        {
            TElXMLDOMDocument result = new TElXMLDOMDocument();
            using (FileStream stream = File.OpenRead(fileName))
                result.LoadFromStream(stream);
            return result;
        }

        /// <summary>The document (written to a memory stream as it is, not indented) as a SecureBlackbox DOM document.</summary>
        public static TElXMLDOMDocument LoadSbbXmlDocFromMs(XmlDocument document)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = false, CloseOutput = false }))
                    document.WriteTo(writer);
                stream.Position = 0;
                TElXMLDOMDocument result = new TElXMLDOMDocument();
                result.LoadFromStream(stream);
                return result;
            }
        }

        /// <summary>The first node the XPath of the reference selects in the DOM document; null when none.</summary>
        public static TElXMLDOMNode LoadDomXmlNode(TElXMLDOMDocument document, GXmlRef nodeReference)
        {
            Dictionary<string, string> namespaces = new Dictionary<string, string>();
            foreach (GNSDef ns in nodeReference.NSDef)
            {
                if (!string.IsNullOrEmpty(ns.Prefix) && ns.Prefix != "xml" && ns.Prefix != "xmlns")
                    namespaces[ns.Prefix] = ns.URI;
            }
            TElXMLNodeSet nodes = document.SelectNodes(nodeReference.XPath, namespaces);
            return nodes.Count == 0 ? null : nodes.get_NodeDefault(0);
        }

        /// <summary>The parent of the node the reference selects.</summary>
        public static XmlNode GetParentNode(XmlDocument document, GXmlRef nodeReference)
        {
            return GetXmlNode(document, nodeReference).ParentNode;
        }

        /// <summary>The first child element of the node with the local name; null when none.</summary>
        public static XmlNode GetChildXmlNodeByName(XmlNode parent, string localName)
        {
            foreach (XmlNode child in parent.ChildNodes)
            {
                if (child is XmlElement && child.LocalName == localName)
                    return child;
            }
            return null;
        }

        /// <summary>Signature method code (RSA with the hash): 1 SHA-1, 3 SHA-256, 4 SHA-384, 5 SHA-512.</summary>
        public static int GetHashAlg(GHashAlgEnum hashAlg)
        {
            switch (hashAlg)
            {
                case GHashAlgEnum.SHA1: return 1;
                case GHashAlgEnum.SHA384: return 4;
                case GHashAlgEnum.SHA512: return 5;
                default: return 3;
            }
        }
    }

    public static class Enums
    {
        /// <summary>Resource texts of the signing messages (the table itself is not shipped; GResources shows the number).</summary>
        public enum gng_ResourceEnumNamesTable
        {
            ggn_SignedFileNotDefined = 29559001,
            ggn_Unknown_hash_enum_value = 29559002,
            ggn_CannotUseHashALG = 29559003,
            ggn_CannotSignASiCWithNoDocumentAdded = 29559004
        }
    }
}
