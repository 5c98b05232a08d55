/*
 * These members of GWflspri copy the latest version of an electronic attachment from one document
 * to another. They also list a document's linked e-documents, convert a document's non-PDF
 * attachments to PDF, store converted files back as new versions with history records, and store a
 * signed PDF as an attachment after checking its signatures. The short overloads fill in defaults
 * and forward to one full method for each operation. The full methods share one transaction
 * pattern: when newTransaction is true they call ReinitServerContext first, Commit at the end,
 * Rollback on an exception while still connected, and CondDbDisconnect in finally. When
 * newTransaction is false they join the caller's transaction and neither commit nor disconnect.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using System;
using System.IO;
using System.Collections.Generic;
using Telvovio.Security.Service;
using Telvovio.Gin.Server;
using Telvovio.General.ApplicationInterface;
using CBLib;

namespace Telvovio.Wfl.Server
{
    public partial class GWflspri : GWflCommon, IGWflspri
    {
        #region IGWflspri Members

        /// <summary>
        /// Copies the current electronic file of an attachment of document ixpOrig to document
        /// ixpKopie, and creates an attachment record there that points to the copy. It then copies
        /// the file's signatures as well. A porCislo of -1 means the source is the document's own
        /// electronic file rather than a numbered attachment. After a GNonFatalException the
        /// transaction is rolled back and the exception is not passed on, so the caller sees a
        /// normal return.
        /// </summary>
        public void KopirujElektronickouPrilohuPosledniVerze(GString ixpOrig, GInt32 porCislo, GString ixpKopie, bool newTransaction)
        {
            // The copy is only allowed when the database parameter gin_dms_ver is 1; a missing
            // parameter counts as 1 through the default argument.
            if (Configuration.GetDatabaseParameter("gin_dms_ver", 1) != 1)
                throw new GWflServerException(23100184, 23421189);

            if (newTransaction)
                ReinitServerContext();

            try
            {
                GWflLog log = new GWflLog();
                GString popisDms = new GString((ushort)254);
                GString popis = new GString((ushort)254);
                GInt16 idSpisl = new GInt16();
                GInt16 priCislo = new GInt16();
                // verCislo and verDruh start at 0. In the porCislo == -1 path nothing overwrites
                // verCislo, so 0 is what NovaPriloha receives.
                GInt16 verCislo = new GInt16(0);
                GInt16 verDruh = new GInt16(0);
                GInt16 poradi = new GInt16();
                GString tzvCislPri = new GString((ushort)12);
                GString ixbPri = new GString((ushort)12);
                GDateTime praDatm = new GDateTime();
                GInt16 ktgKonv = GInt16.Null;
                Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow wflIxbRow;
                // For a numbered attachment, NactiDetailPrilohy fills the ref locals. Of these,
                // tzvCislPri (used as the source ixb), verCislo, popis and popisDms are used later
                // in this method.
                if (porCislo != -1)
                {
                    GInt16 idSpislVaz = new GInt16();
                    GInt16 priCisloVaz = new GInt16();
                    GString nazSoub = new GString((ushort)12, true);
                    GString kod = new GString((ushort)254, true);
                    // Locals such as idSpislVaz, nazSoub and kod exist only to satisfy the ref
                    // parameters of this call.
                    NactiDetailPrilohy(ixpOrig, porCislo, ref popisDms, ref popis, ref idSpisl, ref priCislo, ref poradi, ref tzvCislPri, ref ixbPri, ref praDatm, ref verCislo, ref verDruh, ref idSpislVaz, ref priCisloVaz, ref nazSoub, ref kod, false);

                    // Loads the WFL_IXB row of the source electronic file. Its SOUBOR is used
                    // later as the file name of the new attachment link.
                    wflIxbRow = NactiInfoOElektronickePriloze(tzvCislPri, GInt32.Null, false);
                }
                else
                {
                    GWflElObraz gWflElObraz = new GWflElObraz();
                    Log.Debug("[KopirujElektronickouPrilohuPosledniVerze] GetIxbPisemnosti");
                    Log.Debug("GetIxbPisemnosti{0}", ixpOrig);
                    // Without an attachment number, the source ixb is the document's electronic
                    // file at index 0, as found by GetIxbPisemnosti.
                    tzvCislPri = gWflElObraz.GetIxbPisemnosti(ixpOrig, new GInt16(0), true, false);
                    Log.Debug("[KopirujElektronickouPrilohuPosledniVerze] NactiInformaceOElektronickePriloze");
                    wflIxbRow = NactiInfoOElektronickePriloze(tzvCislPri, GInt32.Null, false);
                }
                // Descriptions from the WFL_IXB row take priority. If reading a column throws, the
                // exception is ignored and the earlier values are kept. If POPIS throws, POPIS_DMS
                // is not read either.
                try
                {
                    Log.Debug("[KopirujElektronickouPrilohuPosledniVerze] POPIS");
                    popis = wflIxbRow.POPIS;
                    Log.Debug("[KopirujElektronickouPrilohuPosledniVerze] POPIS_DMS ");
                    popisDms = wflIxbRow.POPIS_DMS;
                }
                catch { }
            
                // NovaPriloha receives empty strings instead of null descriptions.
                if (popis == null) popis = new GString("", true);
                if (popisDms == null) popisDms = new GString("", true);
               
				Log.Debug("[KopirujElektronickouPrilohuPosledniVerze] typElpKopie");
                // The copied electronic document is typed as an attachment (KtgTypElp.Priloha),
                // whatever its type was under the source document.
                GInt16 typElpKopie = new GInt16((short)CBLib.Konstanty.KtgTypElp.Priloha);

                Log.Debug("[KopirujElektronickouPrilohuPosledniVerze] KopirujEDokument");
                GWflEle gWflEle = new GWflEle();
                // KopirujEDokument returns the ixb of the new copy. Both the wflsepx update and
                // the attachment link below refer to this copy.
                GString ixbCopy = gWflEle.KopirujEDokument(ixpOrig, tzvCislPri, ixpKopie,typElpKopie,false);

                // When the source was the document's own electronic file, the wflsepx row of the
                // copy under ixpKopie is set to the attachment type as well. The numeric type is
                // put into the SQL text, and ixp and ixb are bound as parameters.
                if (porCislo == -1)
                {
                    Log.Debug("[KopirujElektronickouPrilohuPosledniVerze] UpdateWFLSEPX_typ_elp - START");
                    string sql = "UPDATE vas.wflsepx SET typ_elp = "+ ((short)CBLib.Konstanty.KtgTypElp.Priloha).ToString() + " WHERE ixp = ? AND ixb = ?";
                    Database.SQL.Execute(sql, ixpKopie, ixbCopy);
                    Log.Debug("[KopirujElektronickouPrilohuPosledniVerze] UpdateWFLSEPX_typ_elp - STOP");
				}
								
				Log.Debug("[KopirujElektronickouPrilohuPosledniVerze] NovaPriloha");								
                // Creates the attachment record on the target document as an electronic
                // attachment, passing verCislo in the fifth argument. The returned number is cast
                // to short and used for the link below.
                GInt16 priloha = (short)NovaPriloha(ixpKopie, popisDms, popis, new GInt16((short)Konstanty.KtgTypPSE.Electronic), verCislo, new GInt16((short)Konstanty.KtgTypZPisemneNaProsto.None),
                    new GInt16((short)Konstanty.KtgTypPriloha.None), new GInt16((short)Konstanty.KtgPriKl.No), false, false);
                                
                Log.Debug("[KopirujElektronickouPrilohuPosledniVerze] NastavVazbuPrilohyNaElektronickyDokument");				
                // Links the new attachment number to the copied file, using the source file name
                // taken from the WFL_IXB row.
                NastavVazbuPrilohyNaElektronickyDokument(ixpKopie, priloha, ixbCopy, wflIxbRow.SOUBOR, null, GInt16.Null, false);

				
				// A null ixbCopySgn is passed to KopirujEPodpisy below.
				GString ixbCopySgn = GString.Null;
				Log.Debug("[KopirujElektronickouPrilohuPosledniVerze] KopirujEPodpisy");
                // Signatures of the source file are copied onto ixbCopy under ixpKopie, with the
                // copy typed as an attachment. This runs inside the same transaction.
                new GWflEle().KopirujEPodpisy(ixpOrig, tzvCislPri, ixbCopy, ixbCopySgn, ixpKopie, new GInt16((short)CBLib.Konstanty.KtgTypElp.Priloha),  false);

                // Commit happens only after the copy, the wflsepx update, the attachment record,
                // the link and the signatures have all succeeded.
                if (newTransaction)
                    Database.Commit();
            }
            catch (GNonFatalException)
            {
                // Only the transaction this method opened is rolled back. The GNonFatalException
                // is not rethrown.
                if (newTransaction && Database.Connected)
                    Rollback();
            }
            catch (Exception e)
            {
                if (newTransaction && Database.Connected)
                    Rollback();
                // Any other exception is wrapped with porCislo and the trimmed source ixp as
                // message arguments. Because the source document id is trimmed here, ixpOrig must
                // not be null on this path.
                throw new GWflServerException(23100183, 23421032, e, porCislo.ToString(), ixpOrig.BaseValueTrimmed);
            }
            finally
            {
                // Disconnects only when this method opened the context.
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Ziska navazane dokumenty pisemnosti (navazane resp. vedlejsi E-dokumenty).
        /// </summary>
        /// <param name="ixp">identifikator pisemnosti</param>
        /// <param name="filters">Mohou se predat filtry pro zredukovani vracenych dat.</param>
        /// <returns>Vraci seznam navazanych dokumentu.</returns>
        public SeznamNavazanychEDokumentuDataSet SeznamNavazanychEDokumentu(GString ixp, params GFilter<FilSeznamNavazanychEDokumentu>[] filters)
        {
            // Convenience overload that always runs in its own transaction.
            return SeznamNavazanychEDokumentu(ixp, true, filters);
        }

        /// <summary>
        /// Ziska navazane dokumenty pisemnosti (navazane resp. vedlejsi E-dokumenty).
        /// </summary>
        /// <param name="ixp">identifikator pisemnosti</param>
        /// <param name="newTransaction"><code>true</code> bude vytvořena nová transakce nebo
        ///		bude navázáno na stávající transakci <code>false</code></param>
        /// <param name="filters">Mohou se predat filtry pro zredukovani vracenych dat.</param>
        /// <returns>Vraci seznam navazanych dokumentu.</returns>
        public SeznamNavazanychEDokumentuDataSet SeznamNavazanychEDokumentu(GString ixp, bool newTransaction, params GFilter<FilSeznamNavazanychEDokumentu>[] filters)
        {
            GWflEle gWflEle = new GWflEle();
            // The listing, filtering and transaction handling are done entirely by GWflEle.
            return gWflEle.SeznamNavazanychEDokumentu(ixp, newTransaction, filters);
        }

        /// <summary>
        /// Converts every attachment of document ixp whose file name does not contain "PDF" into a
        /// .pdf file. Each conversion contributes at most one result item. Attachments already
        /// named as PDF contribute none, so the list can be shorter than the attachment list.
        /// </summary>
        public List<GWflConversionResultItem> KonverzeVsechPrilohDoPDF(GString ixp, bool pdf = false)
        {
            List<GWflConversionResultItem> result = new List<GWflConversionResultItem>();
            foreach(SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow row in SeznamPrilohPisemnosti(ixp).SeznamPrilohPisemnosti)
            {
                // The test matches "PDF" anywhere in the upper-cased name, not only in the
                // extension. For example, "report.pdf" becomes "REPORT.PDF" and is skipped, while
                // "report.docx" is converted.
                if (!row.soubor_pri.BaseValue.ToUpper().Contains("PDF"))
                {
                    try
                    {
                        // Each conversion targets ".pdf" for the attachment's ixb under document
                        // ixp. The converted file is not kept as a separate file, and its
                        // electronic type is set to attachment.
                        GWflConversionResult con = new GFileConversion().Convert(new GFileConversionConfig(row.ixb, ".pdf") { Ix = ixp, ObecnySubjekt = false, KeepConvertedFile = false, TypElp = (short)CBLib.Konstanty.KtgTypElp.Priloha });
                        // Only the last item of the conversion result is added. A conversion that
                        // returns no items adds nothing.
                        if (con.Items.Count > 0)
                            result.Add(con.Items[con.Items.Count - 1]);

                    }
                    catch (Exception e)
                    {
                        // A failed conversion does not stop the loop. It becomes an item with
                        // Result false and the exception message, and the loop moves on to the
                        // next attachment.
                        result.Add(new GWflConversionResultItem { ErrMsg = e.Message, Result = false });
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Forwards without conversion result data, in a new transaction.
        /// </summary>
        [Obsolete("pouzijte metodu s parametrem KonverzeResult")]
        public void VlozeniZkonvertovanePrilohy(GString ixb, Stream soubor, string origFileName, string KonvertedFileName, string cestaKSouboru)
        {
            VlozeniZkonvertovanePrilohy(ixb, soubor, origFileName, KonvertedFileName, cestaKSouboru, null, true);
        }

        /// <summary>
        /// Forwards with the given conversion result, in a new transaction.
        /// </summary>
        public void VlozeniZkonvertovanePrilohy(GString ixb, Stream soubor, string origFileName, string KonvertedFileName, string cestaKSouboru, GWflConversionResultItem konvResult = null)
        {
            VlozeniZkonvertovanePrilohy(ixb, soubor, origFileName, KonvertedFileName, cestaKSouboru, konvResult, true);
        }

        /// <summary>
        /// Vlozi zkonvertovanou prilohu oriignalni prilohu pisemnosti
        /// </summary>
        /// <param name="ixb">identifikator elektronickeho dokumentu</param>
        /// <param name="origFileName">nazev souboru puvodni prilohy, pouzije se pro vytvoreni nezvu zaznamu ve vyhledu a historii</param>
        /// <param name="cestaKSouboru">nazev souboru, ktery se pouzije pri ulozeni do uloziste, tj. pri ulozeni do WFLSETOE</param>
        /// <param name="konvResult">informace o zkonvertovane priloze, jejich hodnoty a vysledky budou take zaneseny do historie konverzi</param>
        public void VlozeniZkonvertovanePrilohy(GString ixb, Stream soubor, string origFileName, string cestaKSouboru, GWflConversionResultItem konvResult, bool newTransaction)
        {
            // The displayed name of the converted file is built from the original base name plus
            // the extension of the storage path. For example, origFileName "report.docx" and
            // cestaKSouboru "tmp/x1.pdf" give "report.pdf".
            string fileName = System.IO.Path.GetFileNameWithoutExtension(origFileName) + System.IO.Path.GetExtension(cestaKSouboru);
            VlozeniZkonvertovanePrilohy(ixb, soubor, origFileName, fileName, cestaKSouboru, konvResult, newTransaction);
        }

        /// <summary>
        /// Vlozi zkonvertovanou prilohu oriignalni prilohu pisemnosti
        /// </summary>
        /// <param name="ixb">identifikator elektronickeho dokumentu</param>
        /// <param name="origFileName">nazev souboru puvodni prilohy, pouzije se pro vytvoreni nezvu zaznamu ve vyhledu a historii</param>
        /// <param name="KonvertedFileName">nazev zkonvertovaneho souboru</param>
        /// <param name="cestaKSouboru">nazev souboru, ktery se pouzije pri ulozeni do uloziste, tj. pri ulozeni do WFLSETOE</param>
        /// <param name="konvResult">informace o zkonvertovane priloze, jejich hodnoty a vysledky budou take zaneseny do historie konverzi</param>
        public void VlozeniZkonvertovanePrilohy(GString ixb, Stream soubor, string origFileName, string KonvertedFileName, string cestaKSouboru, GWflConversionResultItem konvResult, bool newTransaction)
        {
            // Stores the converted stream as a new version of electronic document ixb with content
            // type "PDF-A". It then writes two change-history records and, when konvResult is
            // given, a conversion-history record.
            if (newTransaction)
                ReinitServerContext();

            try
            {
                GWflEle gWflEle = new GWflEle();
                // The helper receives the KonverzeDoPdfResult held by this instance.
                gWflEle.KonverzeDoPdfResult = this.KonverzeDoPdfResult;

                GInt16 poradovyIndex = new GInt16(0, true);
                GString cislPriloha = new GString((ushort)12, true);
                // Resolves the owning document and its order index from ixb. The initial values of
                // both locals are replaced by this call.
                cislPriloha = gWflEle.GetIxpDleIxb(ixb, false, out poradovyIndex);
                // The storage id of the active version is read before re-saving, so the conversion
                // history points to the file that was converted rather than the new one.
                if (konvResult != null)
                {
                    konvResult.IxsUloKonv = gWflEle.IxsUloEDokumentuJenAktivni(ixb, GInt32.Null);
                }
                // Saves the stream as a new version tagged "PDF-A" and returns the ixb of the new
                // version. The storage id is then read for that new ixb.
                GString ixbNew = ZnovuulozeniElektronickePrilohyCommit(cislPriloha, poradovyIndex, ixb, cestaKSouboru, soubor, new GString("PDF-A"));
                GString ixsUlo = gWflEle.IxsUloEDokumentu(ixbNew, GInt32.Null, true);

                GWflhpis gWflhpis = new GWflhpis();
                // Both history entries go on the owning document and refer to the new version's
                // storage id. Each file name is cut to its first 50 characters.
                gWflhpis.PridejZmenuDoHistorie(cislPriloha, new GInt16(338), new GInt16(1250),    //elKonvertovanaKVerzeIndex
                 new GString(GString.Left(origFileName, 50)), ixsUlo);
                gWflhpis.PridejZmenuDoHistorie(cislPriloha, new GInt16(335), new GInt16(1250),    //novaVerzePriTypePDFIndex
                 GString.Left(KonvertedFileName, 50), ixsUlo);

                Log.Debug("ixb:{0}", ixbNew);

                // The result record gets the storage id of the new version. If no active source
                // version was found earlier, the source id is set to the same value so it is not
                // left empty.
                if (konvResult != null)
                {
                    konvResult.IxsUloVysl = ixsUlo;
                    if (konvResult.IxsUloKonv.IsNullOrEmpty) konvResult.IxsUloKonv = konvResult.IxsUloVysl;

                    // The conversion history is written inside the same transaction, so a rollback
                    // removes it together with the new version.
                    new GWflhkon().PridejZaznamDoHistorieKonverzi(konvResult);
                }

                if (newTransaction)
                    Database.Commit();
            }
            catch (GNonFatalException)
            {
                // Unlike the copy method, a GNonFatalException is rethrown here after the
                // rollback.
                if (newTransaction && Database.Connected)
                    Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction && Database.Connected)
                    Rollback();
                // Other exceptions are wrapped with the trimmed ixb as the message argument.
                throw new GWflServerException(29300093, 29350075, e, ixb.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Overload without signature type or timestamp information: the type is Undefined, the
        /// timestamp flag ends up false, and a new transaction is used.
        /// </summary>
        public GString VlozeniElPrilohyPodepsanehoPdf(GString ixp, Stream souborStream, string jmenoSouboruProUlozeniDoUloziste,
                            GString titulek, GString popis, GString ixb, GString ixsCer, GInt16 ktgTypPri, ref GInt16 porCislo)
        {
            return VlozeniElPrilohyPodepsanehoPdf(ixp, souborStream, jmenoSouboruProUlozeniDoUloziste,
                                                    titulek, popis, ixb, ixsCer, ElpCasRazitkoEnum.Undefined, ktgTypPri, ref porCislo, true);
        }

        /// <summary>
        /// Overload without title and description. The full method later fills these from the file
        /// name and an empty string. porCislo starts as Null, so the attachment number is created
        /// or looked up.
        /// </summary>
        public GString VlozeniElPrilohyPodepsanehoPdf(GString ixp, Stream souborStream, string jmenoSouboruProUlozeniDoUloziste,
                            GString ixb, GString ixsCer, ElpCasRazitkoEnum typPodpisu, GInt16 ktgTypPri)
        {
            GInt16 porCislo = GInt16.Null;
            return VlozeniElPrilohyPodepsanehoPdf(ixp, souborStream, jmenoSouboruProUlozeniDoUloziste,
                                                    GString.Null, GString.Null, ixb, ixsCer,
                                                    typPodpisu, ktgTypPri, ref porCislo, true);
        }

        public GString VlozeniElPrilohyPodepsanehoPdf(GString ixp, Stream souborStream, string jmenoSouboruProUlozeniDoUloziste,
                            GString titulek, GString popis, GString ixb, GString ixsCer,
                            ElpCasRazitkoEnum typPodpisu, GInt16 ktgTypPri, ref GInt16 porCislo, bool newTransaction)
        {
            // A timestamp is assumed only for ElpCasRazitkoEnum.Yes; Undefined and any other value
            // count as no timestamp.
            bool hasTimeStamp = (typPodpisu == ElpCasRazitkoEnum.Yes);
            return VlozeniElPrilohyPodepsanehoPdf(ixp, souborStream, jmenoSouboruProUlozeniDoUloziste,
                                                    titulek, popis, ixb, ixsCer, typPodpisu,
                                                    false, hasTimeStamp, ref porCislo, ktgTypPri, newTransaction);
        }

        /// <summary>
        /// Fills the verification fields with defaults: No / NeverVerified for both pairs, and
        /// Notsupported for huSajn. It also adds a signing history entry and no ixsCerC. prizSystem
        /// is 30 for converted files and 0 otherwise.
        /// </summary>
        public GString VlozeniElPrilohyPodepsanehoPdf(GString ixp, Stream souborStream, string jmenoSouboruProUlozeniDoUloziste,
                            GString titulek, GString popis, GString ixb, GString ixsCer, ElpCasRazitkoEnum typPodpisu,
                            bool isKonverted, bool hasTimeStamp, ref GInt16 porCislo, GInt16 ktgTypPri, bool newTransaction)
        {
            return VlozeniElPrilohyPodepsanehoPdf(ixp, souborStream, jmenoSouboruProUlozeniDoUloziste,
                                                    titulek, popis, ixb, ixsCer, typPodpisu, isKonverted, true,
                                                    hasTimeStamp, new GInt16((short)Konstanty.KtgPriznSgnCertVeVerif.No), new GInt16((short)Konstanty.KtgStavVerifSgnCert.NeverVerified),
                                                    new GInt16((short)Konstanty.KtgPriznSgnCertVeVerif.No), new GInt16((short)Konstanty.KtgStavVerifSgnCert.NeverVerified),
                                                    new GInt16((short)Konstanty.KtgHuSajn.Notsupported),
                                                    isKonverted ? new GInt16(30) : new GInt16(0),
                                                    GString.Null, ref porCislo, ktgTypPri, newTransaction);
        }

        /// <summary>
        /// Overload of the full method that runs in a new transaction.
        /// </summary>
        public GString VlozeniElPrilohyPodepsanehoPdf(GString ixp, Stream souborStream, string jmenoSouboruProUlozeniDoUloziste,
                            GString titulek, GString popis, GString ixb, GString ixsCer, ElpCasRazitkoEnum typPodpisu, bool isKonverted, bool addHistSign,
                            bool hasTimeStamp, GInt16 prizVerif, GInt16 stavVerif, GInt16 prizVerifc, GInt16 stavVerifc, GInt16 huSajn, GInt16 prizSystem,
                            GString ixsCerC, GInt16 ktgTypPri, ref GInt16 porCislo)
        {
            return VlozeniElPrilohyPodepsanehoPdf(ixp, souborStream, jmenoSouboruProUlozeniDoUloziste,
                                                    titulek, popis, ixb, ixsCer, typPodpisu, isKonverted, addHistSign,
                                                    hasTimeStamp, prizVerif, stavVerif, prizVerifc, stavVerifc, huSajn, prizSystem, ixsCerC, ref porCislo, ktgTypPri, true);
        }

        /// <summary>
        /// Stores a signed file as an attachment of document ixp. An empty ixb creates a new
        /// attachment, which gets a new number when porCislo is Null. A given ixb stores a new
        /// version of that electronic document. Before storing, the signatures inside the file are
        /// verified. Afterwards the verification results, history entries and signed flag are
        /// written for the stored document, and its ixb is returned.
        /// </summary>
        public GString VlozeniElPrilohyPodepsanehoPdf(GString ixp, Stream souborStream, string jmenoSouboruProUlozeniDoUloziste,
                            GString titulek, GString popis, GString ixb, GString ixsCer, ElpCasRazitkoEnum typPodpisu, bool isKonverted, bool addHistSign,
                            bool hasTimeStamp, GInt16 prizVerif, GInt16 stavVerif, GInt16 prizVerifc, GInt16 stavVerifc, GInt16 huSajn, GInt16 prizSystem,
                            GString ixsCerC, ref GInt16 porCislo, GInt16 ktgTypPri, bool newTransaction)
        {
            // ixbRetVal starts as a copy of ixb and is replaced by the new ixb when a new
            // attachment is inserted.
            GString ixbRetVal = new GString(ixb);
            // A missing title falls back to the file name without extension. For example,
            // "contract_signed.pdf" gives "contract_signed".
            if (titulek == null || titulek.IsNullOrEmpty)
            {
                titulek = new GString(System.IO.Path.GetFileNameWithoutExtension(jmenoSouboruProUlozeniDoUloziste));
            }
            if (popis == null || popis.IsNullOrEmpty)
            {
                popis = new GString("", true);
            }

            try
            {
                // Here ReinitServerContext is inside the try, so a failure in it already goes
                // through the rollback and wrapping below.
                if (newTransaction)
                    ReinitServerContext();

                GWflEle gWflEle = new GWflEle();

                GWflhpisContainer hpisContainer = new GWflhpisContainer();
                GWflSecurity security = new GWflSecurity();
                // zacatek: overeni prave ulozeneho podpisu, ziskaci certifikatu, atd.
                Log.Debug("[VlozeniElPrilohyPodepsanehoPdf] Overeni podpisu");
                // Marks the verification as one that directly follows signing, before the file is
                // verified.
                security.IsVerifyingAfterSignature = true;
                // The whole stream is read into a byte array for verification; the config gets
                // only the file name part of the storage name.
                GWflSignVerifyConfig config = new GWflSignVerifyConfig(GIOSupport.StreamToBytes(souborStream), Path.GetFileName(jmenoSouboruProUlozeniDoUloziste));
                // Verification uses the database's current time marked as local time, and
                // GVerifiedToTimeType.SignatureSigningTime as the time type.
                config.VerifyToTimeUtc = new System.DateTime(GDatabaseDateTime.Now.Ticks, System.DateTimeKind.Local);
                config.VerifyToTimeType = GVerifiedToTimeType.SignatureSigningTime;

                IGWflOverInfo overInfo = security.VerifySignaturesOfFile(config);

                GWflOverInfoItem[] overInfoItems = null;
                // overInfoItems stays null when no result or no signature list comes back. A null
                // value leads to the GException below, after the file has been stored.
                if (overInfo != null)
                {
                    if (overInfo.Signatures != null)
                    {
                        Log.Debug("Signatures found: {0}", overInfo.Signatures.Count);
                        overInfoItems = overInfo.Signatures.ToArray();
                    }
                }
                // When the caller gives no certificate id, the first signature's certificate is
                // used for the signed flag later on.
                if (ixsCer.IsNullOrEmpty && overInfoItems.Length > 0)
                {
                    ixsCer = overInfoItems[0].IxsCer;
                }

                // Acceptance is decided by the last signature only. Its SignDate also becomes the
                // signing date stored with the document.
                GWflOverInfoItem overInfoItem = overInfo.GetLastSignature();
                // A null IsCompletelyValid counts as not valid.
                if (overInfoItem == null || overInfoItem.IsCompletelyValid.GetValueOrDefault(false) == false)
                {
                    // Jestlize neni overeni verejneho podpisu v poradku, tak neukladame.
                    // Ale pokud bylo overeni podpisu vypnuto, tak take mohlo probehnout.
                    string sign;

                    Log.Debug("The last signature is {0} !", overInfoItem == null ? "null" : "NOT VALID");

					// With gin_elesgn_ulo true (also the default when missing), an invalid or
					// missing last signature is logged and the file is still stored. Only a false
					// value makes verification mandatory.
					if (!Configuration.GetDatabaseParameter("gin_elesgn_ulo", true))
					{
						//overeni podpisu je povinne
						sign = "Podpis neověřen:";
						// The status of the first signature, not the last one, is added to the
						// message on its own line.
						if (overInfoItems.Length > 0 && overInfoItems[0] != null)
							sign += "\r\n("+ overInfoItems[0].Status + ")";
						// GNonFatalException reaches the first catch, which rolls back and
						// rethrows it unchanged.
						throw new GNonFatalException(sign);
                    }

                }
                // konec: overeni prave ulozeneho podpisu, ziskaci certifikatu, atd.



                string jmenoSouboruVeVyhledu = System.IO.Path.GetFileName(jmenoSouboruProUlozeniDoUloziste);
                // The history text is built from the displayed file name, marked as signed, with
                // the timestamp flag.
                GString saveHistText = GWflSecurityCommon.GetSaveHistText(jmenoSouboruVeVyhledu, true, hasTimeStamp, "");

                // Reconnects if the verification step left the database disconnected, since the
                // digests and inserts below need a connection.
                if (!Database.Connected)
                    ReinitServerContext();
                GString dgtLat, dgtEncLat, dgtCz, dgtEncCz;
                // Two digests, LAT and CZ, each with an encoded form, are computed from the same
                // stream before it is stored. They are stored with the signed flag at the end.
                dgtLat = new GWflEle().ComputeHash(souborStream, HashAlgEnum.LAT, out dgtEncLat);
                dgtCz = new GWflEle().ComputeHash(souborStream, HashAlgEnum.CZ, out dgtEncCz);

                // New attachment branch: no ixb was given.
                if (ixbRetVal == null || ixbRetVal.IsNullOrEmpty)
                {
                    // Without an attachment number, a new electronic attachment record is created
                    // first. ktgTypPri defaults to None and is passed in the fifth argument.
                    if (porCislo.IsNull)
                    {
                        if (ktgTypPri == null || ktgTypPri.IsNull) ktgTypPri = new GInt16((short)Konstanty.KtgTypPriloha.None);
                        int priloha = NovaPriloha(ixp, titulek, popis, new GInt16((short)Konstanty.KtgTypPSE.Electronic),
                         ktgTypPri, new GInt16((short)Konstanty.KtgTypZPisemneNaProsto.None),
                         new GInt16((short)Konstanty.KtgTypPriloha.None), new GInt16((short)Konstanty.KtgPriKl.No), false);
                        porCislo = new GInt16(priloha);
                    }

                    Log.Debug("[VlozeniElPrilohyPodepsanehoPdf] Inserting attachment");
                    // Stores the file under the attachment number and keeps the returned ixb. That
                    // ixb is used for all later steps and is returned to the caller.
                    ixbRetVal = VlozeniElektronickePrilohy(ixp, new GInt32((int)porCislo), titulek, popis, jmenoSouboruProUlozeniDoUloziste, souborStream, 0, false, ktgTypPri, false);

                    // The security history entry depends on the timestamp: SavingSignedFileSgnTime
                    // with a timestamp, SavingSignedFile without. The file name is cut to 50
                    // characters.
                    if (addHistSign)
                    {
                        if (hasTimeStamp)
                        {
                            hpisContainer.AddHistItem(new GWflhpisItem(
                                                                            ixp,
                                                                            new GInt16((short)GWflhisSecurity.LogSecurityActions.SavingSignedFileSgnTime),
                                                                            new GInt16(1250),
                                                                            new GString(GString.Left(jmenoSouboruVeVyhledu, 50))));
                        }
                        else
                        {
                            hpisContainer.AddHistItem(new GWflhpisItem(
                                                                            ixp,
                                                                            new GInt16((short)GWflhisSecurity.LogSecurityActions.SavingSignedFile),
                                                                            new GInt16(1250),
                                                                            new GString(GString.Left(jmenoSouboruVeVyhledu, 50))));
                        }
                    }
                    // Every new attachment also gets a "new attachment" change entry carrying the
                    // history text.
                    hpisContainer.AddHistItem(new GWflhpisItem(
                        ixp,
                        new GInt16((short)Konstanty.KtgAkceHisZmenuPrilohy.VlozeniNovePrilohy),
                        new GInt16(1250),
                        saveHistText));
                }
                else
                {
                    // New version branch: the WFL_IXB row gives the previous file name for the
                    // conversion history entry.
                    Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow wflIxbRow = NactiInfoOElektronickePriloze(ixbRetVal, GInt32.Null, false);
                    if (porCislo.IsNull)
                    {
                        // With no number given, the attachment number is looked up from the
                        // document and ixb.
                        porCislo = PorCisloPrilohy(ixp, ixbRetVal);
                    }
                    if (isKonverted)
                    {
                        hpisContainer.AddHistItem(
                        new GWflhpisItem(ixp, new GInt16((short)Konstanty.KtgAkceHisZmenuPrilohy.PriKonvertaciPriloznyOVerzi), new GInt16(1250),
                        new GString(GString.Left(wflIxbRow.SOUBOR, 50))));
                    }
                    if (addHistSign)
                    {
                        if (hasTimeStamp)
                        {
                            hpisContainer.AddHistItem(new GWflhpisItem(
                                                                            ixp,
                                                                            new GInt16((short)GWflhisSecurity.LogSecurityActions.SavingSignedFileSgnTime),
                                                                            new GInt16(1250),
                                                                            new GString(GString.Left(jmenoSouboruVeVyhledu, 50))));
                        }
                        else
                        {
                            hpisContainer.AddHistItem(new GWflhpisItem(
                                                                            ixp,
                                                                            new GInt16((short)GWflhisSecurity.LogSecurityActions.SavingSignedFile),
                                                                            new GInt16(1250),
                                                                            new GString(GString.Left(jmenoSouboruVeVyhledu, 50))));
                        }
                    }

                    // Converted files are stored with content type "PDF-A"; other files get an
                    // empty content type.
                    string ctypePri = "";
                    if (isKonverted)
                        ctypePri = "PDF-A";
                    // Stores the stream as a new version under the same ixb. This call runs inside
                    // the caller's transaction rather than its own.
                    ZnovuulozeniElektronickePrilohy(ixp, porCislo, ixbRetVal, jmenoSouboruProUlozeniDoUloziste, souborStream, new GString(ctypePri), saveHistText, false);
                    // Both branches add the same entry with code 335 and the history text.
                    if (isKonverted)
                    {
                        hpisContainer.AddHistItem(
                            new GWflhpisItem(ixp, new GInt16(335), new GInt16(1250),
                            saveHistText));
                    }
                    else
                    {
                        hpisContainer.AddHistItem(
                            new GWflhpisItem(ixp, new GInt16(335), new GInt16(1250),
                            saveHistText));
                    }

                }
                // The signed flag uses type Yes whenever a timestamp is reported, whatever
                // typPodpisu was passed.
                if (hasTimeStamp)
                    typPodpisu = ElpCasRazitkoEnum.Yes;

                // Storage id of the version just stored; every verification record below is bound
                // to it.
                GString ixsUloOrig = new GWflEle().GetIxsUloEDokumentu(ixbRetVal, GInt32.Null);
                Log.Debug("[VlozeniElPrilohyPodepsanehoPdf] Checking verification info");
                // Each signature is tied to the stored document. If it has a Root, the Root is
                // updated; otherwise the item itself is. Child items, if any, are handled the same
                // way. Ixb and IxbSgn both become ixbRetVal, and both storage ids become
                // ixsUloOrig.
                if (overInfoItems != null)
                {
                    GWflOverInfo newOverInfo = new GWflOverInfo();
                    foreach (var overInfoItem1 in overInfoItems)
                    {
                        if (overInfoItem1.Root != null)
                        {
                            overInfoItem1.Root.Ixb = ixbRetVal;
                            overInfoItem1.Root.IxbSgn = ixbRetVal;
                            overInfoItem1.Root.IxsUloOrig = ixsUloOrig;
                            overInfoItem1.Root.IxsUloOrigSgn = ixsUloOrig;
                        }
                        else
                        {
                            Log.Debug("[VlozeniElPrilohyPodepsanehoPdf] Root not found");
                            overInfoItem1.Ixb = ixbRetVal;
                            overInfoItem1.IxbSgn = ixbRetVal;
                            overInfoItem1.IxsUloOrig = ixsUloOrig;
                            overInfoItem1.IxsUloOrigSgn = ixsUloOrig;
                        }
                        // When Child is null, only a debug line is logged and the item is still
                        // added.
                        if (overInfoItem1.Child != null)
                        {
                            foreach (GWflOverInfoItem overInfoCh in overInfoItem1.Child)
                            {
                                if (overInfoCh.Root != null)
                                {
                                    overInfoCh.Root.Ixb = ixbRetVal;
                                    overInfoCh.Root.IxbSgn = ixbRetVal;
                                    overInfoCh.Root.IxsUloOrig = ixsUloOrig;
                                    overInfoCh.Root.IxsUloOrigSgn = ixsUloOrig;
                                }
                                else
                                {
                                    Log.Debug("[VlozeniElPrilohyPodepsanehoPdf] Root not found");
                                    overInfoCh.Ixb = ixbRetVal;
                                    overInfoCh.IxbSgn = ixbRetVal;
                                    overInfoCh.IxsUloOrig = ixsUloOrig;
                                    overInfoCh.IxsUloOrigSgn = ixsUloOrig;
                                }
                            }
                        }
                        else
                        {
                            Log.Debug("[VlozeniElPrilohyPodepsanehoPdf] No timestamp found");
                        }
                        newOverInfo.Signatures.Add(overInfoItem1);
                    }
                    Log.Debug("[VlozeniElPrilohyPodepsanehoPdf] Inserting to the signature verification history");
                    // The verification history is written within the current transaction.
                    security.PridejDoHistorieOverovani(newOverInfo, false);
                }
                else
                {
                    // A stored file with no signature results raises GException. It is wrapped by
                    // the general catch below and the transaction is rolled back.
                    throw new GException(29500925, 29550389);
                }

                Log.Debug("[VlozeniElPrilohyPodepsanehoPdf] Setting the file is_signed flag");
                // Marks ixbRetVal as signed inside the file and stores with it the certificate,
                // the digests, the verification flags, the current database time and the last
                // signature's date. overInfoItem must be non-null here because its SignDate is
                // read.
                gWflEle.OznacZeJeDokumentPodepsanyUvnitr(ixbRetVal, ixsCer, souborStream, dgtLat,
                                   dgtEncLat, dgtCz, dgtEncCz, typPodpisu,
                                                  prizVerif, stavVerif, prizVerifc, stavVerifc, huSajn, prizSystem, ixsCerC,
                                                  (GDateTime)GDatabaseDateTime.Now,
                                                  GPrizSgnGin.PrizSgnGin, (GDateTime)overInfoItem.SignDate, GVerifiedToTimeType.Unspecified, false);
                // History entries are only collected in hpisContainer until this point. An
                // exception before this line therefore writes none of them.
                hpisContainer.WriteHistToDB(false);

                if (newTransaction)
                    Database.Commit();
            }
            catch (GNonFatalException)
            {
                // Only the transaction this method opened is rolled back before rethrowing.
                if (newTransaction && Database.Connected)
                    Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction && Database.Connected)
                    Rollback();
                // Database.Rollback is also called here whatever newTransaction is, and the
                // exception is then wrapped in a GException.
                Database.Rollback();
                throw new GException(23402256, 23421387, e);
            }
            finally
            {
                // Disconnects only when this method opened the context.
                if (newTransaction)
                    CondDbDisconnect();
            }
            // Returns either the given ixb or the ixb created for the new attachment.
            return ixbRetVal;
        }
        #endregion

        #region IGAppLogic Members

        public void LogSecurityService(string s)
        {
            // Security service messages are written at debug level only.
            Log.Debug(s);
        }

        #endregion

        public void CasoveOrazitElPrilohu(string ixb)
        {
            // Forwards with true as the second argument.
            CasoveOrazitElPrilohu(ixb, true);
        }
    }
}
