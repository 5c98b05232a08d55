/*
 * Loads a zipped SIP package into memory. It unpacks the package into a fresh temp folder and
 * locates the METS XML. It then walks the structMap divisions, recording parent–child links and
 * file entries, collects the identifiers already in use, and deserializes the embedded descriptive
 * metadata into a Spis, Dokument or Dil. NacistSipBalicek drives the whole load: PridatVazbu
 * recurses over the divisions and hands each document-level division to NacistSouboryDokumentu,
 * which opens every referenced file through CestaVBalicku. A single GMetsContext is the shared
 * state that all helpers fill. It is given to NacistMetsContext only after the links, identifiers
 * and metadata are in place.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface.NsesssV3;
using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace Telvovio.Wfl.Interface
{
	public class GMetsBalicek
	{
		/// <summary>
		/// Holds the deserialized Spis, Dokument or Dil, or a bare object when the metadata root
		/// has none of those names.
		/// </summary>
		public object SipMetadata;
		public GMetsContext MetsContext;
		public XmlDocument Xml;

		public GMetsBalicek(object sipMetadata, GMetsContext metsContext)
		{
			this.SipMetadata = sipMetadata;
			this.MetsContext = metsContext;
		}

		/// <summary>
		/// Unzips the stream into a new GUID-named folder under the temp directory. Both that
		/// folder and the loaded METS document are returned through out parameters so the caller
		/// can reach the extracted files. Only the base name of zipName is used, for example
		/// "balik" from "balik.zip".
		/// </summary>
		public static GMetsBalicek NacistSipBalicek(MemoryStream sip, string zipName, out string sipTempDir, out XmlDocument doc)
		{
			try
			{
				GMetsContext context = new GMetsContext();
				sipTempDir = Path.Combine(GTempFiles.GetTempDirectory(), Guid.NewGuid().ToString());
				GZip.Unzip(sip, sipTempDir);
				//nacteni mets xml
				doc = new XmlDocument();
				// The METS file is looked up in this order: "<zip base name>.xml", then
				// "mets.xml", then ".content.xml".
				if (File.Exists(Path.Combine(sipTempDir, Path.GetFileNameWithoutExtension(zipName) + ".xml")))
				{
					doc.Load(Path.Combine(sipTempDir, Path.GetFileNameWithoutExtension(zipName) + ".xml"));
				}
				else if (File.Exists(Path.Combine(sipTempDir, "mets.xml")))
				{
					doc.Load(Path.Combine(sipTempDir, "mets.xml"));
				}
				else if (File.Exists(Path.Combine(sipTempDir, ".content.xml")))
				{
					// With ".content.xml" present, a first subfolder, if any, becomes the package
					// root and its mets.xml is loaded. sipTempDir is reassigned so that every
					// later file path resolves against that subfolder.
					DirectoryInfo[] directories = new DirectoryInfo(sipTempDir).GetDirectories();
					if (directories.Length > 0)
					{
						sipTempDir = directories[0].FullName;
						doc.Load(Path.Combine(sipTempDir, "mets.xml"));
					}
					else
					{
						// Without a subfolder, the code at dip-data/report/code is read, using the
						// root element's prefix when it has one. The load then ends with a
						// non-fatal exception carrying that code, or an empty string when the node
						// is absent.
						doc.Load(Path.Combine(sipTempDir, ".content.xml"));
						string reportCode = "";
						XmlNode reportCodeNode = doc.SelectSingleNode((string.IsNullOrEmpty(doc.DocumentElement.Prefix) ? "" : doc.DocumentElement.Prefix + ":") + "dip-data" + "/" + (string.IsNullOrEmpty(doc.DocumentElement.Prefix) ? "" : doc.DocumentElement.Prefix + ":") + "report" + "/" + (string.IsNullOrEmpty(doc.DocumentElement.Prefix) ? "" : doc.DocumentElement.Prefix + ":") + "code", GXmlWorker.CreateNamespaceManager(doc));
						if (reportCodeNode != null)
						{
							reportCode = reportCodeNode.InnerText;
						}
						throw new GNonFatalException(29500006, 29550005, reportCode);
					}
				}

				//nacteni mets xml namespaces
				XmlNamespaceManager mngr = GXmlWorker.CreateNamespaceManager(doc);
				//nacteni baliku
				XmlDocument sipMetadataDoc = new XmlDocument();
				// Only the mets element is copied into its own document before deserialization, so
				// any content around it is ignored.
				XmlNode metsNode = doc.SelectSingleNode("//"  + GSipCommon.GetMetsPrefix(mngr) +  ":" + "mets", mngr);
				sipMetadataDoc.LoadXml(metsNode.OuterXml);
				mets metsBalicek = GXmlWorker.DeserializeXml<mets>(sipMetadataDoc);
				structMapType[] structMap = metsBalicek.structMap;
				// Each structMap is walked from its top division with no parent, and the links and
				// files from all maps accumulate in the same context.
				foreach (structMapType strucMap in structMap)
				{
					PridatVazbu(doc, mngr, strucMap.div, null, context, sipTempDir);
				}

				// The first xmlData under an mdWrap, in document order, is taken as the
				// descriptive metadata, and its inner XML becomes a standalone document.
				XmlNode metsDataNode = doc.SelectSingleNode("//" + GSipCommon.GetMetsPrefix(mngr) + ":" + "mdWrap" + "//" + GSipCommon.GetMetsPrefix(mngr) + ":" + "xmlData", mngr);
				XmlDocument nsessData = new XmlDocument();
				nsessData.LoadXml(metsDataNode.InnerXml);
				NacistIdentifikatory(doc, nsessData, mngr, context);

				object sipMetadata = new object();
				// The local name of the metadata root picks the target type. Any other name leaves
				// the bare object in place, and that object is still passed on to
				// NacistMetsContext.
				switch (metsDataNode.FirstChild.LocalName)
				{
					case "Spis":
						sipMetadata = GXmlWorker.DeserializeXml<Spis>(nsessData);
						break;
					case "Dokument":
						sipMetadata = GXmlWorker.DeserializeXml<Dokument>(nsessData);
						break;
					case "Dil":
						sipMetadata = GXmlWorker.DeserializeXml<Dil>(nsessData);
						break;
				}

				context.NacistMetsContext(sipMetadata);
				return new GMetsBalicek(sipMetadata, context);
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (GException f)
			{
				throw new GNonFatalException(29500005, 29550004, f, f.ShortMessage);
			}
			catch (Exception g)
			{
				throw new GNonFatalException(29500004, 29550004, g, g.Message);
			}
		}

		/// <summary>
		/// Reads the zip from disk and delegates. The stream is disposed when loading returns,
		/// after the files have already been unpacked. zipPath doubles as zipName, so only its base
		/// name matters.
		/// </summary>
		public static GMetsBalicek NacistSipBalicek(string zipPath, out string sipTempDir, out XmlDocument doc)
		{
			using (var memStream = GIOSupport.FileToStream(zipPath))
			{
				return NacistSipBalicek(memStream, zipPath, out sipTempDir, out doc);
			}
		}

		/// <summary>
		/// Adds each distinct ID attribute found on NSESSS-prefixed elements, and each distinct
		/// FILEID found on METS elements anywhere in the METS document, to the context's
		/// used-identifier lists. A value already in a list is not added again. The NSESSS prefix
		/// is resolved through GetNsesssPrefix.
		/// </summary>
		private static void NacistIdentifikatory(XmlDocument metsDoc, XmlDocument nsesssDoc, XmlNamespaceManager mngr, GMetsContext context)
		{
			string nsesssPrefix = GSipCommon.GetNsesssPrefix(nsesssDoc, mngr);
			//nacteni indentifikatoru objektu
			foreach (XmlNode atrNode in metsDoc.SelectNodes("//" + nsesssPrefix + ":" + "*" + "[@ID]", mngr))
			{
				if (!(context.PouziteIdentifikatoryDmdid.Contains(atrNode.Attributes["ID"].Value)))
				{
					context.PouziteIdentifikatoryDmdid.Add(atrNode.Attributes["ID"].Value);
				}
			}
			//nacteni indentifikatoru souboru
			foreach (XmlNode atrNode in metsDoc.SelectNodes("//" + GSipCommon.GetMetsPrefix(mngr) + ":" + "*" + "[@FILEID]", mngr))
			{
				if (!(context.PouziteIdentifikatoryFileid.Contains(atrNode.Attributes["FILEID"].Value)))
				{
					context.PouziteIdentifikatoryFileid.Add(atrNode.Attributes["FILEID"].Value);
				}
			}
		}

		/// <summary>
		/// At the top level, a division that is neither "Dokument" nor "record" is only a
		/// container, and the walk descends into its first child alone. With a parent, the pair of
		/// parent TYPE and child TYPE chooses which link list receives (parent DMDID, child DMDID).
		/// A parent of an unlisted type ends that branch, while a "Dokument" parent records nothing
		/// and continues. Example: a "Věcná skupina" parent with a "Spis" child adds to
		/// VazbyVecnaSkupinaSpis, then the Spis's "Dokument" children go to VazbySpisDokument.
		/// </summary>
		private static void PridatVazbu(XmlDocument doc, XmlNamespaceManager mngr, divType div, divType parent, GMetsContext context, string sipDirectoryPath)
		{
			if (parent == null)
			{
				if (div.TYPE != "Dokument" && div.TYPE != "record")
				{
					if (div != null && div.div != null)
						PridatVazbu(doc, mngr, div.div[0], div, context, sipDirectoryPath);
					return;
				}
			}
			else
			{
				switch (parent.TYPE)
				{
					case "Spisový plán":
						context.VazbySpisovyPlanVecnaSkupina.Add(new VazbaSpisovyPlanVecnaSkupina(parent.DMDID, div.DMDID));
						break;
					case "Věcná skupina":
						switch (div.TYPE)
						{
							case "Dokument":
								context.VazbyVecnaSkupinaDokument.Add(new VazbaVecnaSkupinaDokument(parent.DMDID, div.DMDID));
								break;
							case "Věcná skupina":
								context.VazbyVecnaSkupinaVecnaSkupina.Add(new VazbaVecnaSkupinaVecnaSkupina(parent.DMDID, div.DMDID));
								break;
							case "Spis":
								context.VazbyVecnaSkupinaSpis.Add(new VazbaVecnaSkupinaSpis(parent.DMDID, div.DMDID));
								break;
							default:
								break;
						}
						break;
					case "Součást":
						switch (div.TYPE)
						{
							case "Dokument":
								context.VazbySoucastDokument.Add(new VazbaSoucastDokument(parent.DMDID, div.DMDID));
								break;
							case "Díl":
								context.VazbySoucastDil.Add(new VazbaSoucastDil(parent.DMDID, div.DMDID));
								break;
							default:
								break;
						}
						break;
					case "Díl":
						context.VazbyDilDokument.Add(new VazbaDilDokument(parent.DMDID, div.DMDID));
						break;
					case "Spis":
						if (div.TYPE == "Dokument")
						{
							context.VazbySpisDokument.Add(new VazbaSpisDokument(parent.DMDID, div.DMDID));
						}
						break;
					case "Dokument":
						break;
					default:
						return;
				}
			}

			// Document-level divisions end the recursion because their children describe files
			// rather than further entities.
			if (div.TYPE == "Dokument" || div.TYPE == "record")
			{
				NacistSouboryDokumentu(doc, mngr, div, context, sipDirectoryPath);
			}
			else if (div.div != null)
			{
				foreach (divType dokDIv in div.div)
				{
					PridatVazbu(doc, mngr, dokDIv, div, context, sipDirectoryPath);
				}
			}
		}

		/// <summary>
		/// Resolves href against the package folder and rejects any result outside it; for example,
		/// "../x.pdf" climbs above the root and throws. The trailing separator keeps a sibling
		/// folder that shares the prefix, such as "abc2" next to "abc", from passing the StartsWith
		/// test. The comparison ignores case.
		/// </summary>
		private static string CestaVBalicku(string sipDirectoryPath, string href)
		{
			string basePath = Path.GetFullPath(sipDirectoryPath);
			if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				basePath += Path.DirectorySeparatorChar;
			}
			string fullPath = Path.GetFullPath(Path.Combine(basePath, href));
			if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
			{
				throw new InvalidOperationException("Cesta k souboru vede mimo adresář balíčku: " + href);
			}
			return fullPath;
		}

		/// <summary>
		/// Each child of the document division is handled by its TYPE, either "document",
		/// "Elektronický obraz" or "Elektronická příloha", and other types are ignored. Every file
		/// pointer of the child becomes a SouborFileType whose stream is opened from the package,
		/// labelled with the child's LABEL and linked to the document's DMDID. Grandchildren become
		/// dependent files whose ParentFileId is the child's first FILEID. Only the constructor
		/// arguments and flags differ between branches.
		/// </summary>
		private static void NacistSouboryDokumentu(XmlDocument doc, XmlNamespaceManager mngr, divType dokument, GMetsContext context, string sipDirectoryPath)
		{
			if (dokument.div == null)
			{
				return;
			}
			foreach (divType div1 in dokument.div)
			{
				switch (div1.TYPE)
				{
					case "document":
						if (div1.fptr == null)
						{
							continue;
						}
						foreach (divTypeFptr fptr in div1.fptr)
						{
							var fileId = fptr.FILEID;
							// The file element is found by its ID anywhere in the METS document,
							// and only the href of its first FLocat is read.
							fileType file = GXmlWorker.DeserializeNode<fileType>(doc.SelectSingleNode("//" + GSipCommon.GetMetsPrefix(mngr) + ":" + "file" + "[@ID='" + fileId + "']", mngr));
							var souborFile = new SouborFileType(false, true, file);
							souborFile.File = GIOSupport.FileToStream(CestaVBalicku(sipDirectoryPath, file.FLocat[0].href));
							souborFile.CestaKSouboru = div1.LABEL;
							souborFile.JeNavazany = false;
							context.Soubory.Add(souborFile);
							context.VazbyRodicSoubor.Add(new VazbaRodicSoubor(dokument.DMDID, souborFile));
						}

						if (div1.div != null)
						{
							foreach (divType div2 in div1.div)
							{
								// A nested div without file pointers is skipped, as at the outer
								// level.
								if (div2.fptr == null)
								{
									continue;
								}
								foreach (divTypeFptr fptr in div2.fptr)
								{
									var fileId = fptr.FILEID;
									fileType file = GXmlWorker.DeserializeNode<fileType>(doc.SelectSingleNode("//" + GSipCommon.GetMetsPrefix(mngr) + ":" + "file" + "[@ID='" + fileId + "']", mngr));
									var souborFile = new SouborFileType(true, true, file);
									souborFile.File = GIOSupport.FileToStream(CestaVBalicku(sipDirectoryPath, file.FLocat[0].href));
									souborFile.CestaKSouboru = div2.LABEL;
									souborFile.ParentFileId = div1.fptr[0].FILEID;
									switch (div2.TYPE)
									{
										// A signature or timestamp is marked both original and
										// dependent. In this branch, every other nested type is
										// dependent but not original.
										case "Časové razítko":
										case "Podpis":
											souborFile.JeOriginal = true;
											souborFile.JeNavazany = true;
											break;
										case "document":
										default:
											souborFile.JeOriginal = false;
											souborFile.JeNavazany = true;
											break;
									}
									context.Soubory.Add(souborFile);
									context.VazbyRodicSoubor.Add(new VazbaRodicSoubor(dokument.DMDID, souborFile));
								}
							}
						}
						break;
					// Has the same shape as the "document" branch, but top-level files are built
					// with true as the first constructor argument. Nested files other than
					// signatures and timestamps end up neither original nor dependent.
					case "Elektronický obraz":
						if (div1.fptr == null)
						{
							continue;
						}
						foreach (divTypeFptr fptr in div1.fptr)
						{
							var fileId = fptr.FILEID;
							fileType file = GXmlWorker.DeserializeNode<fileType>(doc.SelectSingleNode("//" + GSipCommon.GetMetsPrefix(mngr) + ":" + "file" + "[@ID='" + fileId + "']", mngr));
							var souborFile = new SouborFileType(true, true, file);
							souborFile.File = GIOSupport.FileToStream(CestaVBalicku(sipDirectoryPath, file.FLocat[0].href));
							souborFile.CestaKSouboru = div1.LABEL;
							souborFile.JeNavazany = false;
							context.Soubory.Add(souborFile);
							context.VazbyRodicSoubor.Add(new VazbaRodicSoubor(dokument.DMDID, souborFile));
						}

						if (div1.div != null)
						{
							foreach (divType div2 in div1.div)
							{
								if (div2.fptr == null)
								{
									continue;
								}
								foreach (divTypeFptr fptr in div2.fptr)
								{
									var fileId = fptr.FILEID;
									fileType file = GXmlWorker.DeserializeNode<fileType>(doc.SelectSingleNode("//" + GSipCommon.GetMetsPrefix(mngr) + ":" + "file" + "[@ID='" + fileId + "']", mngr));
									var souborFile = new SouborFileType(true, true, file);
									souborFile.File = GIOSupport.FileToStream(CestaVBalicku(sipDirectoryPath, file.FLocat[0].href));
									souborFile.CestaKSouboru = div2.LABEL;
									souborFile.ParentFileId = div1.fptr[0].FILEID;
									switch (div2.TYPE)
									{
										case "Časové razítko":
										case "Podpis":
											souborFile.JeOriginal = true;
											souborFile.JeNavazany = true;
											break;
										default:
											souborFile.JeOriginal = false;
											souborFile.JeNavazany = false;
											break;
									}
									context.Soubory.Add(souborFile);
									context.VazbyRodicSoubor.Add(new VazbaRodicSoubor(dokument.DMDID, souborFile));
								}
							}
						}
						break;
					// Top-level attachments are built like those in the "document" branch, with
					// false as the first constructor argument and JeNavazany false.
					case "Elektronická příloha":
						if (div1.fptr == null)
						{
							continue;
						}
						foreach (divTypeFptr fptr in div1.fptr)
						{
							var fileId = fptr.FILEID;
							fileType file = GXmlWorker.DeserializeNode<fileType>(doc.SelectSingleNode("//" + GSipCommon.GetMetsPrefix(mngr) + ":" + "file" + "[@ID='" + fileId + "']", mngr));
							var souborFile = new SouborFileType(false, true, file);
							souborFile.File = GIOSupport.FileToStream(CestaVBalicku(sipDirectoryPath, file.FLocat[0].href));
							souborFile.CestaKSouboru = div1.LABEL;
							souborFile.JeNavazany = false;
							context.Soubory.Add(souborFile);
							context.VazbyRodicSoubor.Add(new VazbaRodicSoubor(dokument.DMDID, souborFile));
						}

						if (div1.div != null)
						{
							foreach (divType div2 in div1.div)
							{
								if (div2.fptr == null)
								{
									continue;
								}
								foreach (divTypeFptr fptr in div2.fptr)
								{
									var fileId = fptr.FILEID;
									fileType file = GXmlWorker.DeserializeNode<fileType>(doc.SelectSingleNode("//" + GSipCommon.GetMetsPrefix(mngr) + ":" + "file" + "[@ID='" + fileId + "']", mngr));
									var souborFile = new SouborFileType(false, true, file);
									souborFile.File = GIOSupport.FileToStream(CestaVBalicku(sipDirectoryPath, file.FLocat[0].href));
									souborFile.CestaKSouboru = div2.LABEL;
									souborFile.JeNavazany = true;
									souborFile.ParentFileId = div1.fptr[0].FILEID;
									context.Soubory.Add(souborFile);
									// For nested attachments, the final flags are set here,
									// overriding the JeNavazany value assigned above. A signature
									// or timestamp becomes original and dependent, and anything
									// else becomes neither.
									switch (div2.TYPE)
									{
										case "Časové razítko":
										case "Podpis":
											souborFile.JeOriginal = true;
											souborFile.JeNavazany = true;
											break;
										default:
											souborFile.JeOriginal = false;
											souborFile.JeNavazany = false;
											break;
									}
									context.VazbyRodicSoubor.Add(new VazbaRodicSoubor(dokument.DMDID, souborFile));
								}
							}
						}
						break;
				}
			}
		}
	}
}
