/*
 * Turns an XML document, or the subtree or the children of a node picked by a GXmlRef, into
 * canonical bytes using the .NET XML-signature C14N transforms. A GCanonDefinition chooses
 * inclusive or exclusive canonicalization, comment handling and the exclusive-mode prefix list.
 * CreateTransformer builds the matching Transform, and the Canonize methods load the chosen node
 * set into it and copy the output stream into a byte array. CanonMethFromTransformUrl and
 * UrlFromCanonMeth map between the enum and the W3C algorithm URIs in both directions, so a method
 * read from a signature's Transform element can be fed back into the same pipeline.
 */
using System;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Settings bag read by CreateTransformer; its fields are public and are read once per
    /// canonicalization call, so changing them affects only later calls.
    /// </summary>
    public class GCanonDefinition
    {
        public enum CanonMethodEnum
        {
            C14N = 0,
            C14NWithComments = 1,
            ExcC14N = 2,
            ExcC14NWithComments = 3
        }

        /// <summary>
        /// Selects the transform class; the two WithComments values always emit comments, whatever
        /// IncludeComments says.
        /// </summary>
        public GCanonDefinition.CanonMethodEnum CanonMetgod;
        /// <summary>
        /// Honoured only for C14N and ExcC14N, where it is passed to the transform constructor.
        /// </summary>
        public bool IncludeComments;
        /// <summary>
        /// Used only by the two exclusive methods as the inclusive namespace prefix list; an empty
        /// string forces no prefixes into the output.
        /// </summary>
        public string NSPefixList = string.Empty;
        public GCanonDefinition()
        {
            CanonMetgod = GCanonDefinition.CanonMethodEnum.C14N;
            IncludeComments = false;
            NSPefixList = string.Empty;
        }

        public GCanonDefinition(GCanonDefinition.CanonMethodEnum CanonMetgodParam, bool IncludeCommentsParam, string NSPefixListParam)
        {
            CanonMetgod = CanonMetgodParam;
            IncludeComments = IncludeCommentsParam;
            NSPefixList = NSPefixListParam;
        }
    }

    public class GCustomXMLCanon
    {
        /// <summary>
        /// With a reference, the node is found by GXmlSupport.GetXmlNode, and a path that matches
        /// nothing raises a resource-text error; without a reference, the whole document is
        /// canonicalized. The output is copied into an array sized to the stream Length, so an
        /// empty result yields a zero-length array rather than null.
        /// </summary>
        public static byte[] CanonizeToBuffer(XmlDocument sourceXml, GXmlRef NodeReference, GCanonDefinition GCanonDef)
        {
            if (sourceXml == null)
                throw new ArgumentNullException("XmlDocument sourceXml");
            byte[] numArray = (byte[])null;
            Transform canonTransform = CreateTransformer(GCanonDef);

            XmlDocument xmlDocument1 = new XmlDocument();
            if (NodeReference != null)
            {
                XmlNode xmlNode = GXmlSupport.GetXmlNode(sourceXml, NodeReference);
                if (xmlNode == null)
                    throw new Exception(General.GResources.GetResourceText(23420175) );

                // The XPath selects the node itself with all its descendants (.//.), their
                // attributes and every in-scope namespace node, which is the node-set form the
                // C14N transforms take for a subtree; the namespace axis keeps prefixes declared
                // on ancestors visible to the transform.
                canonTransform.LoadInput((object)xmlNode.SelectNodes("(.//. | .//@* | .//namespace::*)"));
            }
            else
            {
                xmlDocument1 = sourceXml;
                canonTransform.LoadInput((object)xmlDocument1);
            }
            // The cast relies on the C14N transforms returning a MemoryStream from GetOutput();
            // the stream is read from position 0 in a single call.
            using (System.IO.MemoryStream memoryStream = (System.IO.MemoryStream)canonTransform.GetOutput())
            {
                numArray = new byte[memoryStream.Length];
                memoryStream.Read(numArray, 0, (int)memoryStream.Length);
            }
            return numArray;
        }
        /// <summary>
        /// Canonicalizes only the content of the referenced node: its ChildNodes list is loaded, so
        /// the node's own start tag, end tag and attributes are not in the output.
        /// </summary>
        public static byte[] CanonizeSubNodeToBuffer(XmlDocument sourceXml, GXmlRef NodeReference, GCanonDefinition GCanonDef)
        {
            if (sourceXml == null)
                throw new ArgumentNullException("XmlDocument sourceXml");
            byte[] numArray = (byte[])null;
            Transform canonTransform = CreateTransformer(GCanonDef);
            XmlNode xmlNode = GXmlSupport.GetXmlNode(sourceXml, NodeReference);
            canonTransform.LoadInput((object)xmlNode.ChildNodes);
            System.IO.MemoryStream memoryStream = (System.IO.MemoryStream)canonTransform.GetOutput();
            numArray = new byte[memoryStream.Length];
            memoryStream.Read(numArray, 0, (int)memoryStream.Length);
            return numArray;
        }
        public static string CanonizeToUTF8String(XmlDocument sourceXml, GXmlRef NodeReference, GCanonDefinition GCanonDef)
        {
            // Canonical XML is UTF-8 by definition, so the bytes are decoded as UTF-8; an empty
            // canonical form is treated as an error rather than returned as an empty string.
            byte[] buffer = GCustomXMLCanon.CanonizeToBuffer(sourceXml, NodeReference, GCanonDef);
            if (buffer == null || buffer.Length == 0)
                throw new Exception(General.GResources.GetResourceText(23420176));

            return Encoding.UTF8.GetString(buffer);
        }

        public static GCanonDefinition.CanonMethodEnum 
            CanonMethFromTransformUrl(string StrTransformUrlParam)
        {
            string str = StrTransformUrlParam.ToUpper().Trim();
            if (str == "http://www.w3.org/TR/2001/REC-xml-c14n-20010315".ToUpper())
                return GCanonDefinition.CanonMethodEnum.C14N;

            if (str == "http://www.w3.org/TR/2001/REC-xml-c14n-20010315#WithComments".ToUpper())
                return GCanonDefinition.CanonMethodEnum.C14NWithComments;
           
            if (str == "http://www.w3.org/2001/10/xml-exc-c14n#".ToUpper())
                return GCanonDefinition.CanonMethodEnum.ExcC14N;
                
            if (str == "http://www.w3.org/2001/10/xml-exc-c14n#WithComments".ToUpper())
                return GCanonDefinition.CanonMethodEnum.ExcC14NWithComments;

            throw new Exception("Unknown canon URL");
        }

        /// <summary>
        /// Inverse of CanonMethFromTransformUrl, returning the exact-case W3C URI for each enum
        /// value; a value outside the four members throws.
        /// </summary>
        public static string UrlFromCanonMeth(GCanonDefinition.CanonMethodEnum CanonMethod)
        {
            if (CanonMethod == GCanonDefinition.CanonMethodEnum.C14N)
                return "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";

            if (CanonMethod == GCanonDefinition.CanonMethodEnum.C14NWithComments)
                return "http://www.w3.org/TR/2001/REC-xml-c14n-20010315#WithComments";

            if (CanonMethod == GCanonDefinition.CanonMethodEnum.ExcC14N)
                return "http://www.w3.org/2001/10/xml-exc-c14n#";

            if (CanonMethod == GCanonDefinition.CanonMethodEnum.ExcC14NWithComments)
                return "http://www.w3.org/2001/10/xml-exc-c14n#WithComments";

            throw new Exception(General.GResources.GetResourceText(23420177));
        }

        /// <summary>
        /// Builds a fresh Transform on every call, so transforms are never shared between
        /// canonicalizations. C14N and ExcC14N take comment handling from IncludeComments, and both
        /// exclusive variants receive NSPefixList. Algorithm is set to the URI of the chosen enum
        /// value, the same URI UrlFromCanonMeth returns.
        /// </summary>
        private static Transform CreateTransformer(GCanonDefinition GCanonDef)
        {
            if (GCanonDef == null)
                throw new ArgumentNullException("GCanonDefinition GCanonDef");

            Transform dsigC14Ntransform = (Transform)null;
            if (GCanonDef.CanonMetgod == GCanonDefinition.CanonMethodEnum.C14N)
            {
                dsigC14Ntransform = (Transform)new 
                    XmlDsigC14NTransform(GCanonDef.IncludeComments);
                dsigC14Ntransform.Algorithm = 
                    "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";
            }
            else if (GCanonDef.CanonMetgod == GCanonDefinition.CanonMethodEnum.C14NWithComments)
            {
                dsigC14Ntransform = (Transform)new XmlDsigC14NWithCommentsTransform();
                dsigC14Ntransform.Algorithm = 
                    "http://www.w3.org/TR/2001/REC-xml-c14n-20010315#WithComments";
            }
            else if (GCanonDef.CanonMetgod == GCanonDefinition.CanonMethodEnum.ExcC14N)
            {
                dsigC14Ntransform = (Transform)new 
                    XmlDsigExcC14NTransform(GCanonDef.IncludeComments, GCanonDef.NSPefixList);
                dsigC14Ntransform.Algorithm = 
                    "http://www.w3.org/2001/10/xml-exc-c14n#";
            }
            else if (GCanonDef.CanonMetgod == GCanonDefinition.CanonMethodEnum.ExcC14NWithComments)
            {
                dsigC14Ntransform = (Transform)new 
                    XmlDsigExcC14NWithCommentsTransform(GCanonDef.NSPefixList);
                dsigC14Ntransform.Algorithm = 
                    "http://www.w3.org/2001/10/xml-exc-c14n#WithComments";
            }
            else
            {
                throw new Exception(General.GResources.GetResourceText(23420177));
            }
            return dsigC14Ntransform;
        }
    }
}
