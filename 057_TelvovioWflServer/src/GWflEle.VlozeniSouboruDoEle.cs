#region Assemblies

using System;
using System.Collections.Generic;
using System.IO;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.DocConv.Common;
using Telvovio.Gin.Interface;
using ColGinsfsp = Telvovio.Gin.Interface.GGinsfspDataSet.ColGinsfsp;
using Telvovio.Gin.Server;
using Telvovio.Ele.Interface;
using Telvovio.Ele.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
using Telvovio.Support.Sign;
using Telvovio.Support.SignVerify;
using Telvovio.ToPDF.Support;
using Telvovio.Wfl.Interface;

#endregion

namespace Telvovio.Wfl.Server
{
    /// <summary>
    ///   Třída pro logiku práce zpracovaní wflu pomocí webové služby.
    /// </summary>
    public partial class GWflEle : GWflCommon, IGWflEle
    {
        /// <summary>
        /// Kontrola zadaného PDF souboru na standard PDF/A. Vrací pronomID
        /// </summary>
        /// <param name="pouzeKontrola">Příznak, zda se jedná pouze o kontrolu nebo provádím kontrolu před vložením</param>
        /// <param name="soubor">Stream, na němž se validace provede</param>
        /// <returns></returns>
        public GInt16 KontrolaTypuPdf(bool pouzeKontrola, Stream soubor, ref GString kovTypSoub, out List<PdfValidationResult> valResults, PdfValidationConfig config = null)
        {
            wflLog.Log(this, "Checking PDF type");
            string version = "";
            string pdfaversion = "";
            bool? valid = null;
            GInt16 prID = GInt16.Null;
            valResults = new List<PdfValidationResult>();
            //v konverzi ostatně stejně nelze saveToMemoryStream v nastavení nastavit (v Rekonstruktorech nic nenastavuju) a defaultní je StreamEditSourceStream, takže tímto nutně nejdeme proti nastavení
            if (KonverzeDoPdfResult != null && KonverzeDoPdfResult.ValidationResults != null && KonverzeDoPdfResult.ValidationResults.Count > 0)
            {
                valid = IsValidPdfa(KonverzeDoPdfResult.ValidationResults, out version, out pdfaversion);
                valResults = KonverzeDoPdfResult.ValidationResults;
            }
            else if (PriVlozeniPdfValidovat || !m_bProvadiSeVlozeniDoEle)
            {
                //validace - pdfa validace je pomalá a prováděla by se při každém testu není nutné provádět tuto kontrolu (ani jinak vice zatěžovat systém)
                valid = ValidatePdf(soubor, ref valResults, out version, out pdfaversion, config);
            }
            else
                return GInt16.Null;

            if (valid == false)
            {
                // gin_ele_pvnpdfa decides what happens to a failed validation. 0 rejects the
                // upload. Any other value lets it through with an empty kind. A check-only call
                // (pouzeKontrola) never throws.
                if (!pouzeKontrola && Configuration.GetDatabaseParameter("gin_ele_pvnpdfa", 1) == 0)
                    throw new GNonFatalException(29500652, 29550202);

                kovTypSoub = (GString)"";
                prID = GInt16.Null;
            }
            else if (valid == null)
            {
                kovTypSoub = (GString)"";
                prID = GInt16.Null;
                // When validation gives no verdict, 2 and 0 reject the upload with different
                // messages. Any other value lets it through. The default of 1 allows both a failed
                // and an undecided result.
                if (!pouzeKontrola && Configuration.GetDatabaseParameter("gin_ele_pvnpdfa", 1) == 2)
                    throw new GNonFatalException(29500654, 29550220);
                if (!pouzeKontrola && Configuration.GetDatabaseParameter("gin_ele_pvnpdfa", 1) == 0)
                    throw new GNonFatalException(29500653, 29550202);
            }
            else
            {
                // Reached only when valid is true. The kind is set to "PDF-A" only if at least one
                // result came from QPDF, UOEG or EXIFTOOL, or from PDFTronDotNet with plugin
                // version "8" or "4". Results from any other plugin leave kovTypSoub as the caller
                // passed it.
                if (valid.Value && valResults != null && valResults.Count > 0 &&
                   (valResults.Find(item => item.Plugin == PdfValidationPlugin.QPDF) != null ||
                      valResults.Find(item => item.Plugin == PdfValidationPlugin.UOEG) != null ||
                      valResults.Find(item => item.Plugin == PdfValidationPlugin.EXIFTOOL) != null ||
                      //pro PDFTronDOTNET8 se berou starý formát U
                      valResults.Find(item => item.Plugin == PdfValidationPlugin.PDFTronDotNet && item.PluginVersion == "8") != null ||
                      valResults.Find(item => item.Plugin == PdfValidationPlugin.PDFTronDotNet && item.PluginVersion == "4") != null))
                { // pokud proběhla standardní konverze (QPDF, UOEG), došlo ke ztrátě případného formátu U (ISO32000-2)
                    wflLog.Log(this, String.Format("Nastaven kov_typ z {0} na {1}", kovTypSoub, "PDF-A"));
                    //Kontrola jestli obsahuje v přílohách zakázaný typ - pokud je validní PDF/A
                    //a všechny přílohy jsou povolené odstraní se PDF-U-
                    bool mazatdoTypu = true;
                    // Every attachment must be an allowed format before kovTypSoub is overwritten.
                    // One failing attachment clears mazatdoTypu, and the loop stops at the first
                    // such attachment. With no attachments the loop body never runs and the kind
                    // becomes "PDF-A".
                    foreach (GRelatedFile item in GPdfValidator.GetAttachments(soubor, new GDocConvLog()))
                    {
                        GString kovTypSoubAtt = "";
                        // The attachment's results go to a separate list, so the caller still
                        // receives the results of the main file.
                        GInt16 prIDAtt = KontrolaTypuSouboru(item.FileName, item.Data.BytesToStream(), ref kovTypSoubAtt, out List<PdfValidationResult> valResultsAtt);
                        GGinsfspDataSet.GinsfspDataTable povol_att = new GGinsfsp().SeznamFormatu(new GFilter<ColGinsfsp>(ColGinsfsp.pronom_id, OperatorEnum.Equals, prIDAtt));
                        //U vložení se trochu neví, jak se to chová pokud by se vložilo třeba docx a k tomu by se přiložilo další pdf
                        if (povol_att.Count == 1)
                        {
                            if (povol_att[0].priz_povol_nda == (GInt16)0)
                                mazatdoTypu = false;
                        }
                        else
                            mazatdoTypu = false;
                        //Pokud je příloha Pdf a přiložené PDF obsahuje další přílohu, tak nemažu do PDF/A
                        if (!kovTypSoubAtt.IsNullOrEmpty && Path.GetExtension(item.FileName).ToUpper() == ".PDF")
                        {
                            if (GPdfValidator.GetAttachments(item.Data.BytesToStream(), new GDocConvLog()).Count > 0)
                                mazatdoTypu = false;
                        }
                        if (!mazatdoTypu)
                            break;
                    }
                    if (mazatdoTypu)
                        kovTypSoub = "PDF-A";
                }

                //nastavení formatu podle verze PDF/A
                prID = GetPronomIdByPdfVersion(pdfaversion.ToLower(), false);
                if (!prID.IsNull)
                    wflLog.Log(this, "pronom ID nastaveno na " + prID.BaseValue);
                else
                {
                    wflLog.Log(this, "pronom ID nebylo mozno dohledat podle verze PDF/A " + pdfaversion);
                    prID = GetPronomIdByPdfVersion(version, false);
                }

                return prID;
            }

            // With no version from validation, the version is read straight from the stream.
            if (String.IsNullOrEmpty(version))
            {
                version = GPdfCommon.GetPdfVersion(soubor, m_PdfSupportLog);
            }

            //nastavení formatu podle verze PDF
            if (!String.IsNullOrEmpty(version))
            {
                prID = GetPronomIdByPdfVersion(version, false);
            }
            else
            {
                wflLog.Log(this, "pronom ID nebylo mozne dohledat");
                prID = GInt16.Null;
            }

            // 1100 and 1263–1268 are handled like a missing ID, and the lookup is run again. The
            // arguments are the same as on line 141, so when version is non-empty this second call
            // repeats the first one.
            if (prID.IsNull || prID == (GInt16)1100 || prID >= (GInt16)1263 && prID <= (GInt16)1268)
                //1100 = nepovolený formát, SQL funkce nafoukla verze na 1263 a výše
                prID = GetPronomIdByPdfVersion(version, false);
            

            return prID;
        }



        /// <summary>
        /// Test zda je soubor ve formě archivu
        /// </summary>
        /// <param name="ixb"></param>
        /// <returns></returns>
        public bool IsInArchivalFormat(GString ixb)
        {
            try
            {
                GGinsfspDataSet.GinsfspDataTable dtFormats;
                GInt32 porcislo = new GWflEle().GetPosledniVerzeEDokumentu(ixb, true, true);
                GFileIXBGorDatasetDataSet.WFL_IXBRow ixbRow = new GWflEle().DetailEDokumentu2(ixb, porcislo);
                bool canSaveToStorage = false;
                // A missing pronom ID is worked out from the file before the format check.
                if (ixbRow.PRONOM_ID.IsNull)
                    ixbRow.PRONOM_ID = new GParCommon().KontrolaFormatuSouboru(ixbRow.IXB, ixbRow.SER_CISLO, ixbRow.PRONOM_ID, true, out _);

                // Only files whose SOUBOR_PRI is "PDF" can qualify. Every other type returns
                // false.
                if (ixbRow.SOUBOR_PRI.BaseValueTrimmed.ToUpper() == "PDF")
                {
                    if (!ixbRow.PRONOM_ID.IsNull)
                    {
                        dtFormats = new GGinsfsp().SeznamFormatu(new GFilter<ColGinsfsp>(ColGinsfsp.pronom_id, OperatorEnum.Equals, ixbRow.PRONOM_ID));
                        foreach (GGinsfspDataSet.GinsfspRow rFormat in dtFormats)
                        {
                            // One format row that allows the file or marks it as archival is
                            // enough.
                            if (rFormat.priz_povol_nda == (GInt16)1 || rFormat.priz_arch_form == (GInt16)1)
                            {
                                canSaveToStorage = true;
                            }
                        }
                    }
                }
                return canSaveToStorage;
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GException(29500883, 29550364, e);
            }
        }
        /// <summary>
        /// Reinicializuje kontext serveru
        /// provede zjišťení typu a formátu souboru.
        /// </summary>
        /// <param name="ixb">Identifikátor elektronického dokumentu.</param>
        /// <param name="verze">Verze elektronického dokumentu.</param>
        /// <param name="newTransaction">Příznak, zda se má provést v nové transakci.</param>
        public GInt16 KontrolaFormatuSouboru(GString ixb, GInt32 verze, bool newTransaction)
        {
            try
            {
                //kontrola vstupních parametrů
                if (ixb == null || ixb.IsNullOrEmpty)
                    throw new GArgumentNullException(29300181, "ixb");

                if (verze == null || verze.IsNull)
                    throw new GArgumentNullException(29300182, "verze");

                // With newTransaction set, this method owns the connection. It reinitializes the
                // context, commits on success and always disconnects in finally.
                if (newTransaction)
                    ReinitServerContext();

                GString origNazev = string.Empty;
                GString type = String.Empty;

                GString ser_cislo;
                GInt16 nr_pol;
                GInt16 prId = GInt16.Null;
                GString ixsUlo;

                using (Stream data = OtevriEDokument(ixb, verze, out origNazev, out ser_cislo, out nr_pol, out ixsUlo, false))
                {

                    List<PdfValidationResult> valResults = new List<PdfValidationResult>();

                    prId = KontrolaTypuSouboru(true, (string)origNazev, data, ref type, out valResults, false);

                    // Validation records are stored under the storage ID of this exact version.
                    if (valResults.Count > 0)
                    {
                        GWflhval hval = new GWflhval();
                        GString ixsUloOrig = GetIxsUloEDokumentu(ixb, verze);
                        
                        hval.VlozitZaznamOValidaci(ixsUloOrig, valResults, false);
                    }
                    
                    //najdi ixp dle ixb a nastav typ u konvertovaneho souboru
                    GString ixp = GetIxpDleIxb(ixb, false);
                    // If there is no document, the conversion type is not set and the miss is only
                    // logged.
                    if (!ixp.IsNullOrEmpty)
                        NastavTypKonvertovanehoSouboru(ixp, ixb, verze, type, true, false);
                    else
                        wflLog.Log(this, $"Nenalezeno IXP pro ixb {ixb.Trimmed}");                        
                }
                
                if (newTransaction)
                    Database.Commit();

                return prId;
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GException(29300183, 29350091, e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        internal void VlozeniSouboruDoEle(GString ixp, ref GString ixb, GInt16 typElp, bool vazbaKObecnemuSubjektu,
            GString ixsTyp, GString ix, GString titulek, GString popis, GString ixsUloElPod, string fileName, Stream soubor, ref GString kovTypSoub, out GString ixsUlo, bool endCurrentTransaction = true, 
            bool commitEleChanges = false)
        {            
            try
            {
                GELEUploadFileParams gELEUploadFileParams = new GELEUploadFileParams
                {
                    PrizSystem = 0
                };
                // Any kind containing "PDF", such as "PDF-A", marks the upload as a system file
                // (30). If gin_ele_puskntv is 0, such a PDF must also have a text layer.
                if (kovTypSoub.BaseValueTrimmed.ToUpper().Contains("PDF"))
                {
                    gELEUploadFileParams.PrizSystem = (GInt16)30;
                    if (Configuration.GetDatabaseParameter("gin_ele_puskntv", 1) == 0)
                    {
                        string fileForText = "";
                        try
                        {
                            // The text-layer check needs a file on disk, so the stream is copied
                            // to a temporary file that is always deleted in finally.
                            fileForText = GTempFiles.CreateRegisteredTempFile(IGWflCommon.GetEleTempPath(), Path.GetExtension(fileName));
                            GIOSupport.StreamToFile(soubor, fileForText);

                            if (!GPdfCommon.HasTextLayer(fileForText))
                                throw new GNonFatalException(29500747, 29550278);
                        }
                        catch (Exception e)
                        {
                            wflLog.Log(this, "Chyba: " + e.Message);
                            // "throw e" resets the stack trace of the original exception.
                            throw e;
                        }
                        finally
                        {
                            IGWflCommon.TryDeleteFile(fileForText);
                        }
                    }
                }

                bool testString = Configuration.GetDatabaseParameter("gin_ele_dntest", 0) == 1;

                // Before the slow work, the caller's pending changes are committed, or the context
                // is reconnected if the connection was lost. A later rollback then cannot undo
                // them.
                if (endCurrentTransaction)
                {
                    if (!Database.Connected)
                    {
                        wflLog.Log(this, "ReinitServerContext");
                        ReinitServerContext();
                    }
                    else
                    {
                        wflLog.Log(this, "Commit");
                        Database.Commit();
                    }
                }

                // zjištění počtu stránek u PDF nebo TIFF
                int? pocetStran = null;
                // The page count is read before the upload, from the same stream that is then
                // uploaded. The gin_ele_spprps check runs again on line 388.
                if (ZapisovatPocetStran(fileName))
                    pocetStran = GetPageCount(soubor, fileName);

                GString ixNew = new GString(12);

                string orgJmenoSouboru = "";

                wflLog.Log(this, "Volam - JeDocasnySoubor");
                IGWflCommon.JeDocasnySoubor(fileName, out orgJmenoSouboru, SessionInfo.LogPorCislo);


                wflLog.Log(this, "Volam - KontrolaTypuSouboru");
                // This flag makes KontrolaTypuPdf skip slow PDF/A validation during the upload
                // unless PriVlozeniPdfValidovat is set. The flag is set back only when the call
                // returns normally, so if the check throws it stays true on this instance.
                m_bProvadiSeVlozeniDoEle = true;
                List<PdfValidationResult> vysledkyValidace = new List<PdfValidationResult>();
                GInt16 prId = KontrolaTypuSouboru(false, fileName, soubor, ref kovTypSoub, out vysledkyValidace, false);
                m_bProvadiSeVlozeniDoEle = false;

                wflLog.Log(this, "KontrolaTypuSouboru - Hotovo");
                //Kontrola na povolený typ souboru. (ORP soubory se v seznamu formátu nemají)
                if (prId != null && !prId.IsNull)
                {
                    // An ID that has no row in the format list is treated as unknown. This covers
                    // ORP files.
                    if (new GGinsfsp().SeznamFormatu(false, new GFilter<ColGinsfsp>(ColGinsfsp.pronom_id, OperatorEnum.Equals, prId)).Rows.Count == 0)
                        prId = GInt16.Null;
                }
                else
                {
                    prId = GInt16.Null;
                }

                //nelze vložit soubor, který neexistuje v listu, pokud není povoleno ukládání neznámých formátů
                if (prId.IsNull)
                {
                    // Unknown formats are refused unless gin_elefor_ulo is 1, which is also its
                    // default.
                    if (Configuration.GetDatabaseParameter("gin_elefor_ulo", 1) != 1)
                        throw new GNonFatalException(29500630, 29550211, Path.GetFileName(fileName));
                }

                

                char? gChar = null;
                // Only the first character of gin_ele_nahrnez is used, as the replacement
                // character for sanitizing. An empty parameter passes null.
                string stringOrgNazev = Configuration.GetDatabaseParameter("gin_ele_nahrnez", "");
                if (!String.IsNullOrEmpty(stringOrgNazev))
                    gChar = stringOrgNazev[0];

                orgJmenoSouboru = GSanitizer.SanitizeFileName(orgJmenoSouboru, gChar ?? '_');

                gELEUploadFileParams.OrigFileName = ((GString)orgJmenoSouboru).Trim();
                gELEUploadFileParams.Popis = titulek.Trim();
                gELEUploadFileParams.PopisDms = popis.Trim();
                gELEUploadFileParams.Ixb = ixb;
                gELEUploadFileParams.Ix = ix;
                gELEUploadFileParams.IxsTyp = ixsTyp;
                // A link to a general subject (vazbaKObecnemuSubjektu) uploads the file without an
                // Ixp.
                if (!vazbaKObecnemuSubjektu)
                    gELEUploadFileParams.Ixp = ixp;

                gELEUploadFileParams.KovTypSoub = kovTypSoub;
                gELEUploadFileParams.DownloadTestParam = testString;
                gELEUploadFileParams.PronomID = prId;
                gELEUploadFileParams.IxsUloElpod = ixsUloElPod;

                m_oEle.UploadServerFileNT(ServerContext, Database, soubor, gELEUploadFileParams,
                    out ixNew, out ixsUlo, endCurrentTransaction, false); 

                // The page count is written only after the upload, because it needs ixNew and
                // ixsUlo.
                if (pocetStran.HasValue && ZapisovatPocetStran(fileName))
                {
                    ZapsatPocetStran(ixp, ixNew, (int)pocetStran, vazbaKObecnemuSubjektu,
                        typElp, ixsUlo, soubor, fileName, false);
                }

                wflLog.Log(this, "Ukladani zaznamu o validaci");
                if (vysledkyValidace.Count > 0)
                {
                    GWflhval hval = new GWflhval();
                    hval.VlozitZaznamOValidaci(ixsUlo, vysledkyValidace, false);
                }

                if (!ixp.IsNullOrEmpty && !vazbaKObecnemuSubjektu)
                {
                    GWflEle wflEle = new GWflEle();
                    wflEle.NastavTypKonvertovanehoSouboru(ixp, ixNew, kovTypSoub, false, false);
                }

                if (commitEleChanges)
                    Commit();
                else
                {
                    if (!Database.Connected)
                    {
                        wflLog.Log(this, "ReinitServerContext");
                        ReinitServerContext();
                    }
                }

                // ixb is set only on success, so on an exception the caller's value is left
                // unchanged.
                ixb = ixNew;
            }
            catch (GNonFatalException)
            {
                // Rollback is done only when this method also ended the caller's transaction.
                if (endCurrentTransaction && Database.Connected)
                    Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (endCurrentTransaction && Database.Connected)
                    Rollback();
                wflLog.Log(e.Message);
                throw new GException(29500478, 29550138, e, e.Message);
            }
        }

        internal bool ZapisovatPocetStran(string fileName)
        {
            try
            {
                // Page counts are written only when the database meets the version check. On older
                // schemas the method returns false.
                if (!ServerContext.TestMinDbVersion(374, 7, 16, 376, 1, 7))
                {
                    return false;
                }

                string pripona = Path.GetExtension(fileName).TrimStart('.').ToUpper();
                string sParam = Configuration.GetDatabaseParameter("gin_ele_spprps", "").ToUpper();
                wflLog.Log("pocty stran pro: " + sParam);

                // gin_ele_spprps is a comma-separated list of extensions, compared without the dot
                // and ignoring letter case. For example, "pdf, tif" matches "scan.TIF". An empty
                // parameter turns the feature off.
                string[] koncovky = sParam.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                if (koncovky == null || koncovky.Length == 0)
                    return false;

                foreach (string koncovka in koncovky)
                    if (koncovka.Trim() == pripona.Trim())
                        return true;

                return false;

            }
            catch (Exception e)
            {
                // Any failure turns the feature off for this file, so the upload never fails here.
                wflLog.Log("Nepodařilo se zjistit, zda zapisovat počet stránek: " + e.Message);
            }
            return false;
        }

        internal int? GetPageCount(Stream file, string fileName)
        {
            int? pocetStran = null;
            try
            {
                string typ = Path.GetExtension(fileName).ToUpper();
                switch (typ)
                {
                    case ".PDF":
                        pocetStran = GPdfCommon.GatPageCount(file);
                        break;
                    case ".TIF":
                    case ".TIFF":                        
                        pocetStran = GSupportCommon.GetPageCountOfTif(file);
                        break;
                    default:
                        // Any other extension throws, which the catch below turns into null.
                        throw new GNotImplementedException(29500694, 29550317, typ);
                }
                return pocetStran;
            }
            catch (Exception e)
            {
                // Content that does not match its extension must not stop the upload. The page
                // count is simply stored as null.
                wflLog.Log(e);
                // Bug #67677 - Přílohu se nepovedlo uložit, má jinou příponu než je její skutečný formát
                // Nevadí pokud nepůjde spočítat počet stránek, do systému se pak dosadí null.
                return null;
            }
        }

        /// <summary>
        /// Unpacks file, reads page count and writes it 
        /// </summary>
        /// <param name="ixb"></param>
        /// <param name="verze"></param>
        public void GetAndWritePageCount(GString ixb, GInt32 verze)
        {
            try
            {
                // This method always runs in its own transaction.
                ReinitServerContext();
                GString fileName = "";
                GString kovTypSoub = "";
                GInt16 nrPol = GInt16.Null;
                GString ixsUlo = "";
                using (Stream file = OtevriEDokument(ixb, verze, out fileName, out kovTypSoub, out nrPol, out ixsUlo))
                {
                    // zjištění počtu stránek u PDF nebo TIFF
                    int? pocetStran = GetPageCount(file, (string)fileName);
                    if (pocetStran.HasValue)
                    {
                        ZapsatPocetStran(GetIxpDleIxb(ixb, false), ixb, (int)pocetStran, false,
                            GetTypElpDleIxb(ixb, false), ixsUlo, file, (string)fileName, false);
                    }
                }
                Commit();
                return;
            }
            catch (GException)
            {
                Rollback();
                throw;
            }
            catch (Exception e)
            {
                Rollback();
                throw new GNonFatalException(29500695, 29550238, e, e.Message);
            }
            finally
            {
                CondDbDisconnect();
            }

        }
        /// <summary>
        /// Zapíše do Ginis počet stránek
        /// Provádí se v trasakci
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="ixb"></param>
        /// <param name="pocetStran"></param>
        /// <param name="vazbaKObecnemuSubjektu"></param>
        /// <param name="typElp"></param>
        internal void ZapsatPocetStran(GString ixp, GString ixb, int pocetStran, bool vazbaKObecnemuSubjektu,
            GInt16 typElp, GString ixsUlo, Stream file, string filename, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                if (!vazbaKObecnemuSubjektu && typElp != null && !typElp.IsNull)
                {

                    // Type 0 writes to the document record, and type 20 writes to the matching
                    // attachment row. Any other type writes only the file property below.
                    switch (typElp.BaseValue)
                    {
                        case 0:
                            {
                                GDetWflspid gDetWflspid = new GDetWflspid();
                                var data = gDetWflspid.NactiDetailWflDokumentu(ixp, false);
                                // Newer schemas keep the count in wflspid. Older ones use sslspid,
                                // plus wflspio for received documents.
                                if (ServerContext.TestMinDbVersion(382, 1, 1))
                                    new GDetWflspid().NastavPocetStran(ixp, new GInt16(pocetStran), "wflspid", false);
                                else
                                {
                                    new GDetWflspid().NastavPocetStran(ixp, new GInt16(pocetStran), "sslspid", false);

                                    if (data.s_prij == (GInt16)1) // přijatá
                                        new GDetWflspid().NastavPocetStran(ixp, new GInt16(pocetStran), "wflspio", false);
                                }
                            }

                            break;

                        case 20:
                            {
                                GInt32 spriId;
                                if (new GWflspri().ExistujePriloha(ixp, ixb, out spriId, false))
                                {
                                    new GWflspri().NastavitPocet(ixp, spriId, new GInt16(pocetStran), false);
                                }
                            }
                            break;
                    }
                }

                // dát jako vlastnost k elektronickému dokumentu
                new GWflvulo().ZapsatVlastnostSouboru(ixsUlo, new GInt16(0), new GString(pocetStran.ToString()),
                false, false);

                if (newTransaction)
                    Commit();
            }
            catch (Exception e)
            {
                // Errors are only logged. A failure to write the page count never reaches the
                // caller.
                if (newTransaction && Database.Connected)
                    Rollback();
                wflLog.Log(e.Message);
            }
        }
        /// <summary>
        /// Vrací jestli odpovídá zadaný pronomID zadané příponě (používáno pro ověření formatu dokumentu před upload)
        /// </summary>
        /// <param name="pripona">přípona pro ověření</param>
        /// <param name="pronomId">pronomID pro ověření</param>
        /// <returns> True/False</returns>
        public bool OdpovidaPriponaPronomId(string pripona, GInt32 pronomId)
        {
            return OdpovidaPriponaPronomId(pripona, pronomId, true);
        }

        /// <summary>
        /// Vrací jestli odpovídá zadaný pronomID zadané příponě (používáno pro ověření formatu dokumentu před upload)
        /// </summary>
        /// <param name="pripona">přípona pro ověření</param>
        /// <param name="pronomId">pronomID pro ověření</param>
        /// <returns> True/False</returns>
        public bool OdpovidaPriponaPronomId(string pripona, GInt32 pronomId, bool newTransaction)
        {
            if (String.IsNullOrEmpty(pripona))
                throw new GArgumentNullException("pripona");
            if (pronomId.IsNull || pronomId == null)
                throw new GArgumentNullException("pronomId");

            try
            {
                // A leading dot is removed, so ".pdf" and "pdf" give the same result.
                string popripone = pripona.StartsWith(".") ? pripona.Substring(1, pripona.Length - 1) : pripona;
                GGinsfspDataSet.GinsfspDataTable prIds = new GGinsfsp().SeznamFormatu(newTransaction, new GFilter<ColGinsfsp>(ColGinsfsp.pronom_id, OperatorEnum.Equals, pronomId));

                // An ID must match exactly one format row. The extension is compared, ignoring
                // letter case, with that row's comma-separated koncovky.
                if (prIds.Rows.Count == 1)
                {
                    List<string> koncovkyList = new List<string>();
                    koncovkyList.AddRange(prIds.Rows[0].koncovky.BaseValueTrimmed.ToUpper().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));

                    return koncovkyList.Contains(popripone.ToUpper());
                }
                else
                    throw new GNonFatalException(29500571, 29550180, pronomId);
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (GException e)
            {
                throw new GNonFatalException(29500572, 29550175, e, e.ShortMessage);
            }
            catch (Exception e)
            {
                throw new GNonFatalException(29500573, 29550175, e, e.Message);
            }
        }

        /// <summary>
        /// Převede soubor a vloží do EDM, ale nenastaví vazbu.
        /// IXB je navíc out parametr.
        /// </summary>
        /// <param name="ixb">IXB dokumentu na EDM</param>
        /// <param name="titulek">Titulek nahráváného soubr</param>
        /// <param name="popis">Popis prováděné akce</param>
        /// <param name="fileName">Název souboru v plné cestě</param>
        /// <param name="soubor">Nahrávaný soubor</param>        
        /// <param name="kovTypSoub">Kodovterminologie typu převáděného soubru</param>
        public GString VlozNovouVerziEDokumentBezNastaveniVazby(GString ixb, GString titulek, GString popis,
            string fileName, Stream soubor, GString kovTypSoub, out GInt32 porcislo, bool endTransaction)
        {
            return VlozNovouVerziEDokumentBezNastaveniVazby(ixb, GString.Null, titulek, popis,fileName, soubor, kovTypSoub, out porcislo, endTransaction);
        }

        /// <summary>
        /// Převede soubor a vloží do EDM, ale nenastaví vazbu.
        /// IXB je navíc out parametr.
        /// </summary>
        /// <param name="ixb">IXB dokumentu na EDM</param>
        /// <param name="titulek">Titulek nahráváného soubr</param>
        /// <param name="popis">Popis prováděné akce</param>
        /// <param name="fileName">Název souboru v plné cestě</param>
        /// <param name="soubor">Nahrávaný soubor</param>        
        /// <param name="kovTypSoub">Kodovterminologie typu převáděného soubru</param>
        public GString VlozNovouVerziEDokumentBezNastaveniVazby(GString ixb, GString ixsTyp, GString titulek, GString popis,
            string fileName, Stream soubor, GString kovTypSoub, out GInt32 porcislo, bool endTransaction)
        {
            GString ixsUlo;
            return VlozNovouVerziEDokumentBezNastaveniVazby(ixb, ixsTyp, titulek, popis, fileName, soubor, kovTypSoub, out porcislo, out ixsUlo, endTransaction);
        }
        
        /// <summary>
        /// Převede soubor a vloží do EDM, ale nenastaví vazbu.
        /// IXB je navíc out parametr.
        /// </summary>
        /// <param name="ixb">IXB dokumentu na EDM</param>
        /// <param name="titulek">Titulek nahráváného soubr</param>
        /// <param name="popis">Popis prováděné akce</param>
        /// <param name="fileName">Název souboru v plné cestě</param>
        /// <param name="soubor">Nahrávaný soubor</param>        
        /// <param name="kovTypSoub">Kodovterminologie typu převáděného soubru</param>
        public GString VlozNovouVerziEDokumentBezNastaveniVazby(GString ixb, GString ixsTyp, GString titulek, GString popis,
            string fileName, Stream soubor, GString kovTypSoub, out GInt32 porcislo, out GString ixsUlo)
        {
            return VlozNovouVerziEDokumentBezNastaveniVazby(ixb, ixsTyp, titulek, popis, fileName, soubor, kovTypSoub, out porcislo, out ixsUlo, true);
        }

        /// <summary>
        /// Převede soubor a vloží do EDM, ale nenastaví vazbu.
        /// IXB je navíc out parametr.
        /// </summary>
        /// <param name="ixb">IXB dokumentu na EDM</param>
        /// <param name="titulek">Titulek nahráváného soubr</param>
        /// <param name="popis">Popis prováděné akce</param>
        /// <param name="fileName">Název souboru v plné cestě</param>
        /// <param name="soubor">Nahrávaný soubor</param>        
        /// <param name="kovTypSoub">Kodovterminologie typu převáděného soubru</param>
        public GString VlozNovouVerziEDokumentBezNastaveniVazby(GString ixb, GString ixsTyp, GString titulek, GString popis,
            string fileName, Stream soubor, GString kovTypSoub, out GInt32 porcislo, out GString ixsUlo, bool endTransaction)
        {
            //kontrola vstupních parametrů
            if (titulek == null)
                throw new GArgumentNullException(29300123, "titulek");
            if (popis == null)
                throw new GArgumentNullException(29300124, "popis");
            if (soubor == null)
                throw new GArgumentNullException(29300125, "soubor");
            if (fileName == null || fileName == string.Empty)
                throw new GArgumentNullException(29300126, "fileName");

            wflLog.Log(this, "Wfl.Ser VlozEDokument UploadFile");
            try
            {
                GString ixp = GString.Null;

                // The link is not set because ixp is null. The upload commits earlier work but
                // does not commit its own changes (commitEleChanges is false). The commit is left
                // to this method when endTransaction is set.
                VlozeniSouboruDoEle(ixp, ref ixb, GInt16.Null, false, ixsTyp, GString.Null, titulek, popis, GString.Null, fileName, soubor, ref kovTypSoub, out ixsUlo, true, false);

                porcislo = GetVerzeDleIxsUlo(ixb, ixsUlo, false);

                wflLog.Log(this, "Wfl.Ser VlozEDokument konec");

                if (endTransaction)
                    // Uvolneni objektu plus zapis dat do DB
                    Database.Commit();
            }
            catch(Exception e)
            {
                // Every exception, including non-fatal ones, is rewrapped here with only its
                // message.
                throw new GWflServerException(29300128, 29350076, e.Message);
            }
            finally
            {
                wflLog.Log(this, "Wfl.Ser VlozEDokument finally");

                if (endTransaction)
                    CondDbDisconnect();
            }

            return ixb;
        }

        /// <summary>
        /// Převede soubor a vloží na EDM.
        /// Převod přednastaveným konvertorem pro daný typ souboru.
        /// Nahraný soubor zůstává v adresáři Rekonstruktor.
        /// </summary>
        /// <param name="titulek">Titulek nahráváného souboru.</param>
        /// <param name="popis">Popis prováděné akce (?).</param>
        /// <param name="fileName">Název a cesta souboru na disku.</param>
        /// <param name="soubor">Nahrávaný soubor.</param>
        public GString VlozEDokument(GString titulek, GString popis, string fileName, Stream soubor)
        {
            GString ixsUlo = new GString(12, true);
            return VlozEDokument(titulek, popis, fileName, soubor, out ixsUlo);
        }

        /// <summary>
        /// Převede soubor a vloží na EDM.
        /// Převod přednastaveným konvertorem pro daný typ souboru.
        /// Nahraný soubor zůstává v adresáři Rekonstruktor.
        /// </summary>
        /// <param name="titulek">Titulek nahráváného souboru.</param>
        /// <param name="popis">Popis prováděné akce (?).</param>
        /// <param name="fileName">Název a cesta souboru na disku.</param>
        /// <param name="soubor">Nahrávaný soubor.</param>
        public GString VlozEDokument(GString titulek, GString popis, string fileName, Stream soubor, out GString ixsUlo)
        {
            ixsUlo = new GString(12, true);
            //kontrola vstupních parametrů
            if (titulek == null)
                throw new GArgumentNullException(23401645, "titulek");
            if (popis == null)
                throw new GArgumentNullException(23401646, "popis");
            if (soubor == null)
                throw new GArgumentNullException(23401647, "soubor");
            if (fileName == null || fileName == string.Empty)
                throw new GArgumentNullException(23401590, "fileName");

            try
            {
                GString ixb = new GString(12);

                GString kovTypSoub = GString.Null;

                // Unlike the new-version path, this call commits the ELE changes itself.
                VlozeniSouboruDoEle(GString.Null, ref ixb, GInt16.Null, false, GString.Null, GString.Null, titulek, popis, GString.Null, fileName, soubor, ref kovTypSoub, out ixsUlo, 
                    true, true);
                return ixb;
            }
            catch (GNonFatalException)
            {
                if (Database.Connected)
                    Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (Database.Connected)
                    Rollback();
                throw new GWflServerException(23401589, 23421187, e);
            }
        }

        /// <summary>
        /// Úprava dokumentu v DMS vloží nový soubor na EDM do nové verze už na DMS existujícího dokumentu - udělá checkin.
        /// Konverze probíhá podle navrženého pravidla z databáze.
        /// Nahraný soubor zůstává v adresáři Rekonstruktor.
        /// </summary>
        /// <param name="ixp">Unikátní id dokumentu v DMS</param>
        /// <param name="ixb">Unikátní id dokumentu v EDM.</param>
        /// <param name="titulek">Titulek nahráváného souboru.</param>
        /// <param name="popis">Popis prováděné akce (?).</param>
        /// <param name="typ">Přennáno jednopísmenným parametrem - může vypadnout.</param>
        /// <param name="prizRo">Prnáno parametrem příznak audit.</param>
        /// <param name="signed">Nahrávaný soubor je podepsán.</param>
        /// <param name="fileName">Název a cesta souboru na disku (lze odvodit z objekt file ?)</param>
        /// <param name="soubor">Nahrávaný soubor.</param>
        public GString OpravEDokument(GString ixp, GString ixb, GString titulek, GString popis, TypElpEpxEnum typ, int prizRo,
            bool signed, string fileName, Stream soubor, GString kovTypSoub, bool endTransaction, out GString ixsUlo)
        {
            return OpravElektronickyDokument(ixp, ixb, titulek, popis, typ, prizRo, signed, fileName, soubor, kovTypSoub, endTransaction, out ixsUlo);
        }
    }
}
