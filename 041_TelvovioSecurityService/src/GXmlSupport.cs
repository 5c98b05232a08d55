using System.Xml;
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
