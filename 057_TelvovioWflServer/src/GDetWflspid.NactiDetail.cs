/*
 * Reads a workflow document's detail row and several related lists from the database, each
 * selected by the document's ixp. The querying methods share a pattern. When newTransaction is
 * true they reinitialise the server context and call CondDbDisconnect in finally. They build SQL
 * with Schema.PLS and SqlPrm placeholders, fill a table, and wrap failures in GWflServerException.
 * The overloads without the flag pass true. The detail method picks wflspid or wflspidxx from the
 * document status, then adds electronic-image data, signature-book counts and package and archive
 * states to its single row through other methods of this class; two list queries union a table
 * with its xx counterpart.
 */
using System;
using Telvovio.General;
using System.Data;
using Telvovio.Ele.Interface;

using Telvovio.Wfl.Interface;
using Telvovio.DocConv.Common;
//using Telvovio.DocConv.Engine; // namespace declared by no part
using Telvovio.Support;
//using Telvovio.Support.DocumentEngine; // namespace declared by no part
using Telvovio.Support.DataMessage;
using Telvovio.Esu.Interface;
using Telvovio.Security.Service;
using System.Linq;
using System.Text;
using Telvovio.Ginis.DbModel;
using Telvovio.DocConv.WSClient;

namespace Telvovio.Wfl.Server
{
    public partial class GDetWflspid : GWflsixp, IGDetWflspid
    {
        #region detail dokumentu

        /// <summary>
        /// Vrátí detail dokumentu do datasetu na základě jeho <code>IXP</code> -
        /// kontrola oprávnění se neprovádí.
        /// </summary>
        /// <param name="newTransaction">Priznak ci se ma pouzit nove spojeni - prevazne pro serverove operace</param>
        /// <param name="ixp">IXP dokumentu, jehož detail se má vrátit.</param>
        /// <returns>DataSet s detailem pisemnosti.
        /// Pokud neexistuje pisemnost s takovým <code>IXP</code>, je vrácen prázdný DataSet.</returns>
        public DetailWflDokumentuDataSet.DetailWflDokumentuRow NactiDetailWflDokumentuBezKontrolyOpravneni(GString ixp, bool newTransaction)
        {
            // A null or empty ixp throws here, before the try block. No server context is
            // reinitialised for it and CondDbDisconnect is not called.
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23401083);

            // Constraint checking stays off while the many computed columns are filled and the row
            // is edited afterwards.
            DetailWflDokumentuDataSet returnDataSet = new DetailWflDokumentuDataSet();
            returnDataSet.EnforceConstraints = false;

            try
            {
                // With newTransaction true, this method owns the context and disconnects in
                // finally. With false, the caller must already hold a context and keeps ownership
                // of the connection.
                if (newTransaction)
                    base.ReinitServerContext();

                // The status is read before the query is built because it chooses the table. Null
                // means no status exists for ixp, and the method throws without running the detail
                // query. That exception still passes through the catch clauses below.
                GInt16 foStatusPisemnosti = GetStatusPisemnosti(ixp, false);

                if (foStatusPisemnosti.IsNull)
                    throw new GWflServerException(23401084, 23400007, ixp.BaseValueTrimmed);

                returnDataSet.EnforceConstraints = false;

                // Only the parent-file subquery for stav_pis_spis uses this name. A status of 0
                // keeps wflspid, and any other value switches to wflspidxx, the same table the
                // FROM clause chooses.
                string psTabulkaWflspid = " vas.wflspid  ";

                if (foStatusPisemnosti != 0)
                    psTabulkaWflspid = " vas.wflspidxx ";

                // The ixs_vsk column is selected only when gin_n23_vecsk equals exactly 1. A value
                // of 2 or 0 leaves the column out of the result.
                string psVecnaSkartace = "";
                if (Configuration.GetDatabaseParameter("gin_n23_vecsk", 0) == 1)
                    psVecnaSkartace = "wflspid.ixs_vsk,";

                // Every fragment ends with a comma, and the closing " 1 " added further down
                // completes the list. skar_znak2 and skar_lhuta2 are the document's own values.
                // skar_znak and skar_lhuta come from sslsspz, matched on both spis_pl and
                // spis_znak. The three wflvpso subqueries are keyed on ixp and give null when no
                // row exists.
                string SQL = "SELECT " +
                             "wflspid.ixp," +
                             "wflspid.lic," +
                             "wflspid.spis_pl," +
                             "wflspid.spis_znak," +
                             psVecnaSkartace +
                             "wflspid.ixp_spis," +
                             "wflspid.priz_spis," +
                             "wflspid.ixs_fun_akt," +
                             "wflspid.ixs_su_akt," +
                             "wflspid.nazev," +
                             "wflspid.akt_znacka," +
                             "wflspid.cj as cj, " +
                             "wflspid.ixs_ext," +
                             "wflspid.stav_dist," +
                             "wflspid.stav_pis," +
                             GetSelectFieldStavPisTxt("wflspid") +
                             "wflspid.typ_ag," +
                             "(SELECT typ_ag_txt FROM " + Schema.PLS + ".ginctag ginctag WHERE ginctag.typ_ag = wflspid.typ_ag) AS typ_ag_txt, " +
                             "wflspid.puvod," +
                             "wflspid.ktg_typ," +
                             "wflspid.ixs_typ," +
                             "wflspid.s_prij," +
                             "wflspid.s_ssl," +
                             "wflspid.s_ele," +
                             "wflspid.s_fyz," +
                             "wflspid.misto_vzniku," +
                             "wflspid.s_sgn," +
                             "wflspid.dat_pod," +
                             "wflspid.cs_akt_znacka," +
                             "wflspid.priz_view_ssl," +
                             "wflspid.uzo, " +
                             "wflspid.dat_zmena," +
                             "wflspid.zmenu_prov," +
                             "wflspid.s_uloz, " +
                             "wflspid.dat_uloz," +
                             "wflspid.s_odes," +
                             "wflspid.dat_vyriz," +
                             "wflspid.ixs_su_wfl," +
                             "wflspid.ixs_fun_wfl," +
                             "wflspid.priz_cj," +
                             "wflspid.dat_mpd0," +
                             "wflspid.skar_znak as skar_znak2," +
                             "wflspid.skar_lhuta as skar_lhuta2," +
                             "(SELECT sz2.skar_znak FROM " + Schema.PLS + ".sslsspz sz2 WHERE wflspid.spis_znak = sz2.spis_znak AND wflspid.spis_pl = sz2.spis_pl) AS skar_znak," +
                             "(SELECT sz3.skar_lhuta FROM " + Schema.PLS + ".sslsspz sz3 WHERE wflspid.spis_znak = sz3.spis_znak AND wflspid.spis_pl = sz3.spis_pl) AS skar_lhuta," +
                             "wflspid.rok_spo_uda as rok_spo_uda," +
                             "(SELECT wflvpso.duvod FROM vas.wflvpso wflvpso WHERE wflvpso.ixp=wflspid.ixp) as duvod_poz_skar," +
                             "(SELECT wflvpso.priz_poz_skar FROM vas.wflvpso wflvpso WHERE wflvpso.ixp=wflspid.ixp) as priz_poz_skar," +
                             "(SELECT wflvpso.rok_do FROM vas.wflvpso wflvpso WHERE wflvpso.ixp=wflspid.ixp) as rok_do_poz_skar," +
                             "wflspid.poc_listu, " +
                             "wflspid.poc_stran, " +
                             "wflspid.poc_kop, " +
                             "wflspid.poc_priloh, " +
                             "wflspid.poc_l_priloh," +
                             "wflspid.ixs_spu," +
                             "wflspid.barcode,";

                // Both wfldulp values come from scalar subqueries, so a document with no wfldulp
                // row still returns, with these columns null.
                SQL += "(SELECT wfldulp.ulozeno_listu FROM vas.wfldulp wfldulp WHERE wfldulp.ixp = wflspid.ixp) as ulozeno_listu, ";//nepřevzatá pisemnost
                SQL += "(SELECT wfldulp.ulozeno_nl_priloh FROM vas.wfldulp wfldulp WHERE wfldulp.ixp = wflspid.ixp) as ulozeno_nl_priloh, ";

                // When the schema is older, constant literals keep the aliases ixs_obd,
                // por_cislo_obd and ixs_skr. dat_prenosu, dat_znepristupneni and rok_kon_spu have
                // no fallback, so those columns are simply absent then.
                if (ServerContext.TestMinDbVersion(524, 2, 34))
                {
                    SQL += "wflspid.ixs_obd as ixs_obd, ";                                                                  //#1689
                    SQL += "wflspid.por_cislo_obd as por_cislo_obd, ";                                                      //#1689
                    SQL += "wflspid.dat_prenosu as dat_prenosu, ";                                                          //#2019
                    SQL += "wflspid.dat_znepristupneni as dat_znepristupneni, ";                                            //#1690
                    SQL += "wflspid.ixs_skr as ixs_skr, ";                                                                  //SPO II verze 0          
                    SQL += "wflspid.rok_kon_spu as rok_kon_spu, ";                                                          //SPO II verze 0  
                }
                else
                {
                    SQL += "'' as ixs_obd, ";      
                    SQL += "0 as por_cislo_obd, ";     
                    SQL += "'' as ixs_skr, ";
                }
                // If the version test fails, priz_zob_zast is the constant 1 instead of the stored
                // flag.
                if (ServerContext.TestMinDbVersion(524, 2, 80, 524, 3, 68))
                {
                    SQL += "wflspid.priz_zob_zast as priz_zob_zast, ";                                                      //příznak zobrazování všech zastoupených adresátů
                }
                else
                {
                    SQL += "1 as priz_zob_zast, ";                                                                          //příznak zobrazování všech zastoupených adresátů 
                }

                // Each version check below substitutes an empty string or 0 under the same alias
                // when the column is not available.
                if (ServerContext.TestMinDbVersion(524, 3, 75))
                    SQL += "wflspid.ext_akt_znacka as ext_akt_znacka, ";
                else
                    SQL += "'' as ext_akt_znacka, ";

                if (ServerContext.TestMinDbVersion(525, 1, 65))
                    SQL += "wflspid.ixp_soucast as ixp_soucast, ";
                else
                    SQL += "'' as ixp_soucast, ";

                // priz_konflikt_ska is read from wfldpsu by ixp, so it is null for a document
                // without a wfldpsu row when the check passes.
                if (ServerContext.TestMinDbVersion(525, 1, 85, 525, 2, 28))
                    SQL += "(SELECT wfldpsu.priz_konflikt_ska FROM vas.wfldpsu wfldpsu WHERE wfldpsu.ixp=wflspid.ixp) as priz_konflikt_ska,";
                else
                    SQL += "0 as priz_konflikt_ska, ";

                SQL += "wflspid.ixp_spis_prir,";
                SQL += "wflspid.rok_skartace as rok_skartace,";

                // This subquery also reads wfldpsu, but it has no version guard.
                SQL += "(SELECT wfldpsu.popis_spo_uda FROM vas.wfldpsu wfldpsu WHERE wfldpsu.ixp=wflspid.ixp) as popis_spo_uda,"; //#1056

                // status_pis, rok and typ_duv_del come from the joined wflsixp row. ixs_zup is
                // read from the parent file's spivzup row and drives the package-state lookups
                // after the fill. epk_po_pozad_vyr takes the highest ser_cislo in wflhzps where
                // sender and recipient differ, then the largest recipient nazev_rf at that serial.
                // The first four SqlPrm placeholders appear here: function, function, ixp, ixp.
                SQL += "wflsixp.status_pis,wflsixp.rok,wflsixp.typ_duv_del," + //#826
                       "(SELECT wflxx1.stav_pis FROM " + psTabulkaWflspid + " wflxx1 WHERE wflxx1.ixp = wflspid.ixp_spis ) " + SqlCAS + " stav_pis_spis, " + /*stav pisemnosti nadřazeného spisu #1124*/
                       "(SELECT Count(*) FROM " + Schema.PLS + ".spivzup  zup WHERE zup.ixp = wflspid.ixp AND zup.priz_zup = 1 " + SqlCas_COUNT + " ) " + SqlCAS + " priz_v_baliku," + //#1124
                       "(SELECT spivzup2.ixs_zup FROM " + Schema.PLS + ".spivzup spivzup2 WHERE spivzup2.ixp = wflspid.ixp_spis ) " + SqlCAS + " ixs_zup," + /*IXS_ZUP nadřazeného spisu */
                       "(SELECT wflstop1.ixs_su_cil FROM " + Schema.PLS + ".wflstop wflstop1 WHERE wflstop1.ixp = wflspid.ixp ) " + SqlCAS + " ixs_su_cil," +  /*na vnitřní oběh #1149 */
                       "(SELECT wflstop2.ixs_su_do FROM " + Schema.PLS + ".wflstop wflstop2 WHERE wflstop2.ixp = wflspid.ixp ) " + SqlCAS + " ixs_su_do," + /*na vnitřní oběh #1149 */

                       "(SELECT Count(*) FROM " + Schema.PLS + ".wflszps wflszps1 WHERE wflszps1.ixp = wflspid.ixp AND wflszps1.zpus_vyriz = 0 AND wflszps1.aktivita IN (100,300)) " + SqlCas_COUNT + " epk, " +
                       "(SELECT Count(*) FROM " + Schema.PLS + ".wflszps wflszps3 WHERE wflszps3.ixp = wflspid.ixp AND wflszps3.zpus_vyriz = 0 AND wflszps3.aktivita =600 ) " + SqlCas_COUNT + " epk_pri, " +  //#1129
                       "(SELECT Count(*) FROM " + Schema.PLS + ".wflszps wflszps2 WHERE wflszps2.ixp = wflspid.ixp AND wflszps2.zpus_vyriz = 2) " + SqlCas_COUNT + " epk_vrac, " + //#1129
                       "(SELECT Count(*) FROM " + Schema.PLS + ".wflszps wflszps4 WHERE wflszps4.ixp = wflspid.ixp AND wflszps4.zpus_vyriz = 0 AND wflszps4.aktivita=100 AND wflszps4.ixs_fun_komu= " + SqlPrm + ") " + SqlCas_COUNT + " epk_moje, " + //#1129
                       "(SELECT Count(*) FROM " + Schema.PLS + ".wflhzps wflhzps5 WHERE wflhzps5.ixp = wflspid.ixp  AND wflhzps5.aktivita=100 AND wflhzps5.ixs_fun_komu= " + SqlPrm + ") " + SqlCas_COUNT + " epk_moje_vyriz, " + //#1129
                       "(SELECT Max(ginsfun.nazev_rf) FROM " + Schema.PLS + ".wflhzps wflhzps6, " + Schema.PLS + ".ginsfun ginsfun WHERE wflhzps6.ixp = " + SqlPrm + " AND wflhzps6.ser_cislo = ( select max(wflhzps7.ser_cislo) FROM " + Schema.PLS + ".wflhzps wflhzps7 where wflhzps7.ixp = " + SqlPrm + " AND wflhzps7.ixs_fun_od<>wflhzps7.ixs_fun_komu) AND ginsfun.ixs_fun = wflhzps6.ixs_fun_komu ) " + SqlCAS + " AS epk_po_pozad_vyr, "; //#1129
            

                // These three gincstu columns come from the LEFT OUTER JOIN below and are null
                // when st_utaj_id matches no gincstu row.
                SQL += "wflspid.st_utaj_id as st_utaj_id, ";//#986
                SQL += " gincstu.st_utaj_id_orig as st_utaj_id_orig,";
                SQL += " gincstu.rezim_nakl as rezim_nakl,";
                SQL += " gincstu.stupen_utaj as stupen_utaj,";

                SQL += "wflspid.ixs_cj, "; //#1142
                SQL += "wflspid.s_schval as s_schval, "; //#1058

                SQL += "wflspid.umisteni as umisteni, "; //#1211
                // rak counts active rakspid rows whose ixp_vstup is this document and whose typ_ak
                // is in the listed set. epk_stav_vyriz is the largest stav_vyriz among active
                // system rows in wflsspd.
                SQL += "(SELECT Count(*) FROM " + Schema.PLS + ".rakspid rakspid WHERE rakspid.ixp_vstup  = wflspid.ixp AND rakspid.typ_ak IN (60,70,80,90,100) AND rakspid.aktivita = 100) rak,"; //#1609
                SQL += "(SELECT Max(wflsspd.stav_vyriz) FROM " + Schema.PLS + ".wflsspd wflsspd WHERE wflsspd.ixp  = wflspid.ixp AND wflsspd.priz_sys = 1 AND wflsspd.aktivita = 100) epk_stav_vyriz,"; //#1937

                // This is the fifth placeholder, filled with the current session's function. Only
                // unrealised, active wfldtrp rows for that function count.
                SQL += " (SELECT Max(wfldtrp.nazev) FROM " + Schema.PLS + ".wfldtrp wfldtrp WHERE wfldtrp.ixp = wflspid.ixp AND wfldtrp.ixs_fun = " + SqlPrm + " AND wfldtrp.priz_real = 0  AND wfldtrp.aktivita = 100) wfldtrp_nazev, ";
                SQL += " wflspid.typ_spis, ";
                SQL += " wflspid.ixp_top, ";
                // Each sslstyp value is a separate scalar subquery keyed on the document's
                // ixs_typ, giving null when the type has no row.
                SQL += " (SELECT sslstyp.priz_rsp FROM " + Schema.PLS + ".sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) priz_rsp, ";

                SQL += " (SELECT sslstyp.ixs_frm_gform FROM " + Schema.PLS + ".sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) ixs_frm_gform, ";
                SQL += " (SELECT sslstyp.ixs_frm_gform_spi FROM " + Schema.PLS + ".sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) ixs_frm_gform_spi, ";
                SQL += " (SELECT sslstyp.priz_dupli FROM " + Schema.PLS + ".sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) priz_dupli, ";

                // The property returns five user columns, each ending with a comma. The " 1 " that
                // follows closes the select list.
                SQL += UzivatelskeSloupceZParametruProDetailDokumentu;

                SQL += " 1 ";
                // Both branches alias the table as wflspid, so every column reference above works
                // against either table.
                if (foStatusPisemnosti == 0)
                {
                    SQL += " FROM " + Schema.PLS + ".wflsixp wflsixp, " + Schema.PLS + ".wflspid wflspid ";
                }
                else
                {
                    SQL += " FROM " + Schema.PLS + ".wflsixp wflsixp, " + Schema.PLS + ".wflspidxx wflspid ";
                }

                // The outer join keeps documents whose st_utaj_id is null or has no gincstu row.
                SQL +=  " LEFT OUTER JOIN " + Schema.PLS + ".gincstu gincstu ON (gincstu.st_utaj_id = wflspid.st_utaj_id) ";
                
                // The sixth placeholder. The join to wflsixp on ixp limits the result to documents
                // that also have a wflsixp row.
                SQL += " WHERE " +
                       " wflspid.ixp = " + SqlPrm + " " + //#1142
                       " AND wflsixp.ixp = wflspid.ixp ";

                // The arguments follow the placeholders in text order: two function ids for
                // epk_moje and epk_moje_vyriz, ixp twice for epk_po_pozad_vyr, a function id for
                // wfldtrp_nazev, then ixp for the WHERE clause.
                Database.SQL.FillDataTable(returnDataSet.DetailWflDokumentu, SQL, SessionInfo.IxsFun, SessionInfo.IxsFun, ixp, ixp, ServerContext.GetSessionInfo().IxsFun, ixp);

                // More than one row for an ixp throws, and that error is then wrapped by the
                // general catch. No row returns null rather than an empty row, and finally still
                // disconnects.
                if (returnDataSet.DetailWflDokumentu.Rows.Count > 1)
                    throw new GWflServerException(23401087, 23400059, 
                                                  (string)ixp);

                if (returnDataSet.DetailWflDokumentu.Rows.Count == 0)
                    return null;

                // Trimming happens before any field is read, so the file-name and ixs values below
                // are compared and copied without padding.
                base.TrimDataRow(returnDataSet.DetailWflDokumentu[0]);

                // An electronic image is looked up unless s_ele marks the document as having no
                // electronic form or as a hybrid file. In those two cases the ele_ columns are
                // left as filled.
                if (returnDataSet.DetailWflDokumentu[0].s_ele.Value != (int)WflceleEnum.PisemnostNemaElektronickouPodobu && returnDataSet.DetailWflDokumentu[0].s_ele.Value != (int)WflceleEnum.HybridniSpis)
                {
                    GWflElObraz cjWflElObraz = new GWflElObraz();
                    GFileIXBGorDatasetDataSet.WFL_IXBRow foElDok = cjWflElObraz.NactiInfoOElektronickemObrazu(ixp, GInt32.Null, false);

                    if (foElDok == null)
                    {
                        // When no image record exists, a resource text goes in as the name, and an
                        // empty ixb marks the absence. The check before the EpkPocetPosouzeni call
                        // then takes the branch with null ixb and version.
                        returnDataSet.DetailWflDokumentu[0].ele_name = GResources.GetResourceText(23421230);
                        returnDataSet.DetailWflDokumentu[0].ele_ixb = new GString("", true);
                        returnDataSet.DetailWflDokumentu[0].ele_verze = new GInt32();
                        returnDataSet.DetailWflDokumentu[0].ele_velikost = (GInt64)new GInt32();
                        returnDataSet.DetailWflDokumentu[0].ele_ixs_ulo = new GString("", true);
                    }
                    else
                    {
                        // The file name is trimmed because the image record's SOUBOR value is not
                        // covered by TrimDataRow.
                        GString lcElSoub = foElDok.SOUBOR.Trim();
                        returnDataSet.DetailWflDokumentu[0].ele_name = lcElSoub;
                        returnDataSet.DetailWflDokumentu[0].ele_ixb = foElDok.IXB;
                        returnDataSet.DetailWflDokumentu[0].ele_verze = foElDok.SER_CISLO;
                        returnDataSet.DetailWflDokumentu[0].ele_velikost = foElDok.VELIKOST;
                        returnDataSet.DetailWflDokumentu[0].ele_ixs_ulo = foElDok.IXS_ULO;
                    }
                }

                // All three counts start at zero, so they hold a value even when the ssl_epk_plus
                // feature is off.
                returnDataSet.DetailWflDokumentu[0].epk_pos_kladna = (GInt64)new GInt32(0);
                returnDataSet.DetailWflDokumentu[0].epk_pos_zaporna = (GInt64)new GInt32(0);
                returnDataSet.DetailWflDokumentu[0].epk_pos_nevyrizena = (GInt64)new GInt32(0);
                // With a non-zero ssl_epk_plus, the counts come from GPodpisovaKniha. The image's
                // ixb and version are passed when an image is known; otherwise both are null, as
                // for documents that skipped the image lookup.
                if (Configuration.GetDatabaseParameter("ssl_epk_plus", 0) != 0)
                {
                    int piNevyrizena;
                    int piKladna;
                    int piZaporna;

                    if (returnDataSet.DetailWflDokumentu[0].ele_ixb!=null && !returnDataSet.DetailWflDokumentu[0].ele_ixb.IsNullOrEmpty)
                        new GPodpisovaKniha().EpkPocetPosouzeni(ixp, returnDataSet.DetailWflDokumentu[0].ele_ixb, returnDataSet.DetailWflDokumentu[0].ele_verze/*#1185*/, out piNevyrizena, out piKladna, out piZaporna, false);
                    else
                        new GPodpisovaKniha().EpkPocetPosouzeni(ixp, GString.Null, GInt32.Null, out piNevyrizena, out piKladna, out piZaporna, false);

                    returnDataSet.DetailWflDokumentu[0].epk_pos_nevyrizena = piNevyrizena;
                    returnDataSet.DetailWflDokumentu[0].epk_pos_kladna = piKladna;
                    returnDataSet.DetailWflDokumentu[0].epk_pos_zaporna = piZaporna;
                }
                
                // ToLower makes "ANO" and "Ano" match as well as "ano". For any other value
                // poc_vla_akt is not assigned. The count covers ginvvla rows with aktivita 100
                // whose ixx equals the document ixp.
                if (Configuration.GetDatabaseParameter("gin_rad_vla", "ne").ToLower() == "ano")//#2050 - mohutné zpomalení testů
                    returnDataSet.DetailWflDokumentu[0].poc_vla_akt = (GInt32)Database.SQL.SelectCount("SELECT Count(*) FROM " + Schema.PLS + ".ginvvla WHERE aktivita=100 AND ixx=" + SqlPrm, ixp);

                DetailWflDokumentuDataSet.DetailWflDokumentuRow loRow = returnDataSet.DetailWflDokumentu[0];

                // These defaults stand unless one of the conditional lookups below replaces them.
                loRow.stav_sul = 0;
                loRow.priz_skn = 0;
                loRow.stav_ext_arch = (int)SpicsexEnum.Neurceno;
                loRow.ixp_tss = GString.Null;

                // The package-state lookups need both a parent-file package id and a state above
                // PrivodniVydany. If GetStavSulDleIxp succeeds but GetIxpTssDleIxp throws,
                // stav_sul is reset to 0 and ixp_tss stays null.
                if (loRow.ixs_zup != null && !loRow.ixs_zup.IsNullOrEmpty && loRow.stav_pis > (int)GWflStavPisemnosti.PrivodniVydany)
                {

                    try
                    {
                        loRow.stav_sul = GetStavSulDleIxp(loRow.ixp, false);
                        loRow.ixp_tss = GetIxpTssDleIxp(loRow.ixp, false);
                    }
                    catch
                    {
                        loRow.stav_sul = (GInt16)0;
                    }

                    // priz_skn is read in its own try, so a failure in the lookups above does not
                    // skip it, and its own failure only sets it to 0.
                    try
                    {
                        loRow.priz_skn = GetPrizSknlDleIxp(loRow.ixp, false);
                    }
                    catch
                    {
                        loRow.priz_skn = (GInt16)0;
                    }

                }
                // zup_stav_sul ignores the document state and has no local catch. A failure here
                // reaches the general catch and fails the whole call.
                if (loRow.ixs_zup != null && !loRow.ixs_zup.IsNullOrEmpty )
                {
                    loRow.zup_stav_sul = GetStavSul(loRow.ixs_zup, false);
                }

                // The external-archive lookup runs only for a positive s_uloz. Otherwise
                // stav_ext_arch stays Neurceno and id_ext_arch is untouched.
                if (loRow.s_uloz != null && !loRow.s_uloz.IsNull && loRow.s_uloz > 0)
                {
                    /* stav */
                    var peaInfo = GetStavExtArchAIdExtArch(loRow.ixp, false);
                    // Item1 of the returned pair is the state and Item2 is the external archive
                    // id.
                    loRow.stav_ext_arch = peaInfo.Item1;

                    loRow.id_ext_arch = peaInfo.Item2;
                }
            }
            catch (GWflSecurityException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GWflServerException(23401086, 23400004, 
                                              e, ixp.BaseValueTrimmed);
            }
            finally
            {
                // This runs for every exit path, including the early return of null.
                if (newTransaction)
                    CondDbDisconnect();
            }

            // Reached only when exactly one row was filled, because the zero-row case already
            // returned null.
            return returnDataSet.DetailWflDokumentu[0];
        }

        /// <summary>
        /// Opens and closes its own server context for the query.
        /// </summary>
        public DataTable NactiAgendovyProfil(GString ixp, GInt16 typAg)
        {
            return NactiAgendovyProfil(ixp, typAg, true);
        }

        /// <summary>
        /// The same context and wrapping pattern as the detail method, with the SQL chosen by
        /// typAg.
        /// </summary>
        public DataTable NactiAgendovyProfil(GString ixp, GInt16 typAg, bool newTransaction)
        {
            DataTable loDataTable;

            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                loDataTable = new DataTable();                

                string lcSQL = null;
                string lcSQLIndx = null;

                // typAg selects one agenda table. An unlisted value returns null rather than an
                // empty table, and finally still runs.
                switch ((int)typAg.BaseValue)
                {
                    case 40:
                        lcSQL = "SELECT uctspid.ac, uctspid.ixs_esu FROM vas.uctspid uctspid WHERE uctspid.ixp=" + SqlPrm;
                        // Replace changes every "spid", including the table, the alias and the
                        // column prefixes. "vas.uctspid uctspid WHERE uctspid.ixp" therefore
                        // becomes "vas.uctspidxx uctspidxx WHERE uctspidxx.ixp", which stays
                        // consistent.
                        lcSQLIndx = lcSQL.Replace("spid", "spidxx");
                        break;
                    case 70:
                        lcSQL = "SELECT kdfspid.ac, kdfspid.ixs_esu FROM vas.kdfspid kdfspid WHERE kdfspid.ixp=" + SqlPrm;
                        lcSQLIndx = lcSQL.Replace("spid", "spidxx");
                        break;
                    case 80:
                        lcSQL = "SELECT kofspid.ac, kofspid.ixs_esu FROM vas.kofspid kofspid WHERE kofspid.ixp=" + SqlPrm;
                        lcSQLIndx = lcSQL.Replace("spid", "spidxx");
                        break;
                    case 180:
                        lcSQL = "SELECT pouspid.ac, pouspid.ixs_esu FROM vas.pouspid pouspid WHERE pouspid.ixp=" + SqlPrm;
                        lcSQLIndx = lcSQL.Replace("spid", "spidxx");
                        break;
                    case 230:
                        lcSQL = "SELECT prespid.ac, prespid.ixs_esu FROM vas.prespid prespid WHERE prespid.ixp=" + SqlPrm;
                        lcSQLIndx = lcSQL.Replace("spid", "spidxx");
                        break;
                    case 60:
                        // This case returns ac_maj under the alias ac and nks in place of ixs_esu,
                        // so its result has a different second column from the other cases.
                        lcSQL = "SELECT matspid.ac_maj ac, matspid.nks FROM vas.matspid matspid WHERE matspid.ixp=" + SqlPrm;
                        lcSQLIndx = lcSQL.Replace("spid", "spidxx");
                        break;
                    case 260:
                        // ixs_esu_ext is aliased ixs_esu so the result has the same column names
                        // as most other cases.
                        lcSQL = "SELECT majspid.ac, majspid.ixs_esu_ext ixs_esu FROM vas.majspid majspid WHERE majspid.ixp=" + SqlPrm;
                        lcSQLIndx = lcSQL.Replace("spid", "spidxx"); 
                        break;
                    case 330:
                        // This case filters on ixp_upr and has no xx counterpart, so only the
                        // plain query runs, with one parameter.
                        lcSQL = "SELECT fucsupr.ac, fucsupr.ixs_esu FROM vas.fucsupr fucsupr WHERE fucsupr.ixp_upr=" + SqlPrm;
                        break;
                    case 350:
                        lcSQL = "SELECT ddpspid.ac, ddpspid.ixs_esu FROM vas.ddpspid ddpspid WHERE ddpspid.ixp=" + SqlPrm;
                        break;
                    case 90:
                        lcSQL = "SELECT pokspid.ac, pokspid.ixs_esu FROM vas.pokspid pokspid WHERE pokspid.ixp=" + SqlPrm;
                        lcSQLIndx = lcSQL.Replace("spid", "spidxx");
                        break;
                    case 50:
                        lcSQL = "SELECT rozspid.ac FROM vas.rozspid rozspid WHERE rozspid.ixp=" + SqlPrm;
                        lcSQLIndx = lcSQL.Replace("spid", "spidxx");
                        break;
                    case 110:
                        // Contract rows are matched through ixp_sml_pri, rows with ktg_typ 1692
                        // are excluded, and there is no xx counterpart.
                        lcSQL = "SELECT smlspid.ac, smlspid.ixs_esu FROM vas.smlspid smlspid WHERE smlspid.ixp_sml_pri=" + SqlPrm + " AND ktg_typ!=1692";
                        break;

                    default:
                        return null;
                }
                // Without a counterpart query, ixp is passed once. Otherwise it is passed once for
                // each half of the UNION, which also drops identical rows found in both tables.
                if (lcSQLIndx == null)
                    base.FillDataTable(loDataTable, lcSQL, ixp);
                else
                    base.FillDataTable(loDataTable, lcSQL + " UNION " + lcSQLIndx, ixp, ixp);    
            }
            catch (GWflSecurityException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GWflServerException(23402417, 23400004, 
                                              e ,ixp.BaseValueTrimmed.ToString());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }

            return loDataTable;
        }

        /// <summary>
        /// Budy uzivatelske sloupce dle parametru
        /// </summary>
        /// <returns></returns>
        protected string UzivatelskeSloupceZParametruProDetailDokumentu
        {
            get
            {
                // Each user column is made from two parameters, trimmed and concatenated, so one
                // expression can be split across both values.
                String lcParam1 = Configuration.GetDatabaseParameter("ssl_uziv_slj11", "").Trim() +
                                  Configuration.GetDatabaseParameter("ssl_uziv_slj12", "").Trim();
                String lcParam2 = Configuration.GetDatabaseParameter("ssl_uziv_slk11", "").Trim() +
                                  Configuration.GetDatabaseParameter("ssl_uziv_slk12", "").Trim();
                String lcParam3 = Configuration.GetDatabaseParameter("ssl_uziv_slj21", "").Trim() +
                                  Configuration.GetDatabaseParameter("ssl_uziv_slj22", "").Trim();
                String lcParam4 = Configuration.GetDatabaseParameter("ssl_uziv_slk21", "").Trim() +
                                  Configuration.GetDatabaseParameter("ssl_uziv_slk22", "").Trim();
                String lcParam5 = Configuration.GetDatabaseParameter("ssl_uziv_sln11", "").Trim() +
                                  Configuration.GetDatabaseParameter("ssl_uziv_sln12", "").Trim();

                // Every fragment ends with a comma, which is why the detail query appends " 1 "
                // after this text.
                System.Text.StringBuilder cjSql = new System.Text.StringBuilder();
                
                // The combined text is inserted as a raw SQL expression. For example, slj11 =
                // "wflspid.nazev" with an empty slj12 gives "wflspid.nazev AS uziv_sl_1 ,", and
                // two empty values give "'' AS uziv_sl_1,".
                if (lcParam1 != String.Empty)
                    cjSql.Append(lcParam1 + " AS uziv_sl_1,");
                else
                    cjSql.Append("'' AS uziv_sl_1,");
                if (lcParam2 != String.Empty)
                    cjSql.Append(lcParam2 + " AS uziv_sl_2 ,");
                else
                    cjSql.Append("'' AS uziv_sl_2,");
                if (lcParam3 != String.Empty)
                    cjSql.Append(lcParam3 + " AS uziv_sl_3 ,");
                else
                    cjSql.Append("'' AS uziv_sl_3,");
                if (lcParam4 != String.Empty)
                    cjSql.Append(lcParam4 + " AS uziv_sl_4 ,");
                else
                    cjSql.Append("'' AS uziv_sl_4,");
                if (lcParam5 != String.Empty)
                    cjSql.Append(lcParam5 + " AS uziv_sl_5 ,");
                else
                    cjSql.Append("'' AS uziv_sl_5,");

                return cjSql.ToString();
            }

        }

        #endregion detail dokumentu
        #region Seznam adresátem zaslaných pisemnosti     
        /// <summary>
        /// Vrátí seznam adresátem příslušející do aktuální úřadovny,
        /// adresáty uzavřené dobou odeslání a výsledkem vyřízení, na které byla dokumentu zaslaná pomocí 
        /// některé služby vlastní pošty (doporučeně, do vlastních rukou, atd.).
        /// </summary>
        /// <param name="ixp">Identifikátor zaslaného dokumentu.</param>
        /// <returns>Datová tabulka se seznamem adresátů.
        /// Pokud nebyla pisemnost zaslaná pomocí VP, pak je tato datová tabulka prázdná.</returns>
        public DataTable SeznamPisemnostZaslanaDo(GString ixp)
        {
            // Opens and closes its own server context for the query.
            return SeznamPisemnostZaslanaDo(ixp, true);


        }

        /// <summary>
        /// Vrátí seznam adresátem příslušející do aktuální úřadovny,
        /// adresáty uzavřené dobou odeslání a výsledkem vyřízení, na které byla dokumentu zaslaná pomocí 
        /// některé služby vlastní pošty (doporučeně, do vlastních rukou, atd.).
        /// </summary>
        /// <param name="ixp">Identifikátor zaslaného dokumentu.</param>
        /// <param name="newTransaction">Příznak určující zda se má použít nové připojení k databázi.</param>
        /// <returns>Datová tabulka se seznamem adresátů.
        /// Pokud nebyla pisemnost zaslaná pomocí VP, pak je tato datová tabulka prázdná.</returns>
        public DataTable SeznamPisemnostZaslanaDo(GString ixp, bool newTransaction)
        {
            // The null check precedes the try, so GArgumentNullException reaches the caller
            // directly.
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23400330);

            // The context is reinitialised before the try. An exception from this call is not
            // wrapped, and CondDbDisconnect is not run for it.
            if (newTransaction)
                base.ReinitServerContext();



            DataTable SeznamPisemnostSloucenaDo = new DataTable("VyrizujiciPisemnostZaslana");
            try
            {
                // wfldprj is inner-joined to ginsfun and four code tables, so a row whose code has
                // no match in any of them is left out. esu_txt is a scalar subquery and is null
                // when ixs_esu matches nothing. vlastnik is the trimmed nazev_rf and nazev_su
                // joined with ", ".
                String sqlCmd = "SELECT wfldprj.dat_odes, wfldprj.pod_cislo, wflczpd.zpusob_dor_txt, wflcdrz.druh_zas_txt, wflcdzz.druh_zas_zach_txt, " +
                                "wfldprj.id_dorucenky, (SELECT gdpr_ginsesu.esu_txt FROM " + Schema.PLS + ".ginsesu gdpr_ginsesu where wfldprj.ixs_esu=gdpr_ginsesu.ixs_esu) as esu_txt," +//5.14.48-797
                                 SqlTrim("ginsfun.nazev_rf") + SqlConcat + "', '" + SqlConcat + SqlTrim("ginsfun.nazev_su") + " AS vlastnik, " +
                                "wflcsdo.s_dor_txt, " +
                                "wfldprj.dat_potvrz, " +
                                "wfldprj.komb_sluzeb_txt " +
                                " FROM  " +
                                " " + Schema.PLS + ".wfldprj wfldprj, " +
                                " " + Schema.PLS + ".ginsfun ginsfun, " +
                                " " + Schema.PLS + ".wflcsdo wflcsdo, " +
                                " " + Schema.PLS + ".wflczpd wflczpd, " +
                                " " + Schema.PLS + ".wflcdrz wflcdrz, " +
                                " " + Schema.PLS + ".wflcdzz wflcdzz " +
                                " WHERE " +
                                " wfldprj.ixp = " + SqlPrm + " AND wfldprj.start_ixs_fun = ginsfun.ixs_fun " +
                                " AND wfldprj.s_dor = wflcsdo.s_dor " +
                                " AND wfldprj.zpusob_dor = wflczpd.zpusob_dor " +
                                " AND wfldprj.druh_zas = wflcdrz.druh_zas " +
                                " AND wfldprj.druh_zas_zach = wflcdzz.druh_zas_zach ";
                // ixp fills the single placeholder.
                Database.SQL.FillDataTable(SeznamPisemnostSloucenaDo, sqlCmd, ixp);//#849

            }
            catch (Exception e)
            {
                // Every exception, security ones included, is wrapped here, unlike in the detail
                // and agenda-profile methods.
                throw new GWflServerException(23400332, 23400061,
                                              e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            return SeznamPisemnostSloucenaDo;
        }
        #endregion Seznam adresátem zaslaných pisemnosti  
        #region Seznam změn dokumentu

        public SeznamZmenDokumentuDataSet SeznamZmenDokumentu(GString ixp)
        {
            // Opens and closes its own server context for the query.
            return SeznamZmenDokumentu(ixp, true);
        }

        public SeznamZmenDokumentuDataSet SeznamZmenDokumentu(GString ixp, bool newTransaction)
        {
            // Thrown before the try, so it is not wrapped and no disconnect follows.
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23401991, "ixp");

            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                SeznamZmenDokumentuDataSet foSeznamZmenDokumentu = new SeznamZmenDokumentuDataSet();
                foSeznamZmenDokumentu.EnforceConstraints = false;

                // These defaults are used unless gin_n23_vecsk is set.
                string psSpisPlSpisZnak = "sslszme.spis_pl,sslszme.spis_znak,";
                string psColumnDatZmena = "sslszme.dat_zmena,";

                // Any non-zero gin_n23_vecsk switches the columns here, whereas the detail query
                // adds ixs_vsk only for the value 1. In that case spis_pl and spis_znak are
                // replaced by names, codes and retention values looked up through ixs_vsk and
                // ixs_skr.
                if (Configuration.GetDatabaseParameter("gin_n23_vecsk", 0) != 0)
                {
                    psSpisPlSpisZnak = "(SELECT vsk.nazev FROM " + Schema.PLS + ".ginsvsk vsk WHERE vsk.ixs_vsk = sslszme.ixs_vsk) AS vsk_nazev,";
                    psSpisPlSpisZnak += "(SELECT vsk.spis_znak FROM " + Schema.PLS + ".ginsvsk vsk WHERE vsk.ixs_vsk = sslszme.ixs_vsk) AS vsk_spis_znak, " +
                        "(SELECT gskr.skar_znak  FROM " + Schema.PLS + ".ginsskr gskr, " + Schema.PLS + ".ginsvsk gvsk WHERE sslszme.ixs_vsk = gvsk.ixs_vsk   " +
                        "AND gvsk.ixs_skr = gskr.ixs_skr) AS vsk_skar_znak, (SELECT gskr.skar_lhuta  FROM vas.ginsskr gskr, vas.ginsvsk gvsk WHERE sslszme.ixs_vsk = gvsk.ixs_vsk   " +
                        "AND gvsk.ixs_skr = gskr.ixs_skr) AS vsk_skar_lhuta, (SELECT skr.nazev FROM " + Schema.PLS + ".ginsskr skr WHERE sslszme.ixs_skr = skr.ixs_skr ) AS skr_nazev,";
                    // dat_mpd is aliased dat_zmena, so the result keeps one column name whichever
                    // setting is active.
                    psColumnDatZmena = "sslszme.dat_mpd as dat_zmena,";
                }

                string SQLCmd = "SELECT sslszme.por_cislo,sslszme.ixp,sslszme.nazev," + psSpisPlSpisZnak + "sslszme.misto_vzniku,sslszme.poc_listu,sslszme.poc_l_priloh,"
                        + "sslszme.poc_kop,sslszme.poc_stran,sslszme.poc_priloh," + psColumnDatZmena + "sslszme.zmenu_prov,";

                SQLCmd += "(SELECT sslstyp.nazev FROM " + Schema.PLS + ".sslstyp sslstyp WHERE sslstyp.ixs_typ = sslszme.ixs_typ) AS ixs_typ_txt, " +
                    "(SELECT gincstu.st_utaj_id_txt FROM " + Schema.PLS + ".gincstu gincstu WHERE gincstu.st_utaj_id = sslszme.st_utaj_id) AS st_utaj_id_txt, " + //#986                    
                    "(SELECT gincstu.st_utaj_id_rsx FROM " + Schema.PLS + ".gincstu gincstu WHERE gincstu.st_utaj_id = sslszme.st_utaj_id) AS st_utaj_id_rsx, " + //#986   
                    "(SELECT ginctag.typ_ag_txt FROM " + Schema.PLS + ".ginctag ginctag WHERE ginctag.typ_ag = sslszme.typ_ag) AS typ_ag_txt, " +
                    "sslszme.skar_znak,sslszme.skar_lhuta,sslszme.skar_lhuta_spra,sslszme.rok_spo_uda,sslszme.akt_znacka AS akt_znacka, ";
                // nazev_rf is resolved from ginszmp by the zmenu_prov id, giving null when no
                // ginszmp row matches.
                SQLCmd += "(SELECT ginszmp.nazev_rf FROM " + Schema.PLS + ".ginszmp ginszmp WHERE ginszmp.ixs_zmp = sslszme.zmenu_prov) AS nazev_rf " +
                          " FROM " + Schema.PLS + ".sslszme sslszme " +
                          "  WHERE " +
                          " sslszme.ixp = " + SqlPrm;



                // Only the main FROM text is replaced, and the alias sslszme is kept. The same
                // column list and WHERE clause therefore read sslszmexx in the second half.
                string SQLCmdIndx = SQLCmd.Replace(Schema.PLS + ".sslszme sslszme", Schema.PLS + ".sslszmexx sslszme");

                // UNION drops rows that are identical in both tables. ORDER BY 1 sorts the
                // combined result by por_cislo, the first selected column.
                SQLCmd += " UNION " + SQLCmdIndx + " ORDER BY 1 ";

                // ixp is passed twice, once for each half of the UNION.
                FillDataTable(foSeznamZmenDokumentu.SeznamZmenDokumentu, SQLCmd, ixp, ixp);

                return foSeznamZmenDokumentu;
            }
            catch (Exception e)
            {
                // Every exception is wrapped, including security exceptions.
                throw new GWflServerException(23401990, 23421306, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion Seznam změn dokumentu

        #region Seznam souborů elektronického obrazu dokumentu

        /// <summary>
        /// By default only active files are listed, and a new server context is used.
        /// </summary>
        public DataTable SeznamElSouboruDokumentu(GString ixp, bool jenAktivni = true)
        {
            return SeznamElSouboruDokumentu(ixp, jenAktivni, true);
        }

        public DataTable SeznamElSouboruDokumentu(GString ixp, bool jenAktivni, bool newTransaction)
        {
            // With jenAktivni true, a single filter keeps rows whose aktivita equals
            // AktualniAktivita.
            if (jenAktivni)
            {
                return SeznamElSouboruDokumentu(ixp, newTransaction, new GFilter<ColWflsepx>(ColWflsepx.aktivita, OperatorEnum.Equals, new GInt16((short)GWflSpisovyUzelInfoAktivita.AktualniAktivita)));                
            }
            else
            {
                // An empty filter array applies no aktivita restriction, so files of every
                // activity state are returned.
                return SeznamElSouboruDokumentu(ixp, newTransaction, new GFilter<ColWflsepx>[0]);
            }
        }

        /// <summary>
        /// Any number of filters can be given, and newTransaction is always true for this overload.
        /// </summary>
        public DataTable SeznamElSouboruDokumentu(GString ixp, params GFilter<ColWflsepx>[] filters)
        {
            return SeznamElSouboruDokumentu(ixp, true, filters);
        }

        #endregion Seznam souborů elektronického obrazu dokumentu
    }
}
