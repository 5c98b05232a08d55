/*
 * Runs the individual checks on a received SIP package and returns each check's findings as
 * accumulated text, where an empty string means the check passed. The checks cover antivirus, file
 * types and formats, the hash list, signatures, METS validation and metadata. When a package key
 * (ixbSip) is given, each check's outcome is also written to the package history through GSpihinb
 * as Ok or Chyba. Format checks read the allowed formats from GGinsfsp, and the DROID-based checks
 * find files' real MIME types and PUIDs. Methods taking newTransaction == true open their own
 * server context and commit, roll back and disconnect it themselves; otherwise they run inside the
 * caller's transaction. Helpers resolve the filing configuration from a ginstre key, keep file
 * paths inside the package directory, and extract years from NSESSS objects.
 */
namespace Telvovio.Pdu.Server
{
	#region Using directives
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.IO.Compression;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Globalization;
	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationServer;
	using Telvovio.Spi.Interface;
	using Telvovio.Spi.Server;
	using Telvovio.Pdu.Interface;
	using Telvovio.Wfl.Interface;
	using Telvovio.Wfl.Server;
	using Telvovio.Security.Service;
	using Telvovio.Zud.BaseProviders;

	using Telvovio.Report.Interface;
	using Telvovio.Gin.Interface;
	using ColGinsfsp = Telvovio.Gin.Interface.GGinsfspDataSet.ColGinsfsp;
	using Telvovio.Gin.Server;
	using Telvovio.Services.EventProcessorInterface;
	//using Telvovio.Ssl.Interface; // namespace declared by no part
	//using Telvovio.Ssl.Server; // namespace declared by no part
	using Telvovio.Ele.Interface;
	using Telvovio.Ele.Server;
	using Telvovio.Support.Dms;
    #endregion

	/// <summary>
	/// Shared server-side logic for package checks; the instance methods need the GAppLogic
	/// database and configuration context, while the static ones use only the shared Logger and
	/// helper objects.
	/// </summary>
	public class GPduCommon : GAppLogic, IGPduCommon
    {
        /// <summary>
        /// Capacity used to allocate the four GString key buffers that NacistKonfiguraci fills from
        /// the database.
        /// </summary>
        private const ushort IxsLength = 12;

        /// <summary>
        /// Single static logger shared by every instance and static method, so all checks write to
        /// the same "Pdu.Server" log.
        /// </summary>
        public static GPduServerLog Logger = new GPduServerLog("Pdu.Server");

        /// <summary>
        /// Returns fileName unchanged if no such file exists; otherwise it appends a three-digit
        /// counter until it finds a free name. For example, with C:\tmp\a.xml and C:\tmp\a_001.xml
        /// both present, the loop tries a_001 and then returns C:\tmp\a_002.xml. The new name is
        /// joined with a backslash, so it follows Windows paths, and nothing reserves the name
        /// between the check and its use.
        /// </summary>
        public static String CheckTempFileName(String fileName)
        {
            String tempName = fileName;
            String ext = Path.GetExtension(fileName);
            String directory = Path.GetDirectoryName(fileName);
            String filenameOnly = Path.GetFileNameWithoutExtension(fileName);
            Int32 i = 0;
            while (File.Exists(tempName))
            {
                i++;
                tempName = directory + "\\" + filenameOnly + string.Format("_{0:000}", i) + ext;
            }
            return tempName;
        }


        /// <summary>
        /// Gets the filing plan identifier by serializing the object to UTF-8 XML, reparsing it and
        /// taking the first Identifikator under a SpisovyPlan element. The caller's prefix must be
        /// registered in namespaceManager. Any failure, including no matching node (InnerText on
        /// null), gives an empty string.
        /// </summary>
        public static String FindSpisovyPlan(Object dokument, XmlNamespaceManager namespaceManager, String nsesssPrefix)
        {
            try
            {
                byte[] dokmentBytes = GXmlWorker.SerializeToXmlUTF8(dokument, null);
                String dokBytesString = System.Text.ASCIIEncoding.UTF8.GetString(dokmentBytes);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(dokBytesString);
                return doc.SelectSingleNode(string.Format("//{0}:SpisovyPlan//{0}:Identifikator", nsesssPrefix), namespaceManager).InnerText;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Scans the package file with the antivirus engine chosen by the gin_antivir database
        /// parameter. It returns the scanner's result text when the scan fails and an empty string
        /// when it passes or scanning is turned off.
        /// </summary>
        public String AntivirovaKontrolaBalicku(GString ixbSip, String sipFilePath, bool newTransaction)
        {
            try
            {
                String antivirChyby = "";
                Logger.WriteLn(string.Format("Configuration: {0} NULL", (Configuration == null ? "" : "NOT")), false);
                // Defaults to "rucni" when the parameter is not set; the value also picks the
                // antivirus type below.
                String param = Configuration.GetDatabaseParameter("gin_antivir", "rucni");
                Logger.WriteLn(string.Format("Param: {0}", param), false);
                // "zadna" (compared trimmed and lower-cased) turns scanning off completely; no
                // history record is written in that case.
                if (param.Trim().ToLower() == "zadna")
                    return antivirChyby;
                Logger.WriteLn("Vytvareni providera", false);
                Telvovio.Support.Antivirus.GAntivirusWorker antivirus = new Telvovio.Support.Antivirus.GAntivirusWorker(Telvovio.Support.Antivirus.GAntivirusCommon.GetAntivirusTypeFromParam(param));
                Logger.WriteLn("SCAN", false);
                if (!antivirus.Scan(sipFilePath))
                    antivirChyby = antivirus.LastScanInfo.ResultText;

                if (!ixbSip.IsNullOrEmpty)
                {
                    // The history detail is cut to its first 254 characters, so a 300-character
                    // scanner message is stored as characters 0 to 253.
                    GString cascvzb = (GString)((antivirChyby.Length > 254) ? antivirChyby.Substring(0, 254) : antivirChyby);
                    new GSpihinb().ZapisDoHistorie(ixbSip, SpictopEnum.KontrolaAntivir, String.IsNullOrEmpty(antivirChyby) ? SpicvopEnum.Ok : SpicvopEnum.Chyba, GString.Null, cascvzb, newTransaction);
                }
                return antivirChyby;
            }
            catch (GNonFatalException gex)
            {
                return gex.Message;
            }
            catch (Exception ex)
            {
                throw new GException(2950078, 29550066, ex, ixbSip);
            }
        }

        /// <summary>
        /// Checks every METS file entry against the package's NSESSS metadata and the allowed
        /// format list, then has DROID check the referenced files on disk. Entries are skipped for
        /// input groups, for signature, stamp and version parts, for records closed before
        /// 1.8.2012, and for analog documents. Findings accumulate in chyba, while a missing fptr,
        /// DMDID or AnalogovyDokument stops the whole check with a GNonFatalException.
        /// </summary>
        public String KontrolaTypuSouboru(GString ixbSip, String sipTempDir, XmlDocument metsDoc, Boolean souboryUvnitrXml, bool newTransaction)
        {
            try
            {
                String chyba = "";
                XmlNamespaceManager namespaceManager = GXmlWorker.CreateNamespaceManager(metsDoc);
                XmlNodeList files =
                    metsDoc.SelectNodes(string.Format(@"//{0}:file", GSipCommon.GetMetsPrefix(namespaceManager)), namespaceManager);

                #region Nactu FLocat href soubory, abych je pak mohl kontrolovat Droidem
                // Maps each FLocat href value to the file name declared in the metadata. Filled
                // only when files are stored outside the XML, and passed to KontrolaSouboruDroid
                // after the loop.
                Dictionary<String, String> souboryKontroly = new Dictionary<String, String>();
                #endregion
                foreach (XmlNode file in files)
                {
                    // An entry without an ID attribute throws here and ends up as the generic
                    // non-fatal error in the outer catch.
                    String fileId = file.Attributes["ID"].Value;
                    XmlNode fptr = metsDoc.SelectSingleNode(string.Format("//{0}:fptr[@FILEID='{1}']",
                        GSipCommon.GetMetsPrefix(namespaceManager), fileId), namespaceManager);
                    if (fptr == null)
                        throw new GNonFatalException(2950134, 29550102, fileId);

                    // Entries in a fileGrp whose USE is INPUT (case-insensitive) are not checked.
                    if (file.ParentNode.Attributes["USE"] != null && file.ParentNode.Attributes["USE"].Value.ToUpper() == "INPUT")
                        continue;
                    // Skips structural divs whose TYPE contains VERZE#, PODPIS or RAZÍTKO after
                    // upper-casing, so version, signature and stamp parts are not format-checked.
                    if (fptr.ParentNode.Attributes["TYPE"].Value != null && (
                         fptr.ParentNode.Attributes["TYPE"].Value.ToUpper().Contains("VERZE#") ||
                         fptr.ParentNode.Attributes["TYPE"].Value.ToUpper().Contains("PODPIS") ||
                         fptr.ParentNode.Attributes["TYPE"].Value.ToUpper().Contains("RAZÍTKO")))
                        continue;

                    String dmdId = "";
                    try
                    {
                        // The DMDID sits on the div that encloses the fptr's own div; if that
                        // attribute is missing, the check ends with a non-fatal error.
                        dmdId = fptr.ParentNode.ParentNode.Attributes["DMDID"].Value;
                    }
                    catch
                    {
                        throw new GNonFatalException(2950095, 29550078);
                    }

                    // Maps the METS TYPE values record, dokument and spis to the NSESSS element
                    // names Dokument and Spis used in the XPath queries below. Other values are
                    // kept as they are.
                    String typeObjektu = fptr.ParentNode.ParentNode.Attributes["TYPE"].Value;
                    if (typeObjektu == "record")
                        typeObjektu = "Dokument";
                    if (typeObjektu == "dokument")
                        typeObjektu = "Dokument";
                    if (typeObjektu == "spis")
                        typeObjektu = "Spis";

                    XmlNode vyrizeniNode = null;
                    // Spis and Dokument store the closing date under different elements
                    // (VyrizeniUzavreni and Vyrizeni), so each gets its own query. Any other type
                    // leaves vyrizeniNode null.
                    if (typeObjektu == "Spis")
                    {
                        vyrizeniNode = metsDoc.SelectSingleNode(String.Format(@"//{0}:{1}[@ID='{2}']/{0}:EvidencniUdaje/{0}:VyrizeniUzavreni/{0}:Datum",
                            GSipCommon.GetNsesssPrefix(metsDoc, namespaceManager), typeObjektu, dmdId, namespaceManager), namespaceManager);
                    }
                    else if (typeObjektu == "Dokument")
                    {
                        vyrizeniNode = metsDoc.SelectSingleNode(String.Format(@"//{0}:{1}[@ID='{2}']/{0}:EvidencniUdaje/{0}:Vyrizeni/{0}:Datum",
                            GSipCommon.GetNsesssPrefix(metsDoc, namespaceManager), typeObjektu, dmdId, namespaceManager), namespaceManager);
                    }

                    if (vyrizeniNode != null)
                    {
                        try
                        {
                            // Records closed before 1 August 2012 are skipped; for example, a date
                            // of 2012-07-31 skips the file and 2012-08-01 checks it. A date that
                            // is not in yyyy-MM-dd form is only logged, and the file is checked.
                            if (DateTime.ParseExact(vyrizeniNode.InnerText, "yyyy-MM-dd", CultureInfo.InvariantCulture) < new DateTime(2012, 8, 1))
                            {
                                Logger.WriteLn(string.Format("Datum uzavření písemnosti uvedené pod DMDID {0} je menší neř 1.8.2012, soubor se nekontroluje...", dmdId), false);
                                continue;
                            }
                        }
                        catch
                        {
                            Logger.WriteLn("Parsing Vyrizeni.Datum value failed.", false);
                        }
                    }
                    else
                        Logger.WriteLn("Vyrizeni NODE not found", false);

                    String xpath = String.Format(@"//{0}:{1}[@ID='{2}']/{0}:EvidencniUdaje/{0}:Manipulace/{0}:AnalogovyDokument",
                        GSipCommon.GetNsesssPrefix(metsDoc, namespaceManager), typeObjektu, dmdId);
                    XmlNode analogovyDokNode = metsDoc.SelectSingleNode(xpath, namespaceManager);
                    
                    // The AnalogovyDokument flag is required for every checked entry; without it
                    // the whole check stops.
                    if (analogovyDokNode == null)
                        throw new GNonFatalException(2950135, 29550103);

                    // Analog documents ("ano", case-insensitive) have no digital content to check.
                    if (analogovyDokNode.InnerText.ToLower() == "ano")
                    {
                        continue;
                    }

                    // Finds the component whose Identifikator anywhere below it equals the METS
                    // file ID.
                    xpath = String.Format(@"//{0}:Komponenty//{0}:Komponenta[.//{0}:Identifikator='{1}']",
                        GSipCommon.GetNsesssPrefix(metsDoc, namespaceManager), fileId);

                    XmlNode komponentaNode = metsDoc.SelectSingleNode(xpath, namespaceManager);
                    String fileName = "";
                    if (komponentaNode == null)
                    {
                        chyba += String.Format("Soubor '{0}' nebyl mezi komponentami nalezen.", fileId);
                    }
                    else
                    {
                        //dohledani nazvu soubory v metadatech
                        foreach (XmlNode identifikaceNode in komponentaNode.ChildNodes[0].ChildNodes)
                        {
                            if (identifikaceNode.LocalName.ToUpper() == "POPIS")
                            {
                                foreach (XmlNode InformaceNode in identifikaceNode.ChildNodes)
                                {
                                    if (InformaceNode.LocalName.ToUpper() == "KOMENTAR")
                                    {
                                        fileName = InformaceNode.InnerText;
                                    }
                                }
                            }
                        }

                        if (string.IsNullOrEmpty(fileName))
                        {
                            chyba += String.Format("Soubor '{0}' nemá v elementu <Komponenta> v poli <Komentar> vyplněn název souboru.", fileId);
                        }
                        else
                        {
                            Logger.WriteLn(String.Format("File name: {0}", fileName), false);
                            //kontrola formatu souboru
                            String mimetype = "";
                            if (file.Attributes["MIMETYPE"] != null)
                            {
                                mimetype = file.Attributes["MIMETYPE"].Value;
                                Logger.WriteLn(String.Format("mimetype: {0}.", mimetype), false);
                            }
                            else
                            {
                                Logger.WriteLn("Mimetype atribut nenalezen.", false);
                            }
                            if (!string.IsNullOrEmpty(mimetype))
                            {
                                // The MIME type must match an active (aktivita = 1) entry of the
                                // format list. The Like comparison is done by GFilter.
                                GGinsfspDataSet.GinsfspDataTable dt = new GGinsfsp().SeznamFormatu(
                                    new GFilter<ColGinsfsp>(ColGinsfsp.aktivita, OperatorEnum.Equals, new GInt16(1)),
                                    new GFilter<ColGinsfsp>(ColGinsfsp.mimetype, OperatorEnum.Like, new GString(mimetype)));
                                if (dt.Rows.Count == 0)
                                {
                                    chyba += String.Format("Soubor {0} (MIME TYPE {1}) není v povoleném formátu.", fileId, mimetype) + Environment.NewLine;
                                    Logger.WriteLn(chyba, true);
                                }
                            }
                            if (!souboryUvnitrXml)
                            {
                                if (file.FirstChild == null)
                                {
                                    chyba += String.Format("Nebyl nalezen odkaz na soubor {0}.", fileId, mimetype) + Environment.NewLine;
                                }
                                else
                                {
                                    try
                                    {
                                        // Only the first child of the file element is read, and
                                        // only attributes whose qualified name contains ":href"
                                        // count. A duplicate href makes Dictionary.Add throw, and
                                        // that is reported the same way as a missing link.
                                        foreach (XmlAttribute attr in file.FirstChild.Attributes)
                                        {
                                            if (attr.Name.Contains(":href"))
                                            {
                                                souboryKontroly.Add(attr.Value, fileName);
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        chyba += String.Format("Nebyl nalezen odkaz na soubor {0}.", fileId, mimetype) + Environment.NewLine;
                                    }
                                }
                            }
                        }
                    }
                }
                if (!souboryUvnitrXml)
                {
                    Logger.WriteLn(@"Kontrola souborů pomocí droid.", false);
                    // The dictionary keys are href values, and KontrolaSouboruDroid matches them
                    // against bare file names in sipTempDir. Only hrefs that equal a file's name
                    // exactly are checked there.
                    String droidChyba = this.KontrolaSouboruDroid(sipTempDir, souboryKontroly);
                    if (String.IsNullOrEmpty(droidChyba))
                        chyba = "";
                    else
                        chyba += droidChyba;
                }

                if (!ixbSip.IsNullOrEmpty)
                {
                    new GSpihinb().ZapisDoHistorie(ixbSip, SpictopEnum.KontrolaFormatuSouboru, String.IsNullOrEmpty(chyba) ? SpicvopEnum.Ok : SpicvopEnum.Chyba, GString.Null, new GString(chyba), newTransaction);
                }

                return chyba;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                Logger.WriteLn(ex);
                throw new GNonFatalException(2950089, 29550031, ex, ex.Message);
            }
        }

        /// <summary>
        /// Reads the package's hash list, named &lt;sipName&gt;.md5 or, failing that,
        /// MD5_&lt;sipName&gt;.md5 in sipDirPath, and compares each listed hash with a SHA-256 hex
        /// hash of the file. A problem on one line adds a message and moves on to the next line. If
        /// neither list file exists, the StreamReader throws and the exception is wrapped as a
        /// GException.
        /// </summary>
        public static String KontrolaHashPsp(GString ixbSip, String sipDirPath, String sipName, bool newTransaction)
        {
            try
            {
                String chyba = "";
                String md5FilePath = Path.Combine(sipDirPath, sipName + ".md5");
                Logger.WriteLn(md5FilePath, false);
                if (!File.Exists(md5FilePath))
                {
                    md5FilePath = Path.Combine(sipDirPath, "MD5_" + sipName + ".md5");
                    Logger.WriteLn(md5FilePath, false);
                }
                using (StreamReader md5FileReader = new StreamReader(md5FilePath))
                {
                String radek = "";
                int poradi = 0;
                // poradi counts every line, including empty ones, so the line numbers in messages
                // match the file as stored.
                while ((radek = md5FileReader.ReadLine()) != null)
                {
                    poradi++;
                    if (!String.IsNullOrEmpty(radek))
                    {
                        Logger.WriteLn(radek, false);
                        // Each non-empty line must split into exactly two space-separated parts,
                        // hash and relative path. For example, "ab12 ./data/a.pdf" gives hash ab12
                        // and path sipDirPath + "/data/a.pdf", because the leading dots are
                        // trimmed. A path containing a space gives more than two parts and is
                        // reported as a bad line.
                        String[] radekStringDecomposed = radek.Split(new String[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                        if (radekStringDecomposed.Length != 2)
                        {
                            chyba += "Nesprávný záznam na řádku " + poradi.ToString() + Environment.NewLine;
                            continue;
                        }
                        String compHash = radekStringDecomposed[0];
                        String filePath = sipDirPath + radekStringDecomposed[1].TrimStart(new char[] { '.' });
                        //Pocitani hashe souboru
                        String calcHash = "";
                        // Files that resolve outside sipDirPath are reported like missing files
                        // and are never hashed.
                        if (JeUvnitrAdresare(sipDirPath, filePath) && File.Exists(filePath))
                        {
                            calcHash = new GHash(null).HashOfFileToHexa(filePath, GHashAlgEnum.SHA256);
                        }
                        else
                        {
                            chyba += "Nelze spočítat HASH souboru " + radekStringDecomposed[1] + ". Soubor neexistuje" + Environment.NewLine;
                            Logger.WriteLn("Nelze spočítat HASH souboru " + radekStringDecomposed[1] + ". Soubor neexistuje", false);
                            continue;
                        }
                        // The comparison ignores letter case, so upper-case and lower-case hex
                        // digests in the list both match.
                        if (compHash.ToLower() != calcHash.ToLower())
                        {
                            chyba += "HASH souboru " + radekStringDecomposed[1] + " NEODPOVÍDÁ" + Environment.NewLine;
                            Logger.WriteLn("HASH souboru " + radekStringDecomposed[1] + " NEODPOVÍDÁ", false);
                            continue;
                        }
                    }
                }
                }

                if (!ixbSip.IsNullOrEmpty)
                {
                    new GSpihinb().ZapisDoHistorie(ixbSip, SpictopEnum.KontrolaFormatuSouboru, String.IsNullOrEmpty(chyba) ? SpicvopEnum.Ok : SpicvopEnum.Chyba, GString.Null, new GString(chyba), newTransaction);
                }

                return chyba;
            }
            catch (GNonFatalException gex)
            {
                Logger.WriteLn(gex);
                throw;
            }
            catch (Exception ex)
            {
                Logger.WriteLn(ex);
                throw new GException(2950136, 29550031, ex, ex.Message);
            }
        }

        /// <summary>
        /// Checks that every METS file entry has an FLocat link to an existing file inside
        /// sipDirPath and an allowed MIME type. When kontrolaFormatu is set, DROID also checks the
        /// userCopy and masterCopy folders. Findings for each entry are built in dilchyba and
        /// appended to chyba.
        /// </summary>
        public static String KontrolaSouboruKdrSip(GString ixbSip, String sipDirPath, XmlDocument document, Boolean souboryUvnitrXml, Boolean kontrolaFormatu, bool newTransaction)
        {
            try
            {
                String chyba = "";
                XmlNamespaceManager namespaceManager = GXmlWorker.CreateNamespaceManager(document);
                XmlNodeList files = document.SelectNodes(String.Format(@"//{0}:file", GSipCommon.GetMetsPrefix(namespaceManager)), namespaceManager);

                foreach (XmlNode file in files)
                {
                    String dilchyba = "";

                    XmlNode flocatNode = null;
                    // Only the first child named FLocat (by local name) is used.
                    if (file.HasChildNodes)
                    {
                        foreach (XmlNode fileXmlNode in file.ChildNodes)
                        { 
                            if (fileXmlNode.LocalName == "FLocat")
                            {
                                flocatNode = fileXmlNode;
                                break;
                            }
                        }
                    }
                    if (flocatNode == null)
                    {
                        dilchyba += String.Format("Nepodařilo se dohledat element FLocat s odkazem na soubor " + file.InnerText) + Environment.NewLine;
                        Logger.WriteLn(dilchyba, true);
                        chyba += dilchyba;
                        continue;
                    }

                    XmlAttribute hrefAtribut = null;
                    // Any attribute whose name contains "href" in any case qualifies; if several
                    // do, the last one wins.
                    foreach (XmlAttribute HrefAtributTmp in flocatNode.Attributes)
                    {
                        if (HrefAtributTmp.Name.ToLower().Contains("href"))
                        {
                            hrefAtribut = HrefAtributTmp;
                        }
                    }
                    if (hrefAtribut == null)
                    {
                        dilchyba += String.Format("Nepodařilo se dohledat attribut HREF s odkazem na soubor " + file.InnerText) + Environment.NewLine;
                        Logger.WriteLn(dilchyba, true);
                        chyba += dilchyba;
                        continue;
                    }

                    // Leading dots are trimmed and slashes turned into backslashes before the href
                    // is appended directly to sipDirPath. For example, "./masterCopy/a.pdf"
                    // becomes sipDirPath + "\masterCopy\a.pdf". The href's InnerXml is used, so
                    // escaped characters stay in their escaped form.
                    String souborPath = String.Format(@"{0}{1}", sipDirPath, hrefAtribut.InnerXml.TrimStart(new char[] { '.' }).Replace('/', '\\'));
                    // JeUvnitrAdresare rejects links that climb out of the package. For example,
                    // "./../x.pdf" becomes sipDirPath + "\..\x.pdf", which resolves outside
                    // sipDirPath and is reported as not found. A missing file is reported, but its
                    // MIME type is still checked.
                    if (!JeUvnitrAdresare(sipDirPath, souborPath) || !File.Exists(souborPath))
                    {
                        dilchyba += String.Format("Nepodařilo se dohledat soubor " + hrefAtribut.InnerXml) + Environment.NewLine;
                        Logger.WriteLn(dilchyba, true);
                    }

                    //kontrola formatu souboru
                    String mimetype = "";
                    if (file.Attributes["MIMETYPE"] != null)
                    {
                        mimetype = file.Attributes["MIMETYPE"].Value;
                        Logger.WriteLn(String.Format("mimetype: {0}.", mimetype), false);
                    }
                    else
                    {
                        Logger.WriteLn("Mimetype atribut nenalezen.", false);
                    }
                    if (!string.IsNullOrEmpty(mimetype))
                    {
                        GGinsfspDataSet.GinsfspDataTable dt = new GGinsfsp().SeznamFormatu(
                            new GFilter<ColGinsfsp>(ColGinsfsp.aktivita, OperatorEnum.Equals, new GInt16(1)),
                            new GFilter<ColGinsfsp>(ColGinsfsp.mimetype, OperatorEnum.Like, new GString(mimetype)));
                        if (dt.Rows.Count == 0)
                        {
                            dilchyba += String.Format("Soubor {0} (MIME TYPE {1}) není v povoleném formátu.", Path.GetFileName(souborPath), mimetype) + Environment.NewLine;
                            Logger.WriteLn(chyba, true);
                        }
                    }
                    chyba += dilchyba;
                }

                //KONTROLA DROID - mel by se kontrolovat masterCopy i userCopy
                if (kontrolaFormatu)
                {
                    Logger.WriteLn(@"Kontrola souborů pomocí droid.", false);
                    // The userCopy folder is passed without a trailing separator and masterCopy
                    // with one; DROID reads each folder's contents.
                    chyba += new GPduCommon().KontrolaSouboruDroid(sipDirPath + @"\" + "userCopy");
                    chyba += new GPduCommon().KontrolaSouboruDroid(sipDirPath + @"\" + "masterCopy" + @"\");
                }

                if (!ixbSip.IsNullOrEmpty)
                {
                    new GSpihinb().ZapisDoHistorie(ixbSip, SpictopEnum.KontrolaFormatuSouboru,String.IsNullOrEmpty(chyba) ? SpicvopEnum.Ok : SpicvopEnum.Chyba , GString.Null, new GString(chyba), newTransaction);
                }

                return chyba;
            }
            catch (GNonFatalException gex)
            {
                Logger.WriteLn(gex);
                throw;
            }
            catch (Exception ex)
            {
                Logger.WriteLn(ex);
                throw new GException(2950046, 29550031, ex, ex.Message);
            }
        }

        /// <summary>
        /// Runs the DROID executable named by the gin_sipdroidspu parameter over dir and checks
        /// each reported MIME type against the active format list. If DROID returns no table, its
        /// error text is the result. Rows of TYPE FOLDER with no MIME type are ignored; other rows
        /// without one are reported.
        /// </summary>
        public String KontrolaSouboruDroid(String dir)
        {
            String chyba = "";
            String androidError = "";
            Logger.WriteLn(@"Čtení informací o souborech.", false);
            String droidExecutablePath = Configuration.GetDatabaseParameter("gin_sipdroidspu", "");
            Telvovio.DocConv.Common.GDroidDS.DroidDataTable soubory = new Telvovio.DocConv.Common.GDroid().NacistInfoOSouborech(droidExecutablePath, dir, out androidError);
            if (soubory == null)
                return androidError;
            foreach (Telvovio.DocConv.Common.GDroidDS.DroidRow row in soubory.Rows)
            {
                if (row.MIME_TYPE.IsNullOrEmpty)
                {
                    if (row.TYPE.BaseValueTrimmed.ToUpper() != "FOLDER")
                    {
                        chyba += String.Format("Pro soubor {0} se nepodařilo načíst MIME TYPE.", row.NAME, row.MIME_TYPE) + Environment.NewLine;
                        Logger.WriteLn(chyba, true);
                    }
                }
                else
                {
                    GGinsfspDataSet.GinsfspDataTable dt = new GGinsfsp().SeznamFormatu(
                        new GFilter<ColGinsfsp>(ColGinsfsp.aktivita, OperatorEnum.Equals, new GInt16(1)),
                        new GFilter<ColGinsfsp>(ColGinsfsp.mimetype, OperatorEnum.Like, row.MIME_TYPE));
                    if (dt.Rows.Count == 0)
                    {
                        chyba += String.Format("Soubor {0} (MIME TYPE {1}) není v povoleném formátu.", row.NAME, row.MIME_TYPE) + Environment.NewLine;
                        Logger.WriteLn(chyba, true);
                    }
                }

            }
            return chyba;
        }

        /// <summary>
        /// Checks the files in dir whose names are keys of soubory, using the mapped value as the
        /// declared file name. Each file's PRONOM PUID must be identified, must agree with the
        /// declared extension, and must be in the archive format list. Files failing any step are
        /// gathered in chyboveSoubory and then checked again with DROID, first by PUID and then by
        /// MIME type. An empty map returns "" without touching the disk.
        /// </summary>
        public String KontrolaSouboruDroid(String dir, Dictionary<String, String> soubory)
        {
            if (soubory.Count == 0)
                return "";
            String chyba = "";
            String androidError = "";
            Logger.WriteLn(@"Čtení informací o souborech.", false);

            // Loads the formats flagged as archival (priz_arch_form = 1) once; they are used for
            // the in-memory PUID lookup below.
            GGinsfspDataSet.GinsfspDataTable dtArch = new GGinsfsp().SeznamFormatu(
                    new GFilter<ColGinsfsp>(ColGinsfsp.priz_arch_form, OperatorEnum.Equals, new GInt16(1)));
            if (dtArch.Rows.Count == 0)
            {
                chyba += "Není vyplněn seznam archivních formátů" + Environment.NewLine;
                Logger.WriteLn(chyba, true);
                return chyba;
            }

            Dictionary<String, String> chyboveSoubory = new Dictionary<string, string>();
            DirectoryInfo di = new DirectoryInfo(dir);
            // GetFiles reads only the top level of dir, so files in subfolders are never matched.
            foreach (FileInfo fi in di.GetFiles())
            {
                String tmpNazev;
                if (soubory.TryGetValue(fi.Name, out tmpNazev))
                {
                    GString pronom = GString.Null;
                    GInt32 PronomId;
                    try
                    {
                        // The PUID comes from the file's contents together with the declared name.
                        // Any exception is kept as that file's error, so one unreadable file does
                        // not stop the others.
                        PronomId = new GWflEle().GetPronomId(GIOSupport.FileToStream(fi.FullName), tmpNazev, out pronom);
                    }
                    catch (System.Exception ex)
                    {
                        chyboveSoubory.Add(fi.FullName, ex.Message);
                        continue;
                    }
                    if (string.IsNullOrEmpty((String)pronom))
                    {
                        String tmpChyba = String.Format("Pro soubor {0} se nepodařilo načíst PUID.", fi.Name) + Environment.NewLine;
                        chyboveSoubory.Add(fi.FullName, tmpChyba);
                        Logger.WriteLn(tmpChyba, true);
                        continue;
                    }

                    // A null PronomId skips the extension check, and the file goes on to the PUID
                    // lookup.
                    if (PronomId != null && !PronomId.IsNull && !new GWflEle().OdpovidaPriponaPronomId(Path.GetExtension(tmpNazev), PronomId))
                    {
                        String tmpChyba = GResources.GetResourceText(29550133, Path.GetExtension(tmpNazev), pronom);
                        chyboveSoubory.Add(fi.FullName, tmpChyba + Environment.NewLine);
                        Logger.WriteLn(tmpChyba, true);
                        continue;
                    }

                    // Single quotes are doubled because the PUID is embedded in a DataTable.Select
                    // filter expression. For example, a value a'b becomes puid = 'a''b'.
                    if (dtArch.Select(String.Format("puid = '{0}'", ((String)pronom).Replace("'", "''"))).Length == 0)
                    {
                        String tmpChyba = String.Format("Soubor {0} (PUID = {1}) není v povoleném formátu.", fi.Name, pronom) + Environment.NewLine;
                        chyboveSoubory.Add(fi.FullName, tmpChyba);
                        Logger.WriteLn(tmpChyba, true);
                        continue;
                    }
                }
            }

            // DROID runs only when at least one file failed, and its rows are matched to failures
            // by full path, because chyboveSoubory is keyed by fi.FullName.
            if (chyboveSoubory.Count > 0)
            {
                //musim zapsat i MIME typ
                String droidExecutablePath = Configuration.GetDatabaseParameter("gin_sipdroidspu", "");
                Telvovio.DocConv.Common.GDroidDS.DroidDataTable souboryDroid = new Telvovio.DocConv.Common.GDroid().NacistInfoOSouborech(droidExecutablePath, dir, out androidError);
                if (souboryDroid == null)
                    return androidError;
                foreach (Telvovio.DocConv.Common.GDroidDS.DroidRow row in souboryDroid.Rows)
                {
                    if (chyboveSoubory.ContainsKey(row.FILE_PATH))
                    {
                        if (!row.PUID.IsNullOrEmpty)
                        {
                            dtArch = new GGinsfsp().SeznamFormatu(
                                new GFilter<ColGinsfsp>(ColGinsfsp.aktivita, OperatorEnum.Equals, new GInt16(1)),
                                new GFilter<ColGinsfsp>(ColGinsfsp.puid, OperatorEnum.Like, row.PUID));
                            if (dtArch.Rows.Count > 0)
                            {
                                return "";
                            }
                        }
                        
                        // A failing file is reported here only through DROID's MIME result. The
                        // PRONOM messages gathered in chyboveSoubory are logged but do not become
                        // part of the returned text.
                        if (row.MIME_TYPE.IsNullOrEmpty)
                        {
                            chyba += String.Format("Pro soubor {0} se nepodařilo načíst MIME TYPE.", row.NAME, row.MIME_TYPE) + Environment.NewLine;
                            Logger.WriteLn(chyba, true);
                        }
                        else
                        {
                            dtArch = new GGinsfsp().SeznamFormatu(
                                new GFilter<ColGinsfsp>(ColGinsfsp.aktivita, OperatorEnum.Equals, new GInt16(1)),
                                new GFilter<ColGinsfsp>(ColGinsfsp.mimetype, OperatorEnum.Like, row.MIME_TYPE));
                            if (dtArch.Rows.Count == 0)
                            {
                                chyba += String.Format("Soubor {0} (MIME TYPE {1}) není v povoleném formátu.", row.NAME, row.MIME_TYPE) + Environment.NewLine;
                                Logger.WriteLn(chyba, true);
                            }
                        }
                    }
                }
            }
            return chyba;
        }

        /// <summary>
        /// Delegates signature verification of the package XML to GSip, which gives back the error
        /// text and the verification result in res. The history records Ok or Chyba from GSip's
        /// validity flag rather than from whether the text is empty.
        /// </summary>
        public static String KontrolaPodpisuBalicku(GString ixbSip, GString ixsTre, String sipXmlPath, out GVerifyXmlResult res, bool newTransaction)
        {
            try
            {
                String chyba = "";
                bool valid = new GSip().KontrolaPodpisuBalicku(sipXmlPath, ixsTre, out chyba, out res, true);
                if (!ixbSip.IsNullOrEmpty)
                {
                    new GSpihinb().ZapisDoHistorie(ixbSip, SpictopEnum.KontrolaPodpisu, valid ? SpicvopEnum.Ok : SpicvopEnum.Chyba, GString.Null, chyba, newTransaction);
                }
                return chyba;
            }
            catch (Exception ex)
            {
                Logger.WriteLn(ex);
                throw new GException(2950079, 29550067, ex, ixbSip);
            }
        }

        public static String KontrolaCasovychRazitekBalicku(GString ixbSip, String sipXmlPath, bool newTransaction)
        {
            try
            {
                String chyba = "";
                if (!ixbSip.IsNullOrEmpty)
                {
                    new GSpihinb().ZapisDoHistorie(ixbSip, SpictopEnum.KontrolaRazitek, String.IsNullOrEmpty(chyba) ? SpicvopEnum.Ok : SpicvopEnum.Chyba, GString.Null, (GString)chyba, newTransaction);
                }
                return chyba;
            }
            catch (Exception ex)
            {
                Logger.WriteLn(ex);
                throw new GException(2950082, 29550072, ex, ixbSip);
            }
        }

        /// <summary>
        /// Validates the METS XML through GSip.ValidateMets. The returned text is what the caller
        /// later passes to KontrolaMetadat as chybaValidace.
        /// </summary>
        public static String KontrolaValidaceBalicku(GString ixbSip, String sipXmlPath, bool newTransaction)
        {
            try
            {
                String chyba = "";
                bool valid = new GSip().ValidateMets(sipXmlPath, out chyba);
                if (!ixbSip.IsNullOrEmpty)
                {
                    new GSpihinb().ZapisDoHistorie(ixbSip, SpictopEnum.KontrolaStruktury, valid ? SpicvopEnum.Ok : SpicvopEnum.Chyba, GString.Null, new GString(chyba), newTransaction);
                }
                return chyba;
            }
            catch (Exception ex)
            {
                throw new GException(2950080, 29550068, ex, ixbSip);
            }
        }

        /// <summary>
        /// Checks the package metadata by having GSpisinb parse the package against the filing
        /// configuration resolved from ixsTre or from the session. This runs only when the earlier
        /// validation produced no error; otherwise a fixed message is the result.
        /// </summary>
        public String KontrolaMetadat(GString ixbSip, String chybaValidace, GString ixsTre, String sipTempDir, XmlDocument xmlDocument, GPduServerLog log, bool newTransaction)
        {
            try
            {
                String chybaMetadat = "";
                // With its own transaction, the method reattaches to the server context; without
                // one it runs inside the caller's transaction.
                if (newTransaction)
                {
                    //pripojeni naka a nastaveni uzivatele...
                    ReinitServerContext();
                }
                GString ixsSu;
                GString ixsIsu;
                GString ixsSpi;
                GString ixsFun;
                // With no ixsTre given, every key comes from the current session. The ginstre key
                // is then looked up by the session's ixs_isu, and the filing plan by its ixs_su.
                if (ixsTre.IsNullOrEmpty)
                {
                    ixsIsu = SessionInfo.IxsIsu;
                    ixsSu = SessionInfo.IxsSu;
                    ixsFun = SessionInfo.IxsFun;
                    ixsSpi = new GSpisinb().GetIxsSpi(SessionInfo.IxsSu, false);
                    ixsTre = new GGinstre().GetIxsTreDleISU(ixsIsu, false);
                }
                else
                    new GPduCommon().NacistKonfiguraci(ixsTre, out ixsSu, out ixsIsu, out ixsSpi, out ixsFun, log, false);

                //pokud neexistuje validacni chyba, secist balicek
                if (string.IsNullOrEmpty(chybaValidace))
                {
                    // Filled by the parse call as an out value and not read afterward.
                    NoveZalozenaPisemnostInfo vytvorenaPisemnostInfo = new NoveZalozenaPisemnostInfo();

                    Logger.WriteLn("Kontrola metadat.", false);
                    
                    new GSpisinb().RozebratSipBalicekDoDbVerze2101(GString.Null, ixsSu, ixsFun, ixsTre, sipTempDir, xmlDocument, true, out chybaMetadat, out vytvorenaPisemnostInfo, false);
                }
                else
                {
                    Logger.WriteLn("Kontrola metadat se neprovádí - XML není validní.", false);
                    chybaMetadat += "XML není validní, nelze provést kontrolu metadat.";
                }

                if (!ixbSip.IsNullOrEmpty)
                {
                    // Passes false, so the history write joins this method's transaction or the
                    // caller's, and is committed or rolled back with the metadata check.
                    new GSpihinb().ZapisDoHistorie(ixbSip, SpictopEnum.KontrolaMetadat, String.IsNullOrEmpty(chybaMetadat) ? SpicvopEnum.Ok : SpicvopEnum.Chyba, GString.Null, new GString(chybaMetadat), false);
                }

                if (newTransaction)
                {
                    Commit();
                }
                return chybaMetadat;
            }
            catch (GNonFatalException)
            {
                if (newTransaction && Database.Connected)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction && Database.Connected)
                {
                    Rollback();
                }
                throw new GException(2950081, 29550069, ex, ixbSip);
            }
            finally
            {
                if (newTransaction && Database.Connected)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Resolves the filing configuration from a ginstre key in a fixed chain, each step reading
        /// only rows with aktivita = 100. It goes from ixs_tre to ixs_isu, requires exactly one
        /// filing plan for that isu and reads its ixs_spi and ixs_su, and then gets ixs_fun from
        /// ginspod by ixs_su. An empty key stops the chain, and every failure, including the ones
        /// raised inside, reaches the caller wrapped in GException 2950127.
        /// </summary>
        public void NacistKonfiguraci(GString ixsTre, out GString ixsSu, out GString ixsIsu, out GString ixsSpi, out GString ixsFun, GPduServerLog log, bool newTransaction = false)
        {
            if (ixsTre.IsNullOrEmpty)
            {
                throw new GArgumentNullException(2950122);
            }
            // The out buffers are created before the try block, so each has a value and the catch
            // can pass ixsIsu even when the first query fails.
            ixsIsu = new GString(IxsLength);
            ixsSpi = new GString(IxsLength);
            ixsSu = new GString(IxsLength);
            ixsFun = new GString(IxsLength);
            try
            {
                if (newTransaction)
                {
                    log.WriteLn("ReinitServerContext", false);
                    ReinitServerContext();
                }
                //nacteni izs a uurceni isu
                Database.SQL.SelectImmediate(
                    "SELECT ixs_isu FROM vas.ginstre ginstre "
                    + "WHERE aktivita = 100 "
                    + "AND  ginstre.ixs_tre = ?", new IGDbType[] { ixsTre }, new IGDbType[] { ixsIsu });
                if (ixsIsu.IsNullOrEmpty)
                {
                    throw new GException(2950123, 29550097);
                }
                log.WriteLn("ixs_isu = " + ixsIsu, false);

                //test existence tridiciho planu
                GInt32 count = 0;
                Database.SQL.SelectImmediate(
                    "SELECT Count(*) FROM vas.spisspi spisspi "
                    + "WHERE aktivita = 100 "
                    + "AND  spisspi.ixs_isu = ?", new IGDbType[] { ixsIsu }, new IGDbType[] { count });
                // Zero plans and several plans are both rejected, so the next query can read a
                // single row.
                if (count != 1)
                {
                    throw new GException(2950128, 29550101);
                }

                // ziskani ixs_su a ixs_spi
                Database.SQL.SelectImmediate(
                    "SELECT ixs_spi, ixs_su FROM vas.spisspi spisspi "
                    + "WHERE aktivita = 100 "
                    + "AND  spisspi.ixs_isu = ?", new IGDbType[] { ixsIsu }, new IGDbType[] { ixsSpi, ixsSu });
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

                //nalezeni spisove sluzby
                Database.SQL.SelectImmediate(
                    "SELECT ixs_fun FROM vas.ginspod ginspod "
                    + "WHERE aktivita = 100 "
                    + "AND  ginspod.ixs_su = ?", new IGDbType[] { ixsSu }, new IGDbType[] { ixsFun });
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
            catch (Exception ex)
            {
                log.WriteLn(ex);
                if (Database.Connected)
                {
                    log.WriteLn("Rollback", false);
                    Rollback();
                }
                throw new GException(2950127, 23100001, ex, ixsIsu);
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

        /// <summary>
        /// Records a change of an entity's format by running the gspg_uda_zmefors_01 database
        /// procedure with the entity key, object type and original and resulting storage keys. It
        /// commits only a transaction it opened itself. Each failure is rolled back when a
        /// connection is open and rethrown as non-fatal.
        /// </summary>
        public void ZapsatZmenuFormatu(GString ixsEnt, GString typObj, GString ixsUloPuv, GString ixsUloVysl, GPduServerLog log, bool newTransaction = false)
        {
            // The procedure object is created before the try block, so the catches can read its
            // o_lok_err output as the message of the inner exception.
            gspg_uda_zmefors_01 gspd = new gspg_uda_zmefors_01(Database);
            try
            {
                if (newTransaction)
                {
                    log.WriteLn("ReinitServerContext", false);
                    ReinitServerContext();
                }

                gspd.SetInParams(ixsEnt, typObj, ixsUloPuv, ixsUloVysl);
                gspd.Execute();
                if (newTransaction)
                {
                    log.WriteLn("Commit", false);
                    Database.Commit();
                }
            }
            catch (GFatalSplException gex)
            {
                log.WriteLn(gex);
                if (Database.Connected)
                {
                    log.WriteLn("Rollback", false);
                    Rollback();
                }
                throw new GNonFatalException(2950158, 29550119, new Exception(gspd.o_lok_err.Trimmed,  gex), gex.ShortMessage);
            }
            catch (GNonFatalSplException gex)
            {
                log.WriteLn(gex);
                if (Database.Connected)
                {
                    log.WriteLn("Rollback", false);
                    Rollback();
                }
                throw new GNonFatalException(2950159, 29550119, new Exception(gspd.o_lok_err.Trimmed, gex), gex.UserErrorText);
            }
            catch (Exception ex)
            {
                log.WriteLn(ex);
                if (Database.Connected)
                {
                    log.WriteLn("Rollback", false);
                    Rollback();
                }
                throw new GNonFatalException(2950160, 29550119, ex, ex.Message);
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

        /// <summary>
        /// Tells whether path resolves inside baseDir after both are made absolute. An empty
        /// baseDir means the current directory. A separator is appended to the base, so C:\sip
        /// accepts C:\sip\a.pdf but not C:\sip2\a.pdf. The comparison ignores letter case, and an
        /// invalid path gives false.
        /// </summary>
        private static bool JeUvnitrAdresare(String baseDir, String path)
        {
            try
            {
                String fullBase = Path.GetFullPath(String.IsNullOrEmpty(baseDir) ? "." : baseDir)
                    .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                String fullPath = Path.GetFullPath(path);
                return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes a temporary file and logs any failure instead of throwing, so clean-up cannot
        /// end the caller's work.
        /// </summary>
        public static void TryDeleteFile(String filePath)
        {
            try
            {
                Logger.WriteLn(string.Format("Mazání dočasného souboru '{0}'", filePath), false);
                File.Delete(filePath);
            }
            catch (Exception ex)
            {
                Logger.WriteLn(string.Format("Mazání dočasného souboru '{0}' se nezdařilo", filePath), ex);
            }
        }

        /// <summary>
        /// Deletes a temporary directory with all its contents, and logs any failure instead of
        /// throwing.
        /// </summary>
        public static void TryDeleteDirectory(String directoryPath)
        {
            try
            {
                Logger.WriteLn(string.Format("Mazání dočasného adresáře '{0}'", directoryPath), false);
                Directory.Delete(directoryPath, true);
            }
            catch (Exception ex)
            {
                Logger.WriteLn(string.Format("Mazání dočasného adresáře '{0}' se nezdařilo", directoryPath), ex);
            }
        }

        /// <summary>
        /// Appends a message and a newline only if its text is not already in chyba. A message that
        /// is part of an earlier, longer message is therefore also left out.
        /// </summary>
        public static void PripsatChybu(ref string chyba, string pripsanaChyba)
        {
            if (!chyba.Contains(pripsanaChyba))
            {
                chyba += pripsanaChyba + Environment.NewLine;
            }
        }

        /// <summary>
        /// Reads the disposal year (RokSkartacniOperace) from an NSESSS Spis, or from any other
        /// object treated as a Dokument. A value that does not parse or is not positive adds an
        /// error to chybaMetadat and falls back to 2999. For example, "2030" gives 2030, while ""
        /// or "0" gives 2999 plus a message.
        /// </summary>
        public static GInt16 GetRokSkartace(object obj, ref string chybaMetadat)
        {
            int rok = 0;
            if (obj is Telvovio.Wfl.Interface.NsesssV3.Spis)
            {
                Telvovio.Wfl.Interface.NsesssV3.Spis spis = obj as Telvovio.Wfl.Interface.NsesssV3.Spis;
                Int32.TryParse(spis.EvidencniUdaje.Vyrazovani.DataceVyrazeni.RokSkartacniOperace, out rok);
                if (rok <= 0)
                {
                    PripsatChybu(ref chybaMetadat, "Nesprávně zadaný rok skartační operace - zadaný výraz: " + spis.EvidencniUdaje.Vyrazovani.DataceVyrazeni.RokSkartacniOperace);
                    rok = 2999;
                }
            }
            else
            {
                Telvovio.Wfl.Interface.NsesssV3.Dokument dokument = obj as Telvovio.Wfl.Interface.NsesssV3.Dokument;
                Int32.TryParse(dokument.EvidencniUdaje.Vyrazovani.DataceVyrazeni.RokSkartacniOperace, out rok);
                if (rok <= 0)
                {
                    PripsatChybu(ref chybaMetadat, "Nesprávně zadaný rok skartační operace - zadaný výraz: " + dokument.EvidencniUdaje.Vyrazovani.DataceVyrazeni.RokSkartacniOperace);
                    rok = 2999;
                }
            }
            return new GInt16(rok);
        }

        /// <summary>
        /// Reads the year from the first item of UrceneCasoveObdobi: the Year of a DateTime item,
        /// otherwise four digits of the item's text. A Dokument whose EvidencniUdaje.Item is not a
        /// tEvidence leaves the year at 0.
        /// </summary>
        public static GInt16 GetRokEvidence(object obj, ref String chybaMetadat)
        {
            GInt16 rok = (GInt16)0;
            if (obj is Telvovio.Wfl.Interface.NsesssV3.Spis)
            {
                Telvovio.Wfl.Interface.NsesssV3.Spis spis = obj as Telvovio.Wfl.Interface.NsesssV3.Spis;
                if (spis.EvidencniUdaje.Evidence.UrceneCasoveObdobi.Items[0] is DateTime)
                {
                    DateTime datum = new DateTime();
                    if (DateTime.TryParse(spis.EvidencniUdaje.Evidence.UrceneCasoveObdobi.Items[0].ToString(), out datum))
                    {
                        rok = new GInt16(datum.Year);
                    }
                }
                else if (spis.EvidencniUdaje.Evidence.UrceneCasoveObdobi.Items[0].ToString().IndexOf('-', 0, 1) < 0)
                {
                    rok = new GInt16(Int16.Parse(spis.EvidencniUdaje.Evidence.UrceneCasoveObdobi.Items[0].ToString().Substring(0, 4)));
                }
                else
                {
                    rok = new GInt16(Int16.Parse(spis.EvidencniUdaje.Evidence.UrceneCasoveObdobi.Items[0].ToString().Substring(1, 4)));
                }
            }
            else
            {
                Telvovio.Wfl.Interface.NsesssV3.Dokument dokument = obj as Telvovio.Wfl.Interface.NsesssV3.Dokument;
                if (dokument.EvidencniUdaje.Item is Telvovio.Wfl.Interface.NsesssV3.tEvidence)
                {
                    if (((Telvovio.Wfl.Interface.NsesssV3.tEvidence)dokument.EvidencniUdaje.Item).UrceneCasoveObdobi.Items[0] is DateTime)
                    {
                        DateTime datum = new DateTime();
                        if (DateTime.TryParse(((Telvovio.Wfl.Interface.NsesssV3.tEvidence)dokument.EvidencniUdaje.Item).UrceneCasoveObdobi.Items[0].ToString(), out datum))
                        {
                            rok = new GInt16(datum.Year);
                        }
                    }
                    else if (((Telvovio.Wfl.Interface.NsesssV3.tEvidence)dokument.EvidencniUdaje.Item).UrceneCasoveObdobi.Items[0].ToString().IndexOf('-', 0, 1) < 0)
                    {
                        rok = new GInt16(Int16.Parse(((Telvovio.Wfl.Interface.NsesssV3.tEvidence)dokument.EvidencniUdaje.Item).UrceneCasoveObdobi.Items[0].ToString().Substring(0, 4)));
                    }
                    else
                    {
                        rok = new GInt16(Int16.Parse(((Telvovio.Wfl.Interface.NsesssV3.tEvidence)dokument.EvidencniUdaje.Item).UrceneCasoveObdobi.Items[0].ToString().Substring(1, 4)));
                    }
                }
            }
            return rok;
        }
	}
}
