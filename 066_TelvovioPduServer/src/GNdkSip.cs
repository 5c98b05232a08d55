/*
 * Handles PSP packages of this type inside the quarantine. VlozitNdkSipDoKaranteny turns a
 * directory or zip into an upload zip, reads the package name with GPspInfo and inserts the
 * package through GSpisinb. It can then call OveritNdkSip, which writes the stored package to
 * disk, runs the selected checks and records one result state. RozebratBalicek turns package
 * metadata into a new document record, and UlozitBalicekAVlozKBaliku stores the directory as an
 * AIP file linked to the archive package and the SIP. MigraceFormatuSouboruBalicku downloads an
 * AIP, converts its files to PDF, rewrites the METS and the checksum list, and stores a new
 * version. A newTransaction flag means the method opens, commits and disconnects its own server
 * context; otherwise it works in the caller's transaction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pdu.Interface;
using Telvovio.Spi.Server;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;

namespace Telvovio.Pdu.Server
{
    /// <summary>
    /// Balíček NDK (PSP, verze SIP 3001) v karanténě: kontroly, rozbor do evidence a uložení jako AIP balíku,
    /// jak je GSpisinb volá pro tuto verzi. Balíček se čte z úložiště (GPduEle) a popisuje jeho hlavní METS
    /// (GPduInterfaceCommon.GetMainXmlFromPspDir, GPspInfo.LoadData); kontroly jsou ty z GPduCommon.
    /// </summary>
    internal class GNdkSip : GAppLogic
    {
        /// <summary>
        /// Log named after the class; every method here writes progress and caught exceptions to
        /// it.
        /// </summary>
        private GPduServerLog m_oLog = new GPduServerLog(typeof(GNdkSip).Name);

        /// <summary>
        /// Provede všechny kontroly balíčku a vrátí, zda prošel; chyby jsou v <paramref name="chyba"/> po řádcích.
        /// </summary>
        public bool OveritNdkSip(bool newTransaction, GString ixbSip, out string chyba)
        {
            string chybaValidace, chybaMetadat, chybaAntivir, chybaTypySouboru;
            // Runs every check (All) through the detailed overload, then joins the non-empty error
            // texts in the order antivirus, validation, metadata, file types. Each text gets a
            // label prefix and a newline.
            OveritNdkSip(newTransaction, ixbSip, new List<TypKontrolySipBalicku> { TypKontrolySipBalicku.All },
                out chybaValidace, out chybaMetadat, out chybaAntivir, out chybaTypySouboru);
            chyba = "";
            if (!string.IsNullOrEmpty(chybaAntivir))
                chyba += $"Chyba kontroly antivirem: {chybaAntivir}" + Environment.NewLine;
            if (!string.IsNullOrEmpty(chybaValidace))
                chyba += $"Chyba kontroly validace: {chybaValidace}" + Environment.NewLine;
            if (!string.IsNullOrEmpty(chybaMetadat))
                chyba += $"Chyba kontroly metadat: {chybaMetadat}" + Environment.NewLine;
            if (!string.IsNullOrEmpty(chybaTypySouboru))
                chyba += $"Chyba kontroly typů souborů: {chybaTypySouboru}" + Environment.NewLine;
            // True only when no check produced any text.
            return string.IsNullOrEmpty(chyba);
        }

        /// <summary>
        /// Kontroly balíčku podle typyKontroly (All = všechny): antivir uloženého souboru, validace (kontrolní součty
        /// seznamu MD5 balíčku), metadata (hlavní METS s typem obsahu a popisem), typy souborů. Výsledek se zapíše
        /// k balíčku (StavSipBalicku, priorita jako u verze 2101: antivir, validace, metadata, typy souborů).
        /// </summary>
        public void OveritNdkSip(bool newTransaction, GString ixbSip, List<TypKontrolySipBalicku> typyKontroly, out string chybaValidace,
            out string chybaMetadat, out string chybaAntivir, out string chybaTypySouboru)
        {
            chybaValidace = chybaMetadat = chybaAntivir = chybaTypySouboru = "";
            // A null list or one that contains All runs every check; otherwise only the listed
            // kinds run.
            bool vse = typyKontroly == null || typyKontroly.Contains(TypKontrolySipBalicku.All);
            string sipDir = "", docName, docPath = "";
            // Stays BalickKontrolovan when no check reports an error.
            GInt16 stav = new GInt16((short)StavSipBalicku.BalickKontrolovan);
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // Writes the stored package to disk. It returns the unpacked directory and,
                // through docPath, the file; both are deleted in finally whatever happens.
                sipDir = new GPduEle().UlozitBalicekNaDisk(ixbSip, out docName, out docPath);

                if (vse || typyKontroly.Contains(TypKontrolySipBalicku.Antivir))
                    chybaAntivir = new GPduCommon().AntivirovaKontrolaBalicku(ixbSip, docPath, false);

                // If the antivirus check reports an error, the package content is not read, so the
                // other three texts stay empty. When antivirus is not requested, the text stays ""
                // and the other checks run.
                if (string.IsNullOrEmpty(chybaAntivir))
                {
                    string xmlPath, sipName;
                    // The result may be null. Validation still runs in that case, metadata reports
                    // a missing XML file, and the file-type check is skipped.
                    XmlDocument mets = GPduInterfaceCommon.GetMainXmlFromPspDir(sipDir, out xmlPath, out sipName);

                    if (vse || typyKontroly.Contains(TypKontrolySipBalicku.Validace))
                        chybaValidace = Kontrola(() => GPduCommon.KontrolaHashPsp(ixbSip, sipDir, sipName, false));

                    if (vse || typyKontroly.Contains(TypKontrolySipBalicku.Metadata))
                        chybaMetadat = mets == null ? "Nenalezen XML soubor s popisnými metadaty"
                            : Kontrola(() => GPspInfo.LoadData(sipDir).DcTags.Count == 0 ? "Balíček nemá popisná metadata (Dublin Core)" : "");

                    if (mets != null && (vse || typyKontroly.Contains(TypKontrolySipBalicku.TypySouboru)))
                        chybaTypySouboru = Kontrola(() => new GPduCommon().KontrolaTypuSouboru(ixbSip, sipDir, mets, false, false));
                }

                // Each later test overwrites the state, so the last failing check in this sequence
                // wins. For example, metadata and validation errors together give
                // ValidaceNevalidni, and an antivirus error overrides everything.
                if (!string.IsNullOrEmpty(chybaTypySouboru))
                    stav = new GInt16((short)StavSipBalicku.TypySouboNevalidni);
                if (!string.IsNullOrEmpty(chybaMetadat))
                    stav = new GInt16((short)StavSipBalicku.MetadataNevalidni);
                if (!string.IsNullOrEmpty(chybaValidace))
                    stav = new GInt16((short)StavSipBalicku.ValidaceNevalidni);
                if (!string.IsNullOrEmpty(chybaAntivir))
                    stav = new GInt16((short)StavSipBalicku.Infikovan);

                // The result is written even when every check passed, so the package always ends
                // in one of these states.
                new GSpisinb().ZmenitVysledekOvereniBalicku(ixbSip, stav, false, false);
                if (newTransaction)
                    Commit();
            }
            catch (Exception ex)
            {
                // Logs and rolls back if still connected. A GNonFatalException is rethrown
                // unchanged; any other exception is wrapped with the package id and its message.
                m_oLog.WriteLn(ex);
                if (Database.Connected)
                    Rollback();
                if (ex is GNonFatalException)
                    throw;
                throw new GNonFatalException(29500028, 29550005, ex, ixbSip, ex.Message);
            }
            finally
            {
                GPduCommon.TryDeleteFile(docPath);
                GPduCommon.TryDeleteDirectory(sipDir);
                // Disconnects only when this call opened the context itself.
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Vloží balíček NDK (adresář PSP, nebo soubor zip s ním) do karantény za středisko ixsTre (prázdné: středisko
        /// relace) a vrátí jeho ixb_sip; název a popis jsou název balíčku. S overit balíček po vložení ověří a chyby kontrol
        /// vrátí v errMsg (balíček v karanténě zůstane se zapsaným výsledkem).
        /// </summary>
        public GString VlozitNdkSipDoKaranteny(string cesta, GInt16 zpusobDoruceni, string nazev, bool newTransaction, out string errMsg,
            GString ixsTre, bool overit)
        {
            errMsg = "";
            // Unique scratch directory (a GUID in "N" form, 32 hex digits without hyphens) under
            // the system temp path, removed in finally.
            string tempDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            try
            {
                string pspDir = cesta;
                string zipPath = Path.Combine(tempDir, nazev + ".zip");
                Directory.CreateDirectory(tempDir);
                // A directory is zipped into tempDir/nazev.zip. Anything else is treated as a zip:
                // it is unpacked to tempDir/nazev so its metadata can be read, and copied
                // unchanged as the upload file.
                if (Directory.Exists(cesta))
                {
                    GZip.ZipDirectoryContent(cesta, zipPath);
                }
                else
                {
                    pspDir = Path.Combine(tempDir, nazev);
                    GZip.Unzip(cesta, pspDir);
                    File.Copy(cesta, zipPath);
                }
                // Metadata is read before any transaction is opened. The package title becomes the
                // description, with nazev as the fallback when the title is empty.
                GPspInfo info = GPspInfo.LoadData(pspDir);
                string popis = string.IsNullOrEmpty(info.Nazev) ? nazev : info.Nazev;

                if (newTransaction)
                    ReinitServerContext();
                GString ixsSu, ixsIsu, ixsSpi, ixsFun;
                // A null or empty ixsTre uses the session's organisational units. Otherwise
                // NacistKonfiguraci resolves them from the given centre.
                if (ixsTre == null || ixsTre.IsNullOrEmpty)
                {
                    ixsSu = SessionInfo.IxsSu;
                    ixsIsu = SessionInfo.IxsIsu;
                    ixsFun = SessionInfo.IxsFun;
                }
                else
                {
                    new GPduCommon().NacistKonfiguraci(ixsTre, out ixsSu, out ixsIsu, out ixsSpi, out ixsFun, m_oLog, false);
                }

                GString ixbSip;
                using (FileStream data = File.OpenRead(zipPath))
                {
                    m_oLog.WriteLn(string.Format("Vkládání balíčku NDK '{0}' do karantény.", nazev));
                    // The description is cut to 254 characters, so a 300-character title keeps its
                    // first 254. The stored file name is nazev plus ".zip".
                    ixbSip = new GSpisinb().VlozitSipDoKaranteny(data, TypSipBalicku.NdkSip, new GString(nazev + ".zip"), ixsIsu, ixsSu, ixsFun,
                        zpusobDoruceni, new GString(popis.Length > 254 ? popis.Substring(0, 254) : popis), new GString(nazev),
                        new GInt16((short)TypUrovenPopisuEnum.dokument), GString.Null, GString.Null, GString.Null, GInt16.Null, GInt16.Null,
                        new GDateTime(DateTime.Now), new GInt16(0), GDateTime.Null, new GInt16(0), new GInt16(0), GString.Null, GDateTime.Null,
                        GDateTime.Null, new GInt16(0), new GInt16(0), GString.Null, GDateTime.Null, new GInt16(0), false, false);
                }
                // The insert is committed before verification, so the package stays in quarantine
                // even if the checks fail.
                if (newTransaction)
                    Commit();

                // Checks run only when requested and an id came back. Their failures go to errMsg,
                // not to an exception; exceptions thrown by OveritNdkSip itself still reach the
                // catch below.
                if (overit && !ixbSip.IsNullOrEmpty)
                {
                    string chyba;
                    if (!OveritNdkSip(newTransaction, ixbSip, out chyba))
                        errMsg = chyba;
                }
                return ixbSip;
            }
            catch
            {
                // Rolls back only when this method owns the transaction.
                if (newTransaction && Database.Connected)
                    Rollback();
                throw;
            }
            finally
            {
                GPduCommon.TryDeleteDirectory(tempDir);
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Rozebere rozbalený balíček v sipDir do evidence: s overovatSSouborem ho nejprve ověří (neprošlý se odmítne
        /// GPduOvereniException), název písemnosti je název balíčku, popis jeho první název z Dublin Core; bez
        /// pouzeKontrola zapíše vlastní písemnost do workflow.
        /// </summary>
        public void RozebratBalicek(GString ixbSip, GString ixsFun, GString ixsSu, string sipDir, bool pouzeKontrola, bool overovatSSouborem,
            out string chyba, out NoveZalozenaPisemnostInfo novaPis, bool newTransaction)
        {
            chyba = "";
            novaPis = new NoveZalozenaPisemnostInfo();
            // Verification runs in the caller's transaction (false). A failure throws with the
            // joined error text, so nothing is recorded.
            if (overovatSSouborem)
            {
                string chybaOvereni;
                if (!OveritNdkSip(false, ixbSip, out chybaOvereni))
                    throw new GPduOvereniException(2950042, 29550028, new string[] { chybaOvereni });
            }

            GPspInfo info = GPspInfo.LoadData(sipDir);
            // Without a title, the error is appended and the method returns with novaPis still
            // empty, so nothing is written to the workflow.
            if (string.IsNullOrEmpty(info.Nazev))
            {
                GPduCommon.PripsatChybu(ref chyba, "Balíček nemá název");
                return;
            }
            // Nazev and Popis both get the title cut to 100 characters; a 130-character title
            // keeps its first 100. IdExt keeps the full title.
            string nazev = info.Nazev.Length > 100 ? info.Nazev.Substring(0, 100) : info.Nazev;
            novaPis.Nazev = new GString(nazev, 100);
            novaPis.Popis = new GString(nazev, 100);
            novaPis.IdExt = info.Nazev;
            novaPis.TypBal = new GInt16((short)GPdu.TypBalicku.Dokument);
            novaPis.RokEvidence = new GInt16((short)DateTime.Now.Year);
            // In check-only mode novaPis is filled but Ixp stays unset, because nothing is
            // submitted.
            if (pouzeKontrola)
                return;

            m_oLog.WriteLn("Podání vlastní písemnosti.");
            // Submits the document to the workflow with only its name. The returned id identifies
            // the new document to the caller.
            novaPis.Ixp = new GDetWflspid().PodaniVlastniPisemnostiDoWfl(GString.Null, novaPis.Nazev, GString.Null, GString.Null,
                GString.Null, GString.Null, newTransaction);
        }

        /// <summary>
        /// Uloží balíček (obsah sipDir zabalený do zip) jako soubor AIP bez vazby na písemnost a vloží ho k balíku
        /// ve spisovně i k SIP balíčku, v transakci volajícího.
        /// </summary>
        public void UlozitBalicekAVlozKBaliku(GString ixp, GString ixbSip, GString ixsBaliku, string sipDir)
        {
            // Unique temp zip name, deleted in finally even when storing fails.
            string zipPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            try
            {
                GZip.ZipDirectoryContent(sipDir, zipPath);
                GString docIxv;
                GString ixb;
                using (FileStream data = File.OpenRead(zipPath))
                {
                    m_oLog.WriteLn(string.Format("Uložení AIP balíčku písemnosti '{0}'", ixp));
                    // The zip name is the last segment of sipDir, so "...\pkg\" becomes "pkg.zip";
                    // TrimEnd removes the trailing separator first.
                    ixb = new GWflEle().VlozEDokumentBezNastaveniVazby(new GString("AIP"), new GString("AIP balíček"), new GString("0000040000CS"),
                        Path.GetFileName(sipDir.TrimEnd(Path.DirectorySeparatorChar)) + ".zip", data, new GString(""), out docIxv, false);
                }
                // The new file id is linked in this order: to the spihvsa record with its version,
                // to the archive package, then to the SIP. All use false, so they run in the
                // caller's transaction, and a failure leaves rollback to the caller.
                GSip spihvsa = new GSip();
                spihvsa.VlozitIxbDoSpihvsa(ixb, docIxv, new GInt16((short)spihvsa.m_eTypBalickuSpicsip), false);
                new GDetailBaliku().VlozitIxbAipKBaliku(ixsBaliku, ixb, false);
                new GSpisinb().VlozitIxbAip(ixbSip, ixb, false, false);
            }
            finally
            {
                GPduCommon.TryDeleteFile(zipPath);
            }
        }

        /// <summary>
        /// Migrace formátů uloženého AIP balíčku NDK (jako GSpisinb.MigraceSouboruBalicku pro balíčky NSESSS): každý soubor
        /// balíčku kromě XML a seznamu kontrolních součtů se převede podle migrační politiky (GFileConversion, cíl PDF),
        /// jeho záznam v hlavním METS (FLocat, MIMETYPE, CHECKSUM podle CHECKSUMTYPE, SIZE, CREATED) i řádek seznamu
        /// kontrolních součtů se přepíší; balíček se uloží jako nová verze, s formáty (GSpisfsa) a záznamem o změně formátu.
        /// </summary>
        public void MigraceFormatuSouboruBalicku(GString ixbAip)
        {
            // The work directory and its zip are siblings under temp, and both are removed in
            // finally.
            string tempDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string zipPath = tempDir + ".zip";
            try
            {
                // Always opens its own context and commits at the end, whatever the caller's
                // state.
                ReinitServerContext();
                GString fileName;
                // Downloads the stored AIP into memory and unpacks it. fileName is reused as the
                // name of the new version.
                using (MemoryStream aip = new GPduEle().StahnoutSipBalicek(ixbAip, out fileName))
                    GZip.Unzip(aip, tempDir);

                string metsPath, sipName;
                XmlDocument mets = GPduInterfaceCommon.GetMainXmlFromPspDir(tempDir, out metsPath, out sipName);
                if (mets == null)
                    throw new GNonFatalException(2950156, 29550007);
                XmlNamespaceManager nsmgr = GXmlWorker.CreateNamespaceManager(mets);
                // If the METS declares no prefix for the xlink namespace, "p6" is registered so
                // the FLocat query below can still be built.
                if (string.IsNullOrEmpty(nsmgr.LookupPrefix("http://www.w3.org/1999/xlink")))
                    nsmgr.AddNamespace("p6", "http://www.w3.org/1999/xlink");
                string metsPrefix = GSipCommon.GetMetsPrefix(nsmgr);
                string xlinkPrefix = GSipCommon.GetXlinkPrefix(nsmgr);

                List<GInt16> formaty = new List<GInt16>();
                // Maps old relative path to new one, case-insensitively; PrepsatKontrolniSoucty
                // uses it to rename lines in the checksum list.
                Dictionary<string, string> prejmenovane = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                // Walks every file recursively. Checksum lists are skipped, and XML files are kept
                // unconverted but record format 638 once.
                foreach (string soubor in Directory.GetFiles(tempDir, "*", SearchOption.AllDirectories))
                {
                    string pripona = Path.GetExtension(soubor).ToLowerInvariant();
                    if (pripona == ".md5")
                        continue;
                    if (pripona == ".xml")
                    {
                        if (!formaty.Exists(f => f.BaseValue == 638))
                            formaty.Add(new GInt16(638));
                        continue;
                    }
                    // Path relative to the work directory with forward slashes: tempDir\img\a.tif
                    // gives "img/a.tif". The query then matches an href of "./img/a.tif" or
                    // "img/a.tif".
                    string relativni = soubor.Substring(tempDir.Length).Replace('\\', '/').TrimStart('/');
                    XmlNode flocat = mets.SelectSingleNode(string.Format("//{0}:file/{0}:FLocat[@{1}:href='./{2}' or @{1}:href='{2}']",
                        metsPrefix, xlinkPrefix, relativni), nsmgr);
                    // A file with no FLocat entry in the METS aborts the whole migration.
                    if (flocat == null)
                        throw new GException(2950157, 29550121);

                    m_oLog.WriteLn("KonverzeDleMigracniPolitiky " + relativni);
                    GWflConversionResult konverze = new GFileConversion().Convert(soubor, "pdf");
                    if (konverze.Result != true)
                        throw new GNonFatalException(2950155, 29550092, Path.GetFileName(soubor), konverze.ErrorText);
                    GWflConversionResultItem vysledek = null;
                    // The last successful item is the one used.
                    foreach (GWflConversionResultItem item in konverze.Items)
                        if (item.Result)
                            vysledek = item;
                    if (!formaty.Exists(f => f.BaseValue == vysledek.PronomIdVysl.BaseValue))
                        formaty.Add(new GInt16(vysledek.PronomIdVysl.BaseValue));

                    // Same folder and base name with .pdf: img/a.tif becomes img/a.pdf.
                    string novy = Path.Combine(Path.GetDirectoryName(soubor), Path.GetFileNameWithoutExtension(soubor) + ".pdf");
                    string prevedeny = vysledek.ResultFile.FilePath;
                    // When the converter returned content without a path, the content is first
                    // written to the new name plus ".tmp".
                    if (string.IsNullOrEmpty(prevedeny))
                    {
                        prevedeny = novy + ".tmp";
                        GIOSupport.BytesToFile(vysledek.ResultFile.Content, prevedeny);
                    }
                    // The source is deleted before the result is moved. The copy is skipped when
                    // the result already sits at the target path, compared case-insensitively.
                    File.Delete(soubor);
                    if (!string.Equals(prevedeny, novy, StringComparison.OrdinalIgnoreCase))
                    {
                        File.Copy(prevedeny, novy);
                        File.Delete(prevedeny);
                    }

                    string novyRelativni = novy.Substring(tempDir.Length).Replace('\\', '/').TrimStart('/');
                    prejmenovane[relativni] = novyRelativni;
                    // The href is found by prefixed name or by local name and namespace. The new
                    // value keeps the "./" form if the old value had it.
                    XmlAttribute href = flocat.Attributes[xlinkPrefix + ":href"] ?? flocat.Attributes["href", "http://www.w3.org/1999/xlink"];
                    href.Value = href.Value.StartsWith("./") ? "./" + novyRelativni : novyRelativni;
                    XmlElement fileEl = (XmlElement)flocat.ParentNode;
                    fileEl.SetAttribute("MIMETYPE", "application/pdf");
                    fileEl.SetAttribute("SIZE", new FileInfo(novy).Length.ToString());
                    // CREATED is the file's local last-write time with milliseconds.
                    fileEl.SetAttribute("CREATED", new FileInfo(novy).LastWriteTime.ToString("yyyy-MM-ddTHH:mm:ss.fff"));
                    // CHECKSUM is recomputed only when the element already has one, using the
                    // algorithm named by CHECKSUMTYPE.
                    if (fileEl.HasAttribute("CHECKSUM"))
                        fileEl.SetAttribute("CHECKSUM", new GHash(null).HashOfFileToHexa(novy, AlgoritmusSouctu(fileEl.GetAttribute("CHECKSUMTYPE"))));
                }
                // The METS is saved before the checksum list is rewritten, so the list's new sum
                // for the METS covers the edited file.
                mets.Save(metsPath);
                PrepsatKontrolniSoucty(tempDir, sipName, prejmenovane);

                GZip.ZipDirectoryContent(tempDir, zipPath);
                GInt32 vno;
                GString einfo;
                // Storage of the current e-document is read before the new version is stored, and
                // later passed to the format-change record.
                GString uloEDokument = new GWflEle().GetIxsUloEDokumentu(ixbAip, GInt32.Null);
                // Reopens the context if it is no longer connected before the database writes.
                if (!Database.Connected)
                    ReinitServerContext();
                using (FileStream data = File.OpenRead(zipPath))
                    new GWflEle().VlozNovouVerziEDokumentBezNastaveniVazby(ixbAip, new GString("0000040000CS"), new GString("AIP balíček"),
                        new GString("AIP balíček"), (string)fileName, data, GString.Null, out vno, out einfo);
                // Format list, new version and change record are committed together; a failure
                // before Commit rolls all of them back in the catch blocks.
                new GSpisfsa().NastavitFormaty(ixbAip, formaty);
                GString ixsZup = new GSpisinb().GetIxpFromIxbAip(ixbAip, false);
                new GPduCommon().ZapsatZmenuFormatu(ixsZup, new GString("0"), uloEDokument, einfo, m_oLog);
                Commit();
            }
            catch (GNonFatalException)
            {
                // GNonFatalException passes through unchanged after rollback; other exceptions are
                // wrapped below.
                if (Database.Connected)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (Database.Connected)
                    Rollback();
                throw new GNonFatalException(2950103, 29550085, ex, ex.Message);
            }
            finally
            {
                if (Database.Connected)
                    CondDbDisconnect();
                GPduCommon.TryDeleteFile(zipPath);
                GPduCommon.TryDeleteDirectory(tempDir);
            }
        }

        /// <summary>Algoritmus kontrolního součtu podle METS CHECKSUMTYPE (MD5, SHA-1, SHA-256, SHA-512; jinak SHA-512 jako GSpisinb).</summary>
        private static GHashAlgEnum AlgoritmusSouctu(string checksumType)
        {
            // Hyphens are removed and the text upper-cased, so "sha-256" matches SHA256. Null,
            // "SHA-512" and unknown names all fall to SHA512.
            switch ((checksumType ?? "").Replace("-", "").ToUpperInvariant())
            {
                case "MD5": return GHashAlgEnum.MD5;
                case "SHA1": return GHashAlgEnum.SHA1;
                case "SHA256": return GHashAlgEnum.SHA256;
                default: return GHashAlgEnum.SHA512;
            }
        }

        /// <summary>
        /// Přepíše seznam kontrolních součtů balíčku (soubor, který čte GPduCommon.KontrolaHashPsp: "součet cesta" na řádek,
        /// SHA-256): převedené soubory pod novou cestou a všem souborům nový součet.
        /// </summary>
        private static void PrepsatKontrolniSoucty(string pspDir, string sipName, Dictionary<string, string> prejmenovane)
        {
            // The list file is sipName.md5, otherwise MD5_sipName.md5. If neither exists, nothing
            // is rewritten.
            string seznam = Path.Combine(pspDir, sipName + ".md5");
            if (!File.Exists(seznam))
                seznam = Path.Combine(pspDir, "MD5_" + sipName + ".md5");
            if (!File.Exists(seznam))
                return;
            List<string> radky = new List<string>();
            foreach (string radek in File.ReadAllLines(seznam))
            {
                // Splits on spaces and drops empty parts. Lines that do not give exactly two
                // parts, such as blank lines or paths containing spaces, are kept unchanged.
                string[] casti = radek.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                if (casti.Length != 2)
                {
                    radky.Add(radek);
                    continue;
                }
                string cesta = casti[1];
                // The key drops a leading "./" or slash, so "./img/a.tif" matches "img/a.tif". The
                // original prefix is kept when renaming, giving "./img/a.pdf".
                string klic = cesta.TrimStart('.').TrimStart('/', '\\').Replace('\\', '/');
                string novy;
                if (prejmenovane.TryGetValue(klic, out novy))
                    cesta = cesta.Substring(0, cesta.Length - klic.Length) + novy;
                string soubor = Path.Combine(pspDir, cesta.TrimStart('.').TrimStart('/', '\\'));
                // Every existing file is rehashed with SHA-256 whatever the old algorithm; a
                // missing file keeps its old sum. Parts are rejoined with one space.
                radky.Add((File.Exists(soubor) ? new GHash(null).HashOfFileToHexa(soubor, GHashAlgEnum.SHA256) : casti[0]) + " " + cesta);
            }
            File.WriteAllLines(seznam, radky.ToArray());
        }

        /// <summary>
        /// Runs one check and returns its text: null becomes "", a GNonFatalException gives its
        /// ShortMessage, and any other exception gives its Message. A failing check therefore
        /// reports an error instead of aborting the others.
        /// </summary>
        private string Kontrola(Func<string> kontrola)
        {
            try
            {
                return kontrola() ?? "";
            }
            catch (GNonFatalException ex)
            {
                return ex.ShortMessage;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
