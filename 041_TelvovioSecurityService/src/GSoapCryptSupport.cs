/*
 * Encrypts the SOAP body for a recipient certificate, places the wrapped key in a header, and
 * undoes this on the receiving side. There are two layouts. In the plain SOAP header, the
 * EncryptedKey carries its own Id and reference list. In the WS-Security header, the key is named
 * by a thumbprint identifier, the reference list sits on the header, and the HMAC key is handed
 * back to the caller. GXmlCryptSupport does the cipher work, while GSoapCommon finds and builds
 * the elements. Every failure, argument checks included, leaves as a GException wrapping the
 * original exception.
 */
using System;
using System.Reflection;
using System.Xml;
using Telvovio.General;

namespace Telvovio.Security.Service
{
    public class GSoapCryptSupport
    {
        /// <summary>
        /// Vrací sestavení
        /// </summary>
#pragma warning disable 169
        static Assembly ThisAssembly
#pragma warning restore 169
        {
            // This assembly is passed to every GException raised in this class.
            get { return typeof(GSoapCryptSupport).Assembly; }
        }


        /// <summary>
        /// Encrypt SOAP based document and add Header for decryption.
        /// </summary>
        /// <param name="document">Document for encryption</param>
        /// <param name="certificate">Certificate for encryption</param>
        /// ///<exception cref="GException"/>
        public static void EncryptSoapBasedDocument(XmlDocument document, GCertificate certificate)
        {
            try
            {
                if (document == null)
                    throw new GArgumentNullException(29500162, 23420007);
                if (certificate == null)
                    throw new GArgumentNullException(29500163, 23420008);
                XmlElement body = GSoapCommon.GetSoapBody(document);
                // A document without a SOAP body is left unchanged, and no error is raised.
                if (body != null)
                {
                    GXmlCryptSupport support = new GXmlCryptSupport(null);
                    // Replaces the body's content with the EncryptedData made for it. The elements
                    // fetched next are looked up inside that new content.
                    body.InnerXml = support.EncryptNodeKeyTrans(document, certificate, GSoapCommon.SoapBodyReference, null, true);
                    XmlElement encryptedData = GSoapCommon.GetEncryptedData(body);
                    XmlElement keyInfo = GSoapCommon.GetKeyInfo(encryptedData);
                    XmlElement encryptedKey = GSoapCommon.GetEncryptedKey(keyInfo);
                    GSoapCommon.CreateIdAttribute(encryptedData, GSoapCommon.EncryptedDataId);
                    // Points the data's KeyInfo at EncryptedKeyId while the EncryptedKey is still
                    // nested inside it.
                    GSoapCommon.CreateRetrievalMethodTokenReference(keyInfo, GSoapCommon.EncryptedKeyId);
                    // AppendChild moves the EncryptedKey out of the KeyInfo into the SOAP header,
                    // because a node has only one parent. DecryptSoapBasedDocument reads it from
                    // there later.
                    GSoapCommon.GetSoapHeader(document, true).AppendChild(encryptedKey);
                    GSoapCommon.CreateIdAttribute(encryptedKey, GSoapCommon.EncryptedKeyId);
                    GSoapCommon.CreateEncryptedReferenceList(encryptedKey, GSoapCommon.EncryptedDataId);
                }
            }
            catch (Exception err)
            {
                throw new GException(23420009, ThisAssembly, err);
            }
        }

        /// <summary>
        /// Encrypt SOAP based document and add Header for decryption.
        /// </summary>
        /// <param name="document">Document for encryption</param>
        /// <param name="certificate">Certificate for encryption</param>
        /// <param name="hmacKey">Encryption Key</param>
        /// ///<exception cref="GException"/>
        public static void EncryptWsSecurityDocument(XmlDocument document, GCertificate certificate, out byte[] hmacKey)
        {
            try
            {
                // Set first so the out parameter has a value on every path. On success it holds
                // the key reported by EncryptNodeKeyTrans, which AddWsSecuritySignature requires.
                hmacKey = null;
                if (document == null)
                    throw new GArgumentNullException(23200023);
                if (certificate == null)
                    throw new GArgumentNullException(23200024);
                XmlElement body = GSoapCommon.GetSoapBody(document);
                if (body != null)
                {
                    GXmlCryptSupport support = new GXmlCryptSupport(null);
                    body.InnerXml = support.EncryptNodeKeyTrans(document, certificate, GSoapCommon.SoapBodyReference, null, true, false, out hmacKey);
                    XmlElement encryptedData = GSoapCommon.GetEncryptedData(body);
                    XmlElement keyInfo = GSoapCommon.GetKeyInfo(encryptedData);
                    XmlElement encryptedKey = GSoapCommon.GetEncryptedKey(keyInfo);
                    GSoapCommon.CreateIdAttribute(encryptedData, GSoapCommon.EncryptedDataId);
                    // Unlike the plain variant, the data's KeyInfo gets an encrypted-key token
                    // reference instead of a retrieval method.
                    GSoapCommon.CreateEncryptedKeyTokenReference(keyInfo, GSoapCommon.EncryptedKeyId);
                    XmlElement header = GSoapCommon.GetWsSecurityHeader(document, true);
                    header.AppendChild(encryptedKey);
                    GSoapCommon.CreateIdAttribute(encryptedKey, GSoapCommon.EncryptedKeyId);
                    // keyInfo now means the EncryptedKey's own KeyInfo. Its content is replaced by
                    // a key identifier: the certificate thumbprint, turned from hex into bytes and
                    // Base64-encoded.
                    keyInfo = GSoapCommon.GetKeyInfo(encryptedKey);
                    keyInfo.RemoveAll();
                    GSoapCommon.CreateKeyIdentifierTokenReference(keyInfo, Convert.ToBase64String(GSecServiceCommon.HexaStringToBytes(certificate.Thumbprint)));
                    // In this layout the reference list goes on the security header, not on the
                    // EncryptedKey, and DecryptDocument removes it from there.
                    GSoapCommon.CreateEncryptedReferenceList(header, GSoapCommon.EncryptedDataId);
                }
            }
            catch (Exception err)
            {
                throw new GException(23200017, 23420009, ThisAssembly, err);
            }
        }

        /// <summary>
        /// Decrypt document according requested certificate. 
        /// </summary>
        /// <param name="document">Decrypted document</param>
        /// <param name="certificate">Decryption certificate</param>
        /// ///<exception cref="GException"/>
        public static void DecryptSoapBasedDocument(XmlDocument document, GCertificate certificate)
        {
            DecryptDocument(document, certificate, false);
        }

        /// <summary>
        /// Decrypt document according requested certificate. 
        /// </summary>
        /// <param name="document">Decrypted document</param>
        /// <param name="certificate">Decryption certificate</param>
        /// ///<exception cref="GException"/>
        public static void DecryptWsSecurityDocument(XmlDocument document, GCertificate certificate)
        {
            DecryptDocument(document, certificate, true);
        }

        /// <summary>
        /// Decrypt document according requested certificate.
        /// </summary>
        /// <param name="document">Decrypted document</param>
        /// <param name="certificate">Decryption certificate</param>
        /// <param name="wsSecurity">wsSecurity xml/non-wsSecurity xml</param>
        /// ///<exception cref="GException"/>
        private static void DecryptDocument(XmlDocument document, GCertificate certificate, bool wsSecurity)
        {
            // The wsSecurity flag chooses three things together: which header holds the
            // EncryptedKey, which key cipher-value path is checked and read, and RSA-OAEP instead
            // of RSA-PKCS1 for unwrapping. Both cipher values are confirmed to exist before the
            // document is touched.
            try
            {
                if (document == null)
                    throw new GArgumentException(23420021);
                if (certificate == null)
                    throw new GArgumentNullException(23420022);
                //Check wss#: encrypted key
                GSoapCommon.EnsureNodeExists(document, wsSecurity ? GSoapCommon.WssEncryptedKeyCipherValueReference.XPath : GSoapCommon.EncryptedKeyCipherValueReference.XPath);
                //Check encrypted data cipher
                GSoapCommon.EnsureNodeExists(document, GSoapCommon.EncryptedDataCipherValueReference.XPath);
                //Decrypt
                XmlElement header = wsSecurity ? GSoapCommon.GetWsSecurityHeader(document) : GSoapCommon.GetSoapHeader(document);
                // The EncryptedKey is taken from the chosen header, and the EncryptedData from the
                // body.
                XmlElement encryptedKey = GSoapCommon.GetEncryptedKey(header);
                XmlElement body = GSoapCommon.GetSoapBody(document);
                XmlElement encryptedData = GSoapCommon.GetEncryptedData(body);
                //Decrypt data
                GXmlCryptSupport xmlCrypt = new GXmlCryptSupport(null);
                string sBodyXml = xmlCrypt.DecriptNode(document, certificate, GSoapCommon.EncryptedDataCipherValueReference,
                                 wsSecurity ? GSoapCommon.WssEncryptedKeyCipherValueReference : GSoapCommon.EncryptedKeyCipherValueReference,
                                 wsSecurity ? GRSASupport.RSASubalgEnum.RSAOAEP : GRSASupport.RSASubalgEnum.RSAPKCS1);
                // The decrypted XML replaces the EncryptedData. After that the key material is
                // removed from the header, so only the plain message remains.
                body.InnerXml = sBodyXml;
                //create document to save
                header.RemoveChild(encryptedKey);
                if (wsSecurity)
                {
                    XmlElement referenceList = GSoapCommon.GetEncryptedReferenceList(header);
                    if (referenceList != null)
                        header.RemoveChild(referenceList);
                }

                // When the decrypted content is itself a SOAP Body element, it takes the outer
                // Body's place instead of staying nested. It is inserted right after the outer
                // Body, which is then removed.
                if (body.HasChildNodes && body.FirstChild.LocalName == "Body" && body.FirstChild.NamespaceURI == GSoapCommon.SoapNamespace)
                {
                    //ds:Signature must be on original place for validation
                    document.DocumentElement.InsertAfter(body.FirstChild, body);
                    document.DocumentElement.RemoveChild(body);
                }
            }
            catch (Exception err)
            {
                throw new GException(23420023, ThisAssembly, err);
            }
        }
    }
}
