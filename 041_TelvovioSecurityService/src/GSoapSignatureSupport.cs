/*
 * Signs SOAP messages and checks their signatures in two schemes. AddSignature makes one enveloped
 * certificate signature over the whole envelope and stores it in the SOAP header; VerifySignature
 * checks it. AddWsSecuritySignature builds a WS-Security header holding a timestamp, a binary
 * security token, an HMAC signature over body and timestamp, and a certificate signature over that
 * HMAC signature. VerifyWsSecuritySignature checks both. Every signing helper works on a copy from
 * GetXmlDocument and then writes the copy's root content back, so elements taken from the document
 * before a helper call are detached afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using Telvovio.General;
using SBBaseClasses;
using SBXMLCore;
using SBXMLSec;
using SBXMLSig;
using SBXMLTransform;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Podpora pro podepisování XML dokumentů, kde je technologie podpisu založena na základě SOAP
    /// Poskytuje podporu pro podepisování dokumentů pomocí technologie SOAP 1.1 a 1.2 (viz http://www.w3.org/TR/2000/NOTE-SOAP-20000508/ a http://www.w3.org/TR/2007/REC-soap12-part1-20070427/ ); pro podepisování je použita a specifikace W3C XML Signature Syntax and Processing [http://www.w3.org/TR/xmldsig-core/ - v2.0] rozšířená o podepisování následujících částí SOAP zprávy:
    /// + SOAP hlavičky (header)
    /// + SOAP těla (body)
    ///
    /// POZOR! pokud je informační systém se kterým spolupracujete zvyklý ke každému podpisu uvádět jeho typ (ID="ds-sig-01"),
    /// je zodpovědností volajícího programu tyto typy doplnit před započetím volání podepsáním metodou AddSignature
    /// </summary>
    public class GSoapSignatureSupport
    {
        /// <summary>
        /// These are codes for signer and transform properties. Sign uses the Soap* values, and
        /// CreateMacSignature and CreateWssSignature use the Wss* values. ValidateMacSignature also
        /// compares SignatureMethodTypeMac with the verifier's SignatureMethodType.
        /// </summary>
        private const short SoapCanonicalization = 1;
        private const short WssCanonicalization = 3;
        private const short SignatureMethodTypeSignature = 0;
        private const short SignatureMethodTypeMac = 1;
        private const short EnvelopedSignatureType = 4;
        private const short SoapSignatureMethod = 2;
        private const short WssSignatureMethod = 3;
        private const short SoapDigestMethod = 1;
        private const short WssDigestMethod = 3;
        private const short WssMacMethod = 3;
        private const short SoapKeyIncludeDataParams = 8;

        /// <summary>
        /// Vrací sestavení
        /// </summary>
#pragma warning disable 169
        static Assembly ThisAssembly
#pragma warning restore 169
        {
            // Returns the assembly that contains GSoapCryptSupport, which is passed to every
            // GException raised in this class.
            get { return typeof(GSoapCryptSupport).Assembly; }
        }

        #region Certificate signature methods

        /// <summary>
        /// Metoda podepíše SOAP zprávu XML dokumentu.
        /// </summary>
        /// <param name="document">Podepisovaný dokument</param>
        /// <param name="certificate">Certifikát pro podepisování</param>
        /// <param name="safeMode">Nastaveno true znamená, že naplníce SOAP hlavičky se provede způsobem bez rizik chybného zobrazeny znaků s diakritikou. Nastaveno default/false znamená rychlejší naplnění</param>
        /// <exception cref="GArgumentNullException" />
        /// <exception cref="GException" />
        public static void AddSignature(XmlDocument document, GCertificate certificate, bool safeMode = false)
        {
            try
            {
                if (document == null)
                    throw new GArgumentNullException(23200005);
                if (certificate == null)
                    throw new GArgumentNullException(23200006);
                if (!GSoapCommon.IsSoapDocument(document))
                    throw new GException(23200004, ThisAssembly);
                // Safe mode first puts an empty signature into the source document's header, so
                // the copy that Sign works on already has a Signature element there. After
                // signing, the Signature element that GetSignature returns from the header is
                // removed again.
                if (safeMode)
                {
                    //in safe mode create signature to source document.
                    GSoapCommon.CreateEmptySignature(GSoapCommon.GetSoapHeader(document, true), certificate);
                    //Sign for canonized form of header.
                    Sign(document, certificate);
                    //Remove signature
                    XmlElement soapHeader = GSoapCommon.GetSoapHeader(document);
                    XmlElement signature = GSoapCommon.GetSignature(soapHeader);
                    soapHeader.RemoveChild(signature);
                }
                else
                    Sign(document, certificate);
            }
            catch (Exception err)
            {
                throw new GException(23200001, ThisAssembly, err);
            }
        }
        #endregion
        #region MAC signature methods
        /// <summary>
        /// Metoda podepíše SOAP zprávu XML dokumentu.
        /// </summary>
        /// <param name="document">Podepisovaný dokument</param>
        /// <param name="certificate">Certifikát pro podepisování</param>
        /// <param name="hmacKey">Symetrický klíč, který je žíván pro MAC = message authentication code podpisu</param>
        /// <exception cref="GArgumentNullException" />
        /// <exception cref="GException" />
        public static void AddWsSecuritySignature(XmlDocument document, GCertificate certificate, byte[] hmacKey)
        {
            // Call this after EncryptWsSecurityDocument and pass the key it returned. The MAC
            // signature's KeyInfo points at EncryptedKeyId, the encrypted key that method places
            // in the security header.
            try
            {
                if (document == null)
                    throw new GArgumentNullException(23200019);
                if (certificate == null)
                    throw new GArgumentNullException(23200020);
                if (hmacKey == null)
                    throw new GArgumentNullException(23200025);
                if (!GSoapCommon.IsSoapDocument(document))
                    throw new GException(23200021, ThisAssembly);
                // The timestamp, token and body Id must exist before CreateMacSignature, whose
                // references name the body by SoapBodyId and the timestamp by TimestampId.
                XmlElement wsSecurityHeader = GSoapCommon.GetWsSecurityHeader(document, true);
                GSoapCommon.CreateTimestamp(wsSecurityHeader);
                GSoapCommon.CreateBinarySecurityToken(wsSecurityHeader, certificate);
                GSoapCommon.CreateWsuIdAttribute(GSoapCommon.GetSoapBody(document), GSoapCommon.SoapBodyId);
                CreateMacSignature(document, hmacKey);
                // Looked up again because CreateMacSignature rewrote the root content and detached
                // the elements found earlier.
                XmlElement macSignature = GSoapCommon.GetSignature(GSoapCommon.GetWsSecurityHeader(document));
                // This Id must be set before CreateWssSignature, whose only reference is
                // #MacSignatureId.
                GSoapCommon.CreateIdAttribute(macSignature, GSoapCommon.MacSignatureId);
                GSoapCommon.CreateEncryptedKeyTokenReference(GSoapCommon.GetKeyInfo(macSignature, true), GSoapCommon.EncryptedKeyId);
                CreateWssSignature(document, certificate);
                // GetLastSignature picks the certificate signature just added after the MAC
                // signature. Its KeyInfo then refers to the binary security token by
                // BinarySecurityTokenId.
                XmlElement wssSignature = GSoapCommon.GetLastSignature(GSoapCommon.GetWsSecurityHeader(document));
                GSoapCommon.CreateX509TokenReference(GSoapCommon.GetKeyInfo(wssSignature, true), GSoapCommon.BinarySecurityTokenId);
            }
            catch (Exception err)
            {
                throw new GException(23200022, 23200001, ThisAssembly, err);
            }
        }
        #endregion
        #region Certificate verification methods
        /// <summary>
        /// Metoda provádí ověření podepsaného dokumentu, bez možnosti získání informací o předešlých zpracováních aktuálního dokumentu.
        /// </summary>
        /// <param name="document">Podepsaný dokument, který je ověřován.</param>
        /// <param name="certificate">Certifikát podepisujícího dokumentu.</param>
        /// <returns>Vrací true v případě kladného výsledku ověření.</returns>
        /// <exception cref="GArgumentNullException" />
        /// <exception cref="GException" />
        public static bool VerifySignature(XmlDocument document, GCertificate certificate)
        {
            // Works on a converted copy. The supplied certificate is given as key data for
            // checking the SignedInfo signature, and only when that passes does
            // ValidateSignatureReferences resolve the references and check their digests.
            try
            {
                if (document == null)
                    throw new GArgumentNullException(23200007);
                if (certificate == null)
                    throw new GArgumentNullException(23200008);
                TElXMLDOMDocument xmlDocument = GetXmlDocument(document);
                TElXMLDOMNode signatureNode = GXmlSupport.LoadDomXmlNode(xmlDocument, GSoapCommon.SignatureReference);
                if (signatureNode == null)
                    throw new GException(23200009, ThisAssembly);
                //Validate
                TElXMLVerifier verifier = new TElXMLVerifier();
                GSecServiceCommon.SetSBBLicenseKey(verifier);
                verifier.Load(signatureNode as TElXMLDOMElement);
                TElXMLKeyInfoX509Data keyData = new TElXMLKeyInfoX509Data(false);
                keyData.Certificate = certificate.SBBCert;
                verifier.KeyData = keyData;
                // A failed signature check throws instead of returning false, and KeyDataNeeded
                // tells a missing-key failure apart from others. False can only come from a
                // reference digest that does not match.
                if (verifier.ValidateSignature())
                    return ValidateSignatureReferences(xmlDocument, verifier);
                else if (verifier.KeyDataNeeded)
                    throw new GException(23200013, ThisAssembly);
                else
                    throw new GException(23200014, ThisAssembly);
            }
            catch (Exception err)
            {
                throw new GException(23200015, ThisAssembly, err);
            }
        }
        #endregion
        #region MAC signature verification methods
        /// <summary>
        /// Metoda provádí ověření podepsaného dokumentu, bez možnosti získání informací o předešlých zpracováních aktuálního dokumentu.
        /// </summary>
        /// <param name="document">Podepsaný dokument, který je ověřován.</param>
        /// <param name="signatureCertificate">Certifikát podepisujícího dokumentu.</param>
        /// <param name="encryptionCertificate">Certifikát pro dešifrování symetrického klíče MAC podpisu.</param>
        /// <returns>Vrací true v případě kladného výsledku ověření.</returns>
        /// <exception cref="GArgumentNullException" />
        /// <exception cref="GException" />
        public static bool VerifyWsSecuritySignature(XmlDocument document, GCertificate signatureCertificate, GCertificate encryptionCertificate)
        {
            // Both signatures must be present, and both certificates must pass the document
            // checks, before any cryptographic check runs.
            try
            {
                if (document == null)
                    throw new GArgumentNullException(23200027);
                if (signatureCertificate == null)
                    throw new GArgumentNullException(23200028);
                if (encryptionCertificate == null)
                    throw new GArgumentNullException(23200035);
                TElXMLDOMDocument xmlDocument = GetXmlDocument(document);
                TElXMLDOMElement macNode = GXmlSupport.LoadDomXmlNode(xmlDocument, GSoapCommon.MacSignatureReference) as TElXMLDOMElement;
                if (macNode == null)
                    throw new GException(23200029, ThisAssembly);
                TElXMLDOMElement wssNode = GXmlSupport.LoadDomXmlNode(xmlDocument, GSoapCommon.WssSignatureReference) as TElXMLDOMElement;
                if (wssNode == null)
                    throw new GException(23200034, ThisAssembly);
                //Validate provded certificates
                if (!GSoapCommon.CheckMacSignatureCertificate(document, encryptionCertificate))
                    throw new GException(23200036, ThisAssembly);
                if (!GSoapCommon.CheckWssSignatureCertificate(document, signatureCertificate))
                    throw new GException(23200037, ThisAssembly);
                //Validate
                byte[] hmacKey = GSoapCommon.GetHmacKey(document, encryptionCertificate);
                if (hmacKey == null)
                    throw new GException(23200030, ThisAssembly);
                // The && stops when the MAC check returns false, so the certificate signature is
                // then not checked.
                return ValidateMacSignature(xmlDocument, macNode, hmacKey) && ValidateWssSignature(xmlDocument, wssNode, signatureCertificate);
            }
            catch (Exception err)
            {
                throw new GException(23200031, 23200015, ThisAssembly, err);
            }
        }
        #endregion
        #region Private signature methods

        /// <summary>
        /// Returns XML document as TElXMLDOMDocument.
        /// </summary>
        /// <param name="document">Document to convert</param>
        /// <returns>Converted document</returns>
        private static TElXMLDOMDocument GetXmlDocument(XmlDocument document)
        {
            // Serialises the XmlDocument as UTF-8 into memory and loads those bytes, so the result
            // is an independent copy. Changes to the copy reach the original only by writing back,
            // as the signing methods do.
            XmlTextWriter writer = null;
            try
            {
                MemoryStream memoryStream = new MemoryStream();
                writer = new XmlTextWriter(memoryStream, Encoding.UTF8); //Create to textWriter

                // Write document to writer.
                if (!document.InnerXml.StartsWith("<?xml"))
                    writer.WriteStartDocument();
                document.WriteTo(writer);
                writer.Flush();

                // Rewinds the stream; otherwise loading would start at the end of what was just
                // written.
                memoryStream.Position = 0;
                TElXMLDOMDocument tempDocument = new TElXMLDOMDocument();
                tempDocument.LoadFromStream(memoryStream);
                return tempDocument;
            }
            catch (Exception ex)
            {
                throw new GException(23200003, ThisAssembly, ex);
            }
            finally
            {
                // Closing the writer also closes the memory stream, which happens only after the
                // copy has been loaded.
                if (writer != null)
                    writer.Close();
            }
        }

        /// <summary>
        /// Provádí vytvoření podpisu nad htmlDocument SOAP zprávy, která bude vložena do SOAP hlavičky
        /// </summary>
        /// <param name="document">XML dokument, ve kterém se vloží podpis</param>
        /// <param name="certificate">Certifikát pro podpis</param>
        private static void Sign(XmlDocument document, GCertificate certificate)
        {
            // Builds an enveloped signature with a single reference, '#xpointer(/)', to the copy's
            // root element, so the whole envelope is signed. The enveloped transform leaves the
            // signature itself out of the digest, and the C14N transform then canonicalises the
            // rest. The certificate goes into KeyInfo without its key value.
            try
            {
                //Get new DOM tree from 
                TElXMLDOMDocument tempHtmlDocument = GetXmlDocument(document);
                //Signing

                TElXMLSigner signer = new TElXMLSigner();
                GSecServiceCommon.SetSBBLicenseKey(signer);
                signer.CanonicalizationMethod = SoapCanonicalization;
                signer.SignatureMethodType = SignatureMethodTypeSignature;
                signer.SignatureType = EnvelopedSignatureType;
                signer.SignatureMethod = SoapSignatureMethod;
                TElXMLReference reference = new TElXMLReference();
                reference.DigestMethod = SoapDigestMethod;
                reference.URI = "#xpointer(/)";
                // Selecting '.' from the root element gives the root itself. This matches how
                // ValidateSignatureReferences maps '/' back to '.'.
                reference.URINode = tempHtmlDocument.DocumentElement.SelectNodes(".").get_NodeDefault(0);
                signer.References = new TElXMLReferenceList();
                signer.References.Add(reference);
                TElXMLEnvelopedSignatureTransform envelopedSignatureTransform = new TElXMLEnvelopedSignatureTransform();
                reference.TransformChain.Add(envelopedSignatureTransform);
                TElXMLC14NTransform canonicalTransform = new TElXMLC14NTransform();
                canonicalTransform.CanonicalizationMethod = SoapCanonicalization;
                reference.TransformChain.Add(canonicalTransform);
                TElXMLKeyInfoX509Data keyInfoX509Data = new TElXMLKeyInfoX509Data(false);
                keyInfoX509Data.Certificate = certificate.SBBCert;
                keyInfoX509Data.IncludeDataParams = SoapKeyIncludeDataParams;
                keyInfoX509Data.IncludeKeyValue = false;
                signer.KeyData = keyInfoX509Data;
                // Digests must be computed before GenerateSignature, because the signature covers
                // the SignedInfo that lists them.
                signer.UpdateReferencesDigest();
                signer.GenerateSignature();

                // The signature is saved into the copy's SOAP header. The copy's root content then
                // replaces the original's, which is what puts the signature into the caller's
                // document.
                TElXMLDOMNode header = GXmlSupport.LoadDomXmlNode(tempHtmlDocument, GSoapCommon.SoapHeaderReference);
                signer.Save(ref header);
                document.DocumentElement.InnerXml = tempHtmlDocument.DocumentElement.InnerXML;
            }
            catch (Exception err)
            {
                throw new GException(23200002, ThisAssembly, err);
            }
        }
        #endregion
        #region Private MAC signature methods
        /// <summary>
        /// Provádí vytvoření podpisu nad htmlDocument SOAP zprávy, která bude vložena do SOAP hlavičky
        /// </summary>
        /// <param name="document">XML dokument, ve kterém se vloží podpis</param>
        /// <param name="hmacKey">Symetrický klíč pro MAC podpis</param>
        private static void CreateMacSignature(XmlDocument document, byte[] hmacKey)
        {
            // Creates an HMAC signature keyed with hmacKey over two references: the body
            // (#SoapBodyId) and the timestamp (#TimestampId). Both use WS canonicalisation through
            // one shared transform object. Both elements must already carry those Ids in the
            // document before it is copied.
            try
            {
                //Get new DOM tree from 
                TElXMLDOMDocument tempHtmlDocument = GetXmlDocument(document);
                //Signing

                TElXMLSigner signer = new TElXMLSigner();
                GSecServiceCommon.SetSBBLicenseKey(signer);
                signer.CanonicalizationMethod = WssCanonicalization;
                signer.SignatureMethodType = SignatureMethodTypeMac;
                signer.MACMethod = WssMacMethod;
                TElXMLKeyInfoHMACData keyInfoData = new TElXMLKeyInfoHMACData(true);
                keyInfoData.Key.Key = hmacKey;
                signer.KeyData = keyInfoData;
                TElXMLC14NTransform canonicalTransform = new TElXMLC14NTransform();
                canonicalTransform.CanonicalizationMethod = WssCanonicalization;
                TElXMLReference reference1 = new TElXMLReference();
                reference1.DigestMethod = WssDigestMethod;
                reference1.URI = "#" + GSoapCommon.SoapBodyId;
                reference1.URINode = GXmlSupport.LoadDomXmlNode(tempHtmlDocument, GSoapCommon.SoapBodyReference);
                reference1.TransformChain.Add(canonicalTransform);
                TElXMLReference reference2 = new TElXMLReference();
                reference2.DigestMethod = WssDigestMethod;
                reference2.URI = "#" + GSoapCommon.TimestampId;
                reference2.URINode = GXmlSupport.LoadDomXmlNode(tempHtmlDocument, GSoapCommon.TimestampReference);
                reference2.TransformChain.Add(canonicalTransform);
                signer.References = new TElXMLReferenceList();
                signer.References.Add(reference1);
                signer.References.Add(reference2);
                signer.UpdateReferencesDigest();
                signer.GenerateSignature();

                // Saved into the copy's WS-Security header, then copied back into the document the
                // same way Sign does.
                TElXMLDOMNode header = GXmlSupport.LoadDomXmlNode(tempHtmlDocument, GSoapCommon.WsSecurityHeaderReference);
                signer.Save(ref header);
                document.DocumentElement.InnerXml = tempHtmlDocument.DocumentElement.InnerXML;
            }
            catch (Exception err)
            {
                throw new GException(23200026, ThisAssembly, err);
            }
        }

        /// <summary>
        /// Provádí vytvoření podpisu nad htmlDocument SOAP zprávy, která bude vložena do SOAP hlavičky
        /// </summary>
        /// <param name="document">XML dokument, ve kterém se vloží podpis</param>
        /// <param name="certificate">Certifikát pro podpis</param>
        private static void CreateWssSignature(XmlDocument document, GCertificate certificate)
        {
            // Signs with the certificate a single reference, the MAC signature addressed as
            // #MacSignatureId, so the MAC signature must already carry that Id. IncludeKey is
            // false; AddWsSecuritySignature fills KeyInfo afterwards with a token reference.
            try
            {
                //Get new DOM tree from 
                TElXMLDOMDocument tempHtmlDocument = GetXmlDocument(document);
                //Signing

                TElXMLSigner signer = new TElXMLSigner();
                GSecServiceCommon.SetSBBLicenseKey(signer);
                signer.CanonicalizationMethod = WssCanonicalization;
                signer.SignatureMethodType = SignatureMethodTypeSignature;
                signer.SignatureMethod = WssSignatureMethod;
                signer.SignatureType = EnvelopedSignatureType;
                TElXMLKeyInfoX509Data certificateData = new TElXMLKeyInfoX509Data(false);
                certificateData.Certificate = certificate.SBBCert;
                certificateData.IncludeKeyValue = false;
                signer.KeyData = certificateData;
                signer.IncludeKey = false;
                TElXMLC14NTransform canonicalTransform = new TElXMLC14NTransform();
                canonicalTransform.CanonicalizationMethod = WssCanonicalization;
                TElXMLReference reference = new TElXMLReference();
                reference.DigestMethod = WssDigestMethod;
                reference.URI = "#" + GSoapCommon.MacSignatureId;
                reference.URINode = GXmlSupport.LoadDomXmlNode(tempHtmlDocument, GSoapCommon.MacSignatureReference);
                reference.TransformChain.Add(canonicalTransform);
                signer.References = new TElXMLReferenceList();
                signer.References.Add(reference);
                signer.UpdateReferencesDigest();
                signer.GenerateSignature();
                // Saved into the same security header as the MAC signature. The caller then finds
                // it with GetLastSignature.
                TElXMLDOMNode header = GXmlSupport.LoadDomXmlNode(tempHtmlDocument, GSoapCommon.WsSecurityHeaderReference);
                signer.Save(ref header);
                document.DocumentElement.InnerXml = tempHtmlDocument.DocumentElement.InnerXML;
            }
            catch (Exception err)
            {
                throw new GException(23200033, ThisAssembly, err);
            }
        }
        #endregion
        #region Private certificate verification methods

        /// <summary>
        /// Ověřuje podpis uvnitř dodaného dokumentu
        /// </summary>
        /// <param name="document">TElXMLDOMDocument obsahující podepsaný dokument</param>
        /// <param name="verifier">TElXMLVerifier potřebný pro ověřování</param>
        /// <returns>Vrací true v případě kladného výsledku ověření.</returns>
        /// <exception cref="GArgumentNullException" />
        /// <exception cref="GException" />
        private static bool ValidateSignatureReferences(TElXMLDOMDocument document, TElXMLVerifier verifier)
        {
            // Resolves each reference URI to exactly one node, attaches that node to the reference
            // and lets the verifier check its digest. Returns false at the first digest that
            // fails, and true when all pass, including when there are no references. An empty URI,
            // a URI of any other form, or a URI that matches zero or several nodes throws.
            TElXMLReference reference = null;
            TElXMLNodeSet nodeSet = null;
            string xPathQuery = string.Empty;
            //Lokalizace signed content a referencí na něj
            for (int i = 0; i < verifier.References.Count; i++)
            {
                reference = verifier.References.get_ReferenceDefault(i);
                //Validate reference uri for unsupported parts of document
                if (reference.URI == null || reference.URI.Trim() == string.Empty)
                    throw new GException(23200010, ThisAssembly);
                // '#xpointer(' is 10 characters long, so the expression is the text between it and
                // the closing parenthesis. For '#xpointer(/)', length 12, Substring(10, 1) gives
                // '/'. That root is mapped to '.', which evaluated from DocumentElement selects
                // the root element that Sign referenced.
                if (reference.URI.ToLower().StartsWith("#xpointer(") && reference.URI.EndsWith(")"))
                {
                    xPathQuery = reference.URI.Substring(10, reference.URI.Length - 11);
                    if (xPathQuery == "/")
                        xPathQuery = ".";
                }
                else if (reference.URI.StartsWith("#"))
                    xPathQuery = "//*[@*[local-name()='Id' and .='" + reference.URI.Substring(1) + "']]";
                else
                    throw new GException(23200011, ThisAssembly, reference.URI);
                // A bare '#name' URI becomes a search for any element with an attribute whose
                // local name is Id and whose value is name, so both plain Id and prefixed wsu:Id
                // attributes match. For example, '#' + MacSignatureId finds the MAC signature
                // element.
                nodeSet = document.DocumentElement.SelectNodes(xPathQuery);
                if (nodeSet == null || nodeSet.Count != 1)
                    throw new GException(23200012, ThisAssembly, xPathQuery);
                //Validate
                reference.URINode = nodeSet.get_NodeDefault(0);
                if (!verifier.ValidateReference(reference))
                    return false;
            }
            return true;
        }
        #endregion
        #region Private MAC signature verification methods
        /// <summary>
        /// Ověřuje MAC podpis pomocí dodaného symetrického klíče
        /// </summary>
        /// <param name="document">TElXMLDOMDocument obsahující podepsaný dokument</param>
        /// <param name="signature">Podpisová část dokumentu</param>
        /// <param name="hmacKey">Symetrický klíč pro verifikaci</param>
        /// <returns>Vrací true v případě kladného výsledku ověření.</returns>
        /// <exception cref="GArgumentNullException" />
        /// <exception cref="GException" />
        private static bool ValidateMacSignature(TElXMLDOMDocument document, TElXMLDOMElement signature, byte[] hmacKey)
        {
            // The first ValidateSignature runs without a key. Only when it fails, key data is
            // needed and the signature is of the MAC type is hmacKey supplied and the check
            // repeated. The only path that reaches the references is that one with a successful
            // repeat; every other outcome throws, including a first check that passes.
            TElXMLVerifier verifier = new TElXMLVerifier();
            GSecServiceCommon.SetSBBLicenseKey(verifier);
            verifier.Load(signature);
            //Set HmacKey when needed
            if (!verifier.ValidateSignature() && verifier.KeyDataNeeded && verifier.SignatureMethodType == SignatureMethodTypeMac)
            {
                TElXMLKeyInfoHMACData info = new TElXMLKeyInfoHMACData(true);
                info.Key.Key = hmacKey;
                verifier.HMACKey = info;
                if (verifier.ValidateSignature())
                    return ValidateSignatureReferences(document, verifier);
            }
            throw new GException(23200032, 23200014, ThisAssembly);
        }

        /// <summary>
        /// Ověřuje podpis pomocí dodaného certifikátu
        /// </summary>
        /// <param name="document">TElXMLDOMDocument obsahující podepsaný dokument</param>
        /// <param name="signature">Podpisová část dokumentu</param>
        /// <param name="certificate">Certifikát pro verifikaci</param>
        /// <returns>Vrací true v případě kladného výsledku ověření.</returns>
        /// <exception cref="GArgumentNullException" />
        /// <exception cref="GException" />
        private static bool ValidateWssSignature(TElXMLDOMDocument document, TElXMLDOMElement signature, GCertificate certificate)
        {
            // Checks the certificate signature with the supplied certificate as key data, and then
            // its single reference to the MAC signature. A failed signature check throws; only a
            // reference mismatch returns false.
            TElXMLVerifier verifier = new TElXMLVerifier();
            GSecServiceCommon.SetSBBLicenseKey(verifier);
            verifier.Load(signature);
            TElXMLKeyInfoX509Data data = new TElXMLKeyInfoX509Data(false);
            data.Certificate = certificate.SBBCert;
            verifier.KeyData = data;
            if (verifier.ValidateSignature() && verifier.ValidateSignature())
                return ValidateSignatureReferences(document, verifier);
            throw new GException(23200038, 23200014, ThisAssembly);
        }
        #endregion
    }
}
