using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using Telvovio.Security.Service;

namespace Telvovio.Support.DocumentEngine
{
    /// <summary>
    /// A 602 form (.zfo: the form's XML, gzip-compressed, or plain XML) and its versions. A signed version is a
    /// ds:Signature whose ds:Object holds the form's data (as 049 GXmlSignature.Sign602Form writes it); signing a
    /// signed form again wraps it in a new signature, so version 0 is the outermost, the last added one. A form
    /// without a signature has one unsigned version, its root element.
    /// </summary>
    public class G602XmlForms
    {
        public const string XmlDsigNamespace = "http://www.w3.org/2000/09/xmldsig#";

        public G602XmlForms(Stream stream, string fileName)
        {
            FileName = fileName;
            byte[] data;
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                data = ms.ToArray();
            }
            if (data.Length > 2 && data[0] == 0x1f && data[1] == 0x8b)
            {
                using (GZipStream gz = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
                using (MemoryStream ms = new MemoryStream())
                {
                    gz.CopyTo(ms);
                    data = ms.ToArray();
                }
            }
            XmlForm = new XmlDocument { PreserveWhitespace = true };
            using (MemoryStream ms = new MemoryStream(data))
                XmlForm.Load(ms);

            XmlElement element = XmlForm.DocumentElement;
            while (element != null && element.LocalName == "Signature" && element.NamespaceURI == XmlDsigNamespace)
            {
                XmlElement filled = null;
                foreach (XmlNode obj in element.ChildNodes)
                {
                    if (obj is XmlElement o && o.LocalName == "Object" && o.NamespaceURI == XmlDsigNamespace)
                        foreach (XmlNode child in o.ChildNodes)
                            if (child is XmlElement c && !(c.LocalName == "SignatureProperties" && c.NamespaceURI == XmlDsigNamespace))
                            {
                                filled = c;
                                break;
                            }
                    if (filled != null)
                        break;
                }
                VersionItemList.Add(new GVersionItem(element, filled));
                element = filled;
            }
            if (VersionItemList.Count == 0 && element != null)
                VersionItemList.Add(new GVersionItem(null, element));
        }

        public string FileName { get; }

        /// <summary>The form's whole XML.</summary>
        public XmlDocument XmlForm { get; }

        /// <summary>The versions, the last added first.</summary>
        public List<GVersionItem> VersionItemList { get; } = new List<GVersionItem>();

        /// <summary>
        /// Verifies the signature of the version (057 GWflSecurity): the ds:Signature over its own ds:Object, by the
        /// certificates of its KeyInfo. Returns those certificates, the one whose key verifies last, and the signature
        /// method; false for an unsigned version or a signature that does not verify.
        /// </summary>
        public bool VerifySign(int verze, ref GCertificate[] certificates, ref GSecServiceCommon.XmlSignMethodEnum method)
        {
            certificates = new GCertificate[0];
            XmlElement root = VersionItemList[verze].SignatureRoot;
            if (root == null)
                return false;
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.AppendChild(doc.ImportNode(root, true));
            SignedXml signed = new SignedXml(doc);
            signed.LoadXml(doc.DocumentElement);
            method = MethodOf(signed.SignatureMethod);

            List<X509Certificate2> certs = new List<X509Certificate2>();
            foreach (KeyInfoClause clause in signed.KeyInfo)
                if (clause is KeyInfoX509Data x509)
                    foreach (X509Certificate c in x509.Certificates)
                        certs.Add(new X509Certificate2(c));
            X509Certificate2 signer = certs.Find(c => signed.CheckSignature(c, true));
            if (signer != null)
            {
                certs.Remove(signer);
                certs.Add(signer);
            }
            certificates = certs.ConvertAll(c => new GCertificate(c)).ToArray();
            return signer != null || (certs.Count == 0 && signed.CheckSignature());
        }

        private static GSecServiceCommon.XmlSignMethodEnum MethodOf(string uri)
        {
            switch ((uri ?? "").Substring(Math.Max(0, (uri ?? "").LastIndexOf('#') + 1)))
            {
                case "dsa-sha1": return GSecServiceCommon.XmlSignMethodEnum.DSS;
                case "rsa-sha1": return GSecServiceCommon.XmlSignMethodEnum.RSA_SHA1;
                case "rsa-md5": return GSecServiceCommon.XmlSignMethodEnum.RSA_MD5;
                case "rsa-sha256": return GSecServiceCommon.XmlSignMethodEnum.RSA_SHA256;
                case "rsa-sha384": return GSecServiceCommon.XmlSignMethodEnum.RSA_SHA384;
                case "rsa-sha512": return GSecServiceCommon.XmlSignMethodEnum.RSA_SHA512;
                case "rsa-ripemd160": return GSecServiceCommon.XmlSignMethodEnum.RSA_RIPEMD160;
                default: return GSecServiceCommon.XmlSignMethodEnum.Unknown;
            }
        }
    }

    /// <summary>One version of a 602 form: its signature (if signed) and its filled data.</summary>
    public class GVersionItem
    {
        public GVersionItem(XmlElement signatureRoot, XmlElement filledDataNode)
        {
            SignatureRoot = signatureRoot;
            FilledDataNode = filledDataNode;
        }

        /// <summary>The version's ds:Signature element; null when unsigned.</summary>
        public XmlElement SignatureRoot { get; }

        public bool SignedData => SignatureRoot != null;

        /// <summary>The form data of the version.</summary>
        public XmlElement FilledDataNode { get; }
    }
}
