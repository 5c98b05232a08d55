/*
 * Runs the checks an incoming SIP package goes through (antivirus, file types and formats, hash
 * list, signature, METS validation and metadata) and resolves the database keys those checks need.
 * Each check builds an error text that is empty when nothing was found. When an ixbSip key is
 * given, each check also records an Ok or Error entry through GSpihinb().ZapisDoHistorie, passing
 * newTransaction along. The file checks share one pattern: METS file elements are matched against
 * the table from GGinsfsp().SeznamFormatu, and the KontrolaSouboruDroid overloads then examine the
 * files on disk through GDroid or PUIDs. KontrolaMetadat gets its keys from GetIxsTreDleISU or
 * NacistKonfiguraci, and with newTransaction it commits or rolls back on its own. The remaining
 * helpers build temp file names, delete temp data, accumulate error text and pull years out of
 * deserialized Spis or Dokument objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Text;
using System.Xml.Serialization;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
//using Telvovio.ReportGenerator.Complete; // namespace declared by no part
using Telvovio.Esu.Interface;
using Telvovio.Pdu.Interface;
//using Telvovio.Parameters.Interface; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.Support.Antivirus;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.NsesssV2;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Security.Service;
using Telvovio.Wfl.Server;
using Telvovio.Esu.Server;
//using Telvovio.Ssl.Interface; // namespace declared by no part
//using Telvovio.Security.Service.ssl; // namespace declared by no part

namespace Telvovio.Pdu.Server
{
	/// <summary>
	/// The unqualified members used below (Configuration, Database, SessionInfo, Commit, Rollback,
	/// ReinitServerContext, CondDbDisconnect) come from GAppLogic, which is why the methods that
	/// use them are instance methods.
	/// </summary>
	public class GPduServerCommon : GAppLogic
	{

		/// <summary>
		/// Shared by every static check. KontrolaMetadat also writes here despite receiving its own
		/// log, while GetIxsTreDleISU and NacistKonfiguraci write only to the log passed to them.
		/// </summary>
		public static GPduServerLog Log = new GPduServerLog("Pdu.Server");

		#region Statické atributy
		#endregion

		#region Stavové atributy
		#endregion

		#region Základní metody
		#endregion

		#region Statické metody

		/**
		 * Vráti unikátní nový název souboru na základě zadaného
		 */
		public static string CheckTempFileName(string fileName)
		{
			// Keeps the requested name unless a file already exists there. Example: if
			// C:\tmp\a.xml and C:\tmp\a_001.xml both exist, the loop returns C:\tmp\a_002.xml. The
			// {0:000} suffix is zero-padded to three digits and grows to four digits past 999.
			string fn = fileName;
			string ext = Path.GetExtension(fileName);
			string dirPath = Path.GetDirectoryName(fileName);
			string fileNameTmp = Path.GetFileNameWithoutExtension(fileName);

			int i = 0;
			while (File.Exists(fn))
			{
				i++;
				// Rebuilds the path from the split directory, base name and extension with a
				// backslash separator, so the extension stays last.
				fn = dirPath + "\\" + fileNameTmp + String.Format("_{0:000}", i) + ext;
			}

			return fn;
		}
		
		/**
		 * Z dokumentu dohledá spisový plan
		 */
		public static string FindSpisovyPlan(object dokument, XmlNamespaceManager namespaceManager, string nsesssPrefix)
		{
			try
			{
				// Round-trips the deserialized object through UTF-8 XML so that XPath can be used
				// on it. nsesssPrefix must be registered in namespaceManager.
				string xml = System.Text.Encoding.UTF8.GetString(GXmlWorker.SerializeToXmlUTF8(dokument, null)); ;
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(xml);
				// Takes the first Identifikator anywhere under a SpisovyPlan element. Any failure,
				// including no matching node, falls into the catch and yields an empty string.
				return doc.SelectSingleNode(
					string.Format("//{0}:SpisovyPlan//{0}:Identifikator", nsesssPrefix), namespaceManager).InnerText;
			}
			catch
			{
				return "";
			}
		}

		#endregion

		#region Instanční metody

		public string AntivirovaKontrolaBalicku(GString ixbSip, string sipFilePath, bool newTransaction)
		{
			try
			{
				string chyba = "";

				Log.WriteLn(string.Format("Configuration: {0} NULL",
				                              Configuration == null ? "" : "NOT"), false);
				
				// Reads the database parameter gin_antivir, defaulting to rucni. The same value
				// also selects the scanner kind through
				// GAntivirusCommon.GetAntivirusTypeFromParam.
				string antivirusType = Configuration.GetDatabaseParameter("gin_antivir", "rucni");
				
				Log.WriteLn(string.Format("Param: {0}", antivirusType), false);
				
				// The value zadna, compared trimmed and in lower case, disables scanning entirely:
				// the method returns an empty string without writing a history entry.
				if (antivirusType.Trim().ToLower() == "zadna")
					return chyba;

				Log.WriteLn("Vytvareni providera", false);
				GAntivirusWorker av = new GAntivirusWorker(GAntivirusCommon.GetAntivirusTypeFromParam(antivirusType));
				Log.WriteLn("SCAN", false);
				// A failed scan makes the scanner's ResultText the error; a passing scan leaves
				// chyba empty.
				if (!av.Scan(sipFilePath))
				{
					chyba = av.LastScanInfo.ResultText;
				}

				if (!ixbSip.IsNullOrEmpty)
				{
					// The history note is capped at 254 characters, so a 300-character scanner
					// message is stored as its first 254. The full text is still returned to the
					// caller.
					GString pozn = chyba.Length > 254 ? chyba.Substring(0, 254) : chyba;
					new GSpihinb().ZapisDoHistorie(
						ixbSip, SpictopEnum.KontrolaAntivir, pozn.IsNullOrEmpty ? SpicvopEnum.Ok : SpicvopEnum.Error,
					                               GString.Null, pozn, newTransaction);
				}

				return chyba;
			}
			catch (GNonFatalException gnfe)
			{
				// Non-fatal errors become the returned error text instead of propagating, so the
				// caller handles them like a failed scan.
				return gnfe.Message;
			}
			catch (Exception e)
			{
				throw new GException(2950078, 29550066, e, new object[] { ixbSip });
			}
		}

		public static string KontrolaTypuSouboru(GString ixbSip, string sipTempDir, XmlDocument document, bool souboryUvnitrXml, bool newTransaction)
		{
			try
			{
				string chyba = "";

				// The METS prefix is looked up from a namespace manager built from the document
				// itself.
				XmlNamespaceManager namespaceManager = GXmlWorker.CreateNamespaceManager(document);
				XmlNodeList listSouboru =
					document.SelectNodes(string.Format("//{0}:file", GSipCommon.GetMetsPrefix(namespaceManager)),
					                     namespaceManager);
				Dictionary<string, string> dictSoubory = new Dictionary<string, string>();
		
				foreach (XmlNode node in listSouboru)
				{
					// Each METS file must be referenced by an fptr with the same FILEID. A missing
					// reference aborts the whole check with a non-fatal exception rather than
					// adding to chyba.
					string fileId = node.Attributes["ID"].Value;
					XmlNode fptr =
						document.SelectSingleNode(
							string.Format("//{0}:fptr[@FILEID='{1}']", GSipCommon.GetMetsPrefix(namespaceManager), fileId),
							namespaceManager);
					if (fptr == null)
					{
						throw new GNonFatalException(2950134, 29550102, fileId);
					}

					# region přeskakování souboru

					// The TYPE of the fptr's parent is upper-cased before matching, so verze#,
					// Podpis or razítko in any case skips the file.
					if (fptr.ParentNode.Attributes["TYPE"].Value != null &&
					    (fptr.ParentNode.Attributes["TYPE"].Value.ToUpper().Contains("VERZE#") ||
					    fptr.ParentNode.Attributes["TYPE"].Value.ToUpper().Contains("PODPIS") ||
					    fptr.ParentNode.Attributes["TYPE"].Value.ToUpper().Contains("RAZÍTKO")))
					{
						// Verze k pořizovaným dokumentům jsou v příslušné casti SIP prezentovány jako ostatní soubory – balíčkovací logika vyžadující uvedení 
						//	id datového prvku Dokument je v tomto případě porušena. 
						//	Veze dokumentů jsou pro Prezentační vrstvu identifikovány prostřednictvím id jejich standardního vztahu na původní dokument, 
						//	který je jejich kmenovým dokumentem. Zároveň je verze v rámci elementu fptr správně zařazena jako verze#hlavní.
						continue;
					}

					// The DMDID on the fptr's grandparent must exist. Reading a missing attribute
					// throws; the catch turns that into a flag, and the flag into a non-fatal
					// exception.
					bool dmdExits = true;
					try
					{
						string s = fptr.ParentNode.ParentNode.Attributes["DMDID"].Value;
					}
					catch
					{
						dmdExits = false;
					}

					if (!dmdExits)
					{
						throw new GNonFatalException(2950095, 29550078);
					}

					# endregion

					// Finds the NSESSS Komponenta whose descendant Identifikator equals the METS
					// file ID, linking the METS record to its metadata.
					string x_komponenta = string.Format("//{0}:Komponenty//{0}:Komponenta[.//{0}:Identifikator='{1}']",
					                                    GSipCommon.GetNsesssPrefix(document, namespaceManager), fileId);
					XmlNode obsah = document.SelectSingleNode(x_komponenta, namespaceManager);

					string jmenoSouboru = "";
					if (obsah == null)
					{
						chyba += String.Format("Soubor '{0}' nebyl mezi komponentami nalezen.", fileId);
					}
					else
					{
						// Only the Komponenta's first child is searched for Popis/Komentar, and
						// the last Komentar found wins. That text is the file name stored in the
						// dictionary below.
						foreach (XmlNode n in obsah.ChildNodes[0].ChildNodes)
						{
							if (n.LocalName.ToUpper() == "POPIS")
							{
								foreach (XmlNode kn in n.ChildNodes)
								{
									if (kn.LocalName.ToUpper() == "KOMENTAR")
									{
										jmenoSouboru = kn.InnerText;
									}
								}
							}
						}
						
						if(String.IsNullOrEmpty(jmenoSouboru))
						{
							chyba += String.Format("Soubor '{0}' nemá v elementu <Komponenta> v poli <Komentar> vyplněn název souboru.", fileId);
						}
						else
						{							
							Log.WriteLn(string.Format("File name: {0}", jmenoSouboru), false);
							
							string mimeTypeStr = "";
							// A missing MIMETYPE attribute is only logged, and the format-table
							// check is then skipped for this file.
							if(node.Attributes["MIMETYPE"] != null)
							{
								mimeTypeStr = node.Attributes["MIMETYPE"].Value;
								
								Log.WriteLn(string.Format("mimetype: {0}.", mimeTypeStr), false);
							}
							else
							{
								Log.WriteLn("Mimetype atribut nenalezen.", false);
							}
							
							if(!string.IsNullOrEmpty(mimeTypeStr))
							{
								//	TELVOVIOInformace::pdu_isu_chyba_soubor | Soubor '%s' nemá typ podporovaný archivem.
								GGinsfspDataSet.GinsfspDataTable ginsfspTable = new GGinsfsp().SeznamFormatu(
									new GFilter<ColGinsfsp>(ColGinsfsp.Aktivni, OperatorEnum.Equals, new GInt16((short) 1))
									, new GFilter<ColGinsfsp>(ColGinsfsp.Mimetyp, OperatorEnum.Equals, new GString(mimeTypeStr))
								);
								if (ginsfspTable.Rows.Count == 0)
								{
									chyba = chyba
										+ String.Format("Soubor {0} (MIME TYPE {1}) není v povoleném formátu.",
										                fileId, mimeTypeStr)
										+ Environment.NewLine;
									Log.WriteLn(chyba, true);
								}
							}
							
							// For files kept outside the XML, the first child of the file element
							// must carry the link. Each attribute whose name contains :href maps
							// its value to the Komentar name.
							if (!souboryUvnitrXml)
							{
								XmlNode fileElement = node.FirstChild;
								if (fileElement == null)
								{
									chyba = chyba + String.Format("Nebyl nalezen odkaz na soubor {0}.",
									                              fileId, mimeTypeStr) +
										Environment.NewLine;
								}
								else
								{
									try
									{
										foreach (XmlAttribute attribute in fileElement.Attributes)
										{
											if (attribute.Name.Contains(":href"))
											{
												// Dictionary.Add throws on a repeated href value, so
												// a duplicate link is reported through the catch
												// with the missing-link message.
												dictSoubory.Add(attribute.Value, jmenoSouboru);
											}
										}
									}
									catch
									{
										chyba = chyba + String.Format("Nebyl nalezen odkaz na soubor {0}.",
										                              fileId, mimeTypeStr) +
											Environment.NewLine;
									}
								}
							}
						}
					}
				}

				// The collected href-to-name map drives the PUID check. An empty map makes that
				// check return an empty string.
				if (!souboryUvnitrXml)
				{
					// kontrola podoby souboru pomocí Droid
					Log.WriteLn("Kontrola souborů pomocí droid.", false);
					chyba += KontrolaSouboruDroid(sipTempDir, dictSoubory);
				}

				// The status is derived from chyba alone, so any earlier message, even one without
				// a trailing newline, marks the step as Error.
				if (!ixbSip.IsNullOrEmpty)
				{
					new GSpihinb().ZapisDoHistorie(
						ixbSip, SpictopEnum.KontrolaFormatuSouboru, string.IsNullOrEmpty(chyba)
						                                       ? SpicvopEnum.Ok
						                                       : SpicvopEnum.Error, GString.Null,
						new GString(chyba), newTransaction);
				}
				return chyba;
			}
			catch (GNonFatalException)
			{
				// Non-fatal exceptions (missing fptr or DMDID) pass through unchanged. Anything
				// else is logged and rewrapped as non-fatal with its message.
				throw;
			}
			catch (Exception e)
			{
				Log.WriteLn(e);
				throw new GNonFatalException(2950089, 29550031, e, new object[] { e.Message });
			}
		}

		public static string KontrolaHashPsp(GString ixbSip, string sipDirPath, string sipName, bool newTransaction)
		{
			try
			{
				string chyba = "";
				// The hash list is looked for as <sipName>.md5 first and MD5_<sipName>.md5 second.
				// If neither exists, the StreamReader throws and the catch wraps the error in a
				// GException.
				string hashFilePath = Path.Combine(sipDirPath, sipName + ".md5");
				Log.WriteLn(hashFilePath, false);

				if (!File.Exists(hashFilePath))
				{
					hashFilePath = Path.Combine(sipDirPath, "MD5_" + sipName + ".md5");
					Log.WriteLn(hashFilePath, false);
				}

				using (StreamReader srHash = new StreamReader(hashFilePath))
				{
				string r = "";
				int index = 0;

				// index counts every line, blank ones included, so the line numbers in messages
				// match the file.
				while ((r = srHash.ReadLine()) != null)
				{
					index++;

					if (!String.IsNullOrEmpty(r))
					{
						Log.WriteLn(r, false);
						
						// Each line must split on spaces into exactly a hash and a path. A path
						// containing a space yields more parts and is reported as a bad line.
						string[] hashFile = r.Split(new string[] {" "}, StringSplitOptions.RemoveEmptyEntries);

						if (hashFile.Length != 2)
						{
							chyba = chyba + "Nesprávný záznam na řádku " + index + Environment.NewLine;
							continue;
						}

						string hashStory = hashFile[0];
						
						// Leading dots are trimmed before the path is appended to sipDirPath, so
						// the entry ./data/a.pdf becomes sipDirPath followed by /data/a.pdf.
						string filePath = sipDirPath + hashFile[1].TrimStart(new[] {'.'});
						string hashLocal = "";

						if (File.Exists(filePath))
						{
							// The listed value is compared, ignoring case, against the SHA-512 hex
							// digest of the local file.
							hashLocal =
								new GHash().HashOfFileToHexa(
									filePath, GSecServiceCommon.HashAlgEnum.SHA512);
						}
						else
						{
							chyba = chyba + "Nelze spočítat HASH souboru " + hashFile[1] +
								". Soubor neexistuje" + Environment.NewLine;
							Log.WriteLn("Nelze spočítat HASH souboru " + hashFile[1] +
								". Soubor neexistuje", false);
							continue;
						}

						if (hashStory.ToLower() != hashLocal.ToLower())
						{
							chyba = chyba + "HASH souboru " + hashFile[1] +
								" NEODPOVÍDÁ" + Environment.NewLine;
							Log.WriteLn("HASH souboru " + hashFile[1] + " NEODPOVÍDÁ", false);
						}
					}
				}
				}

				// An empty chyba records Ok; any bad line, missing file or mismatch records Error.
				if (!ixbSip.IsNullOrEmpty)
				{
					new GSpihinb().ZapisDoHistorie(
						ixbSip, SpictopEnum.KontrolaFormatuSouboru, string.IsNullOrEmpty(chyba)
						                                       ? SpicvopEnum.Ok
						                                       : SpicvopEnum.Error, GString.Null,
						new GString(chyba), newTransaction);
				}
				return chyba;
			}
			catch (GNonFatalException gnfe)
			{
				Log.WriteLn(gnfe);
				throw;
			}
			catch (Exception e)
			{
				Log.WriteLn(e);
				throw new GException(2950136, 29550031, e, new object[] {e.Message});
			}
		}


		public static string KontrolaSouboruKdrSip(GString ixbSip, string sipDirPath, XmlDocument document, bool souboryUvnitrXml, bool kontrolaFormatu, bool newTransaction)
		{
			try
			{
				string result = "";
				
				XmlNamespaceManager namespaceManager = GXmlWorker.CreateNamespaceManager(document);
				XmlNodeList listSouboru =
					document.SelectNodes(string.Format("//{0}:file", GSipCommon.GetMetsPrefix(namespaceManager)),
					                     namespaceManager);
				Dictionary<string, string> dictSoubory = new Dictionary<string, string>();

				foreach (XmlNode node in listSouboru)
				{
					// msg collects this file's problems and is appended to result either before a
					// continue or at the end of the iteration.
					string msg = "";

					XmlNode FLocat = null;
					// Only the first child whose local name is FLocat is used.
					if (node.HasChildNodes)
					{
						foreach (XmlNode n in node.ChildNodes)
						{
							if (n.LocalName == "FLocat")
							{
								FLocat = n;
								break;
							}
						}
					}

					if (FLocat == null)
					{
						msg = msg +
							string.Format(
								"Nepodařilo se dohledat element FLocat s odkazem na soubor " + node.InnerText) +
							Environment.NewLine;
						Log.WriteLn(msg, true);
						result = result + msg;
						continue;
					}

					XmlAttribute fileLocalization = null;

					// The loop has no break, so when several attribute names contain href (in any
					// case), the last one is used.
					foreach (XmlAttribute attribute in FLocat.Attributes)
					{
						if (attribute.Name.ToLower().Contains("href"))
						{
							fileLocalization = attribute;
						}
					}

					if (fileLocalization == null)
					{
						msg = msg +
							string.Format(
								"Nepodařilo se dohledat attribut HREF s odkazem na soubor " + node.InnerText) +
							Environment.NewLine;
						Log.WriteLn(msg, true);
						result = result + msg;
						continue;
					}

					string fullPath = string.Format("{0}{1}", sipDirPath,
					                                fileLocalization.InnerXml.TrimStart(new[] {'.'})
					                                .Replace('/', '\\'));
					
					// A missing file is reported, but the MIME check below still runs for it.
					if (!File.Exists(fullPath))
					{
						msg = msg +
							string.Format("Nepodařilo se dohledat soubor " + fileLocalization.InnerXml) +
							Environment.NewLine;
						Log.WriteLn(msg, true);
					}

					string mimeTypeStr = "";
					if (node.Attributes["MIMETYPE"] != null)
					{
						mimeTypeStr = node.Attributes["MIMETYPE"].Value;

						Log.WriteLn(string.Format("mimetype: {0}.", mimeTypeStr), false);
					}
					else
					{
						Log.WriteLn("Mimetype atribut nenalezen.", false);
					}

					if (!string.IsNullOrEmpty(mimeTypeStr))
					{
						//	TELVOVIOInformace::pdu_isu_chyba_soubor | Soubor '%s' nemá typ podporovaný archivem.
						GGinsfspDataSet.GinsfspDataTable ginsfspTable = new GGinsfsp().SeznamFormatu(
							new GFilter<ColGinsfsp>(ColGinsfsp.Aktivni, OperatorEnum.Equals, new GInt16((short) 1))
							, new GFilter<ColGinsfsp>(ColGinsfsp.Mimetyp, OperatorEnum.Equals, new GString(mimeTypeStr))
						);

						if (ginsfspTable.Rows.Count == 0)
						{
							msg = msg
								+ String.Format("Soubor {0} (MIME TYPE {1}) není v povoleném formátu.",
								                Path.GetFileName(fullPath), mimeTypeStr)
								+ Environment.NewLine;
							Log.WriteLn(result, true);
						}
					}

					result = result + msg;
				}

				// The Droid pass scans the whole userCopy and masterCopy subfolders. Its results
				// are appended after the per-file messages.
				if (kontrolaFormatu)
				{
					// kontrola podoby souboru pomocí Droid
					Log.WriteLn("Kontrola souborů pomocí droid.", false);
					result += KontrolaSouboruDroid(string.Format("{0}\\{1}", sipDirPath, "userCopy"));
					result += KontrolaSouboruDroid(string.Format("{0}\\{1}\\", sipDirPath, "masterCopy"));
				}

				if (!ixbSip.IsNullOrEmpty)
				{
					new GSpihinb().ZapisDoHistorie(
						ixbSip, SpictopEnum.KontrolaFormatuSouboru, string.IsNullOrEmpty(result)
						                                       ? SpicvopEnum.Ok
						                                       : SpicvopEnum.Error, GString.Null,
						new GString(result), newTransaction);
				}
				return result;
			}
			catch (GNonFatalException gnfe)
			{
				Log.WriteLn(gnfe);
				throw;
			}
			catch (Exception e)
			{
				Log.WriteLn(e);
				throw new GException(2950046, 29550031, e, new object[] { e.Message });
			}
		}

		public static string KontrolaSouboruDroid(string dir)
		{
			string result = "";
			string errorMsg = "";
			Log.WriteLn("Čtení informací o souborech.", false);

			// NacistInfoOSouborech returns null on failure together with an error text, which then
			// becomes the entire result.
			GDroidDS.DroidDataTable souboryInfo = new GDroid().NacistInfoOSouborech(dir, out errorMsg);
			if (souboryInfo == null)
			{
				return errorMsg;
			}

			foreach (GDroidDS.DroidRow row in souboryInfo.Rows)
			{
				// Rows without a MIME type are errors unless their TYPE is FOLDER, so directories
				// reported by Droid are ignored.
				if (row.MIME_TYPE.IsNullOrEmpty)
				{
					//TELVOVIOInformace::pdu_chyba_soubor_format | Pro soubor %s se nepodařilo načíst MIME TYPE.
					if (row.TYPE.BaseValueTrimmed.ToUpper() != "FOLDER")
					{
						result = result + String.Format("Pro soubor {0} se nepodařilo načíst MIME TYPE.", row.NAME,
						                                row.MIME_TYPE) + Environment.NewLine;
						Log.WriteLn(result, true);
					}
				}
				else
				{

					//	TELVOVIOInformace::pdu_isu_chyba_soubor | Soubor '%s' nemá typ podporovaný archivem.
					GGinsfspDataSet.GinsfspDataTable ginsfspTable = new GGinsfsp().SeznamFormatu(
						new GFilter<ColGinsfsp>(ColGinsfsp.Aktivni, OperatorEnum.Equals, new GInt16((short) 1))
						, new GFilter<ColGinsfsp>(ColGinsfsp.Mimetyp, OperatorEnum.Equals, row.MIME_TYPE)
					);

					// Each MIME type costs a separate query for active rows. No row means the
					// format is not allowed.
					if (ginsfspTable.Rows.Count == 0)
					{
						result = result
							+ String.Format("Soubor {0} (MIME TYPE {1}) není v povoleném formátu.",
							                row.NAME, row.MIME_TYPE)
							+ Environment.NewLine;
						Log.WriteLn(result, true);
					}
				}
			}

			return result;
		}

		public static string KontrolaSouboruDroid(string dir, Dictionary<string, string> soubory)
		{
			// An empty map returns before any query or disk access.
			if (soubory.Count <= 0) return "";
			
			string result = "";
			string errorMsg = "";
			Log.WriteLn("Čtení informací o souborech.", false);

			// Loaded once with Archivni = 1 and filtered in memory for each PUID below. An empty
			// list fails the whole check.
			GGinsfspDataSet.GinsfspDataTable ginsfspTable = new GGinsfsp().SeznamFormatu(
						new GFilter<ColGinsfsp>(ColGinsfsp.Archivni, OperatorEnum.Equals, new GInt16((short) 1))
			);

			if (ginsfspTable.Rows.Count == 0)
			{
				result = result + "Není vyplněn seznam archivních formátů" + Environment.NewLine;
				Log.WriteLn(result, true);
				return result;
			}

			Dictionary<string, string> problems = new Dictionary<string, string>();

			// Only files directly in dir are examined, because GetFiles does not recurse. XML
			// files and files whose bare name is not a key of soubory are skipped, so keys must
			// match file names exactly, including case.
			DirectoryInfo d = new DirectoryInfo(dir);

			foreach (FileInfo file in d.GetFiles())
			{
				string fileGuid = "";
				if (file.Extension.ToLower() == ".xml")
					continue;
				
				if (!soubory.TryGetValue(file.Name, out fileGuid))
					continue;
				
				string puid = "";
				try
				{
					// The mapped value is passed to GetPuid together with the file stream. Any
					// exception is recorded as a problem for the file and the loop moves on.
					puid = new GWflEle().GetPuid(GIOSupport.FileToStream(file.FullName), fileGuid);
				}
				catch(Exception e)
				{
					problems.Add(file.FullName, e.Message);
					continue;
				}

				if (String.IsNullOrEmpty(puid))
				{
					string pMsg = String.Format("Pro soubor {0} se nepodařilo načíst PUID.", file.Name)
						+ Environment.NewLine;
					problems.Add(file.FullName, pMsg);
					Log.WriteLn(pMsg, true);
				}
				else
				{
					// Quotes in the PUID are doubled so it stays a valid DataTable.Select literal.
					// No matching row records a problem.
					if (ginsfspTable.Select(String.Format("puid = '{0}'", puid.Replace("'", "''"))).Length == 0)
					{
						string msg = String.Format("Soubor {0} (PUID = {1}) není v povoleném formátu.", file.Name, puid)
						             + Environment.NewLine;
						problems.Add(file.FullName, msg);
						Log.WriteLn(msg, true);
					}
				}

				
			}

			// Problem messages are only logged; what reaches result comes from this second,
			// Droid-based pass. A file whose PUID failed is therefore reported only if its MIME
			// type is also missing or not allowed: an unknown PUID with an active MIME type yields
			// no error.
			if (problems.Count > 0)
			{
				GDroidDS.DroidDataTable souboryInfo = new GDroid().NacistInfoOSouborech(dir, out errorMsg);
				if (souboryInfo == null)
				{
					return errorMsg;
				}

				foreach (GDroidDS.DroidRow row in souboryInfo.Rows)
				{
					// Droid rows are matched on FILE_PATH against the FileInfo.FullName keys
					// stored in problems.
					if (!problems.ContainsKey((string)row.FILE_PATH))
						continue;

					if (row.MIME_TYPE.IsNullOrEmpty)
					{
						result = result + String.Format("Pro soubor {0} se nepodařilo načíst MIME TYPE.", row.NAME,
						                                row.MIME_TYPE) + Environment.NewLine;
						Log.WriteLn(result, true);					
					}
					else
					{
						//	TELVOVIOInformace::pdu_isu_chyba_soubor | Soubor '%s' nemá typ podporovaný archivem.
						ginsfspTable = new GGinsfsp().SeznamFormatu(
							new GFilter<ColGinsfsp> (ColGinsfsp.Aktivni, OperatorEnum.Equals, new GInt16((short) 1))
							,new GFilter<ColGinsfsp> (ColGinsfsp.Mimetyp, OperatorEnum.Equals, row.MIME_TYPE)
						);

						if (ginsfspTable.Rows.Count == 0)
						{
							result = result 
								+ String.Format("Soubor {0} (MIME TYPE {1}) není v povoleném formátu.", 
									row.NAME, row.MIME_TYPE)
								+ Environment.NewLine;
							Log.WriteLn(result, true);						
						}
					}
				}
			}

			return result;
		}

		public static string KontrolaPodpisuBalicku(GString ixbSip, string sipXmlPath, out GVerifyXmlResult res, bool newTransaction)
		{
			try
			{
				string chyba = "";
				
				// The Ok/Error status comes from the returned flag, not from whether chyba is
				// empty, so text can accompany a success.
				bool pokrauj = new GSip().KontrolaPodpisuBalicku(sipXmlPath, out chyba, out res, true);
				
				if (!ixbSip.IsNullOrEmpty)
				{
					new GSpihinb().ZapisDoHistorie(ixbSip, SpictopEnum.KontrolaPodpisu,
					                               pokrauj ? SpicvopEnum.Ok : SpicvopEnum.Error, GString.Null,
					                               chyba, newTransaction);
				}
				
				return chyba;
			}
			catch (Exception e)
			{
				// Every exception, non-fatal ones included, is logged and rewrapped in a
				// GException tagged with ixbSip.
				Log.WriteLn(e);
				throw new GException(2950079, 29550067, e, new object[] { ixbSip });
			}
		}

		public static string KontrolaCasovychRazitekBalicku(GString ixbSip, string sipXmlPath, bool newTransaction)
		{
			try
			{
				string chyba = "";

				// chyba is still empty here, so the recorded status is Ok and the returned text is
				// empty.
				if (!ixbSip.IsNullOrEmpty)
				{
					new GSpihinb().ZapisDoHistorie(
						ixbSip, SpictopEnum.KontrolaRazitek, string.IsNullOrEmpty(chyba)
						                                       ? SpicvopEnum.Ok
						                                       : SpicvopEnum.Error, GString.Null,
						chyba, newTransaction);
				}
				return chyba;
			}
			catch (Exception e)
			{
				Log.WriteLn(e);
				throw new GException(2950082, 29550072, e, new object[] { ixbSip });
			}

		}

		public static string KontrolaValidaceBalicku(GString ixbSip, string sipXmlPath, bool newTransaction)
		{
			try
			{
				string chyba = "";

				// ValidateMets supplies both the flag that decides the history status and the
				// error text that is returned.
				bool pokracuj = new GSip().ValidateMets(sipXmlPath, out chyba);
				if (!ixbSip.IsNullOrEmpty)
				{
					new GSpihinb().ZapisDoHistorie(ixbSip, SpictopEnum.KontrolaStruktury,
					                               pokracuj ? SpicvopEnum.Ok : SpicvopEnum.Error, GString.Null, new GString(chyba),
					                               newTransaction);
				}

				return chyba;
			}
			catch (Exception e)
			{
				throw new GException(2950080, 29550068, e, new object[] { ixbSip });
			}
		}

		public string KontrolaMetadat(GString ixbSip, string chybaValidace, GString ixsTre, string sipTempDir, XmlDocument xmlDocument, GPduServerLog log, bool newTransaction)
		{
			try
			{
				string chyba = "";
				
				// With newTransaction this method owns the database context: it reinitialises it
				// here, commits after the history write, rolls back on failure and disconnects in
				// finally.
				if (newTransaction)
				{
					// reinitializace DB kontextu
					ReinitServerContext();
				}
				
				// Placeholders that one of the two branches below overwrites.
				GString ixs_su = new GString((ushort)12);
				GString ixs_isu = new GString((ushort)12);
				GString ixs_spi = new GString((ushort)12);
				GString ixs_fun = new GString((ushort)12);
				
				// With no ixsTre, the keys come from the session, and ixsTre is derived from the
				// session's ISU with newTransaction false so the lookup shares this context.
				// Otherwise NacistKonfiguraci, on a fresh instance with its default newTransaction
				// false, resolves the keys from ixsTre.
				if (ixsTre.IsNullOrEmpty)
				{
					// kontrola probíhá z ISU a ne z ESU
					ixs_isu = SessionInfo.IxsIsu;
					ixs_su = SessionInfo.IxsSu;
					ixs_fun = SessionInfo.IxsFun;
					ixs_spi = new GSpisinb().GetIxsSpi(SessionInfo.IxsSu, false);
					ixsTre = GetIxsTreDleISU(ixs_isu, new GPduServerLog("PDU"), false);
				}
				else
				{
					// získání default hodnot z ESU
					new GPduServerCommon().NacistKonfiguraci(
						ixsTre, out ixs_su, out ixs_isu, out ixs_spi, out ixs_fun, log);
				}
				

				// Metadata are examined only when the earlier validation produced no error;
				// otherwise a fixed message is returned. RozebratSipBalicekDoDbVerze2101 fills
				// chyba through its out parameter.
				if (string.IsNullOrEmpty(chybaValidace))
				{
					NoveZalozenaPisemnostInfo info = new NoveZalozenaPisemnostInfo();

					Log.WriteLn("Kontrola metadat.", false);
					new GSpisinb().RozebratSipBalicekDoDbVerze2101(
						GString.Null, ixs_su, ixs_fun, ixsTre, sipTempDir, xmlDocument, true, out chyba, out info, false);
				}
				else
				{
					Log.WriteLn("Kontrola metadat se neprovádí - XML není validní.", false);
					chyba = chyba + "XML není validní, nelze provést kontrolu metadat.";
				}
				// The history write always passes false, so it joins the transaction that this
				// method commits or rolls back.
				if (!ixbSip.IsNullOrEmpty)
				{
					new GSpihinb().ZapisDoHistorie(ixbSip, SpictopEnum.KontrolaMetadat,
					                               string.IsNullOrEmpty(chyba) ? SpicvopEnum.Ok : SpicvopEnum.Error,
					                               GString.Null, new GString(chyba), false);
				}

				if (newTransaction)
				{
					Commit();
				}

				return chyba;
			}
			catch (GNonFatalException )
			{
				// Rolls back only a transaction this method opened, and only while the database is
				// still connected.
				if (newTransaction && Database.Connected)
				{
					Rollback();	
				}
				
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction && Database.Connected)
				{
					Rollback();	
				}
				throw new GException(2950081, 29550069, e, new object[] { ixbSip });
			}
			finally
			{
				if (newTransaction && Database.Connected)
				{
					CondDbDisconnect();	
				}
			}
		}

		/** 
		 * Zjistí standardí tříděnou řadu z aktivní strediska ISU
		 * @param ixsIsu IXS strediska ISU
		 * @return ixsTre standardní třídění řady
		 */
		internal GString GetIxsTreDleISU(GString ixsIsu, GPduServerLog log, bool newTransaction)
		{
			// An empty ISU key is rejected before any database work.
			if (ixsIsu.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23100003);
			}

			GString ixsTre = new GString((ushort)12, true);
			try
			{
				if (newTransaction)
				{
					// reinitializace DB kontextu
					log.WriteLn("ReinitServerContext", false);
					ReinitServerContext();
				}

				// Zjistím ixs tříděné řady
				GInt32 count = 0;
				
				// Exactly one ginstre row must belong to the ISU; zero or several rows raise a
				// non-fatal error before the key is read.
				Database.SQL.SelectImmediate(
					"SELECT Count(*) FROM vas.ginstre ginstre WHERE ginstre.ixs_isu = ?",
					new IGDbType[] { ixsIsu }, new IGDbType[] { count });

				if (count != 1)
				{
					throw new GNonFatalException(23100005, 23100002); // Tříděná řada není v aktivním středisku ISU.					
				}

				Database.SQL.SelectImmediate(
					"SELECT ixs_tre FROM vas.ginstre ginstre WHERE ginstre.ixs_isu = ?",
					new IGDbType[] { ixsIsu }, new IGDbType[] { ixsTre });

				if (newTransaction)
				{
					log.WriteLn("Commit", false);
					Commit();
				}
			}
			catch (GNonFatalException gnfe)
			{
				log.WriteLn(gnfe);
				// Rolls back whenever the database is connected, even when newTransaction is false
				// and the transaction belongs to the caller.
				if (Database.Connected)
				{
					log.WriteLn("Rollback", false);
					Rollback();
				}

				throw;
			}
			catch (Exception e)
			{
				log.WriteLn(e);
				if (Database.Connected)
				{
					log.WriteLn("Rollback", false);
					Rollback();
				}

				throw new GException(23100004, 23100001, e, new object[] { ixsIsu, e.Message });
			}
			finally
			{
				if (newTransaction)
				{
					log.WriteLn("CondDbDisconnect", false);
					CondDbDisconnect();
				}
			}
			// Reached only on success, with ixsTre holding the value read by the second query.
			return ixsTre;
		}
		
		public void NacistKonfiguraci(GString ixsTre, out GString ixsSu, out GString ixsIsu, out GString ixsSpi, out GString ixsFun, GPduServerLog log, bool newTransaction = false)
		{
			if (ixsTre.IsNullOrEmpty)
			{
				throw new GArgumentNullException(2950122);
			}
			// The outputs are assigned before the try, so they are definitely assigned on every
			// path.
			ixsIsu = new GString((ushort)12);
			ixsSpi = new GString((ushort)12);
			ixsSu = new GString((ushort)12);
			ixsFun = new GString((ushort)12);
			
			try
			{
				if (newTransaction)
				{
					// reinitializace DB kontextu
					log.WriteLn("ReinitServerContext", false);
					ReinitServerContext();
				}
				
				// Zjistím aktivní středisko ISU 
				Database.SQL.SelectImmediate(
					"SELECT ixs_isu FROM vas.ginstre ginstre WHERE aktivita = 100 AND  ginstre.ixs_tre = ?",
					new IGDbType[] { ixsTre }, new IGDbType[] { ixsIsu });

				// The lookup chain runs ixsTre, then the ISU with aktivita = 100, then the single
				// active spisspi row giving ixsSpi and ixsSu, then the active ginspod row giving
				// ixsFun. Each empty result stops the chain with its own GException.
				if (ixsIsu.IsNullOrEmpty)
				{
					throw new GException(2950123, 29550097);
				}

				log.WriteLn("ixs_isu = " + ixsIsu, false);

				// Zjitím ixs aktivní struktury ISU na spis
				GInt32 count = 0;
				Database.SQL.SelectImmediate(
					"SELECT Count(*) FROM vas.spisspi spisspi WHERE aktivita = 100 AND  spisspi.ixs_isu = ?",
					new IGDbType[] { ixsIsu }, new IGDbType[] { count });

				// No active spisspi row, or more than one, for the ISU stops the lookup.
				if (count != 1)
				{
					throw new GException(2950128, 29550101);
				}

				Database.SQL.SelectImmediate(
					"SELECT ixs_spi, ixs_su FROM vas.spisspi spisspi WHERE aktivita = 100 AND  spisspi.ixs_isu = ?",
					new IGDbType[] { ixsIsu }, new IGDbType[] { ixsSpi, ixsSu });
				
				log.WriteLn("ixs_spi = " + ixsSpi, false);
				log.WriteLn("ixs_su = " + ixsSu, false);

				if (ixsSpi.IsNullOrEmpty)
				{
					throw new GException(2950124, 29550098);
				}
				if (ixsSu.IsNullOrEmpty)
				{
					throw new GException(2950125, 29550099);
				}

				Database.SQL.SelectImmediate(
					"SELECT ixs_fun FROM vas.ginspod ginspod WHERE aktivita = 100 AND  ginspod.ixs_su = ?",
					new IGDbType[] { ixsSu }, new IGDbType[] { ixsFun });
				
				log.WriteLn("ixs_fun = " + ixsFun, false);

				if (ixsFun.IsNullOrEmpty)
				{
					throw new GException(2950126, 29550100);
				}
				
				if (newTransaction)
				{
					log.WriteLn("Commit", false);
					Commit();
				}
			}
			catch (Exception e)
			{
				// Every failure, including the GExceptions thrown above, is caught here, logged,
				// rolled back if connected and rewrapped in one GException carrying ixsIsu.
				log.WriteLn(e);
				if (Database.Connected)
				{
					log.WriteLn("Rollback", false);
					Rollback();
				}
				throw new GException(2950127, 23100001, e, new object[] { ixsIsu });
			}
			finally
			{
				if (newTransaction)
				{
					log.WriteLn("CondDbDisconnect", false);
					CondDbDisconnect();
				}
			}
		}

		public static void TryDeleteFile(string filePath)
		{
			// Failures are logged and swallowed, so cleanup never interrupts the caller.
			try
			{
				Log.WriteLn(string.Format("Mazání dočasného souboru '{0}'", filePath), false);
				File.Delete(filePath);
			}
			catch (Exception e)
			{
				Log.WriteLn(string.Format("Mazání dočasného souboru '{0}' se nezdařilo", filePath), e);
			}
		}

		public static void TryDeleteDirectory(string directoryPath)
		{
			try
			{
				Log.WriteLn(string.Format("Mazání dočasného adresáře '{0}'", directoryPath), false);
				// The true argument deletes the directory together with all of its contents.
				Directory.Delete(directoryPath, true);
			}
			catch (Exception e)
			{
				Log.WriteLn(string.Format("Mazání dočasného adresáře '{0}' se nezdařilo", directoryPath), e);
			}
		}

		public static void PripsatChybu(ref string chyba, string pripsanaChyba)
		{
			// Duplicates are suppressed by a substring test. If chyba already holds lines A and B,
			// adding A changes nothing, and a message contained in a longer one already present is
			// skipped as well.
			if (!chyba.Contains(pripsanaChyba))
			{
				chyba = chyba + pripsanaChyba + Environment.NewLine;
			}
		}

		public static GInt16 GetRokSkartace(object obj, ref string chybaMetadat)
		{
			int skontacniRok = 0;
			// Spis and Dokument expose the same path to RokSkartacniOperace; anything that is not
			// a Spis is handled as a Dokument.
			if (obj is Spis)
			{
				Spis spis = obj as Spis;
				int.TryParse(spis.EvidencniUdaje.Vyrazovani.DataceVyrazeni.RokSkartacniOperace, out skontacniRok);
				// Non-numeric or non-positive input, such as abc or 0, leaves 0, adds one error
				// message and falls back to 2999 so that a year is still returned.
				if (skontacniRok <= 0)
				{
					PripsatChybu(ref chybaMetadat,
					                    "Nesprávně zadaný rok skartační operace - zadaný výraz: " + spis.EvidencniUdaje.Vyrazovani.DataceVyrazeni.RokSkartacniOperace);
					skontacniRok = 2999;
				}
			}
			else
			{
				// obj must be a Spis or a Dokument; for any other type, as yields null and the
				// property access below throws.
				Dokument dokument = obj as Dokument;
				int.TryParse(dokument.EvidencniUdaje.Vyrazovani.DataceVyrazeni.RokSkartacniOperace, out skontacniRok);
				if (skontacniRok <= 0)
				{
					PripsatChybu(ref chybaMetadat,
					                    "Nesprávně zadaný rok skartační operace - zadaný výraz: " + dokument.EvidencniUdaje.Vyrazovani.DataceVyrazeni.RokSkartacniOperace);
					skontacniRok = 2999;
				}
			}
			return new GInt16(skontacniRok);
		}

		public static GInt16 GetRokEvidence(object obj, ref string chybaMetadat)
		{
			// Stays 0 when nothing applies, for example for a Dokument whose EvidencniUdaje.Item
			// is not a tEvidence.
			GInt16 rokEvidence = 0; 
			if (obj is Spis)
			{
				Spis spis = obj as Spis;
				// Only the first item of UrceneCasoveObdobi is considered. A DateTime value goes
				// through its string form and back to DateTime to take the year.
				if ((spis.EvidencniUdaje.Evidence.UrceneCasoveObdobi.Items[0]) is DateTime)
				{
					DateTime dt = new DateTime();
					if (DateTime.TryParse(spis.EvidencniUdaje.Evidence.UrceneCasoveObdobi.Items[0].ToString(), out dt))
					{
						rokEvidence = new GInt16(dt.Year);
					}
				}
				else
				{
					// For a string value, only the first character is tested for '-': 2015-03
					// yields 2015 from characters 0 to 3, and -2015 yields 2015 from characters 1
					// to 4. Int16.Parse throws if those characters are not digits, and Substring
					// throws for shorter strings.
					if (spis.EvidencniUdaje.Evidence.UrceneCasoveObdobi.Items[0].ToString().IndexOf('-', 0, 1) < 0)
					{
						rokEvidence =
							new GInt16(
								Int16.Parse(
									spis.EvidencniUdaje.Evidence.UrceneCasoveObdobi.Items[0].ToString().Substring(0, 4)));
					}
					else
					{
						rokEvidence =
							new GInt16(
								Int16.Parse(
									spis.EvidencniUdaje.Evidence.UrceneCasoveObdobi.Items[0].ToString().Substring(1, 4)));
					}
				}
			}
			else
			{
				Dokument dokument = obj as Dokument;
				// Applies the same rules as the Spis branch to the tEvidence held in
				// EvidencniUdaje.Item.
				if (dokument.EvidencniUdaje.Item is tEvidence)
				{
					if (((tEvidence) dokument.EvidencniUdaje.Item).UrceneCasoveObdobi.Items[0] is DateTime)
					{
						DateTime dt = new DateTime();
						if (DateTime.TryParse(
							((tEvidence) dokument.EvidencniUdaje.Item).UrceneCasoveObdobi.Items[0].ToString(), out dt))
						{
							rokEvidence = new GInt16(dt.Year);
						}
					}
					else
					{
						if (((tEvidence) dokument.EvidencniUdaje.Item).UrceneCasoveObdobi.Items[0].ToString().IndexOf('-', 0, 1) < 0)
						{
							rokEvidence =
								new GInt16(
									Int16.Parse(
										((tEvidence) dokument.EvidencniUdaje.Item).UrceneCasoveObdobi.Items[0].ToString().
											Substring(0, 4)));
						}
						else
						{
							rokEvidence =
								new GInt16(
									Int16.Parse(
										((tEvidence) dokument.EvidencniUdaje.Item).UrceneCasoveObdobi.Items[0].ToString().
											Substring(1, 4)));
						}
					}
				}
			}
			return rokEvidence;
		}

		#endregion

	}
}
