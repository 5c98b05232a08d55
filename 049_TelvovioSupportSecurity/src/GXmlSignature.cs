/*
 * Creates and verifies XML digital signatures with SignedXml, and produces signed forms in which a
 * Signature wraps a signed Object, optionally returned as canonical bytes. Enveloped signing
 * references the whole document or an XPath or URI selection and can append the result under the
 * root; detached signing signs content addressed by URI. Verification gathers Signature elements
 * by namespace or by XPath and checks each one against its embedded key or a given certificate.
 * The 602 form path runs in a fixed order: it draws random Ids, builds an Object envelope holding
 * the content and SignatureProperties, signs that Object, and then builds a new document with
 * Signature as root and the Object appended inside it.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.IO;
//using Telvovio.Support.IO;
using Telvovio.General;
using GXMLCanonicalizer = Telvovio.Security.Service.GXMLCanonicalizer;

namespace Telvovio.Support.Security
{
	public class GXmlSignature
	{
        /// <summary>
        /// Vytvoří podpis o celý dokument. Výsledný podpis bude přidán jako nový uzel na konec dokumentu.
        /// </summary>
        /// <param name="document">dokument k podpisu, příčemž tento dokument je modifikován - je připojen
        /// XML podpisu</param>
        /// <param name="certificate">certifikát</param>
        /// <param name="includeCertificate">nepoužívá se</param>
		public static XmlNode CreateEnvelopedXmlSignature(XmlDocument document, GCertificate certificate,
            bool includeCertificate)
		{
            // Passes a null xPath, which the full overload reads as signing the whole document.
            return CreateEnvelopedXmlSignature(document, certificate, includeCertificate, null);
		}
		
        /// <summary>
        /// Vytvoří podpis o celý dokument nebo o zvolenou hašovanou část dle XPath výrazu. Výsledný podpis bude
        /// přidán jako nový uzel na konec dokumentu.
        /// </summary>
        /// <param name="document">dokument k podpisu, příčemž tento dokument je modifikován - je připojen
        /// XML podpisu</param>
        /// <param name="xPath">XPath k hašované části - pokud není určen, zahašuje se celý dokument</param>
        /// <param name="certificate">certifikát</param>
        /// <param name="includeCertificate">nepoužívá se</param>
        public static XmlNode CreateEnvelopedXmlSignature(XmlDocument document, GCertificate certificate,
            bool includeCertificate, string xPath)
        {
            // The defaults append the signature to the document and treat xPath as an XPath filter
            // rather than as a reference URI.
            return CreateEnvelopedXmlSignature(document, certificate, includeCertificate, xPath, true, false);
        }

        /// <summary>
        /// Vytvoří podpis o celý dokument nebo o zvolenou hašovanou část dle XPath výrazu.
        /// </summary>
        /// <param name="document">dokument k podpisu, příčemž tento dokument je modifikován - je připojen
        /// XML podpisu v případe addSignature=true</param>
        /// <param name="certificate">certifikát</param>
        /// <param name="includeCertificate">nepoužívá se</param>
        /// <param name="xPath">XPath k hašované části</param>
        /// <param name="addSignature">zda-li vrácený podpis má být připojen do dokumentu</param>
        /// <param name="useUri">zda-li se má místo xPath použít atributu Reference.Uri</param>
        public static XmlNode CreateEnvelopedXmlSignature(XmlDocument document, GCertificate certificate,
            bool includeCertificate, string xPath, bool addSignature, bool useUri)
        {
            if (document == null)
                throw new GArgumentNullException(23400131, "document");

            if (certificate == null)
                throw new GArgumentNullException(23400132, "certificate");

            // Binding SignedXml to the document lets the empty or fragment URI of the reference
            // resolve against it when the digest is computed.
            SignedXml signedXml = new SignedXml(document); // <ds:Signature>
            signedXml.SigningKey = certificate.PrivateKey; 

            Reference reference = new Reference(); // <ds:Reference>

            // With useUri, the xPath string is used as the Reference URI itself: for example,
            // empty for the whole document or #someId for an element with that Id. The enveloped
            // transform then drops the Signature from the digest, and the explicit C14N transform
            // fixes how the selected nodes are serialised.
            if (useUri)
            {
                reference.Uri = xPath;
                // Add an enveloped transformation to the reference.
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());

                // bude-li uveden uri, pak je API schema towards cannonlizaci omezující a je tedy nutné použít cannonlizaci
                reference.AddTransform(new XmlDsigC14NTransform());
            }
            else
            {
                // Without useUri, the reference always covers the whole document. With an empty or
                // null xPath only the enveloped transform applies; otherwise the XPath transform
                // filters which nodes enter the digest.
                reference.Uri = "";
                if ((xPath == null) || (xPath == "")) // AK XPath nie je určený tak hašujem celý dokument
                    reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                else
                {
                    reference.AddTransform(CreateXPathTransform(xPath));
                }
            }

            signedXml.AddReference(reference);

            KeyInfo keyInfo = new KeyInfo();
            // The certificate always goes into KeyInfo as X509Data, regardless of
            // includeCertificate. VerifyXmlSignature without a certificate relies on this embedded
            // key.
            keyInfo.AddClause(new KeyInfoX509Data(certificate));
            signedXml.KeyInfo = keyInfo;


            // The digest and signature value are computed from the document as it is at this
            // moment, which is why the signature is appended afterwards. Any later change to the
            // signed nodes breaks verification.
            signedXml.ComputeSignature();

            // GetXml returns an element outside the caller's document, so the copy imported below
            // is a different node from the one this method returns.
            XmlElement xmlDigitalSignature = signedXml.GetXml();

            if (addSignature)
            {
                // přidání podpisu
                document.DocumentElement.AppendChild(document.ImportNode(xmlDigitalSignature, true));

                // Only when the signature was added, a leading XML declaration is also removed
                // from the document.
                if (document.FirstChild is XmlDeclaration)
                {
                    document.RemoveChild(document.FirstChild);
                }
            }

            return xmlDigitalSignature;
        }

        /// <summary>
        /// Vytvoří XML digital signaturu, která je samostatná a požaduje obsah který se má
        /// podepsat náležit pomocí ds:Reference@Uri. Metoda akceptuje externí, ale i vnitřní reference v podobě
        /// #xpointer(/id('ID VALUE'))  Sice není blíže specifikováno podle oficiálních specifikací
        /// 2006-09-18 - ale je to určeno https://www.w3.org/TR/xptr-framework/#escaping
        /// </summary>
        /// <param name="uri">odkaz na podepisovaný obsah</param>
        /// <param name="certificate">certifikát</param>
        /// <returns>XML obsah celého podpisu</returns>
        public static string CreateDetachedXmlSignature(string uri, GCertificate certificate)
        {
            // The SignedXml has no document, so the reference content is obtained from the URI
            // itself when ComputeSignature runs. No transforms are added to the reference.
            SignedXml signedXml = new SignedXml();
            signedXml.SigningKey = certificate.PrivateKey;

            // Add a detached reference.
            Reference reference = new Reference();
            reference.Uri = uri;

            // Add it to the SignedXml object.
            signedXml.AddReference(reference);

            // No KeyInfo is set, so the returned Signature carries no certificate and a verifier
            // must supply the key itself.
            signedXml.ComputeSignature();

            XmlElement xmlDigitalSignature = signedXml.GetXml();

            return   xmlDigitalSignature.OuterXml;
        }


        /// <summary>
        /// Overení všech podpisů dokumentu
        /// </summary>
        /// <param name="doc">dokument s XML podpisem</param>
        /// <returns>pravdivostní hodnota, zda jsou všechny podpisy dokumentu platné</returns>
		public static bool VerifyXmlSignature(XmlDocument doc)
		{
            return VerifyXmlSignature(doc, null, null);
		}

        /// <summary>
        /// Overení seznamu podpisů zadaných pomocí výrazu signatureXPath. 
        /// - Dokument musí podpis obsahovat per se. To znamená, že metoda očekává mezi potomky dokument.DocumentElement XML elementy podpisu (tzn. element ds:Signatura).
        /// - Overeni probíhá proti certifikátu, jenž je vložen do podpisu v elementu ds:X509Data.
        /// </summary>
        /// <param name="doc">dokument s XML podpisem</param>
        /// <param name="signatureXPath">XPath výraz identifikující XML elementy podpisů</param>
        /// <returns>pravdivostní hodnota, zda jsou všechny podpisy ze seznamu platné</returns>
        public static bool VerifyXmlSignature(XmlDocument doc, string signatureXPath)
        {
            return VerifyXmlSignature(doc, null, signatureXPath);
        }

        /// <summary>
        /// Overení zdali dokument 'doc' obsahuje alespoň jeden podpis a všechny jeho podpisy jsou verifikovatelné certifikátem cert
        /// </summary>
        /// <param name="doc">dokument s XML podpisem</param>
        /// <param name="cert">cetifikát</param>
        /// <returns>pravdivostní hodnota, zda jsou všechny podpisy dokumentu platné</returns>
		public static bool VerifyXmlSignature(XmlDocument doc, GCertificate cert)
		{
            return VerifyXmlSignature(doc, cert, null);
		}

        /// <summary>
        /// Overení zdali dokument 'doc' obsahuje alespoň jeden podpis a všechny jeho podpisy jsou verifikovatelné certifikátem cert
        /// </summary>
        /// <param name="doc">dokument s XML podpisem</param>
        /// <param name="cert">cetifikát</param>
        /// <param name="signatureXPath">XPath výraz identifikující XML elementy podpisů</param>
        /// <returns>pravdivostní hodnota, zda jsou všechny podpisy ze seznamu platné</returns>
        public static bool VerifyXmlSignature(XmlDocument doc, GCertificate cert, string signatureXPath)
		{
            if (doc == null)
				throw new GArgumentNullException(23400130, "doc");

			// One SignedXml bound to the document is reused for every signature found. LoadXml
			// replaces its signature state each time, and the document binding lets empty or #Id
			// references resolve.
			SignedXml signedXml = new SignedXml(doc);
            XmlNodeList nodeList = null;

            // Without an XPath, every ds:Signature element anywhere in the document is taken. A
            // given XPath is evaluated without a namespace manager, so it can't use prefixes and
            // must match in another way, for example with local-name().
            if (signatureXPath == null)
            {
                // Find the "Signature" node and create a new XmlNodeList object.
                nodeList = doc.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#");
            }
            else
            {
                // Note that xpath can be: "//a/b/..." for de-tached signature
                // or "/c/d/..." for enveloped signature.
                nodeList = doc.SelectNodes(signatureXPath);
            }

			// An empty selection is an error rather than a pass, so a document without any
			// signature never verifies as true.
			if (nodeList.Count < 1)
				throw new CryptographicException("Verification failed: No Signature was found in the document.");

			// Iterate through each signature found in the document and verify signature based on Key
			foreach (XmlElement xmlSignature in nodeList)
			{
				signedXml.LoadXml(xmlSignature);
                
				// Without a certificate, the public key is taken from the signature's own KeyInfo.
				// With one, the argument true checks only the signature value against that
				// certificate's key and skips certificate chain validation.
				if (cert == null)
				{
					// The loop stops at the first failing signature, so true requires every
					// selected signature to verify.
					if (!signedXml.CheckSignature())
						return false;
				}
				else
				{
					if (!signedXml.CheckSignature(cert, true))
						return false;
				}
			}

			return true;
		}

        /// <summary>
        /// Overení jednoho samostatného podpisu definovaném Signature uzlem node
        /// </summary>
        /// <param name="node">uzel Signature</param>
        /// <returns>pravdivostní hodnota o platnosti podpisu</returns>
        public static bool VerifyXmlSignature(XmlElement node)
        {
            return VerifyXmlSignature(node, null);
        }
        /// <summary>
        /// Overení jednoho samostatného podpisu definovaném Signature uzlem node
        /// </summary>
        /// <param name="node">uzel Signature</param>
        /// <param name="cert">cetifikát</param>
        public static bool VerifyXmlSignature(XmlElement node, GCertificate cert)
        {
            if (node == null)
                throw new GArgumentNullException(23400133, "node");

            // Unlike the document overload, this SignedXml is not bound to a document; only the
            // given Signature element is loaded and checked, with the same key rules as above.
            SignedXml signedXml = new SignedXml();
            signedXml.LoadXml(node);

            if (cert == null)
            {
                if (!signedXml.CheckSignature())
                    return false;
            }
            else
            {
                if (!signedXml.CheckSignature(cert, true))
                    return false;
            }

            return true;
        }
		/// <summary>
		/// Wraps the expression in an XPath element without a namespace and loads it into the
		/// transform. Selecting "." on that element yields a list holding the element itself, which
		/// is the form LoadInnerXml reads. The element declares no namespaces, so the expression
		/// cannot use prefixes.
		/// </summary>
		private static XmlDsigXPathTransform CreateXPathTransform(string XPathString)
		{
			XmlDocument xd = new XmlDocument();
			XmlElement root = xd.CreateElement("XPath");
			root.InnerText = XPathString;
			XmlDsigXPathTransform t = new XmlDsigXPathTransform();
			t.LoadInnerXml(root.SelectNodes("."));
			return t;
		}

        static public byte[] SignCanonize602Form(XmlDocument document, GCertificate certificate)
        {
            // Signs the whole document through its root element, then canonicalises the resulting
            // signed form with inclusive C14N into bytes.
            return CanonizeXmlC14N(
                Sign602Form(document, certificate),
                SignedXml.XmlDsigC14NTransformUrl);
        }

        static public XmlDocument Sign602Form(XmlDocument document, GCertificate certificate)
        {
           // Passing the root element makes Sign602Form use the document itself without copying
           // it.
           return Sign602Form(document, certificate, document.DocumentElement);
                
     
        }
        /// <summary>
        /// Vytvoří podpis o celý dokument dle normy CZ.1101/3.2.7.EF.13.12/0002 - následuje text urcujici
        /// 
        /// Popis vypořádáním podpisu dle normy CZ.1101/3.2.7.EF.13.12/0002
        /// 
        /// Cílem je vytvoření podepsaného celku bez nutnosti použítí chránénho portu ke komunikaci s datovou
        /// schránkou - tedy elektronickou podatelnou.
        /// 
        /// Prvni syntaktický požadavek je na výslednou strukturu podepsaného celku. Ta je stejná jako
        /// v elektronické podatelně a výměnné formě. Definuje ji element:
        /// 
        /// element "Signature" {
        ///    element "SignedInfo" {
        ///        element "CannonicalizationMethod"
        ///        element "SignatureMethod"
        ///        element "Reference" }
        ///    element "SignatureValue"
        ///    element "KeyInfo"
        ///    element "Object" }
        ///    
        /// Syntaktická podmínka elementu Object:
        /// element "Object" {
        ///     02a AnyElement,
        ///     element "SignatureProperties" }
        ///     
        /// "Odkaz ds:Reference MUSÍ obsahovat kanonizovaný obsah ds:Object"
        /// To znamená, že odkaz na kanonizovaný obsah. Obsah v ds:Object je podepisován.
        /// 
        /// "@Id pro ds:SignatureValue" tento požadavek není nutný.
        /// </summary>
        /// <param name="document">dokument, jehož obsah bude kanonizován</param>
        /// <param name="certificate">certifikát</param>
        /// <param name="node">uzel který bude podepsán</param>
        /// <returns>kanonizovaný podepsaný dokument</returns>
        static public byte[] SignCanonize602Form(XmlDocument document, GCertificate certificate, XmlNode node)
        {

            // Same as the two-argument overload, except that only the chosen node is wrapped and
            // signed.
            return CanonizeXmlC14N(
                Sign602Form(document, certificate, node),
                SignedXml.XmlDsigC14NTransformUrl);
        }

        static public XmlDocument Sign602Form(XmlDocument document, GCertificate certificate, XmlNode node)
        {
            if (document == null)
                throw new GArgumentNullException(23400134, "document");

            if (certificate == null)
                throw new GArgumentNullException(23400135, "certificate");

            Random rnd;
            string idObject;

            // Two Ids are drawn: idObject for the Object that the Reference points to, and
            // idSignature for the Signature that SignatureProperty targets. rnd.Next() lies in
            // 0..2147483647; it is padded to at least nine digits, cut to the first nine and
            // prefixed with an underscore. For example, 42 gives _000000042 and 1234567890 gives
            // _123456789.
            rnd = new Random(DateTime.Now.Millisecond);
            idObject = "_" + rnd.Next().ToString().PadLeft(9, '0').Substring(0, 9); 

            // The second generator gets a different seed, the tick count reduced below
            // Int32.MaxValue so the cast to int cannot overflow.
            rnd = new Random((int)(DateTime.Now.Ticks % Int32.MaxValue));
            string idSignature = "_" + rnd.Next().ToString().PadLeft(9, '0').Substring(0, 9);

            XmlDocument source = document;
            // A node other than the document or its root is copied as the root of a fresh
            // document, so only that subtree is wrapped and signed. A null node means the whole
            // document. The caller's document is not modified on either path.
            if (node != null && node != document && node != document.DocumentElement)
            {
                source = new XmlDocument();
                source.AppendChild(source.ImportNode(node, true));
            }

            // The order matters: the envelope must exist before signing because the digest is
            // taken over its Object, and the signed form is built last from both.
            XmlDocument signedDocument = Create602FormEnvelope(source, idObject, idSignature);
            XmlElement xmlSignature = Create602XmlSignature(certificate, signedDocument, idObject);
            XmlDocument signedForm = Create602SignedForm(signedDocument, idSignature, xmlSignature);
          
            return signedForm;
        }

        private static XmlDocument Create602FormEnvelope(XmlDocument document, string idObject, string idSignature)
        {
            XmlDocument result = new XmlDocument();
            // Object sits in the ds namespace, with the Id that the Reference URI targets and a
            // MimeType attribute.
            XmlElement Object = result.CreateElement("Object", "http://www.w3.org/2000/09/xmldsig#");
            XmlAttribute idObjectAttr = result.CreateAttribute("Id");
            idObjectAttr.Value = idObject;
            Object.Attributes.Append(idObjectAttr);
            XmlAttribute MimeType = result.CreateAttribute("MimeType");
            MimeType.Value = "text/xml";
            Object.Attributes.Append(MimeType);
            result.AppendChild(Object);

            // The content goes in as serialised text that is re-parsed inside Object, so it is
            // copied rather than moved. The source must have a root element, or DocumentElement is
            // null and this line throws.
            Object.InnerXml = document.DocumentElement.OuterXml;


            // SignatureProperties follows the content inside Object, so it is covered by the same
            // digest.
            XmlNode SignatureProperties = result.CreateElement("SignatureProperties", "http://www.w3.org/2000/09/xmldsig#");
            Object.AppendChild(SignatureProperties);

            XmlNode SignatureProperty = result.CreateElement("SignatureProperty", "http://www.w3.org/2000/09/xmldsig#");
            XmlAttribute Target = result.CreateAttribute("Target");
            // Target points at the Id that Create602SignedForm later sets on the Signature
            // element, which links the property to its signature.
            Target.Value = "#"  + idSignature;
            SignatureProperty.Attributes.Append(Target);
            SignatureProperties.AppendChild(SignatureProperty);

            // A systeminfo element with prefix fm, in its own namespace, carries a fixed datetime
            // attribute value. Because it sits inside Object, it is part of the signed content.
            XmlNode systeminfo = result.CreateElement("fm", "systeminfo", "http://software602.cz/forms");
            XmlAttribute datetime = result.CreateAttribute("datetime");
            datetime.Value = "2007-08-14T09:34:11Z";
            systeminfo.Attributes.Append(datetime);
            SignatureProperty.AppendChild(systeminfo);

            return result;
        }

        private static XmlElement Create602XmlSignature(GCertificate certificate, XmlDocument signedDocument, string idObject)
        {

            // Binding SignedXml to the envelope document lets #idObject resolve to the Object
            // element through its Id attribute.
            SignedXml xmlSignatureDocument = new SignedXml(signedDocument);
            // SignedInfo is canonicalised with exclusive C14N, while the Reference digest uses
            // inclusive C14N of the Object.
            xmlSignatureDocument.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            xmlSignatureDocument.SigningKey = certificate.PrivateKey;

            Reference reference = new Reference();
            reference.Uri = "#" + idObject;

            reference.AddTransform(new XmlDsigC14NTransform());

            xmlSignatureDocument.AddReference(reference);

            KeyInfo keyInfo = new KeyInfo();

            // The certificate is embedded as X509Data, so the form can be verified without a
            // separately supplied certificate.
            keyInfo.AddClause(new KeyInfoX509Data(certificate));
            xmlSignatureDocument.KeyInfo = keyInfo;

            xmlSignatureDocument.ComputeSignature();


            // The returned Signature holds SignedInfo, SignatureValue and KeyInfo but not the
            // Object; Create602SignedForm adds the Object.
            return xmlSignatureDocument.GetXml();
        }

        private static XmlDocument Create602SignedForm(XmlDocument signedDocument, string idSignature, XmlElement signature)
        {
            XmlDocument result = new XmlDocument();
            // The Signature becomes the root of a new document and receives the Id idSignature,
            // matching the SignatureProperty Target written into the Object earlier.
            XmlNode xmlSignature = result.ImportNode(signature, true);
            result.AppendChild(xmlSignature);
            XmlAttribute Id = result.CreateAttribute("Id");
            Id.Value = idSignature;
            xmlSignature.Attributes.Append(Id);
            // A copy of the Object is appended as the last child of Signature, after KeyInfo,
            // giving the order SignedInfo, SignatureValue, KeyInfo, Object. Its content is not
            // altered after signing.
            XmlNode signedNode = result.ImportNode(signedDocument.DocumentElement, true);
            XmlNode x = xmlSignature.AppendChild(signedNode);
            return result;
        }

        private static XmlElement Create602XmlSignatureHand(GCertificate certificate, XmlDocument signedDocument, string idObject)
        {
            bool logToFile = true;

            // Tady je signatura udělaná naruby jen abych znal jednotlivé kroky.
            XmlDocument result = new XmlDocument();

            string XmlDsigNamespace = "http://www.w3.org/2000/09/xmldsig#";
            string nsprefix = "dsig";

            //        outer-most          
            //        "Signature" {       define order a element
            //          element "SignedInfo" {      define order a element
            //            element "CanonicalizationMethod",
            XmlElement Signature = result.CreateElement(nsprefix, "Signature", XmlDsigNamespace);
            result.AppendChild(Signature);
            XmlElement SignedInfo = result.CreateElement(nsprefix, "SignedInfo", XmlDsigNamespace);
            Signature.AppendChild(SignedInfo);

            XmlElement CanonicalizationMethod = result.CreateElement(nsprefix, "CanonicalizationMethod", XmlDsigNamespace);
            XmlAttribute CanonicalizationMethodA = result.CreateAttribute("Algorithm");
            CanonicalizationMethodA.InnerText = "http://www.w3.org/2001/10/xml-exc-c14n#";
            CanonicalizationMethod.Attributes.Append(CanonicalizationMethodA);
            SignedInfo.AppendChild(CanonicalizationMethod);

            //            element "SignatureMethod",
            XmlElement SignatureMethod = result.CreateElement(nsprefix, "SignatureMethod", XmlDsigNamespace);
            XmlAttribute SignatureMethodA = result.CreateAttribute("Algorithm");
            SignatureMethodA.InnerText = "http://www.w3.org/2000/09/xmldsig#rsa-sha1";
            SignatureMethod.Attributes.Append(SignatureMethodA);
            SignedInfo.AppendChild(SignatureMethod);
            //            element "Reference" {       



            //              element "Transforms" {    
            //                element "Transform"
            //                element "Transform@Algorithm" }
            //              element "DigestMethod" 
            //              element "DigestValue" }



            //            element "SignatureValue",
            //            element "KeyInfo" {
            //              element "X509Data" }
            //            element "Object"      }

            XmlElement Reference = result.CreateElement(nsprefix, "Reference", XmlDsigNamespace);

            XmlAttribute uri = result.CreateAttribute("URI");
            uri.Value = "#" + idObject;
            Reference.Attributes.Append(uri);

            SignedInfo.AppendChild(Reference);

            XmlElement Transforms = result.CreateElement(nsprefix, "Transforms", XmlDsigNamespace);
            Reference.AppendChild(Transforms);
            XmlElement Transform = result.CreateElement(nsprefix, "Transform", XmlDsigNamespace);
            SignatureMethodA = result.CreateAttribute("Algorithm");
            SignatureMethodA.InnerText = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";
            Transform.Attributes.Append(SignatureMethodA);
            Transforms.AppendChild(Transform);

            XmlElement DigestMethod = result.CreateElement(nsprefix, "DigestMethod", XmlDsigNamespace);
            SignatureMethodA = result.CreateAttribute("Algorithm");
            SignatureMethodA.InnerText = "http://www.w3.org/2000/09/xmldsig#sha1";
            DigestMethod.Attributes.Append(SignatureMethodA);
            Reference.AppendChild(DigestMethod);

            byte[] CanonizedData = CanonizeXmlC14N(signedDocument, "http://www.w3.org/TR/2001/REC-xml-c14n-20010315");

            if (logToFile)
            {
                FileStream fs = File.Create(".\\Canonized.xml");
                fs.Write(CanonizedData, 0, CanonizedData.Length);
                fs.Close();
            }

            //              element "DigestValue" }
            // spocitaj hash 

            SHA1 sha1Object = SHA1.Create();

            byte[] hash = sha1Object.ComputeHash(CanonizedData);
            if (logToFile)
                using (StreamWriter sw = File.CreateText(".\\Hash.dat"))
                    sw.Write(Convert.ToBase64String(hash));

            XmlElement DigestValue = result.CreateElement(nsprefix, "DigestValue", XmlDsigNamespace);
            DigestValue.InnerText = Convert.ToBase64String(hash);
            Reference.AppendChild(DigestValue);

            XmlElement SignatureValue2 = result.CreateElement(nsprefix, "SignatureValue", XmlDsigNamespace);
            Signature.AppendChild(SignatureValue2);

            // uz stojí za cannonixsut SignatureInfo a spocitat hash

            XmlDocument SignatureInfo2 = new XmlDocument();
            XmlNode importedNode = SignatureInfo2.ImportNode(result.DocumentElement.ChildNodes[0], true);
            SignatureInfo2.AppendChild(importedNode);

            CanonizedData = CanonizeXmlC14N(SignatureInfo2, "http://www.w3.org/2001/10/xml-exc-c14n#");

            if (logToFile)
            {
                FileStream fs = File.Create(".\\CanonizedSignedInfo.xml");
                fs.Write(CanonizedData, 0, CanonizedData.Length);
                fs.Close();
            }

            RSACryptoServiceProvider rsaCryptoObject = certificate.PrivateKey as RSACryptoServiceProvider;
            byte[] signatureData = rsaCryptoObject.SignData(CanonizedData, new SHA1CryptoServiceProvider());
            SignatureValue2.InnerText = Convert.ToBase64String(signatureData);

            XmlElement KeyInfo2 = result.CreateElement(nsprefix, "KeyInfo", XmlDsigNamespace);
            Signature.AppendChild(KeyInfo2);

            XmlElement X509Data2 = result.CreateElement(nsprefix, "X509Data", XmlDsigNamespace);
            KeyInfo2.AppendChild(X509Data2);

            XmlElement X509Certificate = result.CreateElement("X509Certificate", "http://www.w3.org/2000/09/xmldsig#");
            X509Data2.AppendChild(X509Certificate);

            X509Certificate.InnerText = Convert.ToBase64String(certificate.GetRawCertData());

            return Signature;

        }
  
        /// <summary>
        /// Kanonizuje vstupní xml dle cannonizačního algoritmu pro XML digitální podpis.
        /// Pro libovolný jiný typ cannonalizace třídu nepoužívejte viz http://www.w3.org/2001/03/xml-odf-list
        /// </summary>
        /// <param name="document">vstupní dokument k cannonalizaci</param>
        /// <param name="canonizePath">xml path odkazující na element, který chci kanonalizovat
        /// například: (//* [@Id="signContent2"])[1]
        /// (/) dokument jako celek, (//*) všechny elementy v dokumentu
        /// cannonalizuje se XML serializace vybraného uzlu vzhledem k rodičovskému uzlu.</param>
        /// <param name="namespaceManager">NameSpaceManager do kterého
        /// jsou pridany namespacy vyskytujici se v cannonalizovanych serializacich podepisovaneho
        /// elementu v nadrazenem elementu nebo v jeho prefixu.
        /// POZNÁMKA: Tento parametr je použit pouze při k cannonalizaci nastavení XPath výrazu.
        /// Je potřeba sám specifikope XmlNameSpaceManager.</param>
        /// <returns>Vrací dokument canonalized Utf 8.</returns>
        [Obsolete("Použijte prosím identickou metodu CanonalizeXmlC14N2000")]
        static public byte[] CanonalizeXml(XmlDocument document, string canonizePath, XmlNamespaceManager namespaceManager)
        {
            // Only forwards to CanonalizeXmlC14N2000 with the same arguments.
            return CanonalizeXmlC14N2000(document, canonizePath, namespaceManager);
        }

        /// <summary>
        /// Kanonizuje vstupní xml dle cannonizačního algoritmu pro XML digitální podpis.
        /// Pro libovolný jiný typ cannonalizace třídu nepoužívejte viz http://www.w3.org/2001/03/xml-odf-list
        /// </summary>
        /// <param name="document">vstupní dokument k cannonalizaci</param>
        /// <param name="canonizePath">xml path odkazující na element, který chci kanonalizovat
        /// například: (//* [@Id="signContent2"])[1]
        /// (/) dokument jako celek, (//*) všechny elementy v dokumentu
        /// cannonalizuje se XML serializace vybraného uzlu vzhledem k rodičovskému uzlu.</param>
        /// <param name="namespaceManager">NameSpaceManager do kterého
        /// jsou pridany namespacy vyskytujici se v cannonalizovanych serializacich podepisovaneho
        /// elementu v nadrazenem elementu nebo v jeho prefixu.
        /// POZNÁMKA: Tento parametr je použit pouze při k cannonalizaci nastavení XPath výrazu.
        /// Je potřeba sám specifikope XmlNameSpaceManager.</param>
        /// <returns>Vrací dokument canonalized Utf 8.</returns>
        static public byte[] CanonalizeXmlC14N2000(XmlDocument document, string canonizePath, XmlNamespaceManager namespaceManager)
        {
            // The namespace manager is handed to GXMLCanonicalizer, and Process receives the
            // document together with the path that selects the subtree. XmlUTF8 is read only after
            // Process has run.
            GXMLCanonicalizer cannonalizer = new GXMLCanonicalizer(namespaceManager);


            // v argumentech je dula protoze urcuje subctc stromu
            cannonalizer.Process(document, canonizePath);
            return cannonalizer.XmlUTF8;
        }

        /// <summary>
        /// Cannonalizes XML which is going to be signed by SHA1WithRSA signature.
        /// </summary>
        /// <param name="signedDocument">dokument ke kanonizaci</param>
        /// <param name="algorithm">URI kanonizačního algoritmu</param>
        static public byte[] CanonizeXmlC14N(XmlDocument signedDocument, string algorithm)
        {
            // The transform canonicalises the whole document given to LoadInput, without comments.
            XmlDsigC14NTransform transform = new XmlDsigC14NTransform();
            transform.Algorithm = algorithm;
            XmlElement transformXml = transform.GetXml();
            transform.LoadInput(signedDocument);

            // GetOutput returns a stream over the finished canonical bytes, positioned at the
            // start, so one Read of Length bytes copies the whole output.
            MemoryStream Stream = (MemoryStream) transform.GetOutput();
            byte[] CanonicalizedData = new byte[Stream.Length];
            Stream.Read(CanonicalizedData, 0, (int)Stream.Length);
            return CanonicalizedData;
        }
    }
}
