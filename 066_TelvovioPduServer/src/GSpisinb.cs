/*
 * Server-side logic for the quarantine of received SIP packages, kept in the vas.spisinb table: it
 * lists quarantined records (limited to the caller's unit or not), reads one record by key,
 * exports a semicolon-separated listing, and inserts a package by uploading its file and then
 * writing its row through a stored-procedure wrapper. Every database method follows the same
 * transaction pattern. A true newTransaction calls ReinitServerContext, and a true endTransaction
 * commits and, in finally, calls CondDbDisconnect. A failure rolls back while the connection is
 * alive and rethrows wrapped in GNonFatalException. The shorter overloads fill in defaults and
 * delegate down the chain to the fuller ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pdu.Interface;
using ColSpisinb = Telvovio.Pdu.Interface.GSpisinbDataSet.Colspisinb;
using Telvovio.ToPDF.Support;
using Telvovio.Wfl.Interface;
using Telvovio.Ele.Server;
using Telvovio.Ele.Interface;
namespace Telvovio.Pdu.Server
{
    /// <summary>	
    /// Serverová služba pro karanténu přijatých SIP balíčků.
    /// </summary>
    public partial class GSpisinb : GAppLogic, IGSpisinb
    {
        /// <summary>
        /// Logger for this service; the constructor also hands it to GPduCommon.Logger, so code
        /// writing through that property ends up in this service's log.
        /// </summary>
        private GPduServerLog m_oLog = new GPduServerLog(typeof(GSpisinb).Name);

        /// <summary>
        /// Default ctor. Inicializuje objekt pro logování operací.
        /// </summary>
        public GSpisinb()
        {
            m_oLog = new GPduServerLog(typeof(GSpisinb).Name);
            // Must run before any GPduCommon code that logs; otherwise that code writes through
            // whatever logger was assigned there before.
            GPduCommon.Logger = m_oLog;
        }

        /// <inheritdoc />
        public GSpisinbDataSet.spisinbDataTable SeznamKaranteny(params GFilter<ColSpisinb>[]filters)
        {
            // Convenience form: opens a fresh server context, then commits and disconnects when
            // the read finishes.
            return SeznamKaranteny(true, true, filters);
        }

        /// <inheritdoc />
        public GSpisinbDataSet.spisinbDataTable SeznamKaranteny(bool newTransaction, bool endTransaction, params GFilter<ColSpisinb>[]filters)
        {
            // Only a null array is rejected; an empty array means no caller filters, and the unit
            // restriction below is still applied.
            if (filters == null)
            {
                throw new GArgumentNullException(29500001);
            }

            GSpisinbDataSet.spisinbDataTable tbl = new GSpisinbDataSet.spisinbDataTable();
            try
            {
                // newTransaction and endTransaction are independent, so a caller already inside a
                // transaction can pass false for both to reuse its connection and keep control of
                // commit and disconnect.
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // Translates the typed column filters into conditions on the table alias spisinb;
                // FillDataTable later binds them as the WHERE clause.
                GWhereBuilder WhereBuilder = VytvorWhere<ColSpisinb>("spisinb", filters);

                // Restricts the result to records whose unit equals the session's unit
                // (SessionInfo.IxsSu); this condition is the only difference from
                // SeznamKarantenyBezSU.
                WhereBuilder.Add("ixs_su_isu", OperatorEnum.Equals, SessionInfo.IxsSu);

                // The statement ends with " WHERE " so the builder's conditions can be appended.
                // Each scalar subquery adds a readable *_txt column for a code column and must
                // return at most one row per code. The same column list appears in DetailSip and
                // SeznamKarantenyBezSU and fills the same typed table, so a column change must be
                // made in all three.
                string SelectCmd =
                " SELECT " +
                    " ixb_sip, " +
                    " ixs_isu, " +
                    " ixs_su_isu, " +
                    " ixs_fun_isu, " +
                    " (SELECT ginsfun.nazev FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = spisinb.ixs_fun_isu) as ixs_fun_isu_txt, " +
                    " zpusob_dor, " +
                    " (SELECT wflczpd.zpusob_dor_txt FROM vas.wflczpd wflczpd WHERE spisinb.zpusob_dor = wflczpd.zpusob_dor) as zpusob_dor_txt," +
                    " stav_sip_inb, " +
                    " (SELECT spicinb.stav_sip_inb_txt FROM vas.spicinb spicinb WHERE spisinb.stav_sip_inb = spicinb.stav_sip_inb) as stav_sip_inb_txt," +
                    " popis, " +
                    " id_sip_root_ent, " +
                    " typ_root_ent, " +
                    " (SELECT spicten.typ_root_ent_txt FROM vas.spicten spicten WHERE spicten.typ_root_ent = spisinb.typ_root_ent) as typ_root_ent_txt," +
                    " spis_pl, " +
                    " spis_znak, " +
                    " skar_znak, " +
                    " skar_lhuta, " +
                    " rok_skartace, " +
                    " dat_prij_sip, " +
                    " dat_overeni, " +
                    " vysl_overeni, " +
                    " (SELECT spicvov.vysl_overeni_txt FROM vas.spicvov spicvov WHERE spisinb.vysl_overeni = spicvov.vysl_overeni) as vysl_overeni_txt," +
                    " dat_verif, " +
                    " priz_verif, " +
                    " stav_verif, " +
                    " ixs_cer, " +
                    " dat_sgn, " +
                    " dat_verif_c, " +
                    " priz_verif_c, " +
                    " stav_verif_c, " +
                    " ixs_cer_c, " +
                    " dat_sgn_c, " +
                    " dat_zpracovani, " +
                    " ixp, " +
                    " ixb_aip, " +
                    " dat_mpd, " +
                    " dat_zmena, " +
                    " zmenu_prov, " +
                    " verze_sip, " +
                    " (SELECT spicsip.verze_sip_txt FROM vas.spicsip spicsip WHERE spisinb.verze_sip = spicsip.verze_sip) as verze_sip_txt," +
                        "(SELECT " + SqlTrim("ginszmp.nazev_rf") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = spisinb.zmenu_prov) AS nazev_fun_zmenuprov, " +
                    " ixs_lpc " +
                " FROM vas.spisinb spisinb WHERE ";
                // Loads the rows into the typed table; an exception here reaches the catch below,
                // which rolls back.
                FillDataTable(tbl, SelectCmd, WhereBuilder);

                // The commit is skipped when the caller continues the transaction, so later work
                // can still roll this read back together with its own changes.
                if (endTransaction)
                {
                    Commit();
                }
            }
            catch (Exception ex)
            {
                // Rollback is attempted only on a live connection; the original exception becomes
                // the inner exception of the GNonFatalException with this method's codes.
                if (Database.Connected)
                {
                    m_oLog.WriteLn("Rollback");
                    Rollback();
                }
                throw new GNonFatalException(29500002, 29550001, ex);
            }
            finally
            {
                // Disconnect is tied to endTransaction, not to newTransaction, and runs after both
                // success and failure.
                if (endTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return tbl;
        }

        /// <inheritdoc />
        public GSpisinbDataSet.spisinbRow DetailSip(GString ixbSip)
        {
            return DetailSip(ixbSip, true);
        }

        /// <inheritdoc />
        public GSpisinbDataSet.spisinbRow DetailSip(GString ixbSip, bool newTransaction)
        {
            // A missing key is rejected before any database work or context reinit.
            if (ixbSip == (GString)null)
            {
                throw new GArgumentNullException("ixbsip");
            }
            // The typed table receives at most one row because the key is the primary key of
            // spisinb.
            GSpisinbDataSet.spisinbDataTable tbl = new GSpisinbDataSet.spisinbDataTable();
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Same column list as the listing, but the single positional parameter ? is bound
                // to ixbSip instead of a filter builder.
                string SelectCmd =
               " SELECT " +
                    " ixb_sip, " +
                    " ixs_isu, " +
                    " ixs_su_isu, " +
                    " ixs_fun_isu, " +
                    " (SELECT ginsfun.nazev FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = spisinb.ixs_fun_isu) as ixs_fun_isu_txt, " +
                    " zpusob_dor, " +
                    " (SELECT wflczpd.zpusob_dor_txt FROM vas.wflczpd wflczpd WHERE spisinb.zpusob_dor = wflczpd.zpusob_dor) as zpusob_dor_txt," +
                    " stav_sip_inb, " +
                    " (SELECT spicinb.stav_sip_inb_txt FROM vas.spicinb spicinb WHERE spisinb.stav_sip_inb = spicinb.stav_sip_inb) as stav_sip_inb_txt," +
                    " popis, " +
                    " id_sip_root_ent, " +
                    " typ_root_ent, " +
                    " (SELECT spicten.typ_root_ent_txt FROM vas.spicten spicten WHERE spicten.typ_root_ent = spisinb.typ_root_ent) as typ_root_ent_txt," +
                    " spis_pl, " +
                    " spis_znak, " +
                    " skar_znak, " +
                    " skar_lhuta, " +
                    " rok_skartace, " +
                    " dat_prij_sip, " +
                    " dat_overeni, " +
                    " vysl_overeni, " +
                    " (SELECT spicvov.vysl_overeni_txt FROM vas.spicvov spicvov WHERE spisinb.vysl_overeni = spicvov.vysl_overeni) as vysl_overeni_txt," +
                    " dat_verif, " +
                    " priz_verif, " +
                    " stav_verif, " +
                    " ixs_cer, " +
                    " dat_sgn, " +
                    " dat_verif_c, " +
                    " priz_verif_c, " +
                    " stav_verif_c, " +
                    " ixs_cer_c, " +
                    " dat_sgn_c, " +
                    " dat_zpracovani, " +
                    " ixp, " +
                    " ixb_aip, " +
                    " dat_mpd, " +
                    " dat_zmena, " +
                    " zmenu_prov, " +
                    " verze_sip, " +
                    " (SELECT spicsip.verze_sip_txt FROM vas.spicsip spicsip WHERE spisinb.verze_sip = spicsip.verze_sip) as verze_sip_txt," +
                        "(SELECT " + SqlTrim("ginszmp.nazev_rf") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = spisinb.zmenu_prov) AS nazev_fun_zmenuprov, " +
                    " ixs_lpc " +
                " FROM vas.spisinb spisinb " +
            " WHERE ixb_sip = ?";

                //возвращает 1 строку, т.к. ixbsip - первичный ключ
                FillDataTable(tbl, SelectCmd, new IGDbType[] { ixbSip });
     
                // Unlike the listing methods, here both the commit and the disconnect are keyed on
                // newTransaction, because this method has no endTransaction flag.
                if (newTransaction)
                {
                    Commit();
                }
                // With an unknown key the table is empty, control leaves the try block, the
                // finally block still disconnects, and the method returns null.
                if (tbl.Count == 1)
                {
                    return tbl[0];
                }
            }
            catch (Exception ex)
            {
                if (Database.Connected)
                {
                    m_oLog.WriteLn("Rollback");
                    Rollback();
                }
                // Uses its own error codes, so failures of the detail read can be told apart from
                // failures of the listing.
                throw new GNonFatalException(2930018, 29350018, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // Reached only when no row matched; callers must treat null as "not found".
            return null;
        }

        /// <summary>
        /// Exports the caller's quarantine as text, one record per line in the order root entity
        /// id;received date;delivery method code;key;state code;verification result text. It always
        /// runs in its own transaction.
        /// </summary>
        public string VypisKaranteny(params GFilter<ColSpisinb>[] filters)
        {
            var strOut = new StringBuilder();
            foreach (var item in SeznamKaranteny(true, true, filters))
            {
                // The verification text is trimmed, stripped of line breaks, and has semicolons
                // replaced by commas, so every record stays on one line with exactly six fields;
                // for example " OK;\r\nhotovo " becomes "OK,hotovo".
                strOut.AppendFormat("{0};{1};{2};{3};{4};{5}", item.id_sip_root_ent, item.dat_prij_sip, item.zpusob_dor, item.ixb_sip, item.stav_sip_inb, item.vysl_overeni_txt.BaseValueTrimmed.Replace("\r\n","").Replace("\n", "").Replace("\r", "").Replace(Environment.NewLine, "").Replace(";",","));
                strOut.AppendLine();
            }
            return strOut.ToString();
        }

        /// <summary>
        /// Same query as SeznamKaranteny but without the session unit condition, so it returns
        /// matching records of every unit; it reports failures under separate error codes.
        /// </summary>
        public GSpisinbDataSet.spisinbDataTable SeznamKarantenyBezSU(bool newTransaction, bool endTransaction, params GFilter<ColSpisinb>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23100001);
            }

            GSpisinbDataSet.spisinbDataTable tbl = new GSpisinbDataSet.spisinbDataTable();
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // Only the caller's filters go into the WHERE clause; no unit restriction is added
                // here.
                GWhereBuilder WhereBuilder = VytvorWhere<ColSpisinb>("spisinb", filters);

                string SelectCmd =
                " SELECT " +
                    " ixb_sip, " +
                    " ixs_isu, " +
                    " ixs_su_isu, " +
                    " ixs_fun_isu, " +
                    " (SELECT ginsfun.nazev FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = spisinb.ixs_fun_isu) as ixs_fun_isu_txt, " +
                    " zpusob_dor, " +
                    " (SELECT wflczpd.zpusob_dor_txt FROM vas.wflczpd wflczpd WHERE spisinb.zpusob_dor = wflczpd.zpusob_dor) as zpusob_dor_txt," +
                    " stav_sip_inb, " +
                    " (SELECT spicinb.stav_sip_inb_txt FROM vas.spicinb spicinb WHERE spisinb.stav_sip_inb = spicinb.stav_sip_inb) as stav_sip_inb_txt," +
                    " popis, " +
                    " id_sip_root_ent, " +
                    " typ_root_ent, " +
                    " (SELECT spicten.typ_root_ent_txt FROM vas.spicten spicten WHERE spicten.typ_root_ent = spisinb.typ_root_ent) as typ_root_ent_txt," +
                    " spis_pl, " +
                    " spis_znak, " +
                    " skar_znak, " +
                    " skar_lhuta, " +
                    " rok_skartace, " +
                    " dat_prij_sip, " +
                    " dat_overeni, " +
                    " vysl_overeni, " +
                    " (SELECT spicvov.vysl_overeni_txt FROM vas.spicvov spicvov WHERE spisinb.vysl_overeni = spicvov.vysl_overeni) as vysl_overeni_txt," +
                    " dat_verif, " +
                    " priz_verif, " +
                    " stav_verif, " +
                    " ixs_cer, " +
                    " dat_sgn, " +
                    " dat_verif_c, " +
                    " priz_verif_c, " +
                    " stav_verif_c, " +
                    " ixs_cer_c, " +
                    " dat_sgn_c, " +
                    " dat_zpracovani, " +
                    " ixp, " +
                    " ixb_aip, " +
                    " dat_mpd, " +
                    " dat_zmena, " +
                    " zmenu_prov, " +
                    " verze_sip, " +
                    " (SELECT spicsip.verze_sip_txt FROM vas.spicsip spicsip WHERE spisinb.verze_sip = spicsip.verze_sip) as verze_sip_txt," +
                        "(SELECT " + SqlTrim("ginszmp.nazev_rf") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = spisinb.zmenu_prov) AS nazev_fun_zmenuprov, " +
                    " ixs_lpc " +
                " FROM vas.spisinb spisinb WHERE ";
                // Fills the table with rows of every unit that pass the filters.
                FillDataTable(tbl, SelectCmd, WhereBuilder);

                if (endTransaction)
                {
                    Commit();
                }
            }
            catch (Exception ex)
            {
                if (Database.Connected)
                {
                    m_oLog.WriteLn("Rollback");
                    Rollback();
                }
                // Reuses the listing's second error code 29550001 with its own first code
                // 23100002.
                throw new GNonFatalException(23100002, 29550001, ex);
            }
            finally
            {
                if (endTransaction)
                {
                    // As in the unit-restricted listing, disconnect follows endTransaction and
                    // also runs after a failure.
                    CondDbDisconnect();
                }
            }

            return tbl;
        }

        /// <inheritdoc />
        public GString VlozitSipDoKaranteny(Stream sipDokument, TypSipBalicku typSipBalicku, GString sipFileName, GString ixs_isu, GString ixs_su_isu, GString ixs_fun_isu, GInt16 zpusob_dor, GString popis, GString id_sip_root_ent, GInt16 typ_root_ent, GString spis_pl, GString spis_znak, GString skar_znak, GInt16 skar_lhuta, GInt16 rok_skartace, GDateTime dat_overeni, GInt16 vysl_overeni, GDateTime dat_verif, GInt16 priz_verif, GInt16 stav_verif, GString ixs_cer, GDateTime dat_sgn, GDateTime dat_verif_c, GInt16 priz_verif_c, GInt16 stav_verif_c, GString ixs_cer_c, GDateTime dat_sgn_c)
        {
            // Defaults: priz_fikce 0, so the file is uploaded, and the call runs in its own
            // transaction from reinit to disconnect.
            return VlozitSipDoKaranteny(sipDokument, typSipBalicku, sipFileName, ixs_isu, ixs_su_isu, ixs_fun_isu, zpusob_dor, popis, id_sip_root_ent, typ_root_ent, spis_pl, spis_znak, skar_znak, skar_lhuta, rok_skartace, dat_overeni, vysl_overeni, dat_verif, priz_verif, stav_verif, ixs_cer, dat_sgn, dat_verif_c, priz_verif_c, stav_verif_c, ixs_cer_c, dat_sgn_c, new GInt16(0), true, true);
        }


        /// <inheritdoc />
        public GString VlozitSipDoKaranteny(Stream sipDokument, TypSipBalicku typSipBalicku, GString sipFileName, GString ixs_isu, GString ixs_su_isu, GString ixs_fun_isu, GInt16 zpusob_dor, GString popis, GString id_sip_root_ent, GInt16 typ_root_ent, GString spis_pl, GString spis_znak, GString skar_znak, GInt16 skar_lhuta, GInt16 rok_skartace, GDateTime dat_overeni, GInt16 vysl_overeni, GDateTime dat_verif, GInt16 priz_verif, GInt16 stav_verif, GString ixs_cer, GDateTime dat_sgn, GDateTime dat_verif_c, GInt16 priz_verif_c, GInt16 stav_verif_c, GString ixs_cer_c, GDateTime dat_sgn_c, GInt16 priz_fikce, bool newTransaction, bool endTransaction)
        {
            // Passes an empty filePath; File.Exists returns false for an empty string, so the
            // upload branch below always uses the stream.
            return VlozitSipDoKaranteny(string.Empty, sipDokument, typSipBalicku, sipFileName, ixs_isu, ixs_su_isu, ixs_fun_isu, zpusob_dor, popis, id_sip_root_ent, typ_root_ent, spis_pl, spis_znak, skar_znak, skar_lhuta, rok_skartace, dat_overeni, vysl_overeni, dat_verif, priz_verif, stav_verif, ixs_cer, dat_sgn, dat_verif_c, priz_verif_c, stav_verif_c, ixs_cer_c, dat_sgn_c, priz_fikce, newTransaction, endTransaction);
        }


        /// <inheritdoc />
        public GString VlozitSipDoKaranteny(string filePath, Stream sipDokument, TypSipBalicku typSipBalicku, GString sipFileName, GString ixs_isu, GString ixs_su_isu, GString ixs_fun_isu, GInt16 zpusob_dor, GString popis, GString id_sip_root_ent, GInt16 typ_root_ent, GString spis_pl, GString spis_znak, GString skar_znak, GInt16 skar_lhuta, GInt16 rok_skartace, GDateTime dat_overeni, GInt16 vysl_overeni, GDateTime dat_verif, GInt16 priz_verif, GInt16 stav_verif, GString ixs_cer, GDateTime dat_sgn, GDateTime dat_verif_c, GInt16 priz_verif_c, GInt16 stav_verif_c, GString ixs_cer_c, GDateTime dat_sgn_c, GInt16 priz_fikce, bool newTransaction, bool endTransaction)
        {
            // Both procedure wrappers are bound to the current Database; oSp01 is created before
            // the try block so the catch blocks can read its o_lok_err error text.
            gspg_gdu_inb_in_02 oSp01 = new gspg_gdu_inb_in_02(Database);
            gspg_gdu_existin_01 oEx01 = new gspg_gdu_existin_01(Database);
            // ixbsip is passed along the chain: the existence check sets it, the upload may
            // replace it through its out parameter, and the insert procedure's output finally
            // replaces it again before it is returned.
            GString ixbsip = GString.Null;
            try
            {
               if (newTransaction)
               {
                   m_oLog.WriteLn("ReinitServerContext");
                   ReinitServerContext();
               }

               //kontrola na stejný obsah - jestli se nenajde ve spisovně stejný dokument 
               oEx01.SetInParams(ixs_su_isu, id_sip_root_ent);     
               // Looks up an existing package by unit and root entity id; the key found, or null,
               // becomes the Ixb passed to the upload.
               oEx01.Execute();
               ixbsip = oEx01.o_ixb_sip;

               // Committing here ends the short lookup transaction before the potentially long
               // upload begins.
               if (endTransaction)
               {
                   m_oLog.WriteLn("Commit");
                   Database.Commit();
               }

                //Соединение обрывается по таймауту
                if (!Database.Connected)
                {
                    // The upload needs a live Database, so a dropped connection is restored before
                    // continuing.
                    m_oLog.WriteLn("ReinitServerContext");
                    ReinitServerContext();
                }

               // Only a priz_fikce of 0 uploads the file; any other value skips the upload and
               // inserts the row with the key from the existence check.
               if (priz_fikce == 0)
               {
                   GEle oServerEle = new GEle();
                   //zjistění, jestli se nemá nahrávat soubor pro testování downloadu - pouze v případě ele, není dovoleno v produkčním prostředí
                   bool bEleDownloadTest = Configuration.GetDatabaseParameter("gin_ele_dntest", 0) == 1;
                   // Logs the test-upload flag read from database parameter gin_ele_dntest, where
                   // the value 1 switches it on and the default 0 leaves it off.
                   m_oLog.WriteLn($@"gin_ele_dntest: {bEleDownloadTest}");

                   //pokud je přenášen dokument jako stream (je to v moment měření rychlejší - jinak je uložen na lokální "úložiště"
                   GC.Collect();
                   GString sLogString;
                   // Upload descriptor: the original name and description come from the caller,
                   // IxsTyp is a fixed document-type key, and most other fields are left null.
                   GELEUploadFileParams oEleUploadFileParams = new GELEUploadFileParams();
                   oEleUploadFileParams.OrigFileName = sipFileName;
                   oEleUploadFileParams.Popis = popis;
                   oEleUploadFileParams.PopisDms = GString.Null;
                   oEleUploadFileParams.Ixb = ixbsip;
                   oEleUploadFileParams.Ix = GString.Null;
                   oEleUploadFileParams.IxsTyp = new GString("0000040000A2");
                   oEleUploadFileParams.Ixp = GString.Null;
                   oEleUploadFileParams.KovTypSoub = GString.Null;
                   //Значение параметра из конфига. Patch 601
                   oEleUploadFileParams.DownloadTestParam = bEleDownloadTest;
                   //Передаём значение признака происхождения системы
                   oEleUploadFileParams.PrizSystem = new GInt16(0);

                   //upload souboru na server doc_server cesta P:\UTIL\G_INBOX\...
                   //pokud existuje soubor ve sdileném adresáři (nutno předat i CD, kde jsou uloženy soubory - jiný server)

                   if (File.Exists(filePath))
                   {
                       // When the given path names an existing file, the upload reads from disk,
                       // and the stream argument is not used on this branch.
                       oEleUploadFileParams.SourceFileName = filePath;
                       m_oLog.WriteLn("Upload souboru na server s cestou souboru " + filePath);
                       // The out parameter overwrites ixbsip with the key the upload reports; that
                       // key goes into the insert below.
                       oServerEle.UploadServerFileNT(ServerContext, Database, oEleUploadFileParams, out ixbsip, out sLogString, true, true);
                   }
                   else
                   {
                       m_oLog.WriteLn("Upload souboru na server");
                       // Fallback for an empty or missing path: the file content comes from the
                       // caller's stream.
                       oServerEle.UploadServerFileNT(ServerContext, Database, sipDokument, oEleUploadFileParams, out ixbsip, out sLogString, true, true);
                   }
               }

                GC.Collect();

                //После Upload файла (проверки антивиурсом и т.д.) соединение обрывается без зарпоса в БД
                if (!Database.Connected)
                {
                    // Restores the connection before the insert, so the insert does not run on a
                    // dropped session.
                    m_oLog.WriteLn("ReinitServerContext");
                    ReinitServerContext();
                }

                //Запись в БД
               oSp01.SetInParams(
                   ixbsip,
                   ixs_isu,
                   ixs_su_isu,
                   ixs_fun_isu,
                   zpusob_dor,
                   popis,
                   id_sip_root_ent,
                   typ_root_ent,
                   spis_pl,
                   spis_znak,
                   skar_znak,
                   skar_lhuta,
                   rok_skartace,
                   dat_overeni,
                   vysl_overeni,
                   dat_verif,
                   priz_verif,
                   stav_verif,
                   ixs_cer,
                   dat_sgn,
                   dat_verif_c,
                   priz_verif_c,
                   stav_verif_c,
                   ixs_cer_c,
                   dat_sgn_c,
                   new GInt16((Int32) typSipBalicku),
                   priz_fikce);
               
               // Writes the quarantine row; the package type enum was passed as its numeric value
               // converted to GInt16. Execute may throw the SPL exceptions caught below.
               oSp01.Execute();
               // The returned key is the one reported by the insert procedure, not the upload's.
               ixbsip = oSp01.v_ixb_sip;

               if (endTransaction)
               {
                   m_oLog.WriteLn("Commit");
                   // Commits the insert only when the caller does not keep the transaction open.
                   Database.Commit();
               }

               return ixbsip;
            }
            catch (GFatalSplException ex)
            {
                // Failures are split into three cases that each log the exception, roll back if
                // connected and rethrow with distinct codes (29500006, 29500007, 29500008). The
                // SPL cases use the procedure error text o_lok_err as the inner exception's
                // message.
                m_oLog.WriteLn(ex);
                if (Database.Connected)
                {
                    m_oLog.WriteLn("Rollback");
                    Rollback();
                }
                throw new GNonFatalException(29500006, 29550002, new Exception(oSp01.o_lok_err.Trimmed, ex), ex.ShortMessage);
            }
            catch (GNonFatalSplException ex)
            {
                m_oLog.WriteLn(ex);
                if (Database.Connected)
                {
                    m_oLog.WriteLn("Rollback");
                    Rollback();
                }
                // A non-fatal SPL failure passes its user error text as the message, whereas the
                // fatal case passes its short message.
                throw new GNonFatalException(29500007, 29550002, new Exception(oSp01.o_lok_err.Trimmed, ex), ex.UserErrorText);
            }
            catch (Exception ex)
            {
                m_oLog.WriteLn(ex);
                if (Database.Connected)
                {
                    m_oLog.WriteLn("Rollback");
                    Rollback();
                }
                // Any other failure keeps the original exception as the inner exception and passes
                // its Message as the text.
                throw new GNonFatalException(29500008, 29550002, ex, ex.Message);
            }
            finally
            {
                // Disconnect follows endTransaction and also runs after an exception.
                if(endTransaction)
                {
                    m_oLog.WriteLn("CondDbDisconnect");
                    CondDbDisconnect();
                }
            }
        }

        /// <inheritdoc />
        public GString VlozitSipDoKaranteny(TypSipBalicku typSipBalicku, MemoryStream sipDokumentStream, GInt16 zpusobDoruceni, GString sipName, out string duvodNevlozeniBalicku, bool chybaPodrobne)
        {
            // Runs in its own transaction by passing true for both transaction flags.
            return VlozitSipDoKaranteny(typSipBalicku, sipDokumentStream, zpusobDoruceni, sipName, true, true, out duvodNevlozeniBalicku, chybaPodrobne);
        }

        /// <summary>
        /// Maps a check result code, counted in steps of ten, to a short Czech label ending in a
        /// space: 0 means not performed, 10 means OK, and 20 to 70 name the failed check. The code
        /// 80 and any unlisted code give the same "unknown error" text.
        /// </summary>
        private string GetErrorName(int errCode)
        {
            switch (errCode)
            {
                case 0:
                    return "Neprovedeno. ";
                case 10:
                    return "OK. ";
                case 20:
                    return "Chyba metadat. ";
                case 30:
                    return "Chyba struktur. ";
                case 40:
                    return "Chyba formátů souborů. ";
                case 50:
                    return "Chyba podpisů. ";
                case 60:
                    return "Chyba časových razítek. ";
                case 70:
                    return "Chyba antiviru. ";
                case 80:
                    return "Neznámá chyba. ";
                default:
                    return "Neznámá chyba. ";
            }
        }
        
        /// <inheritdoc />
        public GString VlozitSipDoKaranteny(TypSipBalicku typSipBalicku, MemoryStream sipDokumentStream, GInt16 zpusobDoruceni, GString sipName, bool newTransaction, bool endTransaction, out string duvodNevlozeniBalicku, bool chybaPodrobne = true)
        {
            // Passes GString.Null as ixsTre; the caller's detail setting is handed on unchanged.
            return VlozitSipDoKaranteny(typSipBalicku, sipDokumentStream, zpusobDoruceni, sipName, newTransaction, endTransaction, out duvodNevlozeniBalicku, GString.Null, chybaPodrobne);
        }

        public GString VlozitSipDoKaranteny(TypSipBalicku typSipBalicku, MemoryStream sipDokumentStream, GInt16 zpusobDoruceni, GString sipName, bool newTransaction, bool endTransaction, out string duvodNevlozeniBalicku, GString ixsTre, bool chybaPodrobne = true)
        {
            // Receives the error reasons keyed by result code from the overload that also takes
            // ixsTre.
            var duvodNevlozeniBalickuSlo = new Dictionary<int, string>();
            GString srst = VlozitSipDoKaranteny(typSipBalicku, sipDokumentStream, zpusobDoruceni, sipName, newTransaction, endTransaction, out duvodNevlozeniBalickuSlo, ixsTre);

            // Joins the reasons one per line. With chybaPodrobne each line is "code: message", for
            // example {50: "Podpis neplatný"} gives "50: Podpis neplatný"; without it only the
            // label is used, giving "Chyba podpisů. ". An empty dictionary yields an empty string.
            duvodNevlozeniBalicku =  string.Join(Environment.NewLine, duvodNevlozeniBalickuSlo.Select(x => { if(!chybaPodrobne) return GetErrorName(x.Key); return x.Key.ToString() + ": " + x.Value; }).ToArray());

            // The key is returned as the inner call produced it; the text reasons are the only
            // output added at this level.
            return srst;
        }

        /// <inheritdoc />
        public GString VlozitSipDoKaranteny(TypSipBalicku typSipBalicku, MemoryStream sipDokumentStream, GInt16 zpusobDoruceni, GString sipName, bool newTransaction, bool endTransaction, out Dictionary<int, string> chyby)
        {
            // Same error-dictionary call but with GString.Null as ixsTre.
            return VlozitSipDoKaranteny(typSipBalicku, sipDokumentStream, zpusobDoruceni, sipName, newTransaction, endTransaction, out chyby, GString.Null);
        }
    }
}
