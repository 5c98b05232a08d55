/*
 * Creates and checks XML signatures with System.Security.Cryptography.Xml. Every Sign overload
 * ends in the longest one. That method loads the file, resolves the reference URI, and builds
 * SignedXml with a reference, KeyInfo and optional XAdES QualifyingProperties in a ds:Object. It
 * then computes and inserts the signature, may rename it to a prefix and re-sign SignedInfo
 * locally or through RemoteSignDelegate, and only then adds unsigned XAdES properties. Verify and
 * VerifyXmlDoc read a signature back and check it with a KeyInfo certificate, and AddTStampToXAdES
 * time-stamps an existing one. The helpers share canonicalization, algorithm URL and
 * element-building rules.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using Telvovio.DocConv.Common;
using Telvovio.General;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// XML signature (XMLDSig, optionally XAdES) of an XML file: the node chosen by an XPath is signed
    /// with the certificate's private key and the ds:Signature element is placed into the document.
    /// Signing is done with .NET's System.Security.Cryptography.Xml.
    /// </summary>
    public class GXmlSignature : GSBBObject
    {
        /// <summary>
        /// The built signature and the helpers both key on this namespace: Append gives its
        /// elements the ds prefix, and Rename moves only its elements to a new prefix.
        /// </summary>
        public const string XmlDsigNamespace = "http://www.w3.org/2000/09/xmldsig#";
        /// <summary>
        /// Type URI set on the reference to the SignedProperties. It tells a verifier that this
        /// reference covers the XAdES signed properties.
        /// </summary>
        public const string XAdESSignedPropertiesType = "http://uri.etsi.org/01903#SignedProperties";

        /// <summary>
        /// Only W3c_20010315_C14nWithoutComments maps to inclusive canonicalization.
        /// CreateCanonTransform and GetCanonUrl treat every other value, UNDEF and
        /// CaMetsNoAttributes included, as exclusive. Only the overload taking a hash algorithm
        /// turns UNDEF into inclusive before signing.
        /// </summary>
        public enum CanonMethodEnum
        {
            UNDEF = 0,
            /// <summary>Inclusive canonicalization without comments (http://www.w3.org/TR/2001/REC-xml-c14n-20010315).</summary>
            W3c_20010315_C14nWithoutComments = 1,
            /// <summary>Exclusive canonicalization without comments (http://www.w3.org/2001/10/xml-exc-c14n#).</summary>
            ExcC14n = 2,
            /// <summary>The remote seal's own canonicalization of METS without attributes (GIcaRemoteSeal); not for local signing.</summary>
            CaMetsNoAttributes = 3
        }

        public enum SignatureTypeEnum
        {
            /// <summary>The signature lies inside the signed node and is left out of the digest.</summary>
            Enveloped = 0,
            /// <summary>The signature is left out of the digest by an XPath filter instead of the enveloped transform.</summary>
            XpathFilter = 1
        }

        /// <summary>
        /// RSAwithSHA3_512 has no URL or hash name here, so GetSignatureUrl and ResignSignedInfo
        /// throw NotSupportedException for it.
        /// </summary>
        public enum SignatureMethodEnum
        {
            RSAwithSHA256 = 0,
            RSAwithSHA1,
            RSAwithSHA384,
            RSAwithSHA512,
            RSAwithMD5,
            RSAwithSHA3_512
        }

        /// <summary>
        /// SHA3_512 likewise makes GetDigestUrl and CreateHash throw NotSupportedException.
        /// </summary>
        public enum DigestMethodEnum
        {
            SHA256 = 0,
            SHA1,
            SHA384,
            SHA512,
            MD5,
            SHA3_512
        }

        /// <summary>
        /// The cast to IGSecServiceLog picks which base constructor receives the null log.
        /// </summary>
        public GXmlSignature() : base((IGSecServiceLog)null)
        {
        }

        public GXmlSignature(IGDocConvLog logger) : base(logger)
        {
        }

        /// <summary>
        /// Signs the signature's SignedInfo remotely: handed the hash of its canonical form, it gives back the
        /// RSA PKCS#1 signature value. Used when the certificate has no private key here.
        /// </summary>
        public event GDistributedCryptography.RemoteSignDelegate RemoteSignDelegate;

        /// <summary>
        /// Signs the file as the properties say (the whole node by the enveloped transform when none is named),
        /// with the certificate in KeyInfo; a time-stamp config makes it XAdES with a signature time-stamp.
        /// </summary>
        /// <param name="signInMemory">true leaves the file as it is; the signed document is only returned</param>
        public void Sign(string xmlFilePath, GCertificate cert, GXmlSignProperties properties, GSecServiceCommon.HashAlgEnum hashAlg,
            GTimeStampInfo tsInfo, bool signInMemory, out byte[] signedDocument)
        {
            // The hash algorithm picks a matching signature method and digest method together, so
            // SignedInfo and the references use one hash. Any value other than SHA1, SHA384 and
            // SHA512, SHA256 included, falls to RSA-SHA256 with SHA-256.
            SignatureMethodEnum signatureMethod;
            DigestMethodEnum digestMethod;
            switch ((Telvovio.General.ApplicationInterface.GHashAlgEnum)hashAlg)
            {
                case Telvovio.General.ApplicationInterface.GHashAlgEnum.SHA1: signatureMethod = SignatureMethodEnum.RSAwithSHA1; digestMethod = DigestMethodEnum.SHA1; break;
                case Telvovio.General.ApplicationInterface.GHashAlgEnum.SHA384: signatureMethod = SignatureMethodEnum.RSAwithSHA384; digestMethod = DigestMethodEnum.SHA384; break;
                case Telvovio.General.ApplicationInterface.GHashAlgEnum.SHA512: signatureMethod = SignatureMethodEnum.RSAwithSHA512; digestMethod = DigestMethodEnum.SHA512; break;
                default: signatureMethod = SignatureMethodEnum.RSAwithSHA256; digestMethod = DigestMethodEnum.SHA256; break;
            }
            // A XAdES descriptor exists only when a time-stamp config is given, and it is always
            // version 1.3.2. With it, the qualifying properties are forced on below and
            // AddUnsignedProperties later adds the SignatureTimeStamp.
            GXAdESDescriptor xades = tsInfo == null ? null : new GXAdESDescriptor() { TimeStampInfo = tsInfo, XAdESVersion = GXAdESDescriptor.XAdESVersionEnum.XAdES_v1_3_2 };
            // This call fixes the remaining options: certificate in KeyInfo, no issuer chain, and
            // issuers from the certificate stores. UNDEF canonicalization is turned into inclusive
            // C14N here; the long overload would otherwise treat it as exclusive.
            Sign(xmlFilePath, properties.NodeToSign, properties.NodeToPlaceSignature, cert, signInMemory, out signedDocument, null,
                properties.CanonicalizationMethod == CanonMethodEnum.UNDEF ? CanonMethodEnum.W3c_20010315_C14nWithoutComments : properties.CanonicalizationMethod,
                properties.TransformMethod, signatureMethod, digestMethod, true, properties.AddAttributeToReferencedNode, false,
                properties.ReferenceAttributeName, properties.ReferenceAttributeValue, properties.AddQualifyingProperties || xades != null,
                properties.AddSubjectNameToKeyData, xades, properties.SignElementPrefix, properties.IncludeKeyValue, properties.AddXadesSchemaLocation);
        }

        /// <summary>Completes a distributed XML signature from the signed prepared data: the stand-in prepares none (SBDC).</summary>
        public void FinishDistributedSignature(Stream signedData, Stream xmlToSign, GTimeStampInfo tsInfo)
        {
            throw new NotSupportedException("distributed XML signing is not in the SecureBlackbox stand-in");
        }

        /// <summary>
        /// Signs the node nodeToSign of the file and writes the signed file back.
        /// </summary>
        /// <param name="xmlFilePath">XML file (UTF-8), overwritten with the signed document</param>
        /// <param name="nodeToSign">XPath (with its namespaces) of the signed node</param>
        /// <param name="nodeToPlaceSignature">where ds:Signature goes; null puts it as the last child of the signed node</param>
        /// <param name="cert">signing certificate with its private key</param>
        /// <param name="includeCertificate">X509Data with the signing certificate in KeyInfo</param>
        /// <param name="addAttributeToReferencedNode">the node gets referenceAttributeName=referenceAttributeValue when it lacks it</param>
        /// <param name="includeCertificateChain">also the issuers of the certificate (from the certificate stores) in X509Data</param>
        /// <param name="referenceAttributeName">attribute that identifies the node (e.g. "ID"); empty signs the node by an empty URI when it is the root</param>
        /// <param name="referenceAttributeValue">its value; the reference URI is "#value"</param>
        /// <param name="addQualifyingProperties">XAdES QualifyingProperties (signing time, signing certificate)</param>
        /// <param name="addSubjectNameToKeyData">X509SubjectName in X509Data</param>
        /// <param name="xadesDescriptor">XAdES version, production place and time-stamp settings; null is XAdES 1.3.2 without a time-stamp</param>
        /// <param name="signatureElemPrefix">prefix of the signature elements (e.g. "ds"); empty for the default namespace</param>
        /// <param name="includeKeyValue">KeyValue (the RSA public key) in KeyInfo</param>
        /// <param name="addXadesSchemaLocation">xsi:schemaLocation of the XAdES namespace on QualifyingProperties</param>
        public void Sign(string xmlFilePath, GXmlRef nodeToSign, GXmlRef nodeToPlaceSignature, GCertificate cert,
            CanonMethodEnum canonMethod, SignatureTypeEnum signatureType, SignatureMethodEnum signatureMethod, DigestMethodEnum digestMethod,
            bool includeCertificate, bool addAttributeToReferencedNode, bool includeCertificateChain,
            string referenceAttributeName, string referenceAttributeValue,
            bool addQualifyingProperties = false, bool addSubjectNameToKeyData = false, GXAdESDescriptor xadesDescriptor = null,
            string signatureElemPrefix = "", bool includeKeyValue = false, bool addXadesSchemaLocation = false)
        {
            // The file is overwritten: signInMemory is false, and issuers come from the
            // certificate stores because certStore is null. The signed bytes are not handed back.
            byte[] signedDocument;
            Sign(xmlFilePath, nodeToSign, nodeToPlaceSignature, cert, false, out signedDocument, null,
                canonMethod, signatureType, signatureMethod, digestMethod, includeCertificate, addAttributeToReferencedNode,
                includeCertificateChain, referenceAttributeName, referenceAttributeValue, addQualifyingProperties,
                addSubjectNameToKeyData, xadesDescriptor, signatureElemPrefix, includeKeyValue, addXadesSchemaLocation);
        }

        /// <summary>
        /// Signs like the shorter overload and gives the signed document. With a XAdES descriptor the signature
        /// carries the certificate values of the chain (from certStore, or the certificate stores when null) and,
        /// when the descriptor names a time-stamp, a SignatureTimeStamp.
        /// </summary>
        /// <param name="signInMemory">true leaves the file as it is; the signed document is only returned</param>
        /// <param name="signedDocument">the signed document (UTF-8)</param>
        /// <param name="certStore">store for the issuers of the certificate; null uses the certificate stores</param>
        public void Sign(string xmlFilePath, GXmlRef nodeToSign, GXmlRef nodeToPlaceSignature, GCertificate cert,
            bool signInMemory, out byte[] signedDocument, IGCertificateStore certStore,
            CanonMethodEnum canonMethod, SignatureTypeEnum signatureType, SignatureMethodEnum signatureMethod, DigestMethodEnum digestMethod,
            bool includeCertificate, bool addAttributeToReferencedNode, bool includeCertificateChain,
            string referenceAttributeName, string referenceAttributeValue,
            bool addQualifyingProperties, bool addSubjectNameToKeyData, GXAdESDescriptor xadesDescriptor,
            string signatureElemPrefix, bool includeKeyValue, bool addXadesSchemaLocation)
        {
            // Both checks happen before the file is loaded, so a bad call leaves the file
            // untouched.
            if (cert == null)
                throw new ArgumentNullException("cert");
            if (nodeToSign == null)
                throw new ArgumentNullException("nodeToSign");

            XmlDocument doc = new XmlDocument();
            // PreserveWhitespace keeps text nodes exactly as in the file, so the signed and saved
            // document keeps the file's formatting. A verifier that loads the file with whitespace
            // kept then computes the same digests.
            doc.PreserveWhitespace = true;
            doc.Load(xmlFilePath);
            XmlNamespaceManager nsm = CreateNsManager(doc, nodeToSign);
            // The XPath may match any node. A match that is not an element, such as an attribute
            // or text, gives null and the error below.
            XmlElement signedNode = doc.SelectSingleNode(nodeToSign.XPath, nsm) as XmlElement;
            if (signedNode == null)
                throw new InvalidOperationException(string.Format("Node {0} to sign was not found", nodeToSign.XPath));

            string uri;
            // An Id reference needs both name and value set. Example: name "ID" and value "doc1"
            // give URI "#doc1". An existing attribute is left untouched; a missing one is added
            // only when addAttributeToReferencedNode allows it, otherwise signing stops.
            if (!string.IsNullOrEmpty(referenceAttributeName) && !string.IsNullOrEmpty(referenceAttributeValue))
            {
                if (!signedNode.HasAttribute(referenceAttributeName))
                {
                    if (!addAttributeToReferencedNode)
                        throw new InvalidOperationException(string.Format("Node {0} has no attribute {1}", nodeToSign.XPath, referenceAttributeName));
                    signedNode.SetAttribute(referenceAttributeName, referenceAttributeValue);
                }
                uri = "#" + referenceAttributeValue;
            }
            else if (signedNode == doc.DocumentElement)
            {
                // Without an attribute only the root can be signed, through the empty URI that
                // means the whole document.
                uri = "";
            }
            else
            {
                throw new InvalidOperationException("A node other than the root needs a reference attribute");
            }

            // By default the signature becomes the last child of the signed node, inside what it
            // signs, which the enveloped or XPath-filter transform leaves out of the digest.
            XmlElement placeNode = signedNode;
            if (nodeToPlaceSignature != null && !string.IsNullOrEmpty(nodeToPlaceSignature.XPath))
            {
                // This XPath is resolved with its own namespace list, separate from nodeToSign's.
                placeNode = doc.SelectSingleNode(nodeToPlaceSignature.XPath, CreateNsManager(doc, nodeToPlaceSignature)) as XmlElement;
                if (placeNode == null)
                    throw new InvalidOperationException(string.Format("Node {0} for the signature was not found", nodeToPlaceSignature.XPath));
            }

            X509Certificate2 x509 = cert.X509Cert;
            // A certificate without an RSA private key can still sign when RemoteSignDelegate is
            // attached. key then stays null, and the signature value is made remotely after
            // ComputeSignature.
            RSA key = x509.HasPrivateKey ? x509.GetRSAPrivateKey() : null;
            if (key == null && RemoteSignDelegate == null)
                throw new InvalidOperationException(string.Format("Certificate {0} has no RSA private key", cert.Thumbprint));

            // One random Id ties the parts together. The Signature Id, the QualifyingProperties
            // Target "#Id", the SignedProperties Id "Id-SignedProperties" and the
            // SignatureTimeStamp Id all derive from it.
            string signatureId = "Signature-" + Guid.NewGuid().ToString("N");
            // The XAdES subclass is needed because the SignedProperties reference points into a
            // ds:Object that is not yet in the document when the digests are computed.
            GXAdESSignedXml signedXml = new GXAdESSignedXml(doc);
            // Without a local key, a fresh RSA key only lets ComputeSignature run.
            // ResignSignedInfo later replaces the SignatureValue it produces with the remote one.
            signedXml.SigningKey = key ?? RSA.Create();
            signedXml.Signature.Id = signatureId;
            signedXml.SignedInfo.CanonicalizationMethod = GetCanonUrl(canonMethod);
            signedXml.SignedInfo.SignatureMethod = GetSignatureUrl(signatureMethod);

            // The reference first drops the signature (enveloped transform or XPath filter) and
            // then canonicalizes. A verifier applies the transforms in this order, so swapping
            // them changes the digest.
            Reference reference = new Reference(uri);
            reference.DigestMethod = GetDigestUrl(digestMethod);
            if (signatureType == SignatureTypeEnum.XpathFilter)
            {
                // The filter's XPath element declares the dsig prefix itself so that its
                // expression can name ds:Signature. The expression
                // not(ancestor-or-self::dsig:Signature) excludes every signature subtree in the
                // node, not only this one.
                XmlDsigXPathTransform filter = new XmlDsigXPathTransform();
                XmlDocument xp = new XmlDocument();
                XmlElement xpath = xp.CreateElement("XPath", XmlDsigNamespace);
                xpath.SetAttribute("xmlns:dsig", XmlDsigNamespace);
                xpath.InnerText = "not(ancestor-or-self::dsig:Signature)";
                xp.AppendChild(xpath);
                filter.LoadInnerXml(xp.SelectNodes("XPath"));
                reference.AddTransform(filter);
            }
            else
            {
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            }
            reference.AddTransform(CreateCanonTransform(canonMethod));
            signedXml.AddReference(reference);

            KeyInfo keyInfo = new KeyInfo();
            // X509Data is written only when one of its parts is asked for, so an empty X509Data
            // never appears. Certificate, issuers and subject name go into that one clause in this
            // order.
            if (includeCertificate || includeCertificateChain || addSubjectNameToKeyData)
            {
                KeyInfoX509Data data = new KeyInfoX509Data();
                if (includeCertificate)
                    data.AddCertificate(x509);
                if (includeCertificateChain)
                {
                    foreach (X509Certificate2 issuer in GetIssuers(x509, certStore))
                        data.AddCertificate(issuer);
                }
                if (addSubjectNameToKeyData)
                    data.AddSubjectName(x509.SubjectName.Name);
                keyInfo.AddClause(data);
            }
            // KeyValue is built from the certificate's public key, so it is present even when the
            // signing is done remotely.
            if (includeKeyValue)
                keyInfo.AddClause(new RSAKeyValue(x509.GetRSAPublicKey()));
            signedXml.KeyInfo = keyInfo;

            XmlElement qualifyingProperties = null;
            string xadesNs = null;
            if (addQualifyingProperties || xadesDescriptor != null)
            {
                // QualifyingProperties are created by the signed document but not attached to its
                // tree. They live only in the ds:Object, and the second reference signs their
                // SignedProperties by Id.
                xadesNs = GetXAdESNamespace(xadesDescriptor);
                string signedPropertiesId = signatureId + "-SignedProperties";
                qualifyingProperties = CreateQualifyingProperties(doc, xadesNs, signatureId, signedPropertiesId, x509, digestMethod, xadesDescriptor, addXadesSchemaLocation);
                DataObject dataObject = new DataObject();
                // SelectNodes(".") wraps the single element as the node list that DataObject.Data
                // takes.
                dataObject.Data = qualifyingProperties.SelectNodes(".");
                signedXml.AddObject(dataObject);
                // This reference has no enveloped transform: the SignedProperties lie inside the
                // signature and must be covered. They are only canonicalized, with the same method
                // as the document reference.
                Reference propertiesReference = new Reference("#" + signedPropertiesId);
                propertiesReference.Type = XAdESSignedPropertiesType;
                propertiesReference.DigestMethod = GetDigestUrl(digestMethod);
                propertiesReference.AddTransform(CreateCanonTransform(canonMethod));
                signedXml.AddReference(propertiesReference);
            }

            // ComputeSignature digests the references and signs SignedInfo before anything is
            // inserted. The document digest therefore covers the file without the new signature,
            // as the enveloped transform will reproduce on verification.
            signedXml.ComputeSignature();
            XmlElement signature = signedXml.GetXml();
            // GetXml's element is not part of the document; the imported copy is. LastChild picks
            // up that copy so the steps below edit the element that is actually saved.
            placeNode.AppendChild(doc.ImportNode(signature, true));
            signature = (XmlElement)placeNode.LastChild;

            // SignedInfo is signed again in two cases. When the prefix changed, its canonical form
            // differs. When key is null, the value from the fresh key is not the certificate's.
            if (!string.IsNullOrEmpty(signatureElemPrefix) || key == null)
            {
                if (!string.IsNullOrEmpty(signatureElemPrefix))
                    signature = SetSignaturePrefix(signature, signatureElemPrefix);
                ResignSignedInfo(signature, key, canonMethod, signatureMethod, RemoteSignDelegate);
            }

            // Unsigned properties come last. The time-stamp is taken over the final
            // SignatureValue, which any re-signing above would change, and these properties lie
            // outside SignedInfo, so adding them alters no signed digest.
            if (xadesDescriptor != null && xadesNs != null)
                AddUnsignedProperties(signature, xadesNs, signatureId, x509, certStore, canonMethod, xadesDescriptor);

            // The document is written as UTF-8 without a byte order mark. The same bytes are
            // returned and, unless signInMemory is set, written over the source file.
            using (MemoryStream ms = new MemoryStream())
            {
                using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    doc.Save(w);
                signedDocument = ms.ToArray();
            }
            if (!signInMemory)
                File.WriteAllBytes(xmlFilePath, signedDocument);
        }

        /// <summary>Namespace of the first (root) element of the file and its local name.</summary>
        /// <summary>
        /// Result of a signature that the library read (a XAdES signature of an ASiC container):
        /// its signature value and its references as the verifier checks them.
        /// </summary>
        public GVerifyXmlResult VerifyXmlDoc(SBXMLSig.TElXMLVerifier verifier, bool getCertificates)
        {
            GVerifyXmlResult result = new GVerifyXmlResult();
            // Signature and reference statuses are the verifier's own results.
            result.ValidationSignatureStatus = verifier.ValidateSignature();
            result.ValidationReferenceStatus = verifier.ValidateReferences();
            return result;
        }

        /// <summary>
        /// Checks the signature the XPath finds in the XML file (namespaces by their prefixes): its value and references
        /// against the certificate in its KeyInfo, XAdES or not, its XAdES signing time and (getCertificates) certificates.
        /// </summary>
        public GVerifyXmlResult VerifyXmlDoc(string xmlFilePath, string signatureXPath, GNSDef[] nsDefs, bool getCertificates)
        {
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(xmlFilePath);
            XmlNamespaceManager nsm = new XmlNamespaceManager(doc.NameTable);
            // Empty, xml and xmlns prefixes are skipped for the same reason as in CreateNsManager.
            // A null nsDefs adds no namespaces.
            foreach (GNSDef def in nsDefs ?? new GNSDef[0])
                if (!string.IsNullOrEmpty(def.Prefix) && def.Prefix != "xml" && def.Prefix != "xmlns")
                    nsm.AddNamespace(def.Prefix, def.URI);
            XmlNode signNode = doc.SelectSingleNode(signatureXPath, nsm);
            GVerifyXmlResult result = new GVerifyXmlResult();
            // Verify gives one result for signature and references together, so both statuses
            // carry the same value.
            bool valid = Verify(doc, signNode, out GCertificate[] certificates, out GSecServiceCommon.XmlSignMethodEnum method);
            result.ValidationSignatureStatus = result.ValidationReferenceStatus = valid;
            result.SignatureMethod = method;
            // Only the 1.3.2 XAdES namespace is looked for. A signature in another XAdES version
            // therefore reports IsXAdES false and has no signing time.
            XmlElement qualifying = (signNode as XmlElement)?.GetElementsByTagName("QualifyingProperties", "http://uri.etsi.org/01903/v1.3.2#").Count > 0
                ? (XmlElement)((XmlElement)signNode).GetElementsByTagName("QualifyingProperties", "http://uri.etsi.org/01903/v1.3.2#")[0] : null;
            result.IsXAdES = qualifying != null;
            XmlNodeList time = qualifying?.GetElementsByTagName("SigningTime", "http://uri.etsi.org/01903/v1.3.2#");
            // SigningTime is read as UTC, the form CreateQualifyingProperties writes.
            if (time != null && time.Count > 0)
                result.SigningTime = XmlConvert.ToDateTime(time[0].InnerText, XmlDateTimeSerializationMode.Utc);
            if (getCertificates)
                for (int i = 0; i < certificates.Length; i++)
                    result.Certificates[i] = new GCertificateInfoDTO(certificates[i]);
            return result;
        }

        /// <summary>
        /// Adds to the XAdES signature the XPath finds in the XML file (namespaces by their prefixes) a
        /// SignatureTimeStamp over its canonical (inclusive C14N) SignatureValue from the time-stamp
        /// authority of the info, among its unsigned signature properties, and saves the file.
        /// </summary>
        public void AddTStampToXAdES(string xmlFilePath, string signatureXPath, GNSDef[] nsDefs, GTimeStampInfo timeStampInfo)
        {
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(xmlFilePath);
            XmlNamespaceManager nsm = new XmlNamespaceManager(doc.NameTable);
            foreach (GNSDef def in nsDefs ?? new GNSDef[0])
                if (!string.IsNullOrEmpty(def.Prefix) && def.Prefix != "xml" && def.Prefix != "xmlns")
                    nsm.AddNamespace(def.Prefix, def.URI);
            XmlElement signature = doc.SelectSingleNode(signatureXPath, nsm) as XmlElement;
            nsm.AddNamespace("dsx", XmlDsigNamespace);
            // QualifyingProperties is matched by local name, so a signature of any XAdES version
            // qualifies. Its namespace is taken from the element and used for the new elements.
            XmlElement qp = signature == null ? null : signature.SelectSingleNode("dsx:Object/*[local-name()='QualifyingProperties']", nsm) as XmlElement;
            if (qp == null)
                throw new GException("The XML signature " + signatureXPath + " is no XAdES signature.");
            string ns = qp.NamespaceURI;
            nsm.AddNamespace("xadesx", ns);
            // The time-stamped data is always the inclusive canonical SignatureValue, whatever
            // canonicalization the signature itself uses. The CanonicalizationMethod written below
            // records this.
            byte[] canonical = Canonicalize((XmlElement)signature.SelectSingleNode("dsx:SignatureValue", nsm), CanonMethodEnum.W3c_20010315_C14nWithoutComments);
            byte[] token;
            using (GTStamp stamp = new GTStamp(Logger))
                token = stamp.CreateTimeStamp(canonical, timeStampInfo);
            // Existing UnsignedProperties and UnsignedSignatureProperties are reused, and each
            // missing one is created. A second time-stamp is therefore added beside the first
            // rather than in a new container.
            XmlElement usp = qp.SelectSingleNode("xadesx:UnsignedProperties/xadesx:UnsignedSignatureProperties", nsm) as XmlElement
                ?? Append((qp.SelectSingleNode("xadesx:UnsignedProperties", nsm) as XmlElement) ?? Append(qp, "UnsignedProperties", ns), "UnsignedSignatureProperties", ns);
            XmlElement ts = Append(usp, "SignatureTimeStamp", ns);
            XmlElement cm = Append(ts, "CanonicalizationMethod", XmlDsigNamespace);
            cm.SetAttribute("Algorithm", GetCanonUrl(CanonMethodEnum.W3c_20010315_C14nWithoutComments));
            Append(ts, "EncapsulatedTimeStamp", ns).InnerText = Convert.ToBase64String(token);
            // The file is overwritten in place; nothing is returned to the caller.
            doc.Save(xmlFilePath);
        }

        /// <summary>
        /// Checks the ds:Signature element of the document against the certificate in its KeyInfo;
        /// gives that certificate and the signature method. False when no certificate is given or
        /// the signature or a reference does not match.
        /// </summary>
        public bool Verify(XmlDocument doc, XmlNode signNode, out GCertificate cert, out GSecServiceCommon.XmlSignMethodEnum method)
        {
            cert = null;
            method = GSecServiceCommon.XmlSignMethodEnum.Unknown;
            // A null document, or a node that is not an element, fails without an exception; cert
            // stays null and method stays Unknown.
            if (doc == null || !(signNode is XmlElement))
                return false;
            GXAdESSignedXml signedXml = new GXAdESSignedXml(doc);
            signedXml.LoadXml((XmlElement)signNode);
            // Only these five URLs are recognized. Any other method leaves method as Unknown, and
            // the signature is still checked.
            switch (signedXml.SignatureMethod)
            {
                case SignedXml.XmlDsigRSASHA1Url: method = GSecServiceCommon.XmlSignMethodEnum.RSA_SHA1; break;
                case SignedXml.XmlDsigDSAUrl: method = GSecServiceCommon.XmlSignMethodEnum.DSS; break;
                case "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256": method = GSecServiceCommon.XmlSignMethodEnum.RSA_SHA256; break;
                case "http://www.w3.org/2001/04/xmldsig-more#rsa-sha384": method = GSecServiceCommon.XmlSignMethodEnum.RSA_SHA384; break;
                case "http://www.w3.org/2001/04/xmldsig-more#rsa-sha512": method = GSecServiceCommon.XmlSignMethodEnum.RSA_SHA512; break;
            }
            X509Certificate2 x509 = null;
            // Each X509Data clause overwrites the candidate, so the certificate checked is the
            // first one of the last X509Data clause.
            foreach (KeyInfoClause clause in signedXml.KeyInfo)
                if (clause is KeyInfoX509Data data && data.Certificates != null && data.Certificates.Count > 0)
                    x509 = (X509Certificate2)data.Certificates[0];
            // CheckSignature with true checks only the signature value and the references against
            // that certificate's key. It does not check the certificate's validity or chain.
            if (x509 == null || !signedXml.CheckSignature(x509, true))
                return false;
            cert = new GCertificate(x509);
            return true;
        }

        /// <summary>As Verify with one certificate, giving every certificate of the signature's KeyInfo (the signer's first).</summary>
        public bool Verify(XmlDocument doc, XmlNode signNode, out GCertificate[] certificates, out GSecServiceCommon.XmlSignMethodEnum method)
        {
            // The first overload decides validity. This one only adds the full certificate list in
            // KeyInfo order, and fills it even when the signature is invalid.
            bool valid = Verify(doc, signNode, out GCertificate cert, out method);
            List<GCertificate> list = new List<GCertificate>();
            if (signNode is XmlElement element)
            {
                // A plain SignedXml is enough here because only KeyInfo is read and no reference
                // is resolved.
                SignedXml signedXml = new SignedXml(doc);
                signedXml.LoadXml(element);
                foreach (KeyInfoClause clause in signedXml.KeyInfo)
                    if (clause is KeyInfoX509Data data && data.Certificates != null)
                        foreach (X509Certificate2 x509 in data.Certificates)
                            list.Add(new GCertificate(x509));
            }
            certificates = list.ToArray();
            return valid;
        }

        public static GNSDef GetFirstNodeNsDef(string xmlFilePath, out string localName)
        {
            using (XmlReader r = XmlReader.Create(xmlFilePath))
            {
                // MoveToContent skips the declaration, comments and whitespace, so the reader
                // stands on the root element.
                r.MoveToContent();
                localName = r.LocalName;
                return new GNSDef(r.Prefix, r.NamespaceURI);
            }
        }

        #region XAdES

        private static string GetXAdESNamespace(GXAdESDescriptor descriptor)
        {
            // A null descriptor means 1.3.2. Every version other than 1.1.1 and 1.2.2, including
            // 1.4.1, gets the 1.3.2 namespace.
            GXAdESDescriptor.XAdESVersionEnum version = descriptor != null ? descriptor.XAdESVersion : GXAdESDescriptor.XAdESVersionEnum.XAdES_v1_3_2;
            switch (version)
            {
                case GXAdESDescriptor.XAdESVersionEnum.XAdES_v1_1_1: return "http://uri.etsi.org/01903/v1.1.1#";
                case GXAdESDescriptor.XAdESVersionEnum.XAdES_v1_2_2: return "http://uri.etsi.org/01903/v1.2.2#";
                default: return "http://uri.etsi.org/01903/v1.3.2#";
            }
        }

        private XmlElement CreateQualifyingProperties(XmlDocument doc, string ns, string signatureId, string signedPropertiesId,
            X509Certificate2 cert, DigestMethodEnum digestMethod, GXAdESDescriptor descriptor, bool addSchemaLocation)
        {
            XmlElement qp = doc.CreateElement("xades", "QualifyingProperties", ns);
            // Target points back at the signature by its Id; this is the link XAdES uses from the
            // properties to their signature.
            qp.SetAttribute("Target", "#" + signatureId);
            if (addSchemaLocation)
            {
                XmlAttribute loc = doc.CreateAttribute("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
                // The schema location is the namespace, then a space, then the namespace without
                // its trailing '#' plus "/XAdES.xsd".
                loc.Value = ns + " " + ns.TrimEnd('#') + "/XAdES.xsd";
                qp.Attributes.Append(loc);
            }
            XmlElement sp = Append(qp, "SignedProperties", ns);
            sp.SetAttribute("Id", signedPropertiesId);
            XmlElement ssp = Append(sp, "SignedSignatureProperties", ns);
            // The descriptor's time is used as given; without a descriptor it is the current time.
            // Either is written converted to UTC.
            DateTime signingTime = descriptor != null ? descriptor.SigningDateTime : DateTime.Now;
            Append(ssp, "SigningTime", ns).InnerText = XmlConvert.ToString(signingTime.ToUniversalTime(), XmlDateTimeSerializationMode.Utc);

            XmlElement certElement = Append(Append(ssp, "SigningCertificate", ns), "Cert", ns);
            XmlElement certDigest = Append(certElement, "CertDigest", ns);
            XmlElement dm = Append(certDigest, "DigestMethod", XmlDsigNamespace);
            dm.SetAttribute("Algorithm", GetDigestUrl(digestMethod));
            // The certificate digest is computed over the certificate's DER bytes, with the same
            // algorithm as the references.
            using (HashAlgorithm hash = CreateHash(digestMethod))
                Append(certDigest, "DigestValue", XmlDsigNamespace).InnerText = Convert.ToBase64String(hash.ComputeHash(cert.RawData));
            XmlElement issuerSerial = Append(certElement, "IssuerSerial", ns);
            Append(issuerSerial, "X509IssuerName", XmlDsigNamespace).InnerText = cert.IssuerName.Name;
            // XAdES writes the serial number as a decimal integer, while X509Certificate2 gives it
            // in hex.
            Append(issuerSerial, "X509SerialNumber", XmlDsigNamespace).InnerText = HexToDecimal(cert.SerialNumber);

            // Production place parts left empty are not written. With AddProductionPlace set and
            // all parts empty, an empty SignatureProductionPlace remains.
            if (descriptor != null && descriptor.AddProductionPlace)
            {
                XmlElement pp = Append(ssp, "SignatureProductionPlace", ns);
                AppendIfSet(pp, "City", ns, descriptor.PPCity);
                AppendIfSet(pp, "StateOrProvince", ns, descriptor.PPStateOrProvince);
                AppendIfSet(pp, "PostalCode", ns, descriptor.PPPostalCode);
                AppendIfSet(pp, "CountryName", ns, descriptor.PPCountry);
            }
            return qp;
        }

        /// <summary>
        /// UnsignedSignatureProperties: a SignatureTimeStamp over the canonical SignatureValue when the descriptor
        /// names a time-stamp, and for XAdES 1.4.1 the CertificateValues of the chain.
        /// </summary>
        private void AddUnsignedProperties(XmlElement signature, string ns, string signatureId, X509Certificate2 cert,
            IGCertificateStore certStore, CanonMethodEnum canonMethod, GXAdESDescriptor descriptor)
        {
            XmlDocument doc = signature.OwnerDocument;
            XmlNamespaceManager nsm = new XmlNamespaceManager(doc.NameTable);
            nsm.AddNamespace("dsx", XmlDsigNamespace);
            nsm.AddNamespace("xadesx", ns);
            XmlElement qp = signature.SelectSingleNode("dsx:Object/xadesx:QualifyingProperties", nsm) as XmlElement;
            // Without QualifyingProperties there is nothing to extend, and the signature stays as
            // it is.
            if (qp == null)
                return;
            XmlElement usp = null;

            if (descriptor.TimeStampInfo != null)
            {
                XmlElement signatureValue = (XmlElement)signature.SelectSingleNode("dsx:SignatureValue", nsm);
                // Here the time-stamp covers the SignatureValue canonicalized with the signature's
                // own method. AddTStampToXAdES, by contrast, always uses inclusive C14N.
                byte[] canonical = Canonicalize(signatureValue, canonMethod);
                byte[] token;
                using (GTStamp stamp = new GTStamp(Logger))
                    token = stamp.CreateTimeStamp(canonical, descriptor.TimeStampInfo);
                // usp is shared so that a time-stamp and certificate values end up in one
                // UnsignedSignatureProperties element.
                usp = usp ?? Append(Append(qp, "UnsignedProperties", ns), "UnsignedSignatureProperties", ns);
                XmlElement ts = Append(usp, "SignatureTimeStamp", ns);
                ts.SetAttribute("Id", signatureId + "-SignatureTimeStamp");
                XmlElement cm = Append(ts, "CanonicalizationMethod", XmlDsigNamespace);
                cm.SetAttribute("Algorithm", GetCanonUrl(canonMethod));
                Append(ts, "EncapsulatedTimeStamp", ns).InnerText = Convert.ToBase64String(token);
            }

            // CertificateValues are added only for 1.4.1: the signer's certificate first, then
            // each issuer from GetIssuers.
            if (descriptor.XAdESVersion == GXAdESDescriptor.XAdESVersionEnum.XAdES_v1_4_1)
            {
                usp = usp ?? Append(Append(qp, "UnsignedProperties", ns), "UnsignedSignatureProperties", ns);
                XmlElement values = Append(usp, "CertificateValues", ns);
                Append(values, "EncapsulatedX509Certificate", ns).InnerText = Convert.ToBase64String(cert.RawData);
                foreach (X509Certificate2 issuer in GetIssuers(cert, certStore))
                    Append(values, "EncapsulatedX509Certificate", ns).InnerText = Convert.ToBase64String(issuer.RawData);
            }
        }

        #endregion

        #region podpis

        private List<X509Certificate2> GetIssuers(X509Certificate2 cert, IGCertificateStore certStore)
        {
            List<X509Certificate2> result = new List<X509Certificate2>();
            // A store is created only when none is passed, and only that store is disposed below;
            // a passed store stays with the caller.
            IGCertificateStore store = certStore ?? new GCertStore(Logger);
            try
            {
                GCertificateChain chain = store.GetCertificateChain(new GCertificateInfoDTO(cert.RawData), false);
                if (chain != null)
                {
                    foreach (GCertificate issuer in chain.Publishers)
                    {
                        // The chain's publishers may include the certificate itself. A
                        // case-insensitive thumbprint comparison keeps it out, and entries without
                        // raw data are skipped.
                        if (issuer.RawData != null && !string.Equals(issuer.Thumbprint, cert.Thumbprint, StringComparison.OrdinalIgnoreCase))
                            result.Add(new X509Certificate2(issuer.RawData));
                    }
                }
            }
            finally
            {
                if (certStore == null)
                    store.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Gives the signature elements the prefix (the signature value is then computed again, since the
        /// canonical SignedInfo changes with it).
        /// </summary>
        private static XmlElement SetSignaturePrefix(XmlElement signature, string prefix)
        {
            // Rename builds a new tree, so the old signature element is swapped out and the new
            // one is returned. Any reference a caller holds to the old element is stale
            // afterwards.
            XmlDocument doc = signature.OwnerDocument;
            XmlElement renamed = (XmlElement)Rename(signature, prefix, doc);
            signature.ParentNode.ReplaceChild(renamed, signature);
            return renamed;
        }

        private static XmlNode Rename(XmlNode node, string prefix, XmlDocument doc)
        {
            XmlElement element = node as XmlElement;
            if (element == null)
                return node.CloneNode(true);
            // Only elements in the signature namespace get the new prefix. Elements of other
            // namespaces, such as the XAdES ones inside ds:Object, keep theirs, and children are
            // copied recursively.
            XmlElement copy = element.NamespaceURI == XmlDsigNamespace
                ? doc.CreateElement(prefix, element.LocalName, XmlDsigNamespace)
                : doc.CreateElement(element.Prefix, element.LocalName, element.NamespaceURI);
            foreach (XmlAttribute a in element.Attributes)
            {
                // This drops the default-namespace declaration of the signature namespace, which
                // would otherwise remain on the renamed, prefixed element.
                if (a.Name == "xmlns" && a.Value == XmlDsigNamespace)
                    continue;
                copy.Attributes.Append((XmlAttribute)a.CloneNode(true));
            }
            foreach (XmlNode child in element.ChildNodes)
                copy.AppendChild(Rename(child, prefix, doc));
            return copy;
        }

        private static void ResignSignedInfo(XmlElement signature, RSA key, CanonMethodEnum canonMethod, SignatureMethodEnum signatureMethod,
            GDistributedCryptography.RemoteSignDelegate remoteSign = null)
        {
            XmlNamespaceManager nsm = new XmlNamespaceManager(signature.OwnerDocument.NameTable);
            nsm.AddNamespace("dsx", XmlDsigNamespace);
            XmlElement signedInfo = (XmlElement)signature.SelectSingleNode("dsx:SignedInfo", nsm);
            // SignedInfo is canonicalized as it now stands in the document, with ancestor
            // namespaces in scope; this is what a verifier digests.
            byte[] canonical = Canonicalize(signedInfo, canonMethod);
            HashAlgorithmName hashName;
            switch (signatureMethod)
            {
                case SignatureMethodEnum.RSAwithSHA1: hashName = HashAlgorithmName.SHA1; break;
                case SignatureMethodEnum.RSAwithSHA384: hashName = HashAlgorithmName.SHA384; break;
                case SignatureMethodEnum.RSAwithSHA512: hashName = HashAlgorithmName.SHA512; break;
                case SignatureMethodEnum.RSAwithMD5: hashName = HashAlgorithmName.MD5; break;
                case SignatureMethodEnum.RSAwithSHA256: hashName = HashAlgorithmName.SHA256; break;
                default: throw new NotSupportedException(signatureMethod.ToString());
            }
            byte[] value = null;
            // A local key signs the canonical bytes with PKCS#1 v1.5 padding. The remote delegate
            // instead receives their hash, computed with the signature method's algorithm, and
            // fills value through the ref parameter.
            if (key != null)
                value = key.SignData(canonical, hashName, RSASignaturePadding.Pkcs1);
            else
            {
                using (HashAlgorithm hash = HashAlgorithm.Create(hashName.Name))
                    remoteSign(null, hash.ComputeHash(canonical), ref value);
            }
            // Only SignatureValue changes; the references and their digests stay as
            // ComputeSignature made them.
            signature.SelectSingleNode("dsx:SignatureValue", nsm).InnerText = Convert.ToBase64String(value);
        }

        private static byte[] Canonicalize(XmlElement element, CanonMethodEnum canonMethod)
        {
            XmlDocument single = new XmlDocument();
            single.PreserveWhitespace = true;
            // The element is copied into its own document so that the transform sees only that
            // element, not the whole file.
            single.AppendChild(single.ImportNode(element, true));
            // namespaces declared above the element are in scope for its canonical form
            for (XmlNode p = element.ParentNode; p is XmlElement; p = p.ParentNode)
            {
                // The walk goes upward from the nearest parent, and each namespace declaration is
                // copied once. A nearer declaration of a prefix therefore wins over an outer one.
                foreach (XmlAttribute a in p.Attributes)
                {
                    if ((a.Prefix == "xmlns" || a.Name == "xmlns") && !single.DocumentElement.HasAttribute(a.Name))
                        single.DocumentElement.SetAttribute(a.Name, a.Value);
                }
            }
            Transform t = CreateCanonTransform(canonMethod);
            t.LoadInput(single);
            using (Stream s = (Stream)t.GetOutput(typeof(Stream)))
            using (MemoryStream ms = new MemoryStream())
            {
                // The transform's output is copied into a byte array so the bytes remain after
                // both streams are disposed.
                s.CopyTo(ms);
                return ms.ToArray();
            }
        }

        private static Transform CreateCanonTransform(CanonMethodEnum canonMethod)
        {
            // The transform has to match the URL that GetCanonUrl gives for the same value.
            // Otherwise the written algorithm and the computed digest disagree.
            if (canonMethod == CanonMethodEnum.W3c_20010315_C14nWithoutComments)
                return new XmlDsigC14NTransform();
            return new XmlDsigExcC14NTransform();
        }

        private static string GetCanonUrl(CanonMethodEnum canonMethod)
        {
            return canonMethod == CanonMethodEnum.W3c_20010315_C14nWithoutComments ? SignedXml.XmlDsigC14NTransformUrl : SignedXml.XmlDsigExcC14NTransformUrl;
        }

        private static string GetSignatureUrl(SignatureMethodEnum method)
        {
            switch (method)
            {
                case SignatureMethodEnum.RSAwithSHA1: return "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
                case SignatureMethodEnum.RSAwithSHA384: return "http://www.w3.org/2001/04/xmldsig-more#rsa-sha384";
                case SignatureMethodEnum.RSAwithSHA512: return "http://www.w3.org/2001/04/xmldsig-more#rsa-sha512";
                case SignatureMethodEnum.RSAwithMD5: return "http://www.w3.org/2001/04/xmldsig-more#rsa-md5";
                case SignatureMethodEnum.RSAwithSHA256: return "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
                default: throw new NotSupportedException(string.Format("Signature method {0} is not supported", method));
            }
        }

        private static string GetDigestUrl(DigestMethodEnum method)
        {
            switch (method)
            {
                case DigestMethodEnum.SHA1: return "http://www.w3.org/2000/09/xmldsig#sha1";
                case DigestMethodEnum.SHA384: return "http://www.w3.org/2001/04/xmldsig-more#sha384";
                // Digest URLs come from three namespaces: SHA-1 from the signature namespace,
                // SHA-256 and SHA-512 from the encryption one, and SHA-384 and MD5 from the
                // xmldsig-more one.
                case DigestMethodEnum.SHA512: return "http://www.w3.org/2001/04/xmlenc#sha512";
                case DigestMethodEnum.MD5: return "http://www.w3.org/2001/04/xmldsig-more#md5";
                case DigestMethodEnum.SHA256: return "http://www.w3.org/2001/04/xmlenc#sha256";
                default: throw new NotSupportedException(string.Format("Digest method {0} is not supported", method));
            }
        }

        private static HashAlgorithm CreateHash(DigestMethodEnum method)
        {
            switch (method)
            {
                case DigestMethodEnum.SHA1: return SHA1.Create();
                case DigestMethodEnum.SHA384: return SHA384.Create();
                case DigestMethodEnum.SHA512: return SHA512.Create();
                case DigestMethodEnum.MD5: return MD5.Create();
                case DigestMethodEnum.SHA256: return SHA256.Create();
                default: throw new NotSupportedException(string.Format("Digest method {0} is not supported", method));
            }
        }

        private static XmlNamespaceManager CreateNsManager(XmlDocument doc, GXmlRef xmlRef)
        {
            XmlNamespaceManager nsm = new XmlNamespaceManager(doc.NameTable);
            foreach (GNSDef ns in xmlRef.NSDef)
            {
                // XPath 1.0 cannot use a default namespace, so an empty prefix is skipped and the
                // XPath must name such elements with a prefix. xml and xmlns are predefined in the
                // manager and are skipped too.
                if (!string.IsNullOrEmpty(ns.Prefix) && ns.Prefix != "xml" && ns.Prefix != "xmlns")
                    nsm.AddNamespace(ns.Prefix, ns.URI);
            }
            return nsm;
        }

        private static XmlElement Append(XmlElement parent, string name, string ns)
        {
            // The prefix depends only on the namespace: ds for the signature namespace, xades for
            // anything else, whatever the XAdES version.
            XmlElement e = parent.OwnerDocument.CreateElement(ns == XmlDsigNamespace ? "ds" : "xades", name, ns);
            parent.AppendChild(e);
            return e;
        }

        private static void AppendIfSet(XmlElement parent, string name, string ns, string value)
        {
            if (!string.IsNullOrEmpty(value))
                Append(parent, name, ns).InnerText = value;
        }

        /// <summary>Serial number given in hex as the decimal number XAdES writes.</summary>
        private static string HexToDecimal(string hex)
        {
            // Decimal digits are kept least significant first. Each hex digit multiplies the
            // number by 16 and adds itself, carrying through the digits. Example: "1F" gives [1]
            // after '1', then 1*16+15=31, digits [1,3], printed "31"; "0100" gives 256. A non-hex
            // character throws FormatException, and an empty string gives "0".
            List<int> digits = new List<int> { 0 };
            foreach (char c in hex)
            {
                int carry = Convert.ToInt32(c.ToString(), 16);
                for (int i = 0; i < digits.Count; i++)
                {
                    int v = digits[i] * 16 + carry;
                    digits[i] = v % 10;
                    carry = v / 10;
                }
                while (carry > 0)
                {
                    digits.Add(carry % 10);
                    carry /= 10;
                }
            }
            StringBuilder sb = new StringBuilder();
            for (int i = digits.Count - 1; i >= 0; i--)
                sb.Append(digits[i]);
            return sb.ToString();
        }

        /// <summary>SignedXml that also finds the XAdES SignedProperties (inside the signature's Object) by Id.</summary>
        private class GXAdESSignedXml : SignedXml
        {
            public GXAdESSignedXml(XmlDocument doc) : base(doc)
            {
            }

            public override XmlElement GetIdElement(XmlDocument document, string idValue)
            {
                // The base lookup searches the document, where the new ds:Object is not yet
                // present during ComputeSignature, so the signature's own objects are searched
                // next.
                XmlElement found = base.GetIdElement(document, idValue);
                if (found != null)
                    return found;
                foreach (DataObject o in Signature.ObjectList)
                {
                    foreach (XmlNode n in o.Data)
                    {
                        XmlElement e = n as XmlElement;
                        if (e == null)
                            continue;
                        // The id is placed in single quotes inside the XPath and matched against
                        // an attribute named Id on the object or any of its descendants.
                        XmlElement match = e.SelectSingleNode(string.Format("descendant-or-self::*[@Id='{0}']", idValue)) as XmlElement;
                        if (match != null)
                            return match;
                    }
                }
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Signing of the answers of the Telvenia interface (064 GTelveniaInterfaceOutputFilter): the whole SOAP
        /// envelope gets an enveloped XML signature (exclusive c14n, RSA-SHA256, the certificate in KeyInfo) in its Header.
        /// </summary>
        public static class TelveniaSupport
        {
            public static void SignSoapMessage(XmlDocument envelope, GCertificate certificate)
            {
                // The certificate must carry an RSA private key; this path has no remote signing.
                RSA key = certificate.X509Cert.GetRSAPrivateKey();
                if (key == null)
                    throw new InvalidOperationException(string.Format("Certificate {0} has no RSA private key", certificate.Thumbprint));
                XmlNamespaceManager ns = new XmlNamespaceManager(envelope.NameTable);
                // The Header is looked up in the envelope root's own namespace, so the lookup
                // follows whatever SOAP version the root uses.
                ns.AddNamespace("s", envelope.DocumentElement.NamespaceURI);
                XmlElement header = envelope.DocumentElement.SelectSingleNode("s:Header", ns) as XmlElement;
                if (header == null)
                    header = (XmlElement)envelope.DocumentElement.PrependChild(envelope.CreateElement(envelope.DocumentElement.Prefix, "Header", envelope.DocumentElement.NamespaceURI));

                SignedXml signedXml = new SignedXml(envelope) { SigningKey = key };
                signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
                signedXml.SignedInfo.SignatureMethod = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";
                // The empty URI signs the whole envelope. The enveloped transform removes this
                // signature once it sits in the Header, and exclusive C14N then runs.
                Reference reference = new Reference("") { DigestMethod = "http://www.w3.org/2001/04/xmlenc#sha256" };
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                reference.AddTransform(new XmlDsigExcC14NTransform());
                signedXml.AddReference(reference);
                signedXml.KeyInfo = new KeyInfo();
                signedXml.KeyInfo.AddClause(new KeyInfoX509Data(certificate.X509Cert));
                signedXml.ComputeSignature();
                // The signature is computed before it is inserted, so the digest covers the
                // envelope without it, matching what the enveloped transform leaves on
                // verification.
                header.AppendChild(envelope.ImportNode(signedXml.GetXml(), true));
            }
        }
    }
}
