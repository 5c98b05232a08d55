using System;
using System.Linq;
using System.Xml;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.X509Certificates;
using GXMLCanonicalizer = Telvovio.Security.Service.GXMLCanonicalizer;

namespace Telvovio.Support.Security
{
    /// <summary>
    /// Pomocná statická tøída pro tvorbu xml signatury
    /// </summary>
    public class GXmlSignatureSupport
    {
        /// <summary>
        /// Metoda provede vytvoøení enveloped XML signatury, signatura se pøipojí pøímo k XML dokumentu
        /// </summary>
        /// <param name="document">XML dokument</param>
        /// <param name="certificate">Certifikát pro podepsání dokumentu</param>
        /// <param name="includeCertificate">Pøidá se do signatury informace o použitém certifikátu?</param>
        public static XmlNode CreateEnvelopedXmlSignature(XmlDocument document, GCert certificate, bool includeCertificate)
        {
            return CreateEnvelopedXmlSignature(document, certificate, includeCertificate, null);
        }

        /// <summary>
        /// Metoda provede vytvoøení enveloped XML signatury, signatura se pøipojí pøímo k XML dokumentu
        /// </summary>
        /// <param name="document">XML dokument</param>
        /// <param name="certificate">Certifikát pro podepsání dokumentu</param>
        /// <param name="xPath">XPath pro podepsání (pokud pozadujete podepsání pouze èásti dokumentu)</param>
        /// <param name="includeCertificate">Pøidá se do signatury informace o použitém certifikátu?</param>
        public static XmlNode CreateEnvelopedXmlSignature(XmlDocument document, GCert certificate, bool includeCertificate, string xPath)
        {
            return CreateEnvelopedXmlSignature(document, certificate, includeCertificate, xPath, true, false);
        }

        /// <summary>
        /// Metoda provede vytvoøení enveloped XML signatury, signatura se pøipojí pøímo k XML dokumentu
        /// </summary>
        /// <param name="document">XML dokument</param>
        /// <param name="certificate">Certifikát pro podepsání dokumentu</param>
        /// <param name="xPath">XPath pro podepsání (pokud pozadujete podepsání pouze èásti dokumentu)</param>
        /// <param name="includeCertificate">Pøidá se do signatury informace o použitém certifikátu?</param>
        /// <param name="useUri">Pokud je true, je xpath zadáno pøes uri, jinak jako xpath transformace.</param>
        public static XmlNode CreateEnvelopedXmlSignature(XmlDocument document, GCert certificate, bool includeCertificate,
                                            string xPath, bool addSignature, bool useUri)
        {
            if (document == null) throw new Telvovio.General.GArgumentNullException(23400031, "document");
            if (certificate == null) throw new Telvovio.General.GArgumentNullException(23400032, "certificate");

            SignedXml signedXml = new SignedXml(document);
            signedXml.SigningKey = (certificate.Certificate as X509Certificate2).PrivateKey;



            Reference reference = new Reference();
            if  (useUri)
            {
                reference.Uri = xPath;
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                reference.AddTransform(new XmlDsigC14NTransform());
            }
            else
            {
                reference.Uri = "";
                if ((xPath == null) || (xPath == ""))
                {
                    reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                }
                else
                {
                    reference.AddTransform(CreateXPathTransform(xPath));
                }
            }

            signedXml.AddReference(reference);

            KeyInfo keyInfo = new KeyInfo();

            KeyInfoX509Data xmlSubData = new KeyInfoX509Data((certificate.Certificate as X509Certificate2));
            keyInfo.AddClause(xmlSubData);

            signedXml.KeyInfo = keyInfo;

            signedXml.ComputeSignature();

            XmlElement xmlSignature = signedXml.GetXml();

            if (addSignature == true)
            {
                document.DocumentElement.AppendChild(document.ImportNode(xmlSignature, true));

                if (document.FirstChild is XmlDeclaration)
                {
                    document.RemoveChild(document.FirstChild);
                }
            }

            return xmlSignature;
        }

        /// <summary>
        /// Metoda zakóduje do signatury odkaz na uri (bez ohledu na to co je až za #)
        /// </summary>
        public static string CreateDetachedXmlSignature(string uri, GCert certificate)
        {
            SignedXml signedXml = new SignedXml();
            signedXml.SigningKey = (certificate.Certificate as X509Certificate2).PrivateKey;

            Reference reference = new Reference();
            reference.Uri = uri;
            signedXml.AddReference(reference);
            signedXml.ComputeSignature();

            XmlElement xmlSignature = signedXml.GetXml();

            return xmlSignature.OuterXml;
        }

        /// <summary>
        /// Metoda ovìøí, zda mající všechny Signature tagy obsažené v dokumtentu 
        /// jsou ve shodì s jejich podepisovanými obsahy
        /// </summary>
        /// <param name="doc">podepsaný dokument</param>
        /// <returns>true/false</returns>
        public static bool VerifyXmlSignature(XmlDocument doc)
        {
            return VerifyXmlSignature(doc, null, null);
        }

        public static bool VerifyXmlSignature(XmlDocument doc, string signatureXPath)
        {
            return VerifyXmlSignature(doc, null, signatureXPath);
        }

        /// <summary>
        /// Metoda ovìøí, zda mající všechny Signature tagy obsažené v dokumtentu 
        /// jsou ve shodì s jejich podepisovanými obsahy
        /// </summary>
        /// <param name="doc">podepsaný dokument</param>
        /// <param name="cert">certifikát pro ovìøení podpisu</param>
        /// <returns>true/false</returns>
        public static bool VerifyXmlSignature(XmlDocument doc, Telvovio.Support.Security.GCert cert)
        {
            return VerifyXmlSignature(doc, cert, null);
        }

        public static bool VerifyXmlSignature(XmlDocument doc, Telvovio.Support.Security.GCert cert, string signatureXPath)
        {
            if (doc == null) throw new Telvovio.General.GArgumentNullException(23400030, "doc");

            SignedXml signedXml = new SignedXml(doc);
            XmlNodeList signatures = null;
            if (signatureXPath == null)
            {
                signatures = doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            }
            else
            {
                signatures = doc.SelectNodes(signatureXPath);
            }

            if (signatures.Count < 1)
                throw new System.Security.Cryptography.CryptographicException("Verification failed: No Signature was found in the document.");

            foreach (XmlElement element in signatures)
            {
                signedXml.LoadXml(element);
                if (cert == null)
                {
                    //ověříme podpis certifikátem vloženým do podpisu i s řetězcem k důvěryhodné autoritě
                    if (!signedXml.KeyInfo.OfType<KeyInfoX509Data>().Where(d => d.Certificates != null).SelectMany(d => d.Certificates.Cast<X509Certificate2>()).Any(signer => signedXml.CheckSignature(signer, false))) return false;
                }
                else
                {
                    //ovìøíme podpis zadaným certifikátem, bez ovìøení validity certifikátu
                    if (signedXml.CheckSignature((cert.Certificate as X509Certificate2), true) == false) return false;
                }
            }

            return true;
            
        }

        public static bool VerifyXmlSignature(XmlElement node)
        {
            return VerifyXmlSignature(node, null);
        }

        /// <summary>
        /// Metoda ovìøí, zda daný element je ve shodì svým obsahem k podpisu
        /// a podpis je validní
        /// </summary>
        /// <param name="node">podepsaný uzel</param>
        /// <param name="cert">zakódovaný certifikát</param>
        /// <returns>true/false</returns>
        public static bool VerifyXmlSignature(XmlElement node, GCert cert)
        {
            if (node == null) throw new Telvovio.General.GArgumentNullException(23400033, "node");

            SignedXml signedXml = new SignedXml();
            signedXml.LoadXml(node);
            if (cert == null)
            {
                //ověříme podpis certifikátem vloženým do podpisu i s řetězcem k důvěryhodné autoritě
                if (!signedXml.KeyInfo.OfType<KeyInfoX509Data>().Where(d => d.Certificates != null).SelectMany(d => d.Certificates.Cast<X509Certificate2>()).Any(signer => signedXml.CheckSignature(signer, false))) return false;
            }
            else
            {
                //ovìøíme podpis zadaným certifikátem, bez ovìøení validity certifikátu
                if (signedXml.CheckSignature((cert.Certificate as X509Certificate2), true) == false) return false;
            }
            return true;
        }

        /// <summary>
        /// Metoda provede vytvoøení Xml transformace pro vyvolání podepisování/ovìøování podle XPath
        /// </summary>
        /// <param name="XPathString">øetìzec XPath</param>
        /// <returns>transformaèní element na XPath</returns>
        private static XmlDsigXPathTransform CreateXPathTransform(string XPathString)
        {
            XmlDocument document = new XmlDocument();
            XmlElement transformElement = document.CreateElement("XPath");
            transformElement.InnerText = XPathString;

            XmlDsigXPathTransform xPathTransform = new XmlDsigXPathTransform();
            xPathTransform.LoadInnerXml(transformElement.SelectNodes("."));

            return xPathTransform;
        }

		/// <summary>
		/// Podepíø dokument formou 602 standardu a zkanonizuj
		/// </summary>
		/// <param name="document">Dokument, který se má podepsat</param>
		/// <param name="certificate">Certifikát, kterým se má podepsat</param>
		/// <returns>Kanonizovaná 602 podepsaná forma</returns>
		public static byte [] SignCanonize602Form(XmlDocument document, GCert certificate) 
		{
			return CanonizeXmlC14N(Sign602Form(document, certificate), 
                "http://www.w3.org/TR/2001/REC-xml-c14n-20010315");
		}

        /// <summary>
        /// Podepíše dokument pro data schránky podle postupu uvedeného na http://dz.epodatelna.cz/spodepisovanim.htm
        /// </summary>
        /// <param name="document">XML dokument k podepsání</param>
        /// <param name="certificate">Certifikát podepisujícího</param>
        /// <returns>Podepsaný dokument v DataBoxu očekávaném formátu</returns>
		public static XmlDocument Sign602Form(XmlDocument document, GCert certificate) 
		{
			return Sign602Form(document, certificate, document.DocumentElement); 
		}

		public static byte [] SignCanonize602Form(XmlDocument document, GCert certificate,
			XmlNode node) 
		{
			return CanonizeXmlC14N(Sign602Form(document, certificate, node), 
                "http://www.w3.org/TR/2001/REC-xml-c14n-20010315");
		}

		public static XmlDocument Sign602Form(XmlDocument document, GCert certificate,
			XmlNode node) 
		{
			if(document == null) throw new Telvovio.General.GArgumentNullException(23400034, "document");
			if(certificate == null) throw new Telvovio.General.GArgumentNullException(23400035, "certificate");

			// Objekt bude obsahovat náš dokument
			string strIdObject = "_" + new System.Random(System.DateTime.Now.Millisecond).
										Next().ToString().PadLeft(9, // delka
										'0').Substring(0, 9), // jen 9 znaku
				// ID atribut pro signature
				strIdSignature = "_" + new System.Random((int) (System.DateTime.Now.Ticks % 
															Int32.MaxValue)).
										Next().ToString().PadLeft(9, '0').Substring(0, 9);

			XmlDocument objectElement;
			XmlDocument source = document;
			if ((node is XmlElement) && (node != document.DocumentElement))
			{
				source = new XmlDocument();
				source.AppendChild(source.ImportNode(node, true));
			}
			objectElement = Create602FormEnvelope(source, strIdObject, strIdSignature);

			// vytvoøení ds:Signature elementu podle vzoru
			XmlElement signature = Create602XmlSignature(certificate, objectElement, strIdObject);

			// vytvoøení kompletního podepsaného souboru
			XmlDocument ret = Create602SignedForm(objectElement, strIdSignature, signature);
			return ret;
		}

		/// <summary>
		/// Vytvoøí obalový element ve formátu XML, který musí být. Ruènì, namísto
		/// MS CAPICOM.
		/// </summary>
		/// <param name="document">Dokument, který se má podepsat</param>
		/// <param name="idObject">ID elementu</param>
		/// <param name="idSignature">ID podpisu dokumentu</param>
		/// <returns>Ucelený xml dokument s objektem a signaturou</returns>
		private static XmlDocument Create602FormEnvelope(XmlDocument document, string idObject, string idSignature) 
		{
			// vytvoøení XML dokumentu
			XmlDocument objectDocument = new XmlDocument();
			XmlElement objectElement = objectDocument.CreateElement("Object", 
                SignedXml.XmlDsigNamespaceUrl);
			XmlAttribute id = objectDocument.CreateAttribute("Id");
			id.Value = idObject;
			objectElement.Attributes.Append(id);
			XmlAttribute mime = objectDocument.CreateAttribute("MimeType");
			mime.Value = "text/xml";
			objectElement.Attributes.Append(mime);
			objectDocument.AppendChild(objectElement);

			// VLOZIT obsah source dokumentu
			objectElement.InnerXml = document.DocumentElement.OuterXml;

			// vytvori se SignatureProperties
			XmlNode signProperties = objectDocument.CreateElement("SignatureProperties",
				SignedXml.XmlDsigNamespaceUrl);
			objectElement.AppendChild(signProperties);
			// vytvori se Property tal, aby se signature pripojila k systeminfo
			XmlNode signProperty = objectDocument.CreateElement("SignatureProperty",
				SignedXml.XmlDsigNamespaceUrl);
			XmlAttribute target = objectDocument.CreateAttribute("Target");
			target.Value = "#" + idSignature;
			signProperty.Attributes.Append(target);
			signProperties.AppendChild(signProperty);
			// vytvori se systeminfo
			XmlNode systeminfo = objectDocument.CreateElement("fm", "systeminfo", "http://software602.cz/forms");
			XmlAttribute datetime = objectDocument.CreateAttribute("datetime");
			datetime.Value = "2007-08-14T09:34:11Z";
			systeminfo.Attributes.Append(datetime);
			signProperty.AppendChild(systeminfo);

			return objectDocument;
		}

		/// <summary>
		/// Vytvoøení ds:Signature elementu
		/// </summary>
		/// <param name="certificate">Certifikát, kterým se má podepsat</param>
		/// <param name="signedDocument">Dokument, který má být podepsán</param>
		/// <param name="idObject">ID elementu</param>
		/// <returns>ds:Signature element</returns>
		private static XmlElement Create602XmlSignature(GCert certificate, XmlDocument signedDocument, string idObject)
		{
			// Podepiš dokument s exklusivní c14n metodou, volíme vlastní element ID
			SignedXml sXml = new SignedXml(signedDocument);
			// Nastav parametry pro signedInfo
			sXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl; // "http://www.w3.org/2001/10/xml-exc-c14n#";
			sXml.SigningKey = (certificate.Certificate as X509Certificate2).PrivateKey;

			// priprav reference na obsah
			Reference reference = new Reference();
			reference.Uri = "#" + idObject;

			reference.AddTransform(new XmlDsigC14NTransform());
			sXml.AddReference(reference);

			// vložit informace o certifikátu
			KeyInfo keyInfo = new KeyInfo(); 
			keyInfo.AddClause(new KeyInfoX509Data(certificate.Certificate as X509Certificate2));
			sXml.KeyInfo = keyInfo;      

			// vypoèti signed info a signaturu 
			sXml.ComputeSignature();
			// Vrat signature element
			return sXml.GetXml();
		}

		/// <summary>
		/// Vytvoøí kompletní podepsaný xml element
		/// </summary>
		/// <param name="signedDocument">Podepsaný dokument</param>
		/// <param name="idSignature">ID signatury dokumentu</param>
		/// <param name="signature">Element podpisu</param>
		/// <returns>XML element s kompletnì podepsaným dokumentem</returns>
		private static XmlDocument Create602SignedForm(XmlDocument signedDocument, string idSignature, 
												XmlElement signature)
		{
			// vytvoøit root element a DOM
			XmlDocument signedXml = new XmlDocument();
			// Importuj signature element do rootu
			XmlNode signatureElement = signedXml.ImportNode(signature, true);
			signedXml.AppendChild(signatureElement);
			// pridat id atribut do signature elementu
			XmlAttribute id = signedXml.CreateAttribute("Id");
			id.Value = idSignature;
			signatureElement.Attributes.Append(id); 
			
			// pripoj NOVY signature element ke koreni dokumentu, nasledovany puvodnim objektem
			 XmlNode elementClone = signedXml.ImportNode(signedDocument.DocumentElement, true);
			 XmlNode sghg = signatureElement.AppendChild(elementClone);
			return signedXml;
		}

		/// <summary>
		/// Uloï se sem deprecated metoda. Vytvoøení ds:Signature elementu
		/// </summary>
		/// <param name="certificate">Certifikát, kterým se má podepsat</param>
		/// <param name="signedDocument">Dokument, který má být podepsán</param>
		/// <param name="idObject">ID elementu</param>
		/// <returns>ds:Signature element</returns>
		private static XmlElement Create602XmlSignatureHand(GCert certificate, XmlDocument signedDocument, string idObject)
		{
			// DEBUG ----------------------
			bool debug = true;
			// DEBUG konec ----------------

			XmlDocument sig = new XmlDocument();
			string strXmldsigNamespace = @"http://www.w3.org/2000/09/xmldsig#";
			// vytvoøení signature elementu
			string strXmldsigPrefixNamespace = "dsig";
			XmlElement elmSignature = sig.CreateElement(strXmldsigPrefixNamespace, "Signature", strXmldsigNamespace);
			sig.AppendChild(elmSignature);

			// vytvoøení signed info elementu
			XmlElement elmSignedInfo = sig.CreateElement(strXmldsigPrefixNamespace, "SignedInfo", strXmldsigNamespace);
			elmSignature.AppendChild(elmSignedInfo);

			// vytvoøení kanonizaèní metody pro vytvoøení signature
			XmlElement elmC14Nmethod = sig.CreateElement(strXmldsigPrefixNamespace, "CanonicalizationMethod", strXmldsigNamespace);
			XmlAttribute al = sig.CreateAttribute("Algorithm");
			al.InnerText = @"http://www.w3.org/2001/10/xml-exc-c14n#";
			elmC14Nmethod.Attributes.Append(al);
			elmSignedInfo.AppendChild(elmC14Nmethod);

			// vytvoøení signature metody pro vytvoneí signature hash
			XmlElement elmSignatureMethod = sig.CreateElement(strXmldsigPrefixNamespace, "SignatureMethod", strXmldsigNamespace);
			al = sig.CreateAttribute("Algorithm");
			al.InnerText = @"http://www.w3.org/2000/09/xmldsig#rsa-sha1";
			elmSignatureMethod.Attributes.Append(al);
			elmSignedInfo.AppendChild(elmSignatureMethod);

			// vytvoøení tagu reference pro vytvreni hashe z referencovanéh objektu object
			XmlElement elmReference = sig.CreateElement(strXmldsigPrefixNamespace, "Reference", strXmldsigNamespace);

			// doplòuje URL odkazu
			XmlAttribute at = sig.CreateAttribute("URI");
			at.Value = "#" + idObject;
			elmReference.Attributes.Append(at);
			elmSignedInfo.AppendChild(elmReference);

			// vytvoøení transofmace zpracování
			XmlElement elmTransforms = sig.CreateElement(strXmldsigPrefixNamespace, "Transforms", strXmldsigNamespace);
			elmReference.AppendChild(elmTransforms);
			XmlElement elmTransform = sig.CreateElement(strXmldsigPrefixNamespace, "Transform", strXmldsigNamespace);
			al = sig.CreateAttribute("Algorithm");
			al.InnerText = @"http://www.w3.org/TR/2001/REC-xml-c14n-20010315";
			elmTransform.Attributes.Append(al);

			elmTransforms.AppendChild(elmTransform);

			// vytvoøení digest metody pro výpoèet hashe
			XmlElement elmDigestMethod = sig.CreateElement(strXmldsigPrefixNamespace, "DigestMethod", strXmldsigNamespace);
			al = sig.CreateAttribute("Algorithm");
			al.InnerText = @"http://www.w3.org/2000/09/xmldsig#sha1";
			elmDigestMethod.Attributes.Append(al);
			elmReference.AppendChild(elmDigestMethod);

			// Získání kanonizovaného obsahu pro podepsání
			byte[] contentArray = CanonizeXmlC14N(signedDocument, 
                "http://www.w3.org/TR/2001/REC-xml-c14n-20010315");
			
			// DEBUG vypis -------------------
			if(debug == true)
			{
				using (FileStream stream = System.IO.File.Create(@".\Canonized.xml"))
				{
					stream.Write(contentArray, 0, contentArray.Length);
					stream.Close();
				}
			}
			// DEBUG konec -------------------
			
			// Hash dokumentu
			SHA1 sha = System.Security.Cryptography.SHA1.Create();
			byte [] hash = sha.ComputeHash(contentArray);

			// DEBUG vypis -------------------
			if(debug == true)
			{
				using (StreamWriter srWriter = File.CreateText(@".\Hash.dat"))
				{
					srWriter.Write(System.Convert.ToBase64String(hash));
					srWriter.Close();
				}
			}
			// DEBUG konec -------------------

			// Vloží se DigestValue element
			XmlElement elmDigestValue = sig.CreateElement(strXmldsigPrefixNamespace, "DigestValue", strXmldsigNamespace);
			elmDigestValue.InnerText = System.Convert.ToBase64String(hash);
			elmReference.AppendChild(elmDigestValue);


			// vytvoøení SignatureValue elementu pro uchování signature package
			XmlElement elmSignatureValue = sig.CreateElement(strXmldsigPrefixNamespace, "SignatureValue", strXmldsigNamespace);
			elmSignature.AppendChild(elmSignatureValue);

			// vytvoøení tmp dokumentu z SingedInfo elementu pro vytvoøení canonized Signed Info uzlu
			XmlDocument xDoc = new XmlDocument();
			XmlNode signedInfoElement = xDoc.ImportNode(sig.DocumentElement.ChildNodes[0], true);
			xDoc.AppendChild(signedInfoElement);

			// Vytvoøit canonized SignedInfo podle Exc-c14n
			contentArray = CanonizeXmlC14N(xDoc, 
                "http://www.w3.org/2001/10/xml-exc-c14n#");

			// DEBUG vypis -------------------
			if(debug == true)
			{
				using (FileStream stream = System.IO.File.Create(@".\CanonizedSignedInfo.xml"))
				{
					stream.Write(contentArray, 0, contentArray.Length);
					stream.Close();
				}
			}
			// DEBUG konec -------------------

			// Získání RSACryptoServiceProvider s privátním klíèem
			RSACryptoServiceProvider rsaCsp = (certificate.Certificate as X509Certificate2).PrivateKey as RSACryptoServiceProvider;

			// Podepsat hash z canonized normalizovaného SignedInfo canonizovaným pøes SHA1
			byte [] signature = rsaCsp.SignData(contentArray, new SHA1CryptoServiceProvider());

			// Vložit signature do elementu pøes BASE64
			elmSignatureValue.InnerText = System.Convert.ToBase64String(signature);

			// Vkládání KeyInfo informací
			XmlElement elmKeyInfo = sig.CreateElement(strXmldsigPrefixNamespace, "KeyInfo", strXmldsigNamespace);
			elmSignature.AppendChild(elmKeyInfo);

			XmlElement elmX509Data = sig.CreateElement(strXmldsigPrefixNamespace, "X509Data", strXmldsigNamespace);
			elmKeyInfo.AppendChild(elmX509Data);

			// Vložit do X509Data X509Certificate
			XmlElement elmX509Certificate = sig.CreateElement("X509Certificate", strXmldsigNamespace);
			elmX509Data.AppendChild(elmX509Certificate);
			elmX509Certificate.InnerText = System.Convert.ToBase64String((
				certificate.Certificate as X509Certificate2).GetRawCertData()); 

			return elmSignature;
		}

		/// <summary>
		/// Canonalizuj xml dokument. DEPRECATED z taktické povahy metody!
		/// </summary>
		/// <param name="document">Dokument, který se kanonalizuje</param>
		/// <param name="canonizePath">Cesta ke kanonizačnímu souboru</param>
		/// <param name="namespaceManager">Používané namespace ve faxu s canonalizovanými podpisy dokumentu</param>
		/// <returns>Kanonizovaný dokument</returns>
        [System.Obsolete("Použijte prosím identickou metodu CanonalizeXmlC14N2000")]
		public static byte [] CanonalizeXml(XmlDocument document, string canonizePath, XmlNamespaceManager namespaceManager)
		{
			return CanonalizeXmlC14N2000(document, canonizePath, namespaceManager);
        }

        public static byte[] CanonalizeXmlC14N2000(XmlDocument document, string canonizePath, XmlNamespaceManager namespaceManager)
        {
            GXMLCanonicalizer objContent = new GXMLCanonicalizer(namespaceManager);
            objContent.Process(document, canonizePath);

            return objContent.XmlUTF8;
        }

        public static byte[] CanonizeXmlC14N(XmlDocument signedDocument, string algorithm)
        {
            XmlDsigC14NTransform c14NTransform = new XmlDsigC14NTransform();

            c14NTransform.Algorithm = algorithm;
            XmlElement element = c14NTransform.GetXml();
            c14NTransform.LoadInput(signedDocument);

            MemoryStream outputStream = (MemoryStream)c14NTransform.GetOutput();
            byte[] contentArray = new byte[outputStream.Length];
            outputStream.Read(contentArray, 0, (int)outputStream.Length);

            return contentArray;
        }
	}
}
