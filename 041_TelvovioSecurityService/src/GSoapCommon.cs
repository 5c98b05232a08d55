/*
 * Gives the service one shared set of helpers for reading and building WS-Security parts of SOAP
 * envelopes held in XmlDocument objects. The Get* methods find headers, signatures, encrypted keys
 * and token references with XPath strings that share a fixed set of prefixes. A single lazily
 * built XmlNamespaceManager maps those prefixes to namespace URIs. The Create* methods build
 * matching elements and attributes and append or prepend them under a given parent in that
 * parent's owner document. The Check* methods tie the two sides together: they locate a signature
 * by its token ValueType and follow its Reference URI to an element with a matching Id. They then
 * compare that token's thumbprint with a given certificate.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml;
using Telvovio.General;

namespace Telvovio.Security.Service
{
    public static class GSoapCommon
    {
        #region public definitions

        /// <summary>
        /// Each prefix below is local to this class and has nothing to do with the prefixes an
        /// incoming document uses. XPath matches by namespace URI, so a message that writes
        /// soapenv: or wsse: is still found through soap: or wss10:.
        /// </summary>
        public static string SoapPrefix => m_csSoapPrefix;

        public static string SoapNamespace => m_csSoapNamespace;

        public static string XmlSignaturePrefix => m_csXmlSignaturePrefix;

        public static string XmlSignatureNamespace => m_csXmlSignatureNamespace;

        public static string XmlEncryptionPrefix => m_csXmlEncryptionPrefix;

        public static string XmlEncryptionNamespace => m_csXmlEncryptionNamespace;

        public static string WsSecurity10Prefix => m_csWsSecurity10Prefix;

        public static string WsSecurity10Namespace => m_csWsSecurity10Namespace;

        public static string WsSecurity11Prefix => m_csWsSecurity11Prefix;

        public static string WsSecurity11Namespace => m_csWsSecurity11Namespace;

        public static string WssUtilityPrefix => m_csWssUtilityPrefix;

        public static string WssUtilityNamespace => m_csWssUtilityNamespace;

        /// <summary>
        /// Built on first read and then reused by every SelectSingleNode call here, so each XPath
        /// prefix resolves the same way in every query.
        /// </summary>
        public static XmlNamespaceManager NamespaceManager
        {
            get
            {
                if (m_oNamespaceManager == null)
                {
                    m_oNamespaceManager = GetNamespaceManager();
                }
                return m_oNamespaceManager;
            }
        }

        /// <summary>
        /// Each GXmlRef property below follows the same pattern: it is built once from one of the
        /// XPath strings through GetXmlReference and cached in its own static field.
        /// </summary>
        public static GXmlRef SoapHeaderReference
        {
            get
            {
                if (m_oSoapHeaderReference == null)
                {
                    m_oSoapHeaderReference = GetXmlReference(m_csSoapHeaderXPath);
                }
                return m_oSoapHeaderReference;
            }
        }

        public static GXmlRef SoapBodyReference
        {
            get
            {
                if (m_oSoapBodyReference == null)
                {
                    m_oSoapBodyReference = GetXmlReference(m_csSoapBodyXPath);
                }
                return m_oSoapBodyReference;
            }
        }

        public static GXmlRef WsSecurityHeaderReference
        {
            get
            {
                if (m_oWsSecurityHeaderReference == null)
                {
                    m_oWsSecurityHeaderReference = GetXmlReference(m_csWssSecurityAbsoluteXPath);
                }
                return m_oWsSecurityHeaderReference;
            }
        }

        public static GXmlRef EncryptedKeyCipherValueReference
        {
            get
            {
                if (m_oEncryptedKeyCipherValueReference == null)
                {
                    m_oEncryptedKeyCipherValueReference = GetXmlReference(m_csEncryptedKeyCipherValueXPath);
                }
                return m_oEncryptedKeyCipherValueReference;
            }
        }

        public static GXmlRef WssEncryptedKeyCipherValueReference
        {
            get
            {
                if (m_oWssEncryptedKeyCipherValueReference == null)
                {
                    m_oWssEncryptedKeyCipherValueReference = GetXmlReference(m_csWssEncryptedKeyCipherValueXPath);
                }
                return m_oWssEncryptedKeyCipherValueReference;
            }
        }

        public static GXmlRef EncryptedDataCipherValueReference
        {
            get
            {
                if (m_oEncryptedDataCipherValueReference == null)
                {
                    m_oEncryptedDataCipherValueReference = GetXmlReference(m_csEncryptedDataCipherValueXPath);
                }
                return m_oEncryptedDataCipherValueReference;
            }
        }

        public static GXmlRef SignatureReference
        {
            get
            {
                if (m_oSignatureReference == null)
                {
                    m_oSignatureReference = GetXmlReference(m_csSignatureAbsoluteXPath);
                }
                return m_oSignatureReference;
            }
        }

        public static GXmlRef TimestampReference
        {
            get
            {
                if (m_oTimestampReference == null)
                {
                    m_oTimestampReference = GetXmlReference(m_csTimestampXPath);
                }
                return m_oTimestampReference;
            }
        }

        public static GXmlRef MacSignatureReference
        {
            get
            {
                if (m_oMacSignatureReference == null)
                {
                    m_oMacSignatureReference = GetXmlReference(m_csMacSignatureXPath);
                }
                return m_oMacSignatureReference;
            }
        }

        public static GXmlRef WssSignatureReference
        {
            get
            {
                if (m_oWssSignatureReference == null)
                {
                    m_oWssSignatureReference = GetXmlReference(m_csWssSignatureXPath);
                }
                return m_oWssSignatureReference;
            }
        }

        public static string MacSignatureId => m_csMacSignatureId;

        public static string SoapBodyId => m_csSoapBodyId;

        public static string EncryptedKeyId => m_csEncryptedKeyId;

        public static string EncryptedDataId => m_csEncryptedDataId;

        public static string TimestampId => m_csTimestampId;

        public static string BinarySecurityTokenId => m_csBinarySecurityTokenId;

        #endregion

        #region public methods

        /// <summary>
        /// Pairs an XPath with the same six prefix and namespace pairs that GetNamespaceManager
        /// registers. Any of the XPath strings in this class can therefore be handed to GXmlRef
        /// without its prefixes losing their meaning.
        /// </summary>
        public static GXmlRef GetXmlReference(string xPath)
        {
            GXmlRef xmlRef = new GXmlRef() { XPath = xPath };
            // Registration order matches GetNamespaceManager, so the two mappings stay identical;
            // a prefix added to one must also be added to the other.
            xmlRef.AddNS(SoapPrefix, SoapNamespace);
            xmlRef.AddNS(XmlSignaturePrefix, XmlSignatureNamespace);
            xmlRef.AddNS(XmlEncryptionPrefix, XmlEncryptionNamespace);
            xmlRef.AddNS(WsSecurity10Prefix, WsSecurity10Namespace);
            xmlRef.AddNS(WsSecurity11Prefix, WsSecurity11Namespace);
            xmlRef.AddNS(WssUtilityPrefix, WssUtilityNamespace);
            return xmlRef;
        }

        /// <summary>
        /// True only when the root element is Envelope in the SOAP 1.1 envelope namespace. A root
        /// named Envelope in another namespace, such as the SOAP 1.2 one, gives false, and so do a
        /// null document and an empty one.
        /// </summary>
        public static bool IsSoapDocument(XmlDocument document)
        {
            return document != null && document.DocumentElement != null && document.DocumentElement.LocalName == "Envelope" && document.DocumentElement.NamespaceURI == SoapNamespace;
        }

        /// <summary>
        /// Returns null both for non-SOAP documents and for an envelope without a Body directly
        /// under it.
        /// </summary>
        public static XmlElement GetSoapBody(XmlDocument document)
        {
            if (IsSoapDocument(document))
            {
                return document.SelectSingleNode(m_csSoapBodyXPath, NamespaceManager) as XmlElement;
            }
            return null;
        }

        public static XmlElement GetSoapHeader(XmlDocument document)
        {
            return GetSoapHeader(document, false);
        }

        /// <summary>
        /// With createNew false this only looks up the header. With true, a missing header is
        /// created, but only in a document that passes IsSoapDocument; for anything else the result
        /// stays null.
        /// </summary>
        public static XmlElement GetSoapHeader(XmlDocument document, bool createNew)
        {
            XmlElement soapHeader = null;
            if (IsSoapDocument(document))
            {
                soapHeader = document.SelectSingleNode(m_csSoapHeaderXPath, NamespaceManager) as XmlElement;
                if (soapHeader == null && createNew)
                {
                    // The new Header is prepended so that it comes before Body inside Envelope,
                    // which is the child order a SOAP envelope expects.
                    soapHeader = document.CreateElement("Header", SoapNamespace);
                    document.DocumentElement.PrependChild(soapHeader);
                }
            }
            return soapHeader;
        }

        public static XmlElement GetWsSecurityHeader(XmlDocument document)
        {
            return GetWsSecurityHeader(document, false);
        }

        /// <summary>
        /// Passes createNew on to GetSoapHeader, so one call with true can add both a Header and a
        /// Security element to an envelope that has neither.
        /// </summary>
        public static XmlElement GetWsSecurityHeader(XmlDocument document, bool createNew)
        {
            XmlElement wsSecurityHeader = null;
            if (IsSoapDocument(document))
            {
                XmlElement soapHeader = GetSoapHeader(document, createNew);
                if (soapHeader != null)
                {
                    // The lookup is relative to the header, so only a Security element that is a
                    // direct child of Header counts; one nested deeper is not found and a second
                    // one would be created.
                    wsSecurityHeader = soapHeader.SelectSingleNode(m_csWssSecurityReletiveXPath, NamespaceManager) as XmlElement;
                    if (wsSecurityHeader == null && createNew)
                    {
                        // The name has no prefix, so the element carries the WS-Security 1.0
                        // namespace as its own default namespace when written out. It is appended
                        // after any existing header children.
                        wsSecurityHeader = document.CreateElement("Security", WsSecurity10Namespace);
                        soapHeader.AppendChild(wsSecurityHeader);
                    }
                }
            }
            return wsSecurityHeader;
        }

        /// <summary>
        /// Like the other single-child getters, this searches only the direct children of parent
        /// and returns the first match, or null for a null parent.
        /// </summary>
        public static XmlElement GetEncryptedData(XmlElement parent)
        {
            if (parent != null)
            {
                return parent.SelectSingleNode(m_csEncryptedDataXPath, NamespaceManager) as XmlElement;
            }
            return null;
        }

        public static XmlElement GetKeyInfo(XmlElement parent)
        {
            return GetKeyInfo(parent, false);
        }

        /// <summary>
        /// When createNew is true and no direct KeyInfo child exists, a new ds:KeyInfo is appended
        /// as the last child of parent.
        /// </summary>
        public static XmlElement GetKeyInfo(XmlElement parent, bool createNew)
        {
            XmlElement keyInfo = null;
            if (parent != null)
            {
                keyInfo = parent.SelectSingleNode(m_csKeyInfoXPath, NamespaceManager) as XmlElement;
                if (keyInfo == null && createNew)
                {
                    // The element is made through the parent's OwnerDocument so that it belongs to
                    // the same document and can be appended without importing.
                    keyInfo = parent.OwnerDocument.CreateElement("KeyInfo", XmlSignatureNamespace);
                    parent.AppendChild(keyInfo);
                }
            }
            return keyInfo;
        }

        public static XmlElement GetEncryptedKey(XmlElement parent)
        {
            if (parent != null)
            {
                return parent.SelectSingleNode(m_csEncryptedKeyXPath, NamespaceManager) as XmlElement;
            }
            return null;
        }

        public static XmlElement GetEncryptedReferenceList(XmlElement parent)
        {
            if (parent != null)
            {
                return parent.SelectSingleNode(m_csEncryptedReferenceListXPath, NamespaceManager) as XmlElement;
            }
            return null;
        }

        public static XmlElement GetSignature(XmlElement parent)
        {
            if (parent != null)
            {
                return parent.SelectSingleNode(m_csSignatureRelativeXPath, NamespaceManager) as XmlElement;
            }
            return null;
        }

        /// <summary>
        /// The [last()] predicate picks the final direct Signature child in document order, so with
        /// three signatures under parent the third is returned, while GetSignature returns the
        /// first.
        /// </summary>
        public static XmlElement GetLastSignature(XmlElement parent)
        {
            if (parent != null)
            {
                return parent.SelectSingleNode(m_csLastSignatureXPath, NamespaceManager) as XmlElement;
            }
            return null;
        }
        /// <summary>
        /// Adds an Id attribute with no namespace. FindElementById matches attributes only by local
        /// name, so an element tagged here is found by the same lookup as one tagged with wsu:Id.
        /// </summary>
        public static XmlAttribute CreateIdAttribute(XmlElement parent, string id)
        {
            XmlAttribute attribute = null;
            if (parent != null)
            {
                attribute = parent.OwnerDocument.CreateAttribute("Id");
                if (id != null)
                {
                    attribute.Value = id.Trim();
                }
                parent.Attributes.Append(attribute);
            }
            return attribute;
        }

        /// <summary>
        /// Same as CreateIdAttribute, but the attribute is wsu:Id in the utility namespace.
        /// Timestamps and binary security tokens are tagged this way below.
        /// </summary>
        public static XmlAttribute CreateWsuIdAttribute(XmlElement parent, string id)
        {
            XmlAttribute attribute = null;
            if (parent != null)
            {
                attribute = parent.OwnerDocument.CreateAttribute(WssUtilityPrefix, "Id", WssUtilityNamespace);
                if (id != null)
                {
                    attribute.Value = id.Trim();
                }
                parent.Attributes.Append(attribute);
            }
            return attribute;
        }

        /// <summary>
        /// Turns an id into a same-document reference: " body " becomes "#body". A null id leaves
        /// an empty URI attribute. Appending an attribute whose name the element already has
        /// replaces the earlier one.
        /// </summary>
        public static XmlAttribute CreateUriAttribute(XmlElement parent, string id)
        {
            XmlAttribute attribute = null;
            if (parent != null)
            {
                attribute = parent.OwnerDocument.CreateAttribute("URI");
                if (id != null)
                {
                    // The leading # is what GetDocumentElement strips again when it resolves the
                    // reference, so ids written here round-trip through that method.
                    attribute.Value = "#" + id.Trim();
                }
                parent.Attributes.Append(attribute);
            }
            return attribute;
        }

        /// <summary>
        /// Builds SecurityTokenReference, then Reference with ValueType EncryptedKey and URI "#id".
        /// When parent is the KeyInfo of a Signature inside the Security header, this is exactly
        /// the shape that the MAC signature XPath filters on.
        /// </summary>
        public static XmlElement CreateEncryptedKeyTokenReference(XmlElement parent, string id)
        {
            XmlElement securityTokenReference = null;
            if (parent != null)
            {
                securityTokenReference = parent.OwnerDocument.CreateElement("SecurityTokenReference", WsSecurity10Namespace);
                parent.AppendChild(securityTokenReference);
                // The TokenType attribute lives in the WS-Security 1.1 namespace with the wss11
                // prefix, while the elements themselves stay in the 1.0 namespace.
                XmlAttribute tokenTypeAttribute = parent.OwnerDocument.CreateAttribute(WsSecurity11Prefix, "TokenType", WsSecurity11Namespace);
                tokenTypeAttribute.Value = m_csWss11EncryptedKey;
                securityTokenReference.Attributes.Append(tokenTypeAttribute);
                XmlElement reference = parent.OwnerDocument.CreateElement("Reference", WsSecurity10Namespace);
                securityTokenReference.AppendChild(reference);
                // ValueType is set without a namespace, as the XPath predicates and GetAttribute
                // calls in this class read it.
                XmlAttribute valueTypeAttribute = parent.OwnerDocument.CreateAttribute("ValueType");
                valueTypeAttribute.Value = m_csWss11EncryptedKey;
                reference.Attributes.Append(valueTypeAttribute);
                CreateUriAttribute(reference, id);
            }
            return securityTokenReference;
        }

        /// <summary>
        /// Builds a KeyIdentifier typed as a SHA-1 thumbprint in Base64Binary encoding. This
        /// matches the predicate in m_csKeyIdentifierXPath, so GetEncryptedKeyThumbprint can read
        /// the value back when the reference sits in an EncryptedKey's KeyInfo.
        /// </summary>
        public static XmlElement CreateKeyIdentifierTokenReference(XmlElement parent, string thumbprint)
        {
            XmlElement securityTokenReference = null;
            if (parent != null)
            {
                securityTokenReference = parent.OwnerDocument.CreateElement("SecurityTokenReference", WsSecurity10Namespace);
                parent.AppendChild(securityTokenReference);
                XmlElement keyIdentifier = parent.OwnerDocument.CreateElement("KeyIdentifier", WsSecurity10Namespace);
                if (thumbprint != null)
                {
                    // The text is stored after trimming only. The reading side decodes it as
                    // Base64, so a caller should pass the thumbprint Base64-encoded.
                    keyIdentifier.InnerText = thumbprint.Trim();
                }
                securityTokenReference.AppendChild(keyIdentifier);
                XmlAttribute valueTypeAttribute = parent.OwnerDocument.CreateAttribute("ValueType");
                valueTypeAttribute.Value = m_csWss11ThumbprintSha1;
                keyIdentifier.Attributes.Append(valueTypeAttribute);
                XmlAttribute encodingAttribute = parent.OwnerDocument.CreateAttribute("EncodingType");
                encodingAttribute.Value = m_csWss10Base64Binary;
                keyIdentifier.Attributes.Append(encodingAttribute);
            }
            return securityTokenReference;
        }

        /// <summary>
        /// Creates an xenc:ReferenceList with exactly one DataReference whose URI points at the
        /// given id, for example "#encryptedData" for an element tagged with EncryptedDataId.
        /// </summary>
        public static XmlElement CreateEncryptedReferenceList(XmlElement parent, string id)
        {
            XmlElement referenceList = null;
            if (parent != null)
            {
                referenceList = parent.OwnerDocument.CreateElement("ReferenceList", XmlEncryptionNamespace);
                parent.AppendChild(referenceList);
                XmlElement dataReference = parent.OwnerDocument.CreateElement("DataReference", XmlEncryptionNamespace);
                referenceList.AppendChild(dataReference);
                CreateUriAttribute(dataReference, id);
            }
            return referenceList;
        }

        /// <summary>
        /// Appends a ds:RetrievalMethod that only carries a URI to the given id; no Type attribute
        /// is set.
        /// </summary>
        public static XmlElement CreateRetrievalMethodTokenReference(XmlElement parent, string id)
        {
            XmlElement retrievalMethod = null;
            if (parent != null)
            {
                retrievalMethod = parent.OwnerDocument.CreateElement("RetrievalMethod", XmlSignatureNamespace);
                parent.AppendChild(retrievalMethod);
                CreateUriAttribute(retrievalMethod, id);
            }
            return retrievalMethod;
        }

        /// <summary>
        /// Short-circuits on a null document or a blank XPath, so SelectSingleNode never sees an
        /// empty expression. The XPath is evaluated from the document root with this class's
        /// prefixes.
        /// </summary>
        public static bool NodeExists(XmlDocument document, string xPath)
        {
            return document != null && !String.IsNullOrWhiteSpace(xPath) && document.SelectSingleNode(xPath, NamespaceManager) != null;
        }

        /// <summary>
        /// Throws a GException built from this assembly and the XPath that found nothing, so the
        /// error carries the missing path.
        /// </summary>
        public static void EnsureNodeExists(XmlDocument document, string xPath)
        {
            if (!NodeExists(document, xPath))
            {
                throw new GException(23420024, ThisAssembly, xPath);
            }
        }

        /// <summary>
        /// Builds a Signature template in the default XML signature namespace that uses RSA-SHA1
        /// with exclusive C14N over a reference to the whole document. DigestValue and
        /// SignatureValue are left empty for later filling, and the certificate's DER bytes are
        /// embedded as Base64 under KeyInfo.
        /// </summary>
        public static XmlElement CreateEmptySignature(XmlElement parent, GCertificate certificate)
        {
            XmlElement signature = null;
            if (parent != null)
            {
                // The markup is parsed inside a temporary element that is never attached. The
                // resulting Signature node therefore already belongs to the parent's document.
                XmlElement temp = parent.OwnerDocument.CreateElement("Temp");
                temp.InnerXml =
                    "<Signature xmlns=\"http://www.w3.org/2000/09/xmldsig#\"><SignedInfo><CanonicalizationMethod Algorithm=\"http://www.w3.org/TR/2001/REC-xml-c14n-20010315\" /><SignatureMethod Algorithm=\"http://www.w3.org/2000/09/xmldsig#rsa-sha1\" /><Reference URI=\"#xpointer(/)\"><Transforms><Transform Algorithm=\"http://www.w3.org/2000/09/xmldsig#enveloped-signature\" /><Transform Algorithm=\"http://www.w3.org/TR/2001/REC-xml-c14n-20010315\" /></Transforms><DigestMethod Algorithm=\"http://www.w3.org/2000/09/xmldsig#sha1\" /><DigestValue></DigestValue></Reference></SignedInfo><SignatureValue></SignatureValue><KeyInfo><X509Data><X509Certificate>" +
                    Convert.ToBase64String(certificate.RawData) +
                    "</X509Certificate></X509Data></KeyInfo></Signature>";
                // AppendChild moves the parsed Signature out of the temporary element into parent
                // and returns it. The as-cast hands it back typed as XmlElement.
                signature = parent.AppendChild(temp.FirstChild) as XmlElement;
            }
            return signature;
        }

        /// <summary>
        /// Prepends a wsu:Timestamp tagged with TimestampId, so it becomes the first child of
        /// parent. Created and Expires are then appended inside it.
        /// </summary>
        public static XmlElement CreateTimestamp(XmlElement parent)
        {
            XmlElement timestamp = null;
            if (parent != null)
            {
                timestamp = parent.OwnerDocument.CreateElement(WssUtilityPrefix, "Timestamp", WssUtilityNamespace);
                // The timestamp is attached before the Id and children are added; the order does
                // not affect the resulting markup.
                parent.PrependChild(timestamp);
                CreateWsuIdAttribute(timestamp, TimestampId);
                XmlElement created = parent.OwnerDocument.CreateElement(WssUtilityPrefix, "Created", WssUtilityNamespace);
                // Local time is converted to UTC, so the literal Z at the end of the format labels
                // a value that really is UTC. Created 10:58:30.250 becomes "…T10:58:30.250Z".
                DateTime text = DateTime.Now.ToUniversalTime();
                created.InnerText = text.ToString(m_csTimestampFormat);
                timestamp.AppendChild(created);
                XmlElement expires = parent.OwnerDocument.CreateElement(WssUtilityPrefix, "Expires", WssUtilityNamespace);
                // Expires is always Created plus five minutes, taken from the same captured
                // instant. With Created 10:58:30.250, Expires is 11:03:30.250, and a Created of
                // 23:57 rolls the date to the next day.
                expires.InnerText = (text + TimeSpan.FromMinutes(5)).ToString(m_csTimestampFormat);
                timestamp.AppendChild(expires); 
            }
            return timestamp;
        }

        /// <summary>
        /// Writes the certificate's raw bytes as Base64 text, tags the element with wsu:Id
        /// binarySecurityToken, and labels it X509v3 with Base64Binary encoding. These are the
        /// three values GetBinarySecurityTokenThumbprint insists on when reading it back.
        /// </summary>
        public static XmlElement CreateBinarySecurityToken(XmlElement parent, GCertificate certificate)
        {
            XmlElement binarySecurityToken = null;
            if (parent != null)
            {
                binarySecurityToken = parent.OwnerDocument.CreateElement("BinarySecurityToken", WsSecurity10Namespace);
                // Convert.ToBase64String throws ArgumentNullException when RawData is null.
                binarySecurityToken.InnerText = Convert.ToBase64String(certificate.RawData);
                parent.AppendChild(binarySecurityToken);
                CreateWsuIdAttribute(binarySecurityToken, BinarySecurityTokenId);
                XmlAttribute valueTypeAttribute = parent.OwnerDocument.CreateAttribute("ValueType");
                valueTypeAttribute.Value = m_csWss11X509v3;
                binarySecurityToken.Attributes.Append(valueTypeAttribute);
                XmlAttribute encodingAttribute = parent.OwnerDocument.CreateAttribute("EncodingType");
                encodingAttribute.Value = m_csWss10Base64Binary;
                binarySecurityToken.Attributes.Append(encodingAttribute);
            }
            return binarySecurityToken;
        }

        /// <summary>
        /// Same shape as CreateEncryptedKeyTokenReference but typed X509v3 and without TokenType.
        /// Passing BinarySecurityTokenId links it to the token from CreateBinarySecurityToken, and
        /// under a Signature's KeyInfo the WSS signature XPath then matches it.
        /// </summary>
        public static XmlElement CreateX509TokenReference(XmlElement parent, string id)
        {
            XmlElement securityTokenReference = null;
            if (parent != null)
            {
                securityTokenReference = parent.OwnerDocument.CreateElement("SecurityTokenReference", WsSecurity10Namespace);
                parent.AppendChild(securityTokenReference);
                XmlElement reference = parent.OwnerDocument.CreateElement("Reference", WsSecurity10Namespace);
                securityTokenReference.AppendChild(reference);
                XmlAttribute valueTypeAttribute = parent.OwnerDocument.CreateAttribute("ValueType");
                valueTypeAttribute.Value = m_csWss11X509v3;
                reference.Attributes.Append(valueTypeAttribute);
                CreateUriAttribute(reference, id);
            }
            return securityTokenReference;
        }

        /// <summary>
        /// Finds the CipherValue of the EncryptedKey directly under the Security header,
        /// Base64-decodes it and decrypts it with the certificate's private key using RSA-OAEP. It
        /// returns null when the document or certificate is missing, the certificate has no private
        /// key, or no such CipherValue exists.
        /// </summary>
        public static byte[] GetHmacKey(XmlDocument document, GCertificate certificate)
        {
            byte[] hmacKey = null;
            if (document != null && certificate != null && certificate.HasPrivateKey)
            {
                XmlElement cipherValue = document.SelectSingleNode(m_csWssEncryptedKeyCipherValueXPath, NamespaceManager) as XmlElement;
                if (cipherValue != null)
                {
                    // Convert.FromBase64String throws FormatException on text that is not valid
                    // Base64; nothing here catches it.
                    byte[] encryptedHmacKey = Convert.FromBase64String(cipherValue.InnerText);
                    if (encryptedHmacKey != null)
                    {
                        // GRSASupport is created with a null argument just for this one call; the
                        // plain key bytes it returns become the result.
                        hmacKey = new GRSASupport(null).Decrypt(encryptedHmacKey, certificate.PrivateKey, GRSASupport.RSASubalgEnum.RSAOAEP);
                    }
                }
            }
            return hmacKey;
        }

        /// <summary>
        /// The XPath descends through KeyInfo and SecurityTokenReference to the Reference element.
        /// The Check* methods therefore read ValueType and URI from that Reference, not from
        /// SecurityTokenReference itself.
        /// </summary>
        public static XmlElement GetSecurityTokenReference(XmlElement parent)
        {
            if (parent != null)
            {
                return parent.SelectSingleNode(m_csSecurityTokenReferenceXPath, NamespaceManager) as XmlElement;
            }
            return null;
        }

        /// <summary>
        /// Follows a URI to an element, requires it to be xenc:EncryptedKey, then reads the
        /// thumbprint KeyIdentifier from its KeyInfo. The Base64 value is returned as a hex string,
        /// and null is returned at the first step that fails.
        /// </summary>
        public static string GetEncryptedKeyThumbprint(XmlDocument document, string uri)
        {
            string thumbprint = null;
            if (document != null && !String.IsNullOrWhiteSpace(uri))
            {
                XmlElement encryptedKey = GetDocumentElement(document, uri);
                // An Id match on any other element, such as a BinarySecurityToken with the same
                // id, is rejected here rather than read as a key.
                if (encryptedKey != null && encryptedKey.LocalName == "EncryptedKey" && encryptedKey.NamespaceURI == XmlEncryptionNamespace)
                {
                    XmlElement keyIdentifier = encryptedKey.SelectSingleNode(m_csKeyIdentifierXPath, NamespaceManager) as XmlElement;
                    if (keyIdentifier != null && !String.IsNullOrWhiteSpace(keyIdentifier.InnerText))
                    {
                        // The KeyIdentifier holds Base64 text, so it is decoded to bytes and
                        // rendered through BytesToHexaString to be comparable with a certificate
                        // thumbprint string.
                        thumbprint = GSecServiceCommon.BytesToHexaString(Convert.FromBase64String(keyIdentifier.InnerText));
                    }
                }
            }            
            return thumbprint;
        }

        /// <summary>
        /// Resolves same-document references in three forms. "#body" and "#xpointer(id('body'))"
        /// both yield the id body and go to FindElementById. "#xpointer(/)", the form
        /// CreateEmptySignature writes, is handled as a separate case without an id lookup. Any
        /// other URI gives null.
        /// </summary>
        public static XmlElement GetDocumentElement(XmlDocument document, string uri)
        {
            XmlElement element = null;
            if (document != null && !String.IsNullOrWhiteSpace(uri))
            {
                string id = null;
                // Only the prefix check is case-insensitive; the closing parenthesis, the inner
                // "id(" and the quotes must appear exactly as shown.
                if (uri.ToLower().StartsWith("#xpointer(") && uri.EndsWith(")"))
                {
                    // Starting at 10 skips the ten characters of "#xpointer(" and the length drops
                    // one more for the final ")". For "#xpointer(id('body'))" this leaves
                    // "id('body')".
                    string pointer = uri.Substring(10, uri.Length - 11).Trim();
                    if (pointer == "/")
                    {
                        element = document.SelectSingleNode(".") as XmlElement;
                    }
                    else if (pointer.StartsWith("id(") && pointer.EndsWith(")"))
                    {
                        // Strips "id(" and the closing parenthesis, turning "id('body')" into
                        // "'body'".
                        string argument = pointer.Substring(3, pointer.Length - 4).Trim();
                        // The argument must be at least two characters and start and end with the
                        // same quote, single or double. An unquoted id('body') or a mixed 'body"
                        // leaves id null, so nothing is found.
                        if (argument.Length >= 2 && (argument[0] == '\'' || argument[0] == '"') && argument[argument.Length - 1] == argument[0])
                        {
                            id = argument.Substring(1, argument.Length - 2);
                        }
                    }
                }
                else if (uri.StartsWith("#"))
                {
                    // A plain fragment keeps everything after the #, so "#body" gives body. A
                    // blank result such as "#" or "#   " is caught by the check below.
                    id = uri.Substring(1);
                }
                if (!String.IsNullOrWhiteSpace(id))
                {
                    element = FindElementById(document, id);
                }
            }
            return element;
        }

        /// <summary>
        /// Walks every element in document order and returns the first one that has any attribute
        /// with local name Id and exactly the given value. When two elements share an id, the
        /// earlier one wins.
        /// </summary>
        private static XmlElement FindElementById(XmlDocument document, string id)
        {
            foreach (XmlNode node in document.GetElementsByTagName("*"))
            {
                // Matching by local name alone accepts a plain Id, wsu:Id or an Id in any other
                // namespace. The comparison is ordinal and case-sensitive.
                if (node is XmlElement candidate && candidate.Attributes.Cast<XmlAttribute>().Any(a => a.LocalName == "Id" && a.Value == id))
                {
                    return candidate;
                }
            }
            return null;
        }

        /// <summary>
        /// Resolves the URI and accepts the target only if it is a BinarySecurityToken in the
        /// WS-Security 1.0 namespace with the exact X509v3 ValueType and Base64Binary EncodingType
        /// and some text. It then returns that certificate's thumbprint, or null otherwise.
        /// </summary>
        public static string GetBinarySecurityTokenThumbprint(XmlDocument document, string uri)
        {
            string thumbprint = null;
            if (document != null && !String.IsNullOrWhiteSpace(uri))
            {
                XmlElement binarySecurityToken = GetDocumentElement(document, uri);
                // GetAttribute returns an empty string for a missing attribute, so a token lacking
                // either attribute fails these equality tests.
                if (binarySecurityToken != null && binarySecurityToken.LocalName == "BinarySecurityToken" && binarySecurityToken.NamespaceURI == WsSecurity10Namespace
                    && binarySecurityToken.GetAttribute("ValueType") == m_csWss11X509v3 && binarySecurityToken.GetAttribute("EncodingType") == m_csWss10Base64Binary && !String.IsNullOrWhiteSpace(binarySecurityToken.InnerText))
                {
                    // A GCertificate is built from the decoded bytes only to read its Thumbprint;
                    // invalid Base64 throws FormatException from Convert.FromBase64String.
                    GCertificate certificate = new GCertificate() { RawData = Convert.FromBase64String(binarySecurityToken.InnerText) };
                    thumbprint = certificate.Thumbprint;
                }
            }
            return thumbprint;
        }

        /// <summary>
        /// Checks that the MAC-style signature was keyed with an EncryptedKey that this certificate
        /// can open. It follows the signature's Reference to the EncryptedKey and compares that
        /// key's thumbprint with the certificate's thumbprint. A certificate without a private key
        /// always gives false.
        /// </summary>
        public static bool CheckMacSignatureCertificate(XmlDocument document, GCertificate certificate)
        {
            if (document != null && certificate != null && certificate.HasPrivateKey)
            {
                // The XPath picks the first Signature in the Security header whose Reference has
                // the EncryptedKey ValueType. When none exists, signature is null and
                // GetSecurityTokenReference returns null too.
                XmlElement signature = document.SelectSingleNode(m_csMacSignatureXPath, NamespaceManager) as XmlElement;
                XmlElement securityTokenReference = GetSecurityTokenReference(signature);
                // The selecting XPath already filtered on this ValueType; here it is checked again
                // on the first Reference returned by GetSecurityTokenReference.
                if (securityTokenReference != null && securityTokenReference.GetAttribute("ValueType") == m_csWss11EncryptedKey)
                {
                    string thumbprint = certificate.Thumbprint;
                    string encryptedKeyThumbprint = GetEncryptedKeyThumbprint(document, securityTokenReference.GetAttribute("URI"));
                    // A plain ordinal string comparison: it is true only if both thumbprints are
                    // written the same way, and a null from a failed lookup never equals the
                    // certificate's thumbprint.
                    return thumbprint == encryptedKeyThumbprint;
                }
            }
            return false;
        }

        /// <summary>
        /// The X509 counterpart of CheckMacSignatureCertificate. It follows the signature's
        /// Reference to a BinarySecurityToken and compares thumbprints. It needs no private key
        /// because nothing is decrypted.
        /// </summary>
        public static bool CheckWssSignatureCertificate(XmlDocument document, GCertificate certificate)
        {
            if (document != null && certificate != null)
            {
                XmlElement signature = document.SelectSingleNode(m_csWssSignatureXPath, NamespaceManager) as XmlElement;
                XmlElement securityTokenReference = GetSecurityTokenReference(signature);
                // Any failure on the way, such as no matching signature, a missing Reference or an
                // unresolved URI, ends in false.
                if (securityTokenReference != null && securityTokenReference.GetAttribute("ValueType") == m_csWss11X509v3)
                {
                    string thumbprint = certificate.Thumbprint;
                    string binarySecurityTokenThumbprint = GetBinarySecurityTokenThumbprint(document, securityTokenReference.GetAttribute("URI"));
                    return thumbprint == binarySecurityTokenThumbprint;
                }
            }
            return false;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Uses a fresh NameTable and registers the same six pairs as GetXmlReference, so every
        /// prefix in the XPath strings below has a namespace.
        /// </summary>
        private static XmlNamespaceManager GetNamespaceManager()
        {
            XmlNamespaceManager nsManager = new XmlNamespaceManager(new NameTable());
            nsManager.AddNamespace(SoapPrefix, SoapNamespace);
            nsManager.AddNamespace(XmlSignaturePrefix, XmlSignatureNamespace);
            nsManager.AddNamespace(XmlEncryptionPrefix, XmlEncryptionNamespace);
            nsManager.AddNamespace(WsSecurity10Prefix, WsSecurity10Namespace);
            nsManager.AddNamespace(WsSecurity11Prefix, WsSecurity11Namespace);
            nsManager.AddNamespace(WssUtilityPrefix, WssUtilityNamespace);
            return nsManager;
        }

        #endregion

        #region private definitions

        /// <summary>
        /// Prefixes must stay in step with the XPath strings built further down, since those
        /// strings embed the prefixes through the public properties.
        /// </summary>
        private const string m_csSoapPrefix = "soap";
        private const string m_csSoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string m_csXmlSignaturePrefix = "sig";
        private const string m_csXmlSignatureNamespace = "http://www.w3.org/2000/09/xmldsig#";
        private const string m_csXmlEncryptionPrefix = "enc";
        private const string m_csXmlEncryptionNamespace = "http://www.w3.org/2001/04/xmlenc#";
        private const string m_csWsSecurity10Prefix = "wss10";
        private const string m_csWsSecurity10Namespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private const string m_csWsSecurity11Prefix = "wss11";
        private const string m_csWsSecurity11Namespace = "http://docs.oasis-open.org/wss/oasis-wss-wssecurity-secext-1.1.xsd";
        private const string m_csWssUtilityPrefix = "wsu";
        private const string m_csWssUtilityNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        private const string m_csWss11EncryptedKey = "http://docs.oasis-open.org/wss/oasis-wss-soap-message-security-1.1#EncryptedKey";
        private const string m_csWss11ThumbprintSha1 = "http://docs.oasis-open.org/wss/oasis-wss-soap-message-security-1.1#ThumbprintSHA1";
        private const string m_csWss10Base64Binary = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0#Base64Binary";
        private const string m_csWss11X509v3 = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0#X509v3";
        /// <summary>
        /// Custom format in which T and Z are copied as literal characters, giving millisecond
        /// precision such as 10:58:30.250 written as "10:58:30.250Z" after the date.
        /// </summary>
        private const string m_csTimestampFormat = "yyyy-MM-ddTHH:mm:ss.fffZ";
        /// <summary>
        /// These ids are the fixed values passed to the Id and URI helpers, so a URI "#timestamp"
        /// resolves to the element that CreateTimestamp tagged.
        /// </summary>
        private const string m_csMacSignatureId = "macSignature";
        private const string m_csSoapBodyId = "body";
        private const string m_csEncryptedKeyId = "encryptedKey";
        private const string m_csEncryptedDataId = "encryptedData";
        private const string m_csTimestampId = "timestamp";
        private const string m_csBinarySecurityTokenId = "binarySecurityToken";

        /// <summary>
        /// These static fields can read the prefix properties during type initialization because
        /// the properties return constants, which need no initialization of their own.
        /// </summary>
        private static readonly string m_csSoapBodyXPath = String.Format("/{0}:Envelope/{0}:Body", SoapPrefix);
        private static readonly string m_csSoapHeaderXPath = String.Format("/{0}:Envelope/{0}:Header", SoapPrefix);
        private static readonly string m_csWssSecurityReletiveXPath = String.Format("./{0}:Security", WsSecurity10Prefix);
        private static readonly string m_csWssSecurityAbsoluteXPath = String.Format("/{0}:Envelope/{0}:Header/{1}:Security", SoapPrefix, WsSecurity10Prefix);
        private static readonly string m_csEncryptedDataXPath = String.Format("./{0}:EncryptedData", XmlEncryptionPrefix);
        private static readonly string m_csKeyInfoXPath = String.Format("./{0}:KeyInfo", XmlSignaturePrefix);
        private static readonly string m_csEncryptedKeyXPath = String.Format("./{0}:EncryptedKey", XmlEncryptionPrefix);
        private static readonly string m_csEncryptedReferenceListXPath = String.Format("./{0}:ReferenceList", XmlEncryptionPrefix);
        private static readonly string m_csEncryptedKeyCipherValueXPath = String.Format("/{0}:Envelope/{0}:Header/{1}:EncryptedKey/{1}:CipherData/{1}:CipherValue", SoapPrefix, XmlEncryptionPrefix);
        private static readonly string m_csWssEncryptedKeyCipherValueXPath = String.Format("/{0}:Envelope/{0}:Header/{1}:Security/{2}:EncryptedKey/{2}:CipherData/{2}:CipherValue", SoapPrefix, WsSecurity10Prefix, XmlEncryptionPrefix);
        private static readonly string m_csEncryptedDataCipherValueXPath = String.Format("/{0}:Envelope/{0}:Body/{1}:EncryptedData/{1}:CipherData/{1}:CipherValue", SoapPrefix, XmlEncryptionPrefix);
        private static readonly string m_csSignatureRelativeXPath = String.Format("./{0}:Signature", XmlSignaturePrefix);
        private static readonly string m_csSignatureAbsoluteXPath = String.Format("/{0}:Envelope/{0}:Header/{1}:Signature", SoapPrefix, XmlSignaturePrefix);
        private static readonly string m_csLastSignatureXPath = String.Format("./{0}:Signature[last()]", XmlSignaturePrefix);
        private static readonly string m_csTimestampXPath = String.Format("/{0}:Envelope/{0}:Header/{1}:Security/{2}:Timestamp", SoapPrefix, WsSecurity10Prefix, WssUtilityPrefix);
        /// <summary>
        /// This and the next XPath differ only in the ValueType in the predicate. That value alone
        /// decides whether a Signature counts as the EncryptedKey-keyed one or the X509 one.
        /// </summary>
        private static readonly string m_csMacSignatureXPath = String.Format("/{0}:Envelope/{0}:Header/{1}:Security/{2}:Signature[{2}:KeyInfo/{1}:SecurityTokenReference/{1}:Reference/@ValueType = '{3}']", /* 0 */ SoapPrefix, /* 1 */ WsSecurity10Prefix, /* 2 */ XmlSignaturePrefix, /* 3 */ m_csWss11EncryptedKey);
        private static readonly string m_csWssSignatureXPath = String.Format("/{0}:Envelope/{0}:Header/{1}:Security/{2}:Signature[{2}:KeyInfo/{1}:SecurityTokenReference/{1}:Reference/@ValueType = '{3}']", /* 0 */ SoapPrefix, /* 1 */ WsSecurity10Prefix, /* 2 */ XmlSignaturePrefix, /* 3 */ m_csWss11X509v3);
        /// <summary>
        /// Relative to a Signature element; used by GetSecurityTokenReference on the signature
        /// chosen by one of the two XPaths above.
        /// </summary>
        private static readonly string m_csSecurityTokenReferenceXPath = String.Format("./{0}:KeyInfo/{1}:SecurityTokenReference/{1}:Reference", XmlSignaturePrefix, WsSecurity10Prefix);
        /// <summary>
        /// Relative to an EncryptedKey element. The predicate requires both ThumbprintSHA1 and
        /// Base64Binary, matching what CreateKeyIdentifierTokenReference writes.
        /// </summary>
        private static readonly string m_csKeyIdentifierXPath = String.Format("./{0}:KeyInfo/{1}:SecurityTokenReference/{1}:KeyIdentifier[@ValueType = '{2}' and @EncodingType = '{3}']", /* 0 */ XmlSignaturePrefix, /* 1 */ WsSecurity10Prefix, /* 2 */ m_csWss11ThumbprintSha1, /* 3 */m_csWss10Base64Binary);

        /// <summary>
        /// Cache fields for the lazily built properties above; each stays null until its property
        /// is first read.
        /// </summary>
        private static XmlNamespaceManager m_oNamespaceManager = null;
        private static GXmlRef m_oSoapHeaderReference = null;
        private static GXmlRef m_oSoapBodyReference = null;
        private static GXmlRef m_oWsSecurityHeaderReference = null;
        private static GXmlRef m_oEncryptedKeyCipherValueReference = null;
        private static GXmlRef m_oWssEncryptedKeyCipherValueReference = null;
        private static GXmlRef m_oEncryptedDataCipherValueReference = null;
        private static GXmlRef m_oSignatureReference = null;
        private static GXmlRef m_oTimestampReference = null;
        private static GXmlRef m_oMacSignatureReference = null;
        private static GXmlRef m_oWssSignatureReference = null;

        /// <summary>
        /// Passed to GException by EnsureNodeExists together with the error code and the missing
        /// XPath.
        /// </summary>
        private static Assembly ThisAssembly => typeof(GSoapCommon).Assembly;

        #endregion
    }
}
