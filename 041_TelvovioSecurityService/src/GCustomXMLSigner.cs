/*
 * Produces and checks detached RSA signatures over a canonicalized XML node, with the signature
 * and signing certificate carried as base64 text inside the document. Signing canonicalizes the
 * node with the given definition, signs those bytes through the RSA helper and returns base64. The
 * string overload first turns its text parameters into the document, certificate, node reference
 * and canonicalization definition. Verification reads the signature and certificate from their
 * nodes, optionally deletes one node from the document, canonicalizes the target node and hands
 * all three to the RSA helper, collapsing every failure into Failure.
 */
using Telvovio.General;
using System;
using System.Xml;

namespace Telvovio.Security.Service
{
    public class GCustomXMLSigner
    {
        /// <summary>
        /// Any failure in canonicalization or signing is rethrown as a new Exception carrying the
        /// resource text, with the original exception as InnerException.
        /// </summary>
        public static string CreateRSASignature(XmlDocument XmlDoc, GCertificate Certificate, GXmlRef NodeToSign, GCanonDefinition CanonDef)
        {
            string strSigBase64 = string.Empty;
            try
            {
                byte[] canonDataBuffer = GCustomXMLCanon.CanonizeToBuffer(XmlDoc, NodeToSign, CanonDef);
                GRSASupport rsaSup = new GRSASupport(null);
                strSigBase64 = Convert.ToBase64String(rsaSup.Sign(canonDataBuffer, Certificate));
            }
            catch (Exception ex)
            {
                throw new Exception(GResources.GetResourceText(23420178), ex);
            }
            return strSigBase64;
        }

        /// <summary>
        /// Parsing and setup errors here, such as invalid XML or an unknown canonicalization name,
        /// propagate unwrapped; only failures inside the inner overload are wrapped.
        /// </summary>
        public static string CreateRSASignature(string StrXmlDoc,
            string certTPrint, 
            string NodeXPath,
            string NodeNSPrefixes,
            string NodeNSUri,
            string CanonTypeDef,
            bool CanonIncludeComments,
            string CanonNlsPrefixes)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(StrXmlDoc);
            GCertStore certStore = new GCertStore();
            GCertificate supportCert = certStore.GetCertByTPrintFromAllStores(certTPrint);
            GXmlRef nodeRef = new GXmlRef(NodeXPath);
            // Namespace prefixes and URIs are parallel '|'-separated lists paired by position. For
            // example, "a|b" with "urn:x|urn:y" adds a to urn:x and b to urn:y, while "a|b" with a
            // single URI adds no namespaces at all and raises no error.
            if (!string.IsNullOrWhiteSpace(NodeNSPrefixes))
            {
                if (!string.IsNullOrWhiteSpace(NodeNSUri))
                {
                    string[] prefs = NodeNSPrefixes.Split('|');
                    string[] uris = NodeNSUri.Split('|');
                    if (prefs.Length > 0 && uris.Length > 0 && prefs.Length == uris.Length)
                    {
                        for (int i = 0; i < prefs.Length; i++)
                        {
                            nodeRef.AddNS(prefs[i], uris[i]);
                        }
                    }
                }
            }
            // Enum.Parse matches the member name case-sensitively and throws ArgumentException for
            // an unknown name; it also accepts a numeric string.
            GCanonDefinition canonDef = new GCanonDefinition(
                (GCanonDefinition.CanonMethodEnum)Enum.Parse(typeof(GCanonDefinition.CanonMethodEnum), CanonTypeDef), 
                CanonIncludeComments, 
                CanonNlsPrefixes);
            return CreateRSASignature(doc, supportCert, nodeRef, canonDef);
        }

        /// <summary>
        /// Returns a status rather than throwing. A missing or unreadable signature or certificate
        /// node, or failed canonicalization, becomes null and is passed on to Verify as null. Any
        /// exception from Verify also yields Failure.
        /// </summary>
        public static GRSASupport.VerifyStatusEnum VerifyRSASignature(  XmlDocument XmlDoc,
                                                                        GXmlRef NodeToverify,
                                                                        GXmlRef CertificateNode,
                                                                        GXmlRef SignatureNode,
                                                                        GXmlRef RemoveThisNodeBefore,
                                                                        GCanonDefinition CanonDef)
        {
            GCertificate verifyCert = null;
            byte[] signature = null;
            byte[] rawcertificate = null;
            byte[] canonData = null;
            GRSASupport.VerifyStatusEnum retVal = GRSASupport.VerifyStatusEnum.Failure;
            //signature
            try { signature = GXmlSupport.GetDataFromBase64XmlNode(XmlDoc, SignatureNode); } catch { signature = null; }
            //certificate
            try { rawcertificate = GXmlSupport.GetDataFromBase64XmlNode(XmlDoc, CertificateNode); } catch { rawcertificate = null; }
            if (rawcertificate != null)
            {
                GCertStore certStore = new GCertStore();
                verifyCert = certStore.GetCertFromBuffer(rawcertificate);
            }
            // The node is removed from the caller's XmlDoc itself, so the document stays changed
            // after the call. The removal happens before canonicalization so that the
            // canonicalized bytes exclude that node.
            if (RemoveThisNodeBefore != null)
            {
                XmlNode nodeToRemove = GXmlSupport.GetXmlNode(XmlDoc, RemoveThisNodeBefore);
                if (nodeToRemove != null)
                {
                    nodeToRemove.ParentNode.RemoveChild(nodeToRemove);
                }
            }
            //canonized node data
            try { canonData = GCustomXMLCanon.CanonizeToBuffer(XmlDoc, NodeToverify, CanonDef); }
            catch { canonData = null; }
            try
            {
                GRSASupport rsaSup = new GRSASupport(null);
                retVal = rsaSup.Verify(canonData, signature, verifyCert);
            }
            catch
            {
                retVal = GRSASupport.VerifyStatusEnum.Failure;
            }
            return retVal;
        }

    }
}
