using System.Xml;
using System.Security.Cryptography.Xml;

namespace Telvovio.Support.Security
{
    /// <summary>
	/// Pomocná statická třída pro kryptování a dekryptování Xml dokumentů
	/// </summary>
    public class GXmlCryptSupport
    {
	    /// <summary>
	    /// Metoda provede zakódování dokumentu se zadaným certifikátem
        /// </summary>
        /// <param name="document">Xml dokument na zakódování</param>
        /// <param name="certificate">Certifikát pro zakódování</param>
	    public static void EncryptSoapBasedDocument(XmlDocument document, GCert certificate)
	    {
			try
		    {
				if(document == null) 
					throw new Telvovio.General.GArgumentNullException(23400047, 23420021);
				if(certificate == null)
					throw new Telvovio.General.GArgumentNullException(23400048, 23420022);

			    XmlNamespaceManager nsmgr = new XmlNamespaceManager(document.NameTable);
                nsmgr.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");

			    //vybereme uzel Body ze SOAP zprávy
			    XmlNode node = document.SelectSingleNode("/soap:Envelope/soap:Body", nsmgr);

				if(node != null && node is XmlElement && node.HasChildNodes)
                { 
			        //převedeme uzel na transformovatelný element
			        XmlElement source = node as XmlElement;
			
			        //inicializace kodéru
			        EncryptedXml encryptedXml = new EncryptedXml();
			            
			        //provedeme zakódování uzlu s vybraným certifikátem a vracíme EncryptedData uzel
			        EncryptedData encryptedDataElement = encryptedXml.Encrypt(source, (System.Security.Cryptography.X509Certificates.X509Certificate2)certificate.Certificate);

			        //nastavíme Id uzlu na EncryptedData
					encryptedDataElement.Id = "EncryptedData";

			        //obsahem uzlu bude XML dokument
			        encryptedDataElement.MimeType = "text/xml";

			        //typ dokumentu nenastavujeme
			        encryptedDataElement.Type = string.Empty;

			        //získáme EncryptedKey element
			        XmlElement encryptedKeyElement = encryptedDataElement.KeyInfo.GetXml().FirstChild as XmlElement;

			        //importujeme uzel do dokumentu
			        encryptedKeyElement = document.ImportNode(encryptedKeyElement, true) as XmlElement;
			                    
			        //získáme uzel Header
			        XmlNode headerNode = document.SelectSingleNode("/soap:Envelope/soap:Header", nsmgr);
	   
			        //pokud prvek nemá definován Header tag, vytváříme nový
			        if(headerNode == null)
			        {
						headerNode = document.CreateElement("Header", "http://schemas.xmlsoap.org/soap/envelope/");
				        document.DocumentElement.InsertBefore(headerNode, node);
			        }

			        //přidáme element EncryptedKey do Header tagu
			        headerNode.AppendChild(encryptedKeyElement);

			        //nastavíme EncryptedKey id atribut na "EncryptedKey"
			        XmlAttribute attributeKeyId = document.CreateAttribute("Id");
			        attributeKeyId.Value = "EncryptedKey";
			        encryptedKeyElement.Attributes.Append(attributeKeyId);
			            
			        //vytvoříme element ReferenceList pro EncryptedKey uzel
			        XmlElement referenceListElement = document.CreateElement("ReferenceList", "http://www.w3.org/2001/04/xmlenc#");

			        //přidáme tento element do EncryptedKey uzlu
			        encryptedKeyElement.InsertBefore(referenceListElement, encryptedKeyElement.FirstChild);

			        //vytvoříme element DataReference pro EncryptedKey uzel
			        XmlElement dataReferenceElement = document.CreateElement("DataReference", "http://www.w3.org/2001/04/xmlenc#");

			        //přidáme element DataReference do ReferenceList uzlu
			        referenceListElement.AppendChild(dataReferenceElement);

			        //nastavíme DataReference URI atribut na "#EncryptedData"
			        XmlAttribute uriAttribute = document.CreateAttribute("URI");
			        uriAttribute.Value = "#EncryptedData";

			        //přidáme URI atribut k prvku DataReference
			        dataReferenceElement.Attributes.Append(uriAttribute); 
                    
			        //přidáme element KeyName do KeyInfo prvku v EncryptedKey uzlu
			        XmlNodeList listKeyInfo = encryptedKeyElement.GetElementsByTagName("KeyInfo", "http://www.w3.org/2000/09/xmldsig#");

					if(listKeyInfo.Count > 0 && listKeyInfo[0] is XmlElement)
					{ 
						XmlElement keyInfoElement = listKeyInfo[0] as XmlElement;

						//vytvoříme element KeyName prvkem KeyInfo uzlu EncryptedKey uzlu
						XmlElement keyNameElement = document.CreateElement("KeyName", "http://www.w3.org/2000/09/xmldsig#");

						//implicitní hodnota KeyName uzlu je Subject certifikátu
						keyNameElement.InnerText = certificate.Subject;

						//vložíme KeyName element do KeyInfo uzlu před první prvek
						keyInfoElement.InsertBefore(keyNameElement, keyInfoElement.FirstChild);
					}

			        //nastavíme odkaz na EncryptedKey
			        encryptedDataElement.KeyInfo = new KeyInfo();
			        encryptedDataElement.KeyInfo.AddClause(new KeyInfoRetrievalMethod("#EncryptedKey"));

			        //vložíme EncryptedData element do původního uzlu, nic nemažeme
			        EncryptedXml.ReplaceElement(source, encryptedDataElement, false);
				}
		    }
			catch(System.Exception exc) 
			{
				throw new Telvovio.General.GException(23400049, 23420023, exc);
			}
        }

		/// <summary>
		/// Metoda provede dekódování XML dokumentu se zadaným privátním válidním certifikátem (musí obsahovat private key)
		/// </summary>
		/// <param name="SourceDocument">XML dokument ke kódování</param>
		/// <param name="DecriptCertificate">certifikát se soukromým klíčem</param>
		public static void DecriptXml(XmlDocument SourceDocument, GCert DecriptCertificate)
		{
			try
			{
				if(SourceDocument == null) throw new Telvovio.General.GArgumentException(23400036, 23420010);
				if(DecriptCertificate == null)	throw new Telvovio.General.GArgumentNullException(23400037, 23420011);

				EncryptedXml xmlEncrypt = new EncryptedXml(SourceDocument);
				xmlEncrypt.AddKeyNameMapping( (DecriptCertificate.Certificate as System.Security.Cryptography.X509Certificates.X509Certificate2).GetName(), 
					(DecriptCertificate.Certificate as System.Security.Cryptography.X509Certificates.X509Certificate2).PrivateKey);
				
				xmlEncrypt.AddKeyNameMapping( DecriptCertificate.Subject, 
										(DecriptCertificate.Certificate as System.Security.Cryptography.X509Certificates.X509Certificate2).PrivateKey);
				
				xmlEncrypt.DecryptDocument();
			}
			catch(System.Exception k)
			{
				throw new Telvovio.Support.Security.GSecurityException(23400038, 23420012, k);
			}
		}

		/// <summary>
		/// Metoda provede dekódování vstupního souboru s XML dokumentem 
		/// </summary>
		/// <param name="SourceXmlFile">vstupní soubor ke kódování</param>
		/// <param name="DestinationXmlFile">výstupní soubor od výstupu z kódování XML</param>
		/// <param name="DecriptCertificate">certifikát se soukromým klíčem</param>
		public static void DecriptXmlAndSave(string SourceXmlFile, string DestinationXmlFile, GCert DecriptCertificate)
		{
			try
			{
				if(SourceXmlFile == null) SourceXmlFile = string.Empty;
				if(SourceXmlFile == string.Empty) throw new Telvovio.General.GArgumentException(23400039, 23420013);
				if(DestinationXmlFile == null) DestinationXmlFile = string.Empty;
				if(DestinationXmlFile == string.Empty) throw new Telvovio.General.GArgumentException(23400040,  23420014);
				if(DecriptCertificate == null)	throw new Telvovio.General.GArgumentNullException(23400041, 23420015);

				XmlDocument SourceDocument = new XmlDocument();
				SourceDocument.XmlResolver = null;
				SourceDocument.Load(SourceXmlFile);

				DecriptXml(SourceDocument, DecriptCertificate);
				SourceDocument.Save(DestinationXmlFile);
			}
			catch(System.Exception k)
			{
				throw new Telvovio.Support.Security.GSecurityException(23400042, 23420016, k);
			}
		}

		/// <summary>
		/// Metoda provede dekódování vstupního souboru s XML dokumentem 
		/// </summary>
		/// <param name="SourceXmlFile">vstupní soubor ke kódování</param>
		/// <param name="DestinationXmlFile">výstupní soubor od výstupu z kódování XML</param>
		/// <param name="DecriptCertificateFile">soubor s certifikátem se soukromým klíčem</param>
		/// <param name="CertificatePassword">Heslo k souboru soukromého certifikátu</param>
		public static void DecriptXmlAndSave(string SourceXmlFile, string DestinationXmlFile, string DecriptCertificateFile, string CertificatePassword)
		{
			try
			{
				if(SourceXmlFile == null) SourceXmlFile = string.Empty;
				if(SourceXmlFile == string.Empty) throw new Telvovio.General.GArgumentException(23400044, 23420018);
				if(DestinationXmlFile == null) DestinationXmlFile = string.Empty;
				if(DestinationXmlFile == string.Empty) throw new Telvovio.General.GArgumentException(23400043, 23420017);
				if(DecriptCertificateFile == null) DecriptCertificateFile = string.Empty;
				if(DecriptCertificateFile == string.Empty) throw new Telvovio.General.GArgumentException(23400045, 23420019);

				GCert DecriptCertificate = null;

				DecriptCertificate = new GCert(DecriptCertificateFile, CertificatePassword);
 				
				DecriptXmlAndSave(SourceXmlFile, DestinationXmlFile, DecriptCertificate);
			}
			catch(System.Exception k)
			{
				throw new Telvovio.Support.Security.GSecurityException(23400046, 23420020, k);
			}
		}
    }
}
