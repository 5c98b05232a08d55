/*
 * Encrypts the Body of a SOAP envelope for a certificate holder and decrypts XML documents, either
 * in place or from one file to another, using the .NET EncryptedXml API. Encryption replaces
 * soap:Body with an EncryptedData element and moves the wrapped session key, as an EncryptedKey,
 * into soap:Header. The two are linked both ways by the Ids EncryptedData and EncryptedKey.
 * Decryption maps the certificate's private key to key names, one of which is the Subject that
 * encryption writes as KeyName. The file-based overloads funnel into DecriptXml, and every method
 * wraps any failure, argument checks included, in a project exception with fixed codes.
 */
using System;
using System.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using Telvovio.General;


namespace Telvovio.Support.Security
{
    /// <summary>
    /// Třída pro šifrování a dešifrování xml
    /// </summary>
    public class GXmlCrypt
    {

        /// <summary>
        /// metoda zaširuje SOAP zprávu přitom zprávu Envelope, tj. kořenový element ponechá nezaširovaný
        /// (např. z důvodu užití certifikátu). Toto chování je předvolené.
        /// </summary>
        public static void EncryptSoapBasedDocument(XmlDocument document, GCertificate certificate)
        {        
            // The argument checks also run inside this try, so callers only ever see a GException
            // carrying the inner cause.
            try
            {
                if (document == null)
                    throw new GArgumentNullException(23400147, 23420021);

                if (certificate == null)
                    throw new GArgumentNullException(23400148, 23420022);

                XmlNamespaceManager namespaceManager = new XmlNamespaceManager(document.NameTable);
                namespaceManager.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");

                // The namespace manager is needed because the XPath uses the soap prefix. A
                // document with another envelope namespace, or without a Body, yields null here,
                // and the method then returns without changing anything.
                XmlNode bodyNode = document.SelectSingleNode("/soap:Envelope/soap:Body", namespaceManager);

                // Only a Body element with at least one child is encrypted; an empty Body is left
                // as it is.
                if ((bodyNode != null) && (bodyNode is XmlElement) && (bodyNode.HasChildNodes))
                {
                    XmlElement Element = bodyNode as XmlElement;

                    EncryptedXml encryptedXml = new EncryptedXml();
                    // Encrypt generates a fresh symmetric session key, encrypts the whole Body
                    // element with it and wraps the session key with the certificate's public key.
                    // The wrapped key ends up as an EncryptedKey inside encryptedData.KeyInfo.
                    EncryptedData encryptedData = encryptedXml.Encrypt(Element, certificate);
                    encryptedData.Id = "EncryptedData";
                    encryptedData.MimeType = "text/xml";
                    encryptedData.Type = String.Empty;
                    // The EncryptedKey must be read out before KeyInfo is replaced below, or the
                    // wrapped session key would be lost. Importing it makes it a node of the SOAP
                    // document so it can be moved into the header.
                    XmlElement encryptedKey = encryptedData.KeyInfo.GetXml().FirstChild as XmlElement;
                    encryptedKey = document.ImportNode(encryptedKey, true) as XmlElement;

                    XmlNode header = document.SelectSingleNode("/soap:Envelope/soap:Header", namespaceManager);

                    // When the envelope has no Header, one is created in the SOAP namespace and
                    // placed before Body, so Header comes first among the envelope's children.
                    if (header == null)
                    {
                        XmlElement headerElement = document.CreateElement("Header", "http://schemas.xmlsoap.org/soap/envelope/");
                        document.DocumentElement.InsertBefore(headerElement, bodyNode);
                        header = headerElement;
                    }
                
                    header.AppendChild(encryptedKey);

                    // This Id is the target of the RetrievalMethod set on EncryptedData further
                    // down; the two literal values must stay in step.
                    XmlAttribute encryptedKeyIdAttribute = document.CreateAttribute("Id");
                    encryptedKeyIdAttribute.Value = "EncryptedKey";
                    encryptedKey.Attributes.Append(encryptedKeyIdAttribute);

                    // The ReferenceList points from the key back to the data (#EncryptedData,
                    // matching encryptedData.Id) and becomes the first child of EncryptedKey.
                    XmlElement ReferenceList = document.CreateElement("ReferenceList", "http://www.w3.org/2001/04/xmlenc#");
                    encryptedKey.InsertBefore(ReferenceList, encryptedKey.FirstChild);

                    XmlElement DataReference = document.CreateElement("DataReference", "http://www.w3.org/2001/04/xmlenc#");
                    ReferenceList.AppendChild(DataReference);

                    XmlAttribute dataReferenceURIAttribute = document.CreateAttribute("URI");
                    dataReferenceURIAttribute.Value = "#EncryptedData";
                    DataReference.Attributes.Append(dataReferenceURIAttribute);

                    XmlNodeList keyInfoNodeList = encryptedKey.GetElementsByTagName("KeyInfo", @"http://www.w3.org/2000/09/xmldsig#");

                    // The certificate Subject is written as KeyName at the top of the key's
                    // KeyInfo. DecriptXml maps the same Subject to the private key, which is how a
                    // receiver using this class finds the key.
                    if ((keyInfoNodeList.Count > 0) && (keyInfoNodeList[0] is XmlElement))
                    {
                        XmlElement keyInfoElement = keyInfoNodeList[0] as XmlElement;
                        XmlElement keyNameElement = document.CreateElement("KeyName", "http://www.w3.org/2000/09/xmldsig#");
                        keyNameElement.InnerText = certificate.Subject;
                        keyInfoElement.InsertBefore(keyNameElement, keyInfoElement.FirstChild);
                    }

                    // The data's KeyInfo now only refers by Id to the EncryptedKey in the header,
                    // so the wrapped key is carried once.
                    encryptedData.KeyInfo = new KeyInfo();
                    encryptedData.KeyInfo.AddClause(new KeyInfoRetrievalMethod("#EncryptedKey"));
                
                    // With content set to false, the whole soap:Body element, not just its
                    // children, is swapped for the EncryptedData element, while the Envelope and
                    // Header stay readable.
                    EncryptedXml.ReplaceElement(Element, encryptedData, false);
                }
            }
            catch (Exception ex)
            {               
                throw new GException(23400149, 23420023, ex);
            }
        }


        /// <summary>
        /// deširuje zaširovaný XML dokument
        /// </summary>
        /// <param name="SourceDocument">zašifrovaný dokument, který je dešifrován na místě</param>
        /// <param name="DecriptCertificate">certifikát ke kterému je známý klíč ze šifry</param>        
        public static void DecriptXml(XmlDocument SourceDocument, GCertificate DecriptCertificate)
        {
            try
            {
                if (SourceDocument == null) throw new GArgumentException(23400136, 23420010);

                if (DecriptCertificate == null) throw new GArgumentNullException(23400137, 23420011);

                // The private key is registered under two names, GetName() and Subject, so a
                // KeyName carrying either one resolves to it. The Subject mapping matches what
                // EncryptSoapBasedDocument writes.
                EncryptedXml encriptedXml = new EncryptedXml(SourceDocument);
                encriptedXml.AddKeyNameMapping(DecriptCertificate.GetName(), DecriptCertificate.PrivateKey);
                encriptedXml.AddKeyNameMapping(DecriptCertificate.Subject, DecriptCertificate.PrivateKey);
                // DecryptDocument replaces every EncryptedData element with its plain content,
                // modifying SourceDocument in place. A key it cannot resolve makes it throw, and
                // that exception is wrapped below.
                encriptedXml.DecryptDocument();
            }
            catch (Exception ex)
            {
                throw new GSecurityException(23400138, 23420012, ex);
            }
        }

        /// <summary>
        /// deširuje zaširovaný XML dokument
        /// </summary>
        /// <param name="SourceXmlFile">cesta a název zapsifrovaného dokumenu</param>
        /// <param name="DestinationXmlFile">cesta a název výsledek, dešifrovaného dokumetu</param>
        /// <param name="DecriptCertificate">certifikát ke kterému je známý klíč ze šifry</param>        
        public static void DecriptXmlAndSave(string SourceXmlFile, string DestinationXmlFile, GCertificate DecriptCertificate)
        {
            try
            {
                // Null is folded into the empty string so that one check rejects both.
                if (SourceXmlFile == null) SourceXmlFile = string.Empty;

                if (SourceXmlFile == string.Empty) throw new GArgumentException(23400139, 23420013);

                if (DestinationXmlFile == null) DestinationXmlFile = string.Empty;

                if (DestinationXmlFile == string.Empty) throw new GArgumentException(23400140, 23420014);

                if (DecriptCertificate == null) throw new GArgumentNullException(23400141, 23420015);

                // The file is decrypted in memory, and the destination is written only after
                // decryption has succeeded.
                XmlDocument doc = new XmlDocument();
                doc.Load(SourceXmlFile);
                DecriptXml(doc, DecriptCertificate);
                doc.Save(DestinationXmlFile);
            }
            catch (Exception ex)
            {
                // Failures from DecriptXml arrive already wrapped as GSecurityException and get
                // wrapped once more here.
                throw new GSecurityException(23400142, 23420016, ex);
            }
        }


        /// <summary>
        /// deširuje zaširovaný XML dokument
        /// </summary>
        /// <param name="SourceXmlFile">cesta a název zapsifrovaného dokumenu</param>
        /// <param name="DestinationXmlFile">cesta a název výsledek, dešifrovaného dokumetu</param>
        /// <param name="DecriptCertificateFile">Název souboru certifikátu, který je použit ke spsifrování</param>
        /// <param name="CertificatePassword">heslo k certifikátu, (není-li certifikát chráněný heslém zadejte null)</param>
        public static void DecriptXmlAndSave(string SourceXmlFile, string DestinationXmlFile, string DecriptCertificateFile, string CertificatePassword)
        {
            try
            {
                if (SourceXmlFile == null) SourceXmlFile = string.Empty;

                if (SourceXmlFile == string.Empty) throw new GArgumentException(23400144, 23420018);

                if (DestinationXmlFile == null) DestinationXmlFile = string.Empty;

                if (DestinationXmlFile == string.Empty) throw new GArgumentException(23400143, 23420017);
            
                if (DecriptCertificateFile == null) DecriptCertificateFile = string.Empty;

                if (DecriptCertificateFile == string.Empty) throw new GArgumentException(23400145, 23420019);

                GCertificate CertificateToDecript = null;

                // A null and an empty password both take the constructor without a password, so an
                // empty string never reaches the password overload.
                if (CertificatePassword == null) CertificateToDecript = new GCertificate(DecriptCertificateFile);
                else
                    if (CertificatePassword == string.Empty) CertificateToDecript = new GCertificate(DecriptCertificateFile);
                    else CertificateToDecript = new GCertificate(DecriptCertificateFile, CertificatePassword);

                // The remaining checks and the work are left to the certificate-based overload,
                // whose exceptions end up wrapped a further time below.
                DecriptXmlAndSave(SourceXmlFile, DestinationXmlFile, CertificateToDecript);
            }
            catch (Exception ex)
            {
                throw new GSecurityException(23400146, 23420020, ex);
            }
        }


    }

}
