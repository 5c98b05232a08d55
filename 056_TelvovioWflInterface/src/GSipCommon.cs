/*
 * Gathers the constants used across SIP handling: namespace URIs, names of the XSD resources
 * embedded in the assembly, entity type names and component kinds. It also holds independent
 * static helpers. Some look up the prefixes a namespace manager gives to the METS, XLink, Dublin
 * Core and NSESSS namespaces, and those prefixes are then built into XPath queries. UnzipSip
 * unpacks a SIP into a unique temp folder and finds its main XML. PodepsatXmlDokument signs an XML
 * file in place, either plainly or in XAdES form. ValidateMets checks a METS file against the
 * bundled schemas.
 */
using Telvovio.General;
using Telvovio.Security.Service;
using System.Xml;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Obsahuje datové typy pro definci SIPu a konstanrtní pomocné funkce. 
	/// </summary>
	public class GSipCommon
	{
		#region Konstanty

		public const string NazevSouboruPodpisuSipu = "sip.p7s";
		public const string NsesssV1Namespace = "http://www.mvcr.cz/nsesss/v1";
		public const string NsesssV2Namespace = "http://www.mvcr.cz/nsesss/v2";
		public const string NsesssV3Namespace = "http://www.mvcr.cz/nsesss/v3";
		public const string NsesssV4Namespace = "http://www.mvcr.cz/nsesss/v4";
		public const string NsesssTrpNamespace = "http://nsess.public.cz/erms_trans/v_01_01";
		public const string METSNamespace = "http://www.loc.gov/METS/";
		public const string XLinkNamespace = "http://www.w3.org/1999/xlink";
		public const string DublinCoreNamespace = "http://www.openarchives.org/OAI/2.0/oai_dc/";
		public const string NsesssSpisovyPlanNamespace = "http://www.mvcr.cz/nsesss/v2";
		public const string AltoNamespace = "http://www.loc.gov/standards/alto/ns-v2#";
		public const string PremisNamespace = "info:lc/xmlns/premis-v2";
		/// <summary>
		/// These are manifest resource names in this assembly, resolved by ValidateMets through
		/// Assembly.GetExecutingAssembly(). They must match the embedded XSD files exactly, or
		/// loading the schemas fails.
		/// </summary>
		public const string MetsSchemaPath = "Telvovio.Wfl.Interface.Ostatni.Mets.Telvovio.Wfl.Interface.MetsSchema.xsd";
		public const string NsesssV1SchemaPath = "Telvovio.Wfl.Interface.Ostatni.Mets.Telvovio.Wfl.Interface.NsesssSchema1.xsd";
		public const string NsesssV2SchemaPath = "Telvovio.Wfl.Interface.Ostatni.Mets.Telvovio.Wfl.Interface.NsesssSchema2.xsd";
		public const string PremisSchemaPath = "Telvovio.Wfl.Interface.Ostatni.Mets.Telvovio.Wfl.Interface.PremisSchema.xsd";
		public const string XLinkSchemaPath = "Telvovio.Wfl.Interface.Ostatni.Mets.Telvovio.Wfl.Interface.XLinkSchema.xsd";
		public const string XmlSignatureSchemaPath = "Telvovio.Wfl.Interface.Ostatni.Mets.xmldsig-core-schema.xsd";
		public const string OaiDcSchemaPath = "Telvovio.Wfl.Interface.Ostatni.Mets.oai_dc.xsd";
		public const string SimpleDcSchemaPath = "Telvovio.Wfl.Interface.Ostatni.Mets.simpledc20021212.xsd";
		public const string ModsSchemaPath = "Telvovio.Wfl.Interface.Ostatni.Mets.mods.xsd";
		public const string XmlBasicSchemaPath = "Telvovio.Wfl.Interface.Ostatni.Mets.xml_basic.xsd";
		public const string AltoSchemaPath = "Telvovio.Wfl.Interface.Ostatni.Mets.alto-v2.0.xsd";
		public const string DokumentTypeName = "dokument";
		public const string DilTypeName = "díl";
		public const string SpisTypeName = "spis";
		public const string SpisovyPlanTypeName = "spisový plán";
		public const string VecnaSkupinaTypeName = "věcná skupina";
		public const string TypovySpisTypeName = "typový spis";
		public const string SoucastTypeName = "součást";

		#endregion

		public enum TypKomponenty
		{
			Original = 0,
			Attachment = 1,
			Signature = 2,
			Timestamp = 3,
			EReceive = 4,
			Noname = 5,
			// the component keywords 066 GSpisinb parses with Enum.TryParse (KlicovaSlova); no file gives their codes (chosen after the last)
			Podpis = 6,
			Casovasigna = 7,
			ElObraz = 8,
			ElPriloha = 9,
			Prilohy = 10,
			ElektronickyDokument = 11,
			Elektronicky_obraz = 12,
			NeuplatneX = 13,
		}

		#region Pomocne funkce

		/// <summary>
		/// Vrátí xlink prefix použitý ve zvaném jmenný prostor.
		/// </summary>
		public static string GetXlinkPrefix(XmlNamespaceManager namespaceManager)
		{
			// LookupPrefix returns null when the manager has no mapping for the namespace, and the
			// same holds for the other single-namespace helpers.
			return namespaceManager.LookupPrefix(GSipCommon.XLinkNamespace);
		}

		/// <summary>
		/// Vrátí dublin core prefix použitý ve zvaném jmenný prostor.
		/// </summary>
		public static string GetDublinCorePrefix(XmlNamespaceManager namespaceManager)
		{
			return namespaceManager.LookupPrefix(GSipCommon.DublinCoreNamespace);
		}
		/// <summary>
		/// Vrátí mets prefix použitý ve zvaném jmenný prostor.
		/// </summary>
		public static string GetMetsPrefix(XmlNamespaceManager namespaceManager)
		{
			return namespaceManager.LookupPrefix(GSipCommon.METSNamespace);
		}

		/// <summary>
		/// Vrátí Nsesss (všechny verze) prefix použitý ve zvaném jmenný prostor.
		/// </summary>
		public static string GetNsesssPrefix(XmlDocument doc, XmlNamespaceManager namespaceManager)
		{
			string nsv1Prefix = namespaceManager.LookupPrefix(GSipCommon.NsesssV1Namespace);
			string nsv2Prefix = namespaceManager.LookupPrefix(GSipCommon.NsesssV2Namespace);
			string nsv3Prefix = namespaceManager.LookupPrefix(GSipCommon.NsesssV3Namespace);
			string nsv4Prefix = namespaceManager.LookupPrefix(GSipCommon.NsesssV4Namespace);
			// An empty or null lookup falls through to the next version: v1 is preferred, then v2,
			// then v3, then v4.
			if (string.IsNullOrEmpty(nsv1Prefix))
			{
				nsv1Prefix = nsv2Prefix;
			}
			if (string.IsNullOrEmpty(nsv1Prefix))
			{
				nsv1Prefix = nsv3Prefix;
			}
			if (string.IsNullOrEmpty(nsv1Prefix))
			{
				nsv1Prefix = nsv4Prefix;
			}
			if (string.IsNullOrEmpty(nsv1Prefix))
			{
				// When none of the four versions is declared, the literal "nsesss" is returned, so
				// the result is never null or empty.
				nsv1Prefix = "nsesss";
			}
			return nsv1Prefix;
		}

		/// <summary>
		/// Otevře vstupní zip s SIPem. Vrací cestu k rozbalenému adresáři. Nastaví atribut cestu k hlavnímu XML souboru.
		/// </summary>
		public static string UnzipSip(string sipPath, GInt16 verze, out string xmlSipPath)
		{
			try
			{
				// xmlSipPath is preset to empty so it stays empty when no XML file lies at the top
				// level of the unpacked folder. Subfolders are not scanned, and if several XML
				// files exist, the last one returned by GetFiles wins.
				xmlSipPath = "";
				string tempDirPath = GTempFiles.GetTempDirectory();
				Guid guid = Guid.NewGuid(); // zajišťuje unikátní název adresáře (pro vlákna)
				string exportDirPath = Path.Combine(tempDirPath, guid.ToString());
				Directory.CreateDirectory(exportDirPath);

				// sip otevřu
				GZip.Unzip(sipPath, exportDirPath);


				//hledani hlavniho xml (kontrola ruznych pripon a velikosti pismen)
				string[] souboryExportu = Directory.GetFiles(exportDirPath);
				foreach (string souborVeExportu in souboryExportu)
				{
					FileInfo fileInfo = new FileInfo(souborVeExportu);
					// Extension includes the leading dot, so ".xml" is the test that matches, and
					// ToLower lets a name such as "MAIN.XML" match as well.
					string prip = fileInfo.Extension.ToLower();
					if ((prip == "xml") || (prip == ".xml"))
					{
						xmlSipPath = fileInfo.FullName;
					}
				}
				return exportDirPath;
			}
			catch (Exception e)
			{
				// Any failure, whether in creating the folder, unzipping or listing files,
				// surfaces as a GException with these codes and the original as its cause.
				throw new GException(29500002, 29550002, e);
			}
		}

		/// <summary>
		/// Signs the file at xmlFilePath. doc is read only to learn the in-scope namespaces and the
		/// root element. The reference is an XPath to the root, such as "//mets:mets" when the root
		/// namespace is bound to "mets". Every in-scope namespace is passed along so that the
		/// signer can resolve that prefix. Both paths use an enveloped RSA-SHA256 signature with
		/// SHA-256 digests and exclusive C14N.
		/// </summary>
		public static void PodepsatXmlDokument(XmlDocument doc, string xmlFilePath, GCertificate cert,
			string referenceAttributeName, string referenceAttributeValue,
			bool addTs, GTimeStampInfo timeStampInfo, bool ltv = false)
		{
			XmlNamespaceManager mngr = GXmlWorker.CreateNamespaceManager(doc);
			List<GNSDef> ns = new List<GNSDef>();

			string rootNameSpacePrefix = "";

			foreach (KeyValuePair<string, string> namespace_ in mngr.GetNamespacesInScope(XmlNamespaceScope.All))
			{
				ns.Add(new GNSDef(namespace_.Key, namespace_.Value));
				//pokud je prefix shodny s namespace root elementu, tak ji tento prefix ulozime
				if (namespace_.Value == doc.DocumentElement.NamespaceURI)
				{
					rootNameSpacePrefix = namespace_.Key;
				}
			}

			GXmlSignature gXmlSignature = new GXmlSignature();
			if (!ltv)
			{
				gXmlSignature.Sign(xmlFilePath,
					new GXmlRef(string.Format("//{0}:{1}", rootNameSpacePrefix, doc.DocumentElement.LocalName), ns.ToArray()),
					null,
					cert,
					GXmlSignature.CanonMethodEnum.ExcC14n,
					GXmlSignature.SignatureTypeEnum.Enveloped,
					GXmlSignature.SignatureMethodEnum.RSAwithSHA256,
					GXmlSignature.DigestMethodEnum.SHA256, true, true, false, referenceAttributeName, referenceAttributeValue);
			}
			else
			{
				// The long-term path produces a XAdES 1.4.1 signature with the "ds" prefix and no
				// production place. A timestamp is requested from timeStampInfo only when addTs is
				// true.
				byte[] ltvDoc;
				gXmlSignature.Sign(xmlFilePath,
					new GXmlRef(string.Format("//{0}:{1}", rootNameSpacePrefix, doc.DocumentElement.LocalName), ns.ToArray()),
					null,
					cert,
					false, out ltvDoc, null,
					GXmlSignature.CanonMethodEnum.ExcC14n,
					GXmlSignature.SignatureTypeEnum.Enveloped,
					GXmlSignature.SignatureMethodEnum.RSAwithSHA256,
					GXmlSignature.DigestMethodEnum.SHA256, true, true, false, referenceAttributeName, referenceAttributeValue,
					true, true, new GXAdESDescriptor { AddProductionPlace = false, TimeStampInfo = addTs ? timeStampInfo : null, XAdESVersion = GXAdESDescriptor.XAdESVersionEnum.XAdES_v1_4_1 },
					"ds", true, true);
			}
		}
		/// <summary>
		/// Validates the file against eight embedded schemas: METS, NSESSS v1 and v2, PREMIS,
		/// XLink, OAI-DC, simple Dublin Core and xml_basic. The result tells whether validation
		/// passed, and chybaValidace receives the error text from the validator.
		/// </summary>
		static public bool ValidateMets(string xmlPath, out string chybaValidace)
		{
			var schemas = new List<string>();
			schemas.Add(MetsSchemaPath);
			schemas.Add(NsesssV1SchemaPath);
			schemas.Add(NsesssV2SchemaPath);
			schemas.Add(PremisSchemaPath);
			schemas.Add(XLinkSchemaPath);
			schemas.Add(OaiDcSchemaPath);
			schemas.Add(SimpleDcSchemaPath);
			schemas.Add(XmlBasicSchemaPath);
			var xmlWorker = new GXmlWorker();
			return xmlWorker.ValidateXml(xmlPath, schemas, Assembly.GetExecutingAssembly(), out chybaValidace);
		}
		#endregion
	}
}
