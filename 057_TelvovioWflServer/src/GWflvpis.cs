using Telvovio.Adm.Interface;
using Telvovio.Ele.Interface;
using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.GBasicTypes; // namespace declared by no part
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
using System;
using System.Collections;
using System.Data;
using System.Linq;
//using static Telvovio.Wfl.Interface.SeznamElementuDruhuDoruceniDataSet; // type declared by no part, nothing used
using static Telvovio.Wfl.Interface.SeznamSouvisejicichDokumentuDataSet;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    ///   Třída představuje implementaci dané aplikační logiky rozhraní IGWflvpis
    /// </summary>
    public class GWflvpis : GWflCommon, IGWflvpis
    {
        #region IGWflvpis Members

        #region Metoda: ReadWflvpisDetail(GInt16, GString, GString, ref GInt16, ref GString, ref GInt16, ref GDateTime, ref GString)

        /// <summary>
        ///   Vrací detail vazby entit z tabulky vazeb entit WFLVPIS
        /// </summary>
        /// <param name = "typVpp" type ="GInt16">Typ vazby</param> 
		/// <param name = "ixp1" type ="GString">1. dokument vazby</param> 
		/// <param name = "ixp2" type ="GString">2. dokument vazby</param> 
		/// <param name = "aktivita" type ="GInt16">Aktivita vazby entit</param> 
		/// <param name = "poznamka" type ="GString">Poznámka vazby entit</param> 
		/// <param name = "typAg" type ="GInt16">Typ agendy vazby entit</param> 
		/// <param name = "datZmena" type ="GDateTime">Datum vytvoření nebo změny vazby entit</param> 
		/// <param name = "zmenuProv" type ="GString">Identifikátor zaměstnance, který vytvořil nebo změnil vazbu entit</param> 
        public void ReadWflvpisDetail(GInt16 typVpp,
                                      GString ixp1, GString ixp2,
                                      ref GInt16 aktivita, ref GString poznamka,
                                      ref GInt16 typAg, ref GDateTime datZmena, ref GString zmenuProv)
        {
            ReadWflvpisDetail(typVpp, ixp1, ixp2, ref aktivita, ref poznamka, ref typAg, ref datZmena, ref zmenuProv, true);
        }

        public void ReadWflvpisDetail(GInt16 typVpp,
                                      GString ixp1, GString ixp2,
                                      ref GInt16 aktivita, ref GString poznamka,
                                      ref GInt16 typAg, ref GDateTime datZmena, ref GString zmenuProv,
                                      bool newTransaction)
        {
            try
            {
                // With newTransaction false, the caller owns the context and the connection. This
                // method then neither opens nor closes anything.
                if (newTransaction)                
                    ReinitServerContext();
                
                Database.SQL.SelectImmediate(
                    "SELECT "
                    + " aktivita, "
                    + " poznamka, "
                    + " typ_ag, "
                    + " dat_zmena, "
                    + " zmenu_prov "
                    + " FROM vas.wflvpis "
                    + " WHERE "
                    + " typ_vpp = ? "
                    + " AND ixp_1 = ? "
                    + " AND ixp_2 = ? ",
                    new IGDbType[] { typVpp, ixp1, ixp2 },
                    new IGDbType[] { aktivita, poznamka, typAg, datZmena, zmenuProv });
                //Odstranění mezer z konce u gestringu
                poznamka = poznamka.Trimmed;
                zmenuProv = zmenuProv.Trimmed;
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400582, 23420029, e);
            }
            finally
            {
                if (newTransaction)                
                    CondDbDisconnect();
                
            }
        }

        #endregion

        #region Metoda: PocetSouvisejicichDokumentu(GString, bool)

        [System.Obsolete("Pouzijte nove pretizeni s generickymi filtry")]
        public int PocetSouvisejicichDokumentu(GString ixp, Boolean jenAktivni)
        {
            GFilter<ColWflvpis> filter = null;

            // jenAktivni true keeps only links with aktivita 100. False passes an empty filter
            // array, so no extra condition is added.
            if (jenAktivni)
                filter = new GFilter<ColWflvpis>(ColWflvpis.aktivita, OperatorEnum.Equals, new GInt16(100));

            if (filter == null)
                return PocetSouvisejicichDokumentu(ixp, true, new GFilter<ColWflvpis>[0]);

            return PocetSouvisejicichDokumentu(ixp, true, filter);
        }
        #endregion

        #region Metoda: PocetSouvisejicichDokumentu2(GString ixp2, GIFilter filter)
        public int PocetSouvisejicichDokumentu2(GString ixp2, params GFilter<ColWflvpis>[] filters)
        {
            return PocetSouvisejicichDokumentu2(ixp2, true, filters);
        }

        public int PocetSouvisejicichDokumentu2(GString ixp2, bool newTransaction, params GFilter<ColWflvpis>[] filters)
        {
            //Kontrola na předané povinné argumenty

            if (ixp2 == null || ixp2.IsNullOrEmpty)
                throw new GArgumentNullException(21900319);

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                //Vytvoření sql výrazu
                GWhereBuilder whereFiltry = PripravFiltrySeznamuSouvisejicichDokumentu(filters);

                string sqlSelect = "SELECT COUNT(*) ";
                sqlSelect += " FROM vas.wflvpis wflvpis";
                // Only links where the document is on the ixp_2 side are counted. The overload
                // without "2" counts both sides.
                sqlSelect += " WHERE (wflvpis.ixp_2 = ?)"; ;

                // The filter text is joined with AND only when something was built; otherwise the
                // query keeps just the ixp condition.
                if (whereFiltry.Where != string.Empty)
                {
                    sqlSelect += " AND ";
                    sqlSelect += whereFiltry.Where;
                }

                return Database.SQL.SelectCount(sqlSelect, ixp2);
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900321,
                    23421460,
                    e,
                    ixp2);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region Metoda: PocetSouvisejicichDokumentu(GString, params GFilter<ColWflvpis>[] filters)
        public int PocetSouvisejicichDokumentu(GString ixp, params GFilter<ColWflvpis>[] filters)
        {
            return PocetSouvisejicichDokumentu(ixp, true, filters);
        }

        /// <summary>
        ///   Vrací počet souvisejících dokumentů
        /// </summary>
        /// <param name = "ixp" type = "GString">IXP spisu</param>
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        /// <param name = "filters" type = "params GFilter<ColWflvpis>[]">Generické filtry</param>
        public int PocetSouvisejicichDokumentu(GString ixp, bool newTransaction, params GFilter<ColWflvpis>[] filters)
        {
            //Kontrola na předané povinné argumenty

            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23402465);

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                //Vytvoření sql výrazu

                GWhereBuilder whereFiltry = PripravFiltrySeznamuSouvisejicichDokumentu(filters);

                string sqlSelect = "SELECT COUNT(*) ";
                sqlSelect += " FROM vas.wflvpis wflvpis";
                // Both sides of the link are matched, so ixp is bound twice at the call below.
                sqlSelect += " WHERE (wflvpis.ixp_1 = ? OR wflvpis.ixp_2 = ?)"; ;

                if (whereFiltry.Where != string.Empty)
                {
                    sqlSelect += " AND ";
                    sqlSelect += whereFiltry.Where;
                }

                // Each bound value must line up with a placeholder in order: ixp_1 first, then
                // ixp_2.
                return Database.SQL.SelectCount(sqlSelect, ixp, ixp);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23402464,
                    23421460,
                    e, 
                    ixp);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region Metoda: SeznamSouvisejicichDokumentu(GString ixp, GIFilter filter)
        /// <summary>
        ///   Vrací seznam souvisejících dokumentů
        /// </summary>
        /// <param name = "ixp" type = "GString">IXP spisu</param>
        /// <param name = "filters" type = "params GFilter<ColWflvpis>[]">Generické filtry</param>
        /// <returns>SeznamSouvisejicichDokumentuDataSet</returns>
        /// <exception cref = "GWflServerException">Nepovedlo se vrátit seznam</exception>
        /// <exception cref = "GArgumentNullException">Některý z předané povinné argumentů je null</exception>
        public SeznamSouvisejicichDokumentuDataTable SeznamSouvisejicichDokumentu(GString ixp, params GFilter<ColWflvpis>[] filters)
        {
            return SeznamSouvisejicichDokumentu(ixp, true, filters);
        }

        private string[] FragmentsForSeznamSouvisejicichDokumentu
        {
            get;
            set;
        }

        public void SetFragmentsForSeznamSouvisejicichDokumentu(string[] Fragments)
        {
            FragmentsForSeznamSouvisejicichDokumentu = Fragments;
        }

        public SeznamSouvisejicichDokumentuDataTable SeznamSouvisejicichDokumentu(GString ixp, bool newTransaction, params GFilter<ColWflvpis>[] filters)
        {
            //Kontrola na předané povinné argumenty
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23400127);

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GWhereBuilder whereFiltry = PripravFiltrySeznamuSouvisejicichDokumentu(filters);

                // On older database versions these columns are replaced by constants. This keeps
                // the same column count and names in every UNION branch and in the typed table,
                // whatever the version.
                string priz_kriz = "0 as priz_kriz, '' as priz_kriz_txt, 0 as pri_vazma,";
                if (ServerContext.TestMinDbVersion(380, 2, 28))
                {
                    priz_kriz = "priz_kriz,";
                    priz_kriz += "(SELECT wflcpkr.priz_kriz_txt FROM vas.wflcpkr wflcpkr WHERE wflcpkr.priz_kriz = wflvpis.priz_kriz) as priz_kriz_txt,";
                    priz_kriz += "priz_vazma,";
                }

                // This follows the same rule as priz_kriz: below the minimum version a constant
                // column stands in the list, so the branches still line up.
                string l_sIxpSpisPrir = "'' as l_sIxpSpisPrir,";
                if (ServerContext.TestMinDbVersion(386, 3, 8))
                {
                    l_sIxpSpisPrir = "wflspid.ixp_spis_prir,";
                }

                string selectFragment = "";
                string fromFragment = "";
                string whereFragment = "";
                bool vracetUdajePodleUzivatele = false;

                // The fragment list is instance state set through
                // SetFragmentsForSeznamSouvisejicichDokumentu. It stays in force for every later
                // call on the same instance until it is replaced.
                if (FragmentsForSeznamSouvisejicichDokumentu != null)
                {
                    for (int i = 0; i < FragmentsForSeznamSouvisejicichDokumentu.Length; i++)
                    {
                        // The fragments are compared as text, so only the exact string "10" turns
                        // on the extra columns. A value such as "010" does not.
                        if (FragmentsForSeznamSouvisejicichDokumentu[i] == 10.ToString())
                        {
                            vracetUdajePodleUzivatele = true;
                            break;
                        }
                    }
                }

                // When this is on, the same extra columns and the join to wflsixp go into both
                // branches, so the UNION keeps one column list. Documents with no wflsixp row drop
                // out of the result.
                if (vracetUdajePodleUzivatele)
                {
                    selectFragment = ",wflspid.dat_prenosu,wflsixp.dat_del,wflsixp.typ_duv_del,(SELECT wflctdd.typ_duv_del_txt FROM vas.wflctdd wflctdd WHERE wflctdd.typ_duv_del = wflsixp.typ_duv_del) as typ_duv_del_txt,(SELECT spivzup.ixp_tss FROM vas.spivzup spivzup WHERE wflspid.ixp = spivzup.ixp),wflspid.ext_akt_znacka,(SELECT spivzup.dat_skartace FROM vas.spivzup spivzup WHERE wflspid.ixp = spivzup.ixp),(SELECT spivzup.id_ext_arch FROM vas.spivzup spivzup WHERE wflspid.ixp = spivzup.ixp),wflspid.barcode";
                    fromFragment = ",vas.wflsixp wflsixp";
                    whereFragment = " AND wflspid.ixp = wflsixp.ixp";
                }

                //1. select
                string sqlFrom =
                    "SELECT wflvpis.typ_vpp,"
                                  + "wflvpis.ixp_1,"
                                  + "wflvpis.ixp_2,"
                                  + "wflvpis.aktivita,"
                                  + "wflvpis.dat_od,"
                                  + "wflvpis.poznamka,"
                                  + "wflvpis.typ_ag,"
                                  + "ginctag.typ_ag_txt,"
                                  + "ginctag.zkr_ag,"
                                  + "ginszmp.nazev_rf,"
                                  + "wflvpis.dat_zmena,"
                                  + "(SELECT w.nazev FROM vas.wflspid w WHERE w.ixp=wflspid.ixp AND " + GetWhereNaPristup("w") + ") as nazev"
                                  + ",wflspid.s_prij, wflspid.stav_pis, wflspid.typ_spis, wflspid.puvod, wflspid.s_schval, wflspid.priz_cj, " + priz_kriz + l_sIxpSpisPrir + "(SELECT wflcvpp.typ_vpp_txt FROM vas.wflcvpp wflcvpp WHERE wflcvpp.typ_vpp = wflvpis.typ_vpp) as typ_vpp_txt"
                                  + ",wflspid.s_ele,wflspid.s_odes,wflspid.s_sgn,wflspid.s_fyz,wflspid.typ_ag as typ_ag_doc,(SELECT ginctag2.typ_ag_txt FROM vas.ginctag ginctag2 WHERE ginctag2.typ_ag = wflspid.typ_ag) as typ_ag_doc_txt,";
                sqlFrom += "wflvpis.priz_epk,";
                sqlFrom +=
                                  "wflvpis.zmenu_prov,"
                                  + "wflspid.akt_znacka,"
                                  + "wflspid.priz_spis,"
                                  + "wflspid.ixs_typ,"
                                  + "wflspid.stav_dist,"
                                  + "wflspid.ixs_fun_akt ixs_fun,"
                                  + "wflspid.ixp_spis ixp_spis_2, "
                                  + "(SELECT sslstyp.nazev from vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) as nazev_typ,'>' AS smer,wflvpis.ixp_2 AS ixp_vis"
                                  + selectFragment
                              + " FROM "
                                   + "vas.wflvpis wflvpis,"
                                   + "vas.ginszmp ginszmp,"
                                   + "vas.ginctag ginctag,"
                                   + "vas.wflspid wflspid "
                                   + fromFragment
                              + " WHERE "
                                  + "ginctag.typ_ag = wflvpis.typ_ag    "
                                  + " AND ginszmp.ixs_zmp = wflvpis.zmenu_prov  "
                                  + " AND wflvpis.aktivita < 900 "
                                  + " AND  (wflvpis.ixp_1 = ?) AND (wflvpis.ixp_2  = wflspid.ixp)"
                                  + whereFragment;

                // The same filters are added to each branch. Without them in the second branch,
                // links where ixp is on the ixp_2 side would come back unfiltered.
                if (whereFiltry.Where != string.Empty)
                {
                    sqlFrom += " AND ";
                    sqlFrom += whereFiltry.Where;
                }

                sqlFrom +=
                              " UNION "
                              + " SELECT wflvpis.typ_vpp,"
                                        + "wflvpis.ixp_1,"
                                        + "wflvpis.ixp_2,"
                                        + "wflvpis.aktivita,"
                                        + "wflvpis.dat_od,"
                                        + "wflvpis.poznamka,"
                                        + "wflvpis.typ_ag,"
                                        + "ginctag.typ_ag_txt,"
                                        + "ginctag.zkr_ag,"
                                        + "ginszmp.nazev_rf,"
                                        + "wflvpis.dat_zmena,"
                                        + "(SELECT w.nazev FROM vas.wflspid w WHERE w.ixp=wflspid.ixp AND " + GetWhereNaPristup("w") + ") as nazev"
                                        + ",wflspid.s_prij, wflspid.stav_pis, wflspid.typ_spis, wflspid.puvod, wflspid.s_schval, wflspid.priz_cj, " + priz_kriz + l_sIxpSpisPrir + "(SELECT wflcvpp.typ_vpp_txt FROM vas.wflcvpp wflcvpp WHERE wflcvpp.typ_vpp = wflvpis.typ_vpp) as typ_vpp_txt"
                                        + ",wflspid.s_ele,wflspid.s_odes,wflspid.s_sgn,wflspid.s_fyz,wflspid.typ_ag as typ_ag_doc,(SELECT ginctag2.typ_ag_txt FROM vas.ginctag ginctag2 WHERE ginctag2.typ_ag = wflspid.typ_ag) as typ_ag_doc_txt,";
                sqlFrom += "wflvpis.priz_epk,";
                sqlFrom +=  "wflvpis.zmenu_prov,"
                                   + "wflspid.akt_znacka,"
                                   + "wflspid.priz_spis,"
                                   + "wflspid.ixs_typ,"
                                   + "wflspid.stav_dist,"
                                   + "wflspid.ixs_fun_akt ixs_fun,"
                                   + "wflspid.ixp_spis ixp_spis_2, "
                                   + "(SELECT sslstyp.nazev from vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = wflspid.ixs_typ) as nazev_typ,'<' AS smer,wflvpis.ixp_1 AS ixp_vis"
                                   + selectFragment
                               + " FROM "
                                    + "vas.wflvpis wflvpis,"
                                    + "vas.ginszmp ginszmp,"
                                    + "vas.ginctag ginctag,"
                                    + "vas.wflspid wflspid"
                                    + fromFragment
                               + " WHERE "
                                  + "ginctag.typ_ag = wflvpis.typ_ag"
                                  + " AND  ginszmp.ixs_zmp = wflvpis.zmenu_prov"
                                  + " AND   wflvpis.aktivita < 900"
                                  + " AND  (wflvpis.ixp_2 = ?) AND (wflvpis.ixp_1 = wflspid.ixp)"
                                  + whereFragment;

                if (whereFiltry.Where != string.Empty)
                {
                    sqlFrom += " AND ";
                    sqlFrom += whereFiltry.Where;
                }

                // The two branches built so far are repeated once more with every "wflspid"
                // replaced by "wflspidxx", so the same query also reads the second table set. The
                // replace hits every occurrence, including the aliases and the name subselect, so
                // any new text that mentions wflspid is switched too. Each of the four branches
                // holds one placeholder, which is why ixp is passed four times below.
                sqlFrom += " UNION " + sqlFrom.Replace("wflspid","wflspidxx");
                // The result is sorted by column position, 4 = aktivita and 5 = dat_od. Adding or
                // moving columns near the start of the SELECT changes the sort.
                sqlFrom += " ORDER BY 4, 5 ";

                // Constraints are off so that rows missing typed-schema columns, or duplicates
                // that survive the UNION, do not fail the fill.
                SeznamSouvisejicichDokumentuDataSet dataSet = new SeznamSouvisejicichDokumentuDataSet
                {
                    EnforceConstraints = false
                };

                FillDataTable(dataSet.SeznamSouvisejicichDokumentu,
                              sqlFrom,
                              ixp,
                              ixp,
                              ixp,
                              ixp);

                // el_bitmap is added at run time when the typed table lacks it, because the loop
                // below writes it for every row.
                if (!dataSet.SeznamSouvisejicichDokumentu.Columns.Contains("el_bitmap"))
                {
                    dataSet.SeznamSouvisejicichDokumentu.Columns.Add("el_bitmap", typeof(PisemnostBitmap));
                }

                foreach (System.Data.DataRow ii in dataSet.SeznamSouvisejicichDokumentu.Rows)
                {
                    // s_ele, s_fyz, s_sgn and stav_pis must be present in every branch, or these
                    // parses fail for the row.
                    ii["el_bitmap"] = IkonaElektronicka(GInt16.Parse(ii["s_ele"]), GInt16.Parse(ii["s_fyz"]), GInt16.Parse(ii["s_sgn"]));
                    AddIkonyWflClassic(ii);
                    ii["stav_pis_bitmap"] = IkonaStavPisemnosti(GInt16.Parse(ii["stav_pis"]));
                }
                return dataSet.SeznamSouvisejicichDokumentu;
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400089,
                                              23421170,
                                              e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region Metoda: SeznamSouvisejicichCJ(GString ixp, bool newTransaction)
        /// <summary>
        ///   Metoda vratí seznam souvisejících CJ v DataTablu
        /// </summary>
        /// <param name = "ixp" type = "GString">IXP spisu</param>
        public DataTable SeznamSouvisejicichCJ(GString ixp)
        {
            return SeznamSouvisejicichCJ(ixp, true);
        }

        /// <summary>
        ///   Metoda vratí seznam souvisejících CJ v DataTablu
        /// </summary>
        /// <param name = "ixp" type = "GString">IXP spisu</param>
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        public DataTable SeznamSouvisejicichCJ(GString ixp, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23400658, "ixp");

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                DataTable tbl = new DataTable("SeznamSouvisejicichCJ");

                // The editor name is joined from three ginszmp columns, each trimmed, with ", "
                // between them, through the database-specific trim and concat helpers.
                string sql = "SELECT sslsdcj.ixp_spis, sslsdcj.cj, wflspid.nazev, ssldspi.vztah_spis, "
                             + "(SELECT sslcvsp.vztah_spis_txt FROM vas.sslcvsp sslcvsp WHERE sslcvsp.vztah_spis = ssldspi.vztah_spis) AS vztah_spis_txt, "
                             + "ssldspi.zmenu_prov, "
                             + "ssldspi.aktivita,"
                             + $"(SELECT {SqlTrim("ginszmp.nazev_ref ")}{SqlConcat} ', ' {SqlConcat}{SqlTrim("ginszmp.nazev_fun ")}{SqlConcat} ', ' {SqlConcat}{SqlTrim("ginszmp.nazev_su")} FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = ssldspi.zmenu_prov) AS zmenu_prov_txt"
                             + "  FROM vas.wflspid wflspid,vas.sslsdcj sslsdcj,vas.ssldspi ssldspi "
                             + " WHERE ";

                // The first and third conditions are joins with no values. Only the ssldspi.ixp
                // condition binds ixp.
                GWhereBuilder where = new GWhereBuilder();

                where.Add("sslsdcj.ixp_spis = ssldspi.ixp_spis");
                where.Add("ssldspi.ixp", OperatorEnum.Equals, ixp);
                where.Add("sslsdcj.ixp_spis = wflspid.ixp");

                FillDataTable(tbl,
                              sql,
                              where);

                return tbl;
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400657, 23420039, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region Metoda: SeznamSpisuSVazbouPevnaDleNs(GString ixp, bool newTransaction)
        /// <summary>
        ///   Metoda vratí seznam spisů, které jsou v pevné vazbě se spisem daného pisu v DataTablu podle vazby na NS
        /// </summary>
        /// <param name = "ixp" type = "GString">IXP spisu</param>
        public DataTable SeznamSpisuSVazbouPevnaDleNs(GString ixp)
        {
            return SeznamSpisuSVazbouPevnaDleNs(ixp, true);
        }

        /// <summary>
        ///   Metoda vratí seznam spisů, které jsou v pevné vazbě se spisem daného pisu v DataTablu podle vazby na NS
        /// </summary>
        /// <param name = "ixp" type = "GString">IXP spisu</param>
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        public DataTable SeznamSpisuSVazbouPevnaDleNs(GString ixp, bool newTransaction)
        {
            GSsltprd ssltprd = new GSsltprd();

            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(21900534, "ixp");

            // The temporary table is cleared first so rows left over from an earlier run in this
            // session cannot mix into the result.
            try
            {
                //vždy smazat dočasnou tabulku
                ssltprd.SmazVsechnyZaznamy(true);
                //Naplnění dočasné tabulky
                NaplnSsltprdSouvisejicimiSpisy(ixp, true);

                if (newTransaction)
                {
                    ReinitServerContext();
                }

                DataTable tbl = new DataTable("SeznamSouvisejicichCJ");

                string sql = new GWflSearch().HledaciPsiSelect(string.Empty);
                sql += " FROM vas.wflspid wflspid, vas.ssltprd ssltprd WHERE ";

                GWhereBuilder where = new GWhereBuilder();

                where.Add("ssltprd.ixp = wflspid.ixp");
                where.Add("ssltprd.log_por_cislo", OperatorEnum.Equals, SessionInfo.LogPorCislo);

                FillDataTable(tbl,
                              sql,
                              where);

                ssltprd.SmazVsechnyZaznamy(false);

                // Senders are cleared for rows falling under the GDPR non-public rule before the
                // list is logged and returned.
                OdstranOdesilateleUNeverejnychGdpr(tbl, "misto_vzniku");

                foreach (DataRow iixp in tbl.Rows)
                {
                    AddIkonyWflClassic(iixp);
                }

                ZalogujGdpr(tbl,
                            EsuZmenaHistorie.SeznamPL,
                            "",
                            "",
                            "",
                            "lic_zast",
                            "por_zast",
                            "typ_zo",
                            "",
                            "AEJNP",
                            "misto_vzniku");


                return tbl;
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900535,
                                              21900056, e,
                                              ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
                // The temporary table is cleared again even when the query fails, so no rows are
                // left for the session.
                ssltprd.SmazVsechnyZaznamy(true);
            }
        }
        #endregion

        #region Metoda: SouvisejiciDokumenty(GString ixp, bool newTransaction)
        /// <summary>
        ///   Metoda vráti souvisejíci písemnost v DataTablu
        /// </summary>	
        /// <param name = "ixp" type = "GString">IXP písemnosti</param>
        public DataTable SouvisejiciDokumenty(GString ixp)
        {
            return SouvisejiciDokumenty(ixp, true);
        }
        /// <summary>
        ///   Metoda vráti souvisejíci písemnost v DataTablu
        /// </summary>	
        /// <param name = "ixp" type = "GString">IXP písemnosti</param>
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        public DataTable SouvisejiciDokumenty(GString ixp, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                DataTable tbl = new DataTable("SouvisejiciDokumenty");

                // Four UNION branches cover both link directions against wflspid and again against
                // wflspidxx. Each one binds ixp once. ORDER BY 4 sorts by akt_znacka.
                string sqlselect =
                                    "SELECT wflspid.ixp, "
                                  + "wflspid.nazev,"
                                  + "wflspid.priz_spis, "
                                  + "wflspid.akt_znacka, "
                                  + "wflspid.s_ele, "
                                  + "wflspid.s_fyz, "
                                  + "wflspid.s_sgn, "
                                  + "wflspid.typ_ag, "
                                  + "wflvpis.aktivita "
                              + " FROM "
                                  + "vas.wflvpis wflvpis, "
                                  + "vas.wflspid wflspid "
                              + " WHERE "
                                 + " ( wflspid.ixp = wflvpis.ixp_2 ) "
                                 + " AND ( wflvpis.ixp_1= ? )"
                              + " UNION  "
                              + " SELECT "
                                      + "wflspid.ixp, "
                                      + "wflspid.nazev,"
                                      + "wflspid.priz_spis, "
                                      + "wflspid.akt_znacka, "
                                      + "wflspid.s_ele, "
                                      + "wflspid.s_fyz,"
                                      + "wflspid.s_sgn, "
                                      + "wflspid.typ_ag, "
                                      + "wflvpis.aktivita "
                                  + "FROM vas.wflvpis wflvpis, vas.wflspid wflspid "
                                  + "WHERE ( wflspid.ixp = wflvpis.ixp_1 ) "
                                       + "AND ( wflvpis.ixp_2= ? )"
                               + " UNION "
                               + " SELECT wflspid.ixp, "
                                         + "wflspid.nazev,"
                                         + "wflspid.priz_spis, "
                                         + "wflspid.akt_znacka, "
                                         + "wflspid.s_ele, "
                                         + "wflspid.s_fyz,"
                                         + "wflspid.s_sgn, "
                                         + "wflspid.typ_ag, "
                                         + "wflvpis.aktivita "
                                    + " FROM vas.wflvpis wflvpis, vas.wflspidxx wflspid "
                                    + " WHERE ( wflspid.ixp = wflvpis.ixp_2 ) "
                                       + " AND ( wflvpis.ixp_1= ? )"
                               + " UNION  "
                               + " SELECT "
                                         + " wflspid.ixp, "
                                         + " wflspid.nazev,"
                                         + " wflspid.priz_spis, "
                                         + " wflspid.akt_znacka, "
                                         + " wflspid.s_ele, "
                                         + " wflspid.s_fyz,"
                                         + " wflspid.s_sgn, "
                                         + " wflspid.typ_ag, "
                                         + " wflvpis.aktivita "
                                   + " FROM vas.wflvpis wflvpis, vas.wflspidxx wflspid "
                                   + " WHERE ( wflspid.ixp = wflvpis.ixp_1 ) "
                                        + " AND ( wflvpis.ixp_2= ? ) "
                              + " ORDER BY 4";

                FillDataTable(tbl,
                              sqlselect,
                              ixp,
                              ixp,
                              ixp,
                              ixp);

                return tbl;
            }
            catch (Exception e)
            {
                throw new GWflServerException(29500009,
                                              29550007, e,
                                              ixp);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region Metoda: SouvisejiciSpZn(GString ixp, bool newTransaction)
        /// <summary>
        ///   Metoda vráti souvisejíci spisové značky v DataTablu
        /// </summary>	
        /// <param name = "ixp" type = "GString">IXP spisu</param>
        public DataTable SouvisejiciSpZn(GString ixp)
        {
            return SouvisejiciSpZn(ixp, true);
        }
        /// <summary>
        ///   Metoda vráti souvisejíci spisové značky v DataTablu
        /// </summary>	
        /// <param name = "ixp" type = "GString">IXP písemnosti</param>
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        public DataTable SouvisejiciSpZn(GString ixp, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                DataTable tbl = new DataTable("SouvisejiciSpZn");

                // The branches cover ssldspi against both table sets, then sslsdcj in both
                // directions (ixp_prior to ixp_spis and back). There is no ORDER BY, so row order
                // is not fixed.
                string sqlselect =
                                    "SELECT ssldspi.ixp_spis, "
                                    + "wflspid.nazev,"
                                    + "wflspid.priz_spis, "
                                    + "wflspid.akt_znacka, "
                                    + "wflspid.s_ele, "
                                    + "wflspid.s_fyz, "
                                    + "wflspid.s_sgn, "
                                    + "wflspid.typ_ag, "
                                    + "wflspid.typ_spis, "
                                    + "wflspid.s_prij, "
                                    + "wflspid.stav_pis, "
                                    + "wflspid.priz_cj, "
                                    + "wflspid.puvod "
                                + " FROM vas.ssldspi ssldspi, vas.wflspid wflspid"
                                + " WHERE ( wflspid.ixp = ssldspi.ixp_spis ) "
                                + " AND ( ssldspi.ixp= ? )"
                                + " UNION"
                                + " SELECT ssldspi.ixp_spis, "
                                         + "wflspid.nazev,"
                                         + "wflspid.priz_spis, "
                                         + "wflspid.akt_znacka, "
                                         + "wflspid.s_ele, "
                                         + "wflspid.s_fyz,"
                                         + "wflspid.s_sgn, "
                                         + "wflspid.typ_ag, "
                                         + "wflspid.typ_spis, "
                                         + "wflspid.s_prij, "
                                         + "wflspid.stav_pis, "
                                         + "wflspid.priz_cj, "
                                         + "wflspid.puvod "
                                    + "FROM vas.ssldspi ssldspi, vas.wflspidxx wflspid "
                                    + "WHERE ( wflspid.ixp = ssldspi.ixp_spis ) "
                                    + "AND ( ssldspi.ixp= ? ) "
                                + " UNION "
                                + " SELECT sslsdcj.ixp_spis, "
                                          + "wflspid.nazev,"
                                          + "wflspid.priz_spis, "
                                          + "wflspid.akt_znacka, "
                                          + "wflspid.s_ele, "
                                          + "wflspid.s_fyz,"
                                          + "wflspid.s_sgn, "
                                          + "wflspid.typ_ag, "
                                          + "wflspid.typ_spis, "
                                          + "wflspid.s_prij, "
                                          + "wflspid.stav_pis, "
                                          + "wflspid.priz_cj, "
                                          + "wflspid.puvod "
                                    + " FROM vas.sslsdcj sslsdcj, vas.wflspid wflspid "
                                    + " WHERE ( wflspid.ixp = sslsdcj.ixp_spis) "
                                    + "     AND ( sslsdcj.ixp_prior = ? )"
                                + " UNION "
                                + " SELECT sslsdcj.ixp_prior, "
                                          + "wflspid.nazev,"
                                          + "wflspid.priz_spis, "
                                          + "wflspid.akt_znacka, "
                                          + "wflspid.s_ele, "
                                          + "wflspid.s_fyz,"
                                          + "wflspid.s_sgn, "
                                          + "wflspid.typ_ag, "
                                          + "wflspid.typ_spis, "
                                          + "wflspid.s_prij, "
                                          + "wflspid.stav_pis, "
                                          + "wflspid.priz_cj, "
                                          + "wflspid.puvod "
                                    + "FROM vas.sslsdcj sslsdcj, vas.wflspid wflspid "
                                    + "WHERE ( wflspid.ixp = sslsdcj.ixp_prior ) "
                                    + "     AND ( sslsdcj.ixp_spis = ? )";

                FillDataTable(tbl,
                              sqlselect,
                              ixp,
                              ixp,
                              ixp,
                              ixp);

                return tbl;
            }
            catch (Exception e)
            {
                throw new GWflServerException(29500010,
                                              29550008, e,
                                              ixp);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region Metoda: DokumentySeStejnymOdesilatelem(GString ixp, bool newTransaction)
        /// <summary>
        ///   Metoda vráti dokumenty se stejným odesilatelem v DataTablu
        /// </summary>	
        /// <param name = "ixp" type = "GString">IXP písemnosti</param>
        public DataTable DokumentySeStejnymOdesilatelem(GString ixp)
        {
            return DokumentySeStejnymOdesilatelem(ixp, true);
        }
        /// <summary>
        ///   Metoda vráti dokumenty se stejným odesilatelem v DataTablu
        /// </summary>	
        /// <param name = "ixp" type = "GString">IXP písemnosti</param>
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        public DataTable DokumentySeStejnymOdesilatelem(GString ixp, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                DataTable tbl = new DataTable("DokumentySeStejnymOdesilatelem");

                // Documents are matched when their parties share ixs_prev in ginsesu. The constant
                // 100 fills the aktivita position so the column layout matches the other lists.
                // ee.ixp <> bb.ixp keeps the source document out of the result.
                string sqlselect =
                                    "SELECT b.ixp, b.nazev, b.priz_spis, b.akt_znacka, b.s_ele, b.s_fyz, b.s_sgn, b.typ_ag, 100, b.dat_pod, b.typ_spis, b.s_prij, b.stav_pis, b.priz_cj, b.puvod "
                                      +  "FROM vas.wflspio ee, "
                                              + "vas.wflspid b, "
                                              + "vas.wflspio bb, "
                                              + "vas.ginsesu e1, "
                                              + "vas.ginsesu e2 "
                                  + " WHERE ( ee.ixp = ? ) "
                                  + "AND  ( ee.ixs_esu = e1.ixs_esu ) "
                                  + "AND ( bb.ixs_esu = e2.ixs_esu ) "
                                  + "AND ( e1.ixs_prev = e2.ixs_prev ) "
                                  + "AND ( bb.ixp = b.ixp AND ee.ixp <> bb.ixp ) "
                                  + "UNION SELECT b.ixp,  b.nazev, b.priz_spis, b.akt_znacka, b.s_ele, b.s_fyz, b.s_sgn, b.typ_ag, 100, b.dat_pod, b.typ_spis, b.s_prij, b.stav_pis, b.priz_cj, b.puvod "
                                    + "FROM vas.sslsdcj a, "
                                            + "vas.wflspio aa, "
                                            + "vas.wflspid b, "
                                            + "vas.wflspio bb, "
                                            + "vas.ginsesu e1, "
                                            + "vas.ginsesu e2 "
                                 + " WHERE ( a.ixp_spis = ? ) "
                                   + " AND ( aa.ixp = a.ixp_init  ) "
                                   + " AND ( aa.ixs_esu = e1.ixs_esu ) "
                                   + " AND ( bb.ixs_esu = e2.ixs_esu ) "
                                   + " AND ( e1.ixs_prev = e2.ixs_prev ) "
                                   + " AND ( bb.ixp = b.ixp AND aa.ixp <> bb.ixp ) "
                                + " UNION "
                                + " SELECT b.ixp, b.nazev, b.priz_spis, b.akt_znacka, b.s_ele, b.s_fyz, b.s_sgn, b.typ_ag, 100, b.dat_pod, b.typ_spis, b.s_prij, b.stav_pis, b.priz_cj, b.puvod "
                                + " FROM vas.wflspioxx ee, vas.wflspidxx b, vas.wflspioxx bb, vas.ginsesu e1, vas.ginsesu e2 "
                                  + " WHERE ( ee.ixp =  ? ) "
                                    + "AND ( ee.ixs_esu = e1.ixs_esu ) "
                                    + "AND ( bb.ixs_esu = e2.ixs_esu ) "
                                    + "AND ( e1.ixs_prev = e2.ixs_prev ) "
                                    + "AND ( bb.ixp = b.ixp AND ee.ixp <> bb.ixp ) "
                                  + " UNION "
                                  + "SELECT b.ixp, b.nazev, b.priz_spis, b.akt_znacka, b.s_ele, b.s_fyz, b.s_sgn, b.typ_ag, 100, b.dat_pod, b.typ_spis, b.s_prij, b.stav_pis, b.priz_cj, b.puvod "
                                    + "FROM vas.sslsdcjxx a, "
                                            + "vas.wflspioxx aa, "
                                            + "vas.wflspidxx b, "
                                            + "vas.wflspioxx bb, "
                                            + "vas.ginsesu e1, "
                                            + "vas.ginsesu e2 "
                                + " WHERE ( a.ixp_spis = ? ) "
                                    + " AND ( aa.ixp = a.ixp_init ) "
                                    + " AND ( aa.ixs_esu = e1.ixs_esu ) "
                                    + " AND ( bb.ixs_esu = e2.ixs_esu ) "
                                    + " AND ( e1.ixs_prev = e2.ixs_prev ) "
                                    + " AND ( bb.ixp = b.ixp AND aa.ixp <> bb.ixp ) "
                               + "ORDER BY 5";

                FillDataTable(tbl,
                              sqlselect,
                              ixp,
                              ixp,
                              ixp,
                              ixp);

                return tbl;
            }
            catch (Exception e)
            {
                throw new GWflServerException(29500011,
                                              29550009, e,
                                              ixp);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region Metoda: DokumentySeStejnymDotcenymSubjektem(GString ixp, GInt16 typAg, GInt16 typVazby, bool newTransaction)
        /// <summary>
        ///   Metoda vráti dokumenty v DataTablu
        /// </summary>	
        /// <param name = "ixp" type = "GString">IXP písemnosti</param>
        /// <param name = "typAg" type = "GInt16">Typ agendy</param>
        /// <param name = "typVazby" type = "GInt16">Typ esu vazby</param>
        public DataTable DokumentySeStejnymDotcenymSubjektem(GString ixp, GInt16 typAg, GInt16 typVazby)
        {
            return DokumentySeStejnymDotcenymSubjektem(ixp, typAg, typVazby, true);
        }

        /// <summary>
        ///   Metoda vráti typy agend dokumentů se stejným dotčeným subjektem v DataTablu
        /// </summary>	
        /// <param name = "ixp" type = "GString">IXP písemnosti</param>		
        public DataTable DokumentySeStejnymDotcenymSubjektemTypyAgend(GString ixp)
        {
            return DokumentySeStejnymDotcenymSubjektemTypyAgend(ixp, true);
        }

        /// <summary>
        ///   Metoda vráti typy agend dokumentů se stejným dotčeným subjektem v DataTablu
        /// </summary>	
        /// <param name = "ixp" type = "GString">IXP písemnosti</param>		
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        public DataTable DokumentySeStejnymDotcenymSubjektemTypyAgend(GString ixp, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                DataTable tbl = new DataTable("DokumentySeStejnymDotcenymSubjektem");

                // The same rule as in DokumentySeStejnymDotcenymSubjektem applies (both parties
                // active, aktivita 100, the document itself left out). Here the result is grouped
                // into distinct agenda types.
                string sqlselect =
                                "SELECT " +
                                        "wflspid.typ_ag, " +
                                        "ginctag.typ_ag_txt, " +
                                        "ginctag.zkr_ag " +
                                        " FROM vas.wflvspe wflvspe1, " +
                                                "vas.wflvspe wflvspe2, " +
                                                "vas.wflspid wflspid, " +
                                                "vas.ginctag ginctag " +
                                " WHERE (" +
                                            "ginctag.typ_ag = wflspid.typ_ag" +
                                            ") AND (" +
                                            "wflvspe1.ixp  = ? " +
                                            "AND wflvspe2.ixp <> wflvspe1.ixp " +
                                            "AND wflvspe1.ixs_esu = wflvspe2.ixs_esu " +
                                            "AND wflspid.ixp = wflvspe2.ixp " +
                                            "AND wflvspe1.aktivita = 100 " +
                                            "AND wflvspe2.aktivita = 100 " +
                                        ")   GROUP BY wflspid.typ_ag, " +
                                            "ginctag.typ_ag_txt, ginctag.zkr_ag " +
                                        "ORDER BY ginctag.zkr_ag ";

                FillDataTable(tbl,
                              sqlselect,
                              ixp);

                return tbl;
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900216,
                                              29550010, e,
                                              ixp);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        /// <summary>
        ///   Metoda vráti dokumenty v DataTablu
        /// </summary>	
        /// <param name = "ixp" type = "GString">IXP písemnosti</param>
        /// <param name = "typAg" type = "GInt16">Typ agendy</param>
        /// <param name = "typVazby" type = "GInt16">Typ esu vazby</param>
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        public DataTable DokumentySeStejnymDotcenymSubjektem(GString ixp, GInt16 typAg, GInt16 typVazby, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                DataTable tbl = new DataTable("DokumentySeStejnymDotcenymSubjektem");

                string sqlWhere = "";

                // The optional filters are added as literal numbers to both UNION branches. A null
                // or missing value adds no condition.
                if (typAg != null && !typAg.IsNull)
                {
                    sqlWhere = " AND wflspid.typ_ag = " + typAg.ToString() + " ";
                }

                if (typVazby != null && !typVazby.IsNull)
                {
                    sqlWhere = sqlWhere + " AND wflvspe1.typ_vazby = " + typVazby.ToString() + " ";
                }

                string sqlselect =
                                    "SELECT DISTINCT wflspid.ixp, wflspid.nazev, wflspid.priz_spis, wflspid.akt_znacka, wflspid.s_ele, wflspid.s_fyz, wflspid.s_sgn, wflspid.typ_ag, 100, wflspid.dat_pod, wflspid.typ_spis, wflspid.s_prij, wflspid.stav_pis, wflspid.priz_cj, wflspid.puvod "
                                + " FROM vas.wflvspe wflvspe1, vas.wflvspe wflvspe2, vas.wflspid wflspid "
                                  + "WHERE "
                                     + "(wflvspe1.ixp  = ? "
                                     + "AND wflvspe2.ixp <> wflvspe1.ixp  "
                                     + "AND wflvspe1.ixs_esu = wflvspe2.ixs_esu "
                                     + "AND wflspid.ixp = wflvspe2.ixp "
                                     + "AND wflvspe1.aktivita = 100 "
                                     + "AND wflvspe2.aktivita = 100 "
                                     + ")" + sqlWhere
                                + " UNION "
                                + "SELECT DISTINCT wflspid.ixp, wflspid.nazev, wflspid.priz_spis, wflspid.akt_znacka, wflspid.s_ele, wflspid.s_fyz, wflspid.s_sgn, wflspid.typ_ag, 100, wflspid.dat_pod, wflspid.typ_spis, wflspid.s_prij, wflspid.stav_pis, wflspid.priz_cj, wflspid.puvod "
                                + " FROM vas.wflvspe wflvspe1, vas.wflvspe wflvspe2, vas.wflspidxx wflspid"
                                  + " WHERE "
                                      + "(wflvspe1.ixp  = ? "
                                      + " AND wflvspe2.ixp <> wflvspe1.ixp  "
                                      + " AND wflvspe1.ixs_esu = wflvspe2.ixs_esu "
                                      + " AND wflspid.ixp = wflvspe2.ixp "
                                      + " AND wflvspe1.aktivita = 100 "
                                      + " AND wflvspe2.aktivita = 100 "
                                      + ") " + sqlWhere
                               + " ORDER BY 10 DESC ";

                // There is one placeholder per branch, so ixp is passed twice.
                FillDataTable(tbl,
                              sqlselect,
                              ixp,
                              ixp);

                return tbl;
            }
            catch (Exception e)
            {
                throw new GWflServerException(29500012,
                                              29550010, e,
                                              ixp);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region Metoda: VygenerovaneUkoly(GString ixp, bool newTransaction)
        /// <summary>
        ///   Metoda vráti vygenerované úkoly v DataTablu
        /// </summary>	
        /// <param name = "ixp" type = "GString">IXP spisu</param>
        public DataTable VygenerovaneUkoly(GString ixp)
        {
            return VygenerovaneUkoly(ixp, true);
        }

        /// <summary>
        /// Reports whether an active row for the UKO submodel exists in gincsmo. The task list is
        /// only read when it does.
        /// </summary>
        private bool LzeNacitatUkoly(bool newTransaction = true)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                string sql =
                      "SELECT * "
                   + "FROM vas.gincsmo "
                   + "WHERE aktivita = 100 "
                   + "AND submodel = 'UKO'";

                return Database.SQL.SelectImmediate(sql);
            }
            catch (Exception e)
            {
                throw new GWflServerException(29500045,
                                              29550026, e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        ///   Metoda vráti vygenerované úkoly v DataTablu
        /// </summary>	
        /// <param name = "ixp" type = "GString">IXP spisu</param>
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        public DataTable VygenerovaneUkoly(GString ixp, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                DataTable tbl = new DataTable("VygenerovaneUkoly");

                // The check runs with false so it reuses the context opened above. When the check
                // fails, the table goes back empty and without columns.
                if (LzeNacitatUkoly(false))
                {
                    string sqlselect =
                                      "SELECT w.ixp, "
                                   + "b.nazev, "
                                   + "w.akt_znacka, "
                                   + "w.priz_spis, "
                                   + "w.s_fyz, "
                                   + "w.s_ele, "
                                   + "w.s_sgn, "
                                   + "w.typ_ag,"
                                   + "w.typ_spis,"
                                   + "w.s_prij,"
                                   + "w.stav_pis,"
                                   + "w.priz_cj,"
                                   + "w.puvod "
                              + " FROM vas.ukospid b, "
                                + " vas.wflspid w "
                                 + " WHERE ( b.ixp_src = ? "
                                      + "AND b.ixp_uko = w.ixp)";

                    FillDataTable(tbl,
                                  sqlselect,
                                  ixp);
                }
                return tbl;
            }
            catch (Exception e)
            {
                throw new GWflServerException(29500013,
                                              29550011, e,
                                              ixp);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region Metoda: SpisySouvisejiciPresStejnopisy(GString ixp, bool newTransaction)
        /// <summary>
        ///   Metoda vráti dokumenty v DataTablu
        /// </summary>	
        /// <param name = "ixp" type = "GString">IXP písemnosti</param>
        public DataTable SpisySouvisejiciPresStejnopisy(GString ixp)
        {
            return SpisySouvisejiciPresStejnopisy(ixp, true);
        }
        /// <summary>
        ///   Metoda vráti dokumenty v DataTablu
        /// </summary>	
        /// <param name = "ixp" type = "GString">IXP písemnosti</param>
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        public DataTable SpisySouvisejiciPresStejnopisy(GString ixp, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                DataTable tbl = new DataTable("SpisySouvisejiciPresStejnospisy");

                // Each branch binds ixp three times, six in all, in the order shown. Only links of
                // type 70 are followed, and they count in either direction between the two
                // documents.
                string sqlselect =
                      //Z hlavního spisu
                                    "SELECT DISTINCT spis1.ixp_spis, spis1.nazev, 1, 100 "
                                + "FROM vas.sslsdcj spis1, vas.sslsdcj spis2, vas.wflspid pis1, vas.wflspid pis2 "
                                    + "WHERE (( spis2.ixp_spis = ? ) OR (pis2.ixp = ? AND spis2.ixp_init=?  AND pis2.ixp = spis2.ixp_init )) "
                                    + "AND (spis1.ixp_vyriz = pis1.ixp) "
                                    + "AND (spis2.ixp_init = pis2.ixp ) "
                                    + "AND EXISTS (SELECT 1 FROM vas.wflvpis vazba WHERE vazba.typ_vpp =70 "
                                                                + "AND ((vazba.ixp_1 = pis1.ixp AND vazba.ixp_2  = pis2.ixp) OR (vazba.ixp_2 = pis1.ixp AND vazba.ixp_1  = pis2.ixp))) "

                                + "UNION "
                                //Z přímých stejnopisů
                                + "SELECT DISTINCT spis2.ixp_spis, spis2.nazev, 1, 100 "
                                + "FROM vas.sslsdcj spis2, vas.sslsdcj spis1, vas.wflspid pis2, vas.wflspid pis1 "
                                    + "WHERE (( spis1.ixp_spis = ? ) OR (pis1.ixp = ? AND spis1.ixp_vyriz =?  AND pis1.ixp = spis1.ixp_vyriz )) "
                                            + "AND (spis2.ixp_init = pis2.ixp) "
                                            + "AND (spis1.ixp_vyriz = pis1.ixp ) "
                                            + "AND EXISTS (SELECT 2 FROM vas.wflvpis vazba WHERE vazba.typ_vpp =70 "
                                                                    + "AND ((vazba.ixp_2 = pis2.ixp AND vazba.ixp_1  = pis1.ixp) OR (vazba.ixp_1 = pis2.ixp AND vazba.ixp_2  = pis1.ixp) ) )";

                FillDataTable(tbl,
                              sqlselect,
                              ixp,
                              ixp,
                              ixp,
                              ixp,
                              ixp,
                              ixp);

                return tbl;
            }
            catch (Exception e)
            {
                throw new GWflServerException(29500014,
                                              29550012, e,
                                              ixp);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region Metoda: NovaVazba(GInt16 typ, GInt16 typVpp, GString ixp1, GString ixp2, GInt16 aktivita, GString poznamka)
        /// <summary>
        ///   Metoda založí vazbu souvisejících dokumentů.
        /// </summary>
        /// <param name = "typVpp" type = "Telvovio.Wfl.Interface.TypVazby">Typ vazby</param>
        /// <param name = "ixp1" type = "GString">IXP 1 , identif. vkl doc</param>
        /// <param name = "ixp2" type = "GString">IXP 2 , identif. doc zařazené do spisu</param>		
        /// <param name = "poznamka" type = "GString">Poznámka</param>		
        /// 
        /// <exception cref = "GWflServerException"> V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException"> Některý z povinných vstupních argumentů je null</exception>
        /// <exception cref = "GNonFatalException"> NONFATALERROR</exception>
        public void NovaVazba(TypVazby typVpp,
                              GString ixp1, GString ixp2, GString poznamka)
        {
            // zmenitInsertNaUpdate 0 keeps plain insert behaviour, so an existing link is not
            // turned into an update.
            NovaVazba(typVpp, ixp1, ixp2, poznamka, new GInt16(0), true);
        }

        /// <summary>
        ///   Metoda založí vazbu souvisejících dokumentů.
        /// </summary>
        /// <param name = "typVpp" type = "Telvovio.Wfl.Interface.TypVazby">Typ vazby</param>
        /// <param name = "ixp1" type = "GString">IXP 1 , identif. vkl doc</param>
        /// <param name = "ixp2" type = "GString">IXP 2 , identif. doc zařazené do spisu</param>		
        /// <param name = "poznamka" type = "GString">Poznámka</param>		
        /// <param name="zmenitInsertNaUpdate" type="GInt16"> Příznak, zda se založí vazba a pokud už existuje, nebude vyhlášena výjimka
        /// a nebude založena nová vazba ale updateuje se datum v této vazbě(zmeni se na datum posledniho pristi/odchozi).</param>
        /// 
        /// <exception cref = "GWflServerException"> V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException"> Některý z povinných vstupních argumentů je null</exception>
        /// <exception cref = "GNonFatalException"> NONFATALERROR</exception>
        public void NovaVazba2(TypVazby typVpp,
                               GString ixp1, GString ixp2, GString poznamka, GInt16 zmenitInsertNaUpdate)
        {
            NovaVazba(typVpp, ixp1, ixp2, poznamka, zmenitInsertNaUpdate, true);
        }

        /// <summary>
        ///   Metoda založí vazbu souvisejících dokumentů.
        /// </summary>
        /// <param name = "typVpp" type = "Telvovio.Wfl.Interface.TypVazby">Typ vazby</param>
        /// <param name = "ixp1" type = "GString">IXP 1 , identif. vkl doc</param>
        /// <param name = "ixp2" type = "GString">IXP 2 , identif. doc zařazené do spisu</param>		
        /// <param name = "poznamka" type = "GString">Poznámka</param>			
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        /// 
        /// <exception cref = "GWflServerException"> V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException"> Některý z povinných vstupních argumentů je null</exception>
        /// <exception cref = "GNonFatalException"> NONFATALERROR</exception>
        public void NovaVazba(TypVazby typVpp,
                              GString ixp1, GString ixp2, GString poznamka, bool newTransaction)
        {
            NovaVazba(typVpp, ixp1, ixp2, poznamka, new GInt16(0), newTransaction);
        }

        /// <summary>
        ///   Metoda založí vazbu souvisejících dokumentů.
        /// </summary>
        /// <param name = "typVpp" type = "Telvovio.Wfl.Interface.TypVazby">Typ vazby</param>
        /// <param name = "ixp1" type = "GString">IXP 1 , identif. vkl doc</param>
        /// <param name = "ixp2" type = "GString">IXP 2 , identif. doc zařazené do spisu</param>		
        /// <param name = "poznamka" type = "GString">Poznámka</param>			
        /// <param name="zmenitInsertNaUpdate" type="GInt16"> Příznak, zda se založí vazba a pokud už existuje, nebude vyhlášena výjimka
        /// a nebude založena nová vazba ale updateuje se datum v této vazbě(zmeni se na datum posledniho pristi/odchozi).</param>
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        /// 
        /// <exception cref = "GWflServerException"> V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException"> Některý z povinných vstupních argumentů je null</exception>
        /// <exception cref = "GNonFatalException"> NONFATALERROR</exception>
        public void NovaVazba(TypVazby typVpp,
                              GString ixp1, GString ixp2, GString poznamka, GInt16 zmenitInsertNaUpdate, bool newTransaction)
        {
            if (ixp1 == null || ixp1.IsNullOrEmpty || ixp2 == null || ixp2.IsNullOrEmpty || poznamka == null)
                throw new GArgumentNullException(23400094);

            // A new link always starts with the akt_zalozeno activity. Callers cannot choose it
            // here.
            OpravZalozVazbuSouvisejicichDokumentu(
                                                (GInt16)(short)TypOperaceSdruzVazbou.Zalozit,
                                                (GInt16)(short)typVpp,
                                                ixp1, ixp2, akt_zalozeno, poznamka, zmenitInsertNaUpdate, newTransaction);//VSTUPNI ARGUMENT - AKTIVITA
        }
        #endregion

        #region Metoda: OpravVazbu(GInt16 typVpp, GString ixp1, GString ixp2, GString poznamka)
        /// <summary>
        ///   Metoda aktualizuje poznámku v existující vazbě dvou souvisejících dokumentů.
        /// </summary>
        /// <param name = "typVpp" type = "Telvovio.Wfl.Interface.TypVazby">Typ vazby</param>
        /// <param name = "ixp1" type = "GString">IXP 1 , identif. vkl doc</param>
        /// <param name = "ixp2" type = "GString">IXP 2 , identif. doc zařazené do spisu</param>		
        /// <param name = "poznamka" type = "GString">Poznámka</param>		
        /// 
        /// <exception cref = "GWflServerException"> V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException"> Některý z povinných vstupních argumentů je null</exception>
        /// <exception cref = "GNonFatalException"> NONFATALERROR</exception>
        public void OpravVazbu(TypVazby typVpp,
                               GString ixp1, GString ixp2, GString poznamka)
        {
            OpravVazbu(typVpp, ixp1, ixp2, poznamka, true);
        }

        /// <summary>
        ///   Metoda aktualizuje poznámku v existující vazbě dvou souvisejících dokumentů.
        /// </summary>
        /// <param name = "typVpp" type = "Telvovio.Wfl.Interface.TypVazby">Typ vazby</param>
        /// <param name = "ixp1" type = "GString">IXP 1 , identif. vkl doc</param>
        /// <param name = "ixp2" type = "GString">IXP 2 , identif. doc zařazené do spisu</param>		
        /// <param name = "poznamka" type = "GString">Poznámka</param>		
        /// <param name = "prizKriz" type = "GInt16">Přiznak křižáku</param>		
        /// 
        /// <exception cref = "GWflServerException"> V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException"> Některý z povinných vstupních argumentů je null</exception>
        /// <exception cref = "GNonFatalException"> NONFATALERROR</exception>
        public void OpravVazbu(TypVazby typVpp,
                               GString ixp1, GString ixp2, GString poznamka, GInt16 prizKriz)
        {
            OpravVazbu(typVpp, ixp1, ixp2, poznamka, prizKriz, true);
        }

        /// <summary>
        ///   Metoda aktualizuje poznámku v existující vazbě dvou souvisejících dokumentů.
        /// </summary>
        /// <param name = "typVpp" type = "Telvovio.Wfl.Interface.TypVazby">Typ vazby</param>
        /// <param name = "ixp1" type = "GString">IXP 1 , identif. vkl doc</param>
        /// <param name = "ixp2" type = "GString">IXP 2 , identif. doc zařazené do spisu</param>		
        /// <param name = "poznamka" type = "GString">Poznámka</param>		
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        /// 
        /// <exception cref = "GWflServerException"> V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException"> Některý z povinných vstupních argumentů je null</exception>
        /// <exception cref = "GNonFatalException"> NONFATALERROR</exception>
        public void OpravVazbu(TypVazby typVpp,
                               GString ixp1, GString ixp2, GString poznamka, bool newTransaction)
        {
            if (ixp1 == null || ixp1.IsNullOrEmpty || ixp2 == null || ixp2.IsNullOrEmpty || poznamka == null)
                throw new GArgumentNullException(23400096);

            OpravZalozVazbuSouvisejicichDokumentu(
                                                (GInt16)(short)TypOperaceSdruzVazbou.Opravit,
                                                (GInt16)(short)typVpp,
                                                ixp1, ixp2, akt_zalozeno, poznamka, new GInt16(0), newTransaction);//VSTUPNI ARGUMENT - AKTIVITA

        }

        /// <summary>
        ///   Metoda aktualizuje poznámku v existující vazbě dvou souvisejících dokumentů.
        /// </summary>
        /// <param name = "typVpp" type = "Telvovio.Wfl.Interface.TypVazby">Typ vazby</param>
        /// <param name = "ixp1" type = "GString">IXP 1 , identif. vkl doc</param>
        /// <param name = "ixp2" type = "GString">IXP 2 , identif. doc zařazené do spisu</param>		
        /// <param name = "poznamka" type = "GString">Poznámka</param>		
        /// <param name = "prizKriz" type = "GInt16">Přiznak křižáku</param>		
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        /// 
        /// <exception cref = "GWflServerException"> V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException"> Některý z povinných vstupních argumentů je null</exception>
        /// <exception cref = "GNonFatalException"> NONFATALERROR</exception>
        public void OpravVazbu(TypVazby typVpp,
                               GString ixp1, GString ixp2, GString poznamka, GInt16 prizKriz, bool newTransaction)
        {
            if (ixp1 == null || ixp1.IsNullOrEmpty || ixp2 == null || ixp2.IsNullOrEmpty || poznamka == null)
                throw new GArgumentNullException(21900515);

            OpravZalozVazbuSouvisejicichDokumentu(
                                                (GInt16)(short)TypOperaceSdruzVazbou.Opravit,
                                                (GInt16)(short)typVpp,
                                                ixp1, ixp2, akt_zalozeno, poznamka,
                                                 new GInt16(0), prizKriz, Telvovio.General.GInt16.Null, newTransaction);//VSTUPNI ARGUMENT - AKTIVITA                                 
        }
        #endregion

        #region Metoda: OpravVazbuTypVpp(GInt16 typVpp, GInt16 typVppNew, GString ixp1, GString ixp2, GString poznamka, GInt16 prizKriz)
        /// <summary>
        ///   Pokud existuje vazba dokumentů s daným typem vazby - změní se typ vazby na požadovaný. Alespoň jeden z typů vpp musí být 0 Spojit nebo -999 Nespojit
        /// </summary>
        /// <param name="typVpp" type="GInt16">Typ vazby</param>
        /// <param name="typVppNew" type="GInt16">Nový typ vazby</param>
        /// <param name="ixp1" type="GString">IXP 1 , identif. vkl doc</param>
        /// <param name="ixp2" type="GString">IXP 2 , identif. doc zařazené do spisu</param>
        /// <param name="poznamka" type="GString">Poznámka</param>
        /// <param name="prizKriz" type="GInt16">Přiznak křižáku</param>    
        /// 
        /// <exception cref = "GWflServerException"> V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException"> Některý z povinných vstupních argumentů je null</exception>
        public void OpravVazbuTypVpp(GInt16 typVpp,
                                     GInt16 typVppNew,
                                     GString ixp1, GString ixp2,
                                     GString poznamka,
                                     GInt16 prizKriz)
        {
            if (ixp1 == null || ixp1.IsNullOrEmpty || ixp2 == null || ixp2.IsNullOrEmpty || poznamka == null)
                throw new GArgumentNullException(21900714);

            // The operation code 1 and aktivita 100 are passed to the overload that also carries
            // the new link type, and that overload calls the gspg_wflsdvazba4 procedure.
            OpravZalozVazbuSouvisejicichDokumentu(
                                                new GInt16(1),
                                                typVpp,
                                                typVppNew,
                                                ixp1, ixp2, new GInt16(100), poznamka,
                                                 new GInt16(0), prizKriz, Telvovio.General.GInt16.Null, Telvovio.General.GString.Null, newTransaction: true);//VSTUPNI ARGUMENT - AKTIVITA                                 
        }
        
        /// <summary>
        ///   Pokud existuje vazba dokumentů s daným typem vazby - změní se typ vazby na požadovaný. Alespoň jeden z typů vpp musí být 0 Spojit nebo -999 Nespojit
        /// </summary>
        /// <param name="typVpp" type="GInt16">Typ vazby</param>
        /// <param name="typVppNew" type="GInt16">Nový typ vazby</param>
        /// <param name="ixp1" type="GString">IXP 1 , identif. vkl doc</param>
        /// <param name="ixp2" type="GString">IXP 2 , identif. doc zařazené do spisu</param>
        /// <param name="poznamka" type="GString">Poznámka</param>
        /// <param name="prizKriz" type="GInt16">Přiznak křižáku</param>
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        /// 
        /// <exception cref = "GWflServerException"> V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException"> Některý z povinných vstupních argumentů je null</exception>
        /// <exception cref = "GNonFatalException"> NONFATALERROR</exception>
        public void OpravVazbuTypVpp(GInt16 typVpp,
                                     GInt16 typVppNew,
                                     GString ixp1, GString ixp2,
                                     GString poznamka,
                                     GInt16 prizKriz,
                                     bool newTransaction)
        {
            if (ixp1 == null || ixp1.IsNullOrEmpty || ixp2 == null || ixp2.IsNullOrEmpty || poznamka == null)
                throw new GArgumentNullException(31700081);

            OpravZalozVazbuSouvisejicichDokumentu(
                                                new GInt16(1),
                                                typVpp,
                                                typVppNew,
                                                ixp1, ixp2, new GInt16(100), poznamka,
                                                 new GInt16(0), prizKriz, Telvovio.General.GInt16.Null, Telvovio.General.GString.Null, newTransaction);//VSTUPNI ARGUMENT - AKTIVITA                                 
        }
        #endregion

        #region Metoda: NastavPrizEpk(GString ixp1, GString ixp2)
        /// <summary>
        ///   Metoda nastaví příznak epk v existující vazbě dvou souvisejících dokumentů.
        /// </summary>		
        /// <param name = "ixp1" type = "GString">Ixp písemnosti.</param>		
        /// <param name = "ixp2" type = "Gstring">Ixp spisu.</param>
        /// <param name = "prizEpk" type = "GInt16">Příznak.</param>
        public void NastavPrizEpk(GString ixp1, GString ixp2, GInt16 prizEpk)
        {
            NastavPrizEpk(ixp1, ixp2, prizEpk, true);
        }

        /// <summary>
        ///   Metoda nastaví příznak epk v existující vazbě dvou souvisejících dokumentů.
        /// </summary>		
        /// <param name = "ixp1" type = "GString">Ixp písemnosti.</param>		
        /// <param name = "ixp2" type = "Gstring">Ixp spisu.</param>
        /// <param name = "prizEpk" type = "GInt16">Příznak.</param>
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        public void NastavPrizEpk(GString ixp1, GString ixp2, GInt16 prizEpk, bool newTransaction)
        {
            // The context is set up before the try block, so a failure here is not wrapped in the
            // server exception below.
            if (newTransaction)
            {
                ReinitServerContext();
            }
            try
            {
                // Only 0, 1 and 2 are accepted. The argument exception is thrown inside the try
                // block, so callers receive it wrapped as a GWflServerException after a rollback.
                if (prizEpk == null || prizEpk < 0 || prizEpk > 2)
                    throw new GArgumentNullException(21900169);

                // The update matches only ixp_1 and ixp_2, so it changes every link type between
                // the pair. It also stamps the change time and the current user.
                string sqlUpdate =
                   "UPDATE vas.wflvpis SET dat_zmena = " + Database.DBConst.Sysdate 
                   + ", zmenu_prov = ?" 
                   + ", priz_epk=? " 
                   + " WHERE ixp_1 = ? AND ixp_2=? ";
                
                // The values follow the placeholder order: zmenu_prov, priz_epk, ixp_1, ixp_2.
                Database.SQL.Execute(sqlUpdate, SessionInfo.IxsZmp, prizEpk, ixp1, ixp2);

                if (newTransaction)
                {
                    // The commit happens only in a transaction this method opened. Otherwise the
                    // caller commits.
                    Database.Commit();
                }
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(21900170,
                                              21900035, e,
                                              ixp1.BaseValueTrimmed,
                                              ixp2.BaseValueTrimmed);

            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

        }
        #endregion

        #region Metoda: NastavAktivituVazby(TypVazby typVpp,GString ixp1, GString ixp2, GInt16 activity)
        /// <summary>
        ///   Metoda nastaví aktivitu vazby dvou souvisejících dokumentů.
        /// </summary>
        /// <param name = "typVpp" type = "Telvovio.Wfl.Interface.TypVazby">Typ vazby</param>
        /// <param name = "ixp1" type = "GString">IXP 1 , identif. vkl doc</param>
        /// <param name = "ixp2" type = "GString">IXP 2 , identif. doc zařazené do spisu</param>		
        /// <param name = "activity" type = "GInt16">Aktivita</param>		
        /// 
        /// <exception cref = "GWflServerException"> V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException"> Některý z povinných vstupních argumentů je null</exception>
        /// <exception cref = "GNonFatalException"> NONFATALERROR</exception>
        public void NastavAktivituVazby(TypVazby typVpp,
                                        GString ixp1, GString ixp2, GInt16 activity)
        {
            NastavAktivituVazby(typVpp, ixp1, ixp2, activity, true);
        }

        /// <summary>
        ///   Metoda nastaví aktivitu vazby dvou souvisejících dokumentů.
        /// </summary>
        /// <param name="typVpp">Typ vazby</param>
        /// <param name="ixp1">IXP 1, identif. vkl doc</param>
        /// <param name="ixp2">IXP 2, identif. dokum. zařazený do spisu</param>
        /// <param name="activity">Aktivita</param>
        /// <param name="duvod">Důvod duplicity</param>
        /// 
        /// <exception cref = "GWflServerException"> V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException"> Některý z povinných vstupních argumentů je null</exception>
        /// <exception cref = "GNonFatalException"> NONFATALERROR</exception>
        public void NastavAktivituVazby(TypVazby typVpp,
                                        GString ixp1, GString ixp2, GInt16 activity,
                                        GString duvod)
        {
            // The activity must be a real value. Without duvod, the core overload still needs a
            // non-null poznamka, so one is built here.
            if (ixp1 == null || ixp1.IsNullOrEmpty || ixp2 == null || ixp2.IsNullOrEmpty || activity == null || activity.IsNull)
                throw new GArgumentNullException(21900533);

            OpravZalozVazbuSouvisejicichDokumentu(
                                                (GInt16)(short)TypOperaceSdruzVazbou.OpravitAktivitu,
                                                (GInt16)(short)typVpp,
                                                ixp1, ixp2, activity, new GString((ushort)254), new GInt16(0), GInt16.Null, GInt16.Null, duvod, true);
        }

        /// <summary>
        ///   Metoda nastaví aktivitu vazby dvou souvisejících dokumentů.
        /// </summary>
        /// <param name = "typVpp" type = "Telvovio.Wfl.Interface.TypVazby">Typ vazby</param>
        /// <param name = "ixp1" type = "GString">IXP 1 , identif. vkl doc</param>
        /// <param name = "ixp2" type = "GString">IXP 2 , identif. doc zařazené do spisu</param>		
        /// <param name = "activity" type = "GInt16">Aktivita</param>	
        /// <param name = "duvod" type = "GString">Důvod duplicity</param>	
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        /// 
        /// <exception cref = "GWflServerException"> V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException"> Některý z povinných vstupních argumentů je null</exception>
        /// <exception cref = "GNonFatalException"> NONFATALERROR</exception>
        public void NastavAktivituVazby(TypVazby typVpp,
                                        GString ixp1, GString ixp2, GInt16 activity,
                                        GString duvod, bool newTransaction)
        {
            if (ixp1 == null || ixp1.IsNullOrEmpty || ixp2 == null || ixp2.IsNullOrEmpty || activity == null || activity.IsNull)
                throw new GArgumentNullException(31700088);

            OpravZalozVazbuSouvisejicichDokumentu(
                                                (GInt16)(short)TypOperaceSdruzVazbou.OpravitAktivitu,
                                                (GInt16)(short)typVpp,
                                                ixp1, ixp2, activity, new GString((ushort)254), new GInt16(0), GInt16.Null, GInt16.Null, duvod, newTransaction);
        }

        /// <summary>
        ///   Metoda nastaví aktivitu vazby dvou souvisejících dokumentů.
        /// </summary>
        /// <param name = "typVpp" type = "Telvovio.Wfl.Interface.TypVazby">Typ vazby</param>
        /// <param name = "ixp1" type = "GString">IXP 1 , identif. vkl doc</param>
        /// <param name = "ixp2" type = "GString">IXP 2 , identif. doc zařazené do spisu</param>		
        /// <param name = "activity" type = "GInt16">Aktivita</param>		
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        /// 
        /// <exception cref = "GWflServerException"> V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException"> Některý z povinných vstupních argumentů je null</exception>
        /// <exception cref = "GNonFatalException"> NONFATALERROR</exception>
        public void NastavAktivituVazby(TypVazby typVpp,
                                        GString ixp1, GString ixp2, GInt16 activity,
                                        bool newTransaction)
        {
            if (ixp1 == null || ixp1.IsNullOrEmpty || ixp2 == null || ixp2.IsNullOrEmpty || activity == null || activity.IsNull)
                throw new GArgumentNullException(23400175);

            // This overload sends no duplicity reason.
            OpravZalozVazbuSouvisejicichDokumentu(
                                               (GInt16)(short)TypOperaceSdruzVazbou.OpravitAktivitu,
                                                (GInt16)(short)typVpp,
                                                ixp1, ixp2, activity, new GString((ushort)254), new GInt16(0), newTransaction);

        }
        #endregion

        #region Metoda: AktivitaVazby(TypVazby typVpp,GString ixp1, GString ixp2)
        /// <summary>
        ///   Metoda vrací aktivitu vazby dvou souvisejících dokumentů.
        /// </summary>
        /// <param name = "typVpp" type = "Telvovio.Wfl.Interface.TypVazby">Typ vazby</param>
        /// <param name = "ixp1" type = "GString">IXP 1 , identif. vkl doc</param>
        /// <param name = "ixp2" type = "GString">IXP 2 , identif. doc zařazené do spisu</param>		
        /// <returns>Aktivita v GInt16</returns>
        /// 
        /// <exception cref = "GWflServerException"> V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException"> Některý z povinných vstupních argumentů je null</exception>
        public GInt16 AktivitaVazby(TypVazby typVpp,
                                        GString ixp1, GString ixp2)
        {
            return AktivitaVazby(typVpp, ixp1, ixp2, true);
        }

        /// <summary>
        ///   Metoda vrací aktivitu vazby dvou souvisejících dokumentů.
        /// </summary>
        /// <param name = "typVpp" type = "Telvovio.Wfl.Interface.TypVazby">Typ vazby</param>
        /// <param name = "ixp1" type = "GString">IXP 1 , identif. vkl doc</param>
        /// <param name = "ixp2" type = "GString">IXP 2 , identif. doc zařazené do spisu</param>		
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        /// <returns>Aktivita v GInt16</returns>
        /// 
        /// <exception cref = "GWflServerException"> V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException"> Některý z povinných vstupních argumentů je null</exception>
        public GInt16 AktivitaVazby(TypVazby typVpp,
                                        GString ixp1, GString ixp2,
                                        bool newTransaction)
        {
            //----------------------------------------------
            //KONTROLA NA PŘEDANÉ POVINNÉ ARGUMENTY
            //----------------------------------------------	
            if (ixp1 == null || ixp1.IsNullOrEmpty)
                throw new GArgumentNullException(23401523, "ixp1");
            if (ixp2 == null || ixp2.IsNullOrEmpty)
                throw new GArgumentNullException(23401524, "ixp2");

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                //----------------------------------------------
                // VOLÁNÍ DB KOMPONENTY
                //----------------------------------------------	
                GInt16 aktivita = new GInt16();

                Database.SQL.SelectImmediate(
                    "SELECT "
                    + " aktivita "
                    + " FROM vas.wflvpis "
                    + " WHERE typ_vpp = ? AND ixp_1 = ? AND ixp_2 = ?",
                    new IGDbType[] { new GInt16((short)typVpp), ixp1, ixp2 },
                    new IGDbType[] { aktivita });
                return aktivita;
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400098, 23410001, e, "GWflvpis.GetActivityWflvpis");
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }

        }
        #endregion

        #region Metoda: NaplnSsltprdSouvisejicimiSpisyZDiluSoucasti(GString ixpSpis)
        /// <summary>
        ///  Naplní se dočasná tabulka ssltprd jako v metodě NaplnSsltprdSouvisejicimiSpisy ovšem pro všechny podřízené písemnosti dilu a souvisejici spisy.
        /// </summary>
        /// <param name="ixpSpis">Ixp dokumentu, ze kterého se má dohledat vazba</param>
        /// <returns>Nedůležité celé číslo</returns>
        /// <exception cref = "GWflServerException"> V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException"> Některý z povinných vstupních argumentů je null</exception>
        public int NaplnSsltprdSouvisejicimiSpisyZDiluSoucasti(GString ixpSpis)
        {
            return NaplnSsltprdSouvisejicimiSpisyZDiluSoucasti(ixpSpis, true);
        }
        private int NaplnSsltprdSouvisejicimiSpisyZDiluSoucasti(GString ixpSpis, bool newTransaction)
        {
            int ret = -1;

            if (ixpSpis == null || ixpSpis.IsNullOrEmpty)
                throw new GArgumentNullException(21900547);

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GSsltprd ssltprd = new GSsltprd();
                // Rows of this session are cleared so each document below starts with an empty
                // table.
                ssltprd.SmazVsechnyZaznamy(false);

                DataTable tbl = new GZtvarneni().SeznamDokumentuSpisu(ixpSpis, false);
                ArrayList grupaIjp = new ArrayList();
                for (int i = 0; i < tbl.Rows.Count; i++)
                {
                    string ixp = tbl.Rows[i]["ixp"].ToString();
                    // Each fill replaces the table contents, so the rows are copied into grupaIjp
                    // and the table is cleared again before the next document.
                    NaplnSsltprdSouvisejicimiSpisy(ixp, false);
                    DataTable tblSsltprd = new GSsltprd().Seznam(false);
                    //uloží se ixp podřízené písemnosti včetně ixp vyřizujícího spisu do pole
                    for (int j = 0; j < tblSsltprd.Rows.Count; j++)
                    {
                        string ixpSsltprd = tblSsltprd.Rows[j]["ixp"].ToString();
                        grupaIjp.Add(ixpSsltprd);
                    }
                    ssltprd.SmazVsechnyZaznamy(false);
                }

                //do tabulky se vloží nalezené ixp podřízených písemností
                foreach (string ii in grupaIjp.ToArray())
                {
                    ssltprd.PridejIxp(ii);
                }                          

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(21900546, 21900065, e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            // Always -1. The callers only rely on the table contents.
            return ret;
        }
        #endregion

        #region Metoda: NaplnSsltprdSouvisejicimiSpisy(GString ixpSpis)
        /// <summary>
        ///  Naplní se dočasná tabulka ssltprd a představuje výsledek provedené akce slouící k určení seznamu souvisejících spisů společně s tímto prvkem.
        /// </summary>
        /// <param name="ixpSpis">Ixp dokumentu, ze kterého se má dohledat vazba</param>
        /// <returns>Nedůležité celé číslo</returns>
        /// <exception cref = "GWflServerException"> V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException"> Některý z povinných vstupních argumentů je null</exception>
        public int NaplnSsltprdSouvisejicimiSpisy(GString ixpSpis)
        {
            return NaplnSsltprdSouvisejicimiSpisy(ixpSpis, true);
        }
        private int NaplnSsltprdSouvisejicimiSpisy(GString ixpSpis, bool newTransaction)
        {
            int ret = -1;

            if (ixpSpis == null || ixpSpis.IsNullOrEmpty)
                throw new GArgumentNullException(21900536);

            if (newTransaction)
                ReinitServerContext();

            //stored procedura
            gspg_wfl_kontr_pv storedProc = new gspg_wfl_kontr_pv(Database);
            try
            {
                // The second value tells the procedure whether this call owns the transaction (1)
                // or runs inside the caller's (0).
                storedProc.SetInParams(
                    SessionInfo.LogPorCislo,
                    newTransaction ? new GInt16(1) : new GInt16(0),
                    ixpSpis,
                    new GInt16(0),//In_iNactitExtract
                    new GInt16(0));

                storedProc.Execute();

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Telvovio.General.GFatalSplException e)
            {
                throw new GWflServerException(21900537,
                        23400016, new Exception(storedProc.o_lok_err.Trimmed, e));
            }
            catch (Telvovio.General.GNonFatalSplException e)
            {
                throw new GNonFatalException(21900538,
                    23400000, new Exception(storedProc.o_lok_err.Trimmed, e), e.UserErrorText);
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900539,
                                              21900065, e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            return ret;
        }
        #endregion

        #region Metoda: OpravZalozVazbuSouvisejicichDokumentu(GInt16 typ, GInt16 typVpp, GString ixp1, GString ixp2, GInt16 aktivita, GString poznamka, bool newTransaction)
        /// <summary>
        ///   Metoda oprav, založí nebo nastaví aktivitu vazby v pohledu vazby souvisejících dokumentů.
        /// </summary>
        /// <param name = "typ" type = "GInt16">Typ</param>
        /// <param name = "typVpp" type = "GInt16">Typ vazby</param>
        /// <param name = "ixp1" type = "GString">IXP 1 , identif. vkl doc</param>
        /// <param name = "ixp2" type = "GString">IXP 2 , identif. doc zařazené do spisu</param>		
        /// <param name = "aktivita" type = "GInt16">Aktivita</param>	
        /// <param name = "poznamka" type = "GString">Poznámka</param>	
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        private void OpravZalozVazbuSouvisejicichDokumentu(GInt16 typ,
                                                           GInt16 typVpp,
                                                           GString ixp1, GString ixp2,
                                                           GInt16 aktivita, GString poznamka, GInt16 zmenitInsertNaUpdate, bool newTransaction)
        {
            OpravZalozVazbuSouvisejicichDokumentu(typ, typVpp, ixp1,
                   ixp2, aktivita, poznamka, zmenitInsertNaUpdate, Telvovio.General.GInt16.Null, Telvovio.General.GInt16.Null, Telvovio.General.GString.Null, newTransaction);
        }

        private void OpravZalozVazbuSouvisejicichDokumentu(GInt16 typ,
                                                           GInt16 typVpp,
                                                           GString ixp1, GString ixp2,
                                                           GInt16 aktivita, GString poznamka, GInt16 zmenitInsertNaUpdate, GInt16 prizKriz, GInt16 prizVazma, bool newTransaction)
        {
            OpravZalozVazbuSouvisejicichDokumentu(typ, typVpp, ixp1,
                   ixp2, aktivita, poznamka, zmenitInsertNaUpdate, prizKriz, prizVazma, Telvovio.General.GString.Null, newTransaction);
        }

        /// <summary>
        ///   Metoda aktualizuje poznámku v existující vazbě dvou souvisejících dokumentů.
        /// </summary>
        /// <param name="typVpp">Typ vazby</param>
        /// <param name="ixp1">IXP 1, identif. vkl doc</param>
        /// <param name="ixp2">IXP 2, identif. doc zařazené do spisu</param>
        /// <param name="poznamka">Poznámka</param>
        /// <param name="prizKriz">Přiznak křižáku</param>
        /// <param name="duvod">Důvod duplicity</param>
        /// <exception cref = "GWflServerException">V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException">Některý z povinných vstupních argumentů je null</exception>
        /// <exception cref = "GNonFatalException">NONFATALERROR</exception>
        public void OpravVazbu(TypVazby typVpp, 
                               GString ixp1, GString ixp2, GString poznamka, 
                                GInt16 prizKriz, GString duvod)
        {
            if (ixp1 == null || ixp1.IsNullOrEmpty || ixp2 == null || ixp2.IsNullOrEmpty || poznamka == null)
                throw new GArgumentNullException(21900532);

            OpravZalozVazbuSouvisejicichDokumentu(
                                                (GInt16)(short)TypOperaceSdruzVazbou.Opravit,
                                                (GInt16)(short)typVpp,
                                                ixp1, ixp2, akt_zalozeno, poznamka,
                                                 new GInt16(0), prizKriz, Telvovio.General.GInt16.Null, duvod, true);
        }

        /// <summary>
        ///   Metoda aktualizuje poznámku v existující vazbě dvou souvisejících dokumentů.
        /// </summary>
        /// <param name="typVpp">Typ vazby</param>
        /// <param name="ixp1">IXP 1, identif. vkl doc</param>
        /// <param name="ixp2">IXP 2, identif. doc zařazené do spisu</param>
        /// <param name="poznamka">Poznámka</param>
        /// <param name="prizKriz" type = "GInt16">Přiznak křižáku</param>		
        /// <param name="duvod">Důvod duplicity</param>
        /// <param name = "newTransaction" type = "bool">Příznak, zda se má inicializovat DbContext</param>
        /// <exception cref = "GWflServerException">V případě chyby serveru</exception>
        /// <exception cref = "GArgumentNullException">Některý z povinných vstupních argumentů je null</exception>
        /// <exception cref = "GNonFatalException">NONFATALERROR</exception>
        public void OpravVazbu(TypVazby typVpp,
                               GString ixp1, GString ixp2, GString poznamka,
                                GInt16 prizKriz, GString duvod, bool newTransaction)
        {
            if (ixp1 == null || ixp1.IsNullOrEmpty || ixp2 == null || ixp2.IsNullOrEmpty || poznamka == null)
                throw new GArgumentNullException(31700080);

            OpravZalozVazbuSouvisejicichDokumentu(
                                                (GInt16)(short)TypOperaceSdruzVazbou.Opravit,
                                                (GInt16)(short)typVpp,
                                                ixp1, ixp2, akt_zalozeno, poznamka,
                                                 new GInt16(0), prizKriz, Telvovio.General.GInt16.Null, duvod, newTransaction);
        }

        private void OpravZalozVazbuSouvisejicichDokumentu(GInt16 typ,
                                                   GInt16 typVpp,
                                                   GString ixp1, GString ixp2,
                                                   GInt16 aktivita, GString poznamka, GInt16 zmenitInsertNaUpdate, GInt16 prizKriz, GInt16 prizVazma, GString duvod, bool newTransaction)
        {


            //----------------------------------------------
            //KONTROLA NA PŘEDANÉ POVINNÉ ARGUMENTY
            //----------------------------------------------	
            if (typ == null || typ.IsNull || typVpp == null || typVpp.IsNull || ixp1 == null || ixp1.IsNullOrEmpty || ixp2 == null || ixp2.IsNullOrEmpty || aktivita == null || poznamka == null)
                throw new GArgumentNullException(21900511);

            if (newTransaction)
                ReinitServerContext();

            //opravy, založí nebo nastaví aktivitu vazby v tabulce wflvpis
            gspg_wflsdvazba3 storedProc = new gspg_wflsdvazba3(Database);
            try
            {
                // The values must follow the procedure's parameter order. psi_prir_vym is always
                // 1.
                storedProc.SetInParams(
                    SessionInfo.LogPorCislo,
                    newTransaction ? new GInt16(1) : new GInt16(0),
                    typ,
                    typVpp,
                    ixp1,
                    ixp2,
                    aktivita,
                    new GInt16(SessionInfo.TypAg.Value),
                    poznamka,
                    zmenitInsertNaUpdate,
                    new GInt16(1),//psi_prir_vym
                    prizKriz,
                    prizVazma,
                    duvod,
                    ServerContext.GetSessionInfo().IxsZmp,
                    ServerContext.GetSessionInfo().IxsLpc);

                storedProc.Execute();
            }
            catch (Telvovio.General.GFatalSplException e)
            {
                throw new GWflServerException(21900512, 23400016, new Exception(storedProc.o_lok_err.Trimmed, e));
            }
            catch (Telvovio.General.GNonFatalSplException e)
            {
                throw new GNonFatalException(21900513, 23400000, new Exception(storedProc.o_lok_err.Trimmed, e), e.UserErrorText);
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900514, 23400016, e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        private void OpravZalozVazbuSouvisejicichDokumentu(GInt16 typ,
                                                   GInt16 typVpp,
                                                   GInt16 typVppNew,
                                                   GString ixp1, GString ixp2,
                                                   GInt16 aktivita, GString poznamka, GInt16 zmenitInsertNaUpdate, GInt16 prizKriz, GInt16 prizVazma, GString duvod)
        {
            // This overload always runs in its own transaction.
            OpravZalozVazbuSouvisejicichDokumentu(typ, typVpp, typVppNew,
                ixp1,ixp2, aktivita, poznamka, zmenitInsertNaUpdate, prizKriz, prizVazma, duvod, newTransaction: true);
        }

        private void OpravZalozVazbuSouvisejicichDokumentu(GInt16 typ,
                                                   GInt16 typVpp,
                                                   GInt16 typVppNew,
                                                   GString ixp1, GString ixp2,
                                                   GInt16 aktivita, GString poznamka, GInt16 zmenitInsertNaUpdate, GInt16 prizKriz, GInt16 prizVazma, GString duvod, bool newTransaction)
        {
            //----------------------------------------------
            //KONTROLA NA PŘEDANÉ POVINNÉ ARGUMENTY
            //----------------------------------------------	
            if (typ == null || typ.IsNull || typVpp == null || typVpp.IsNull || ixp1 == null || ixp1.IsNullOrEmpty || ixp2 == null || ixp2.IsNullOrEmpty || aktivita == null || poznamka == null)
                throw new GArgumentNullException(21900710);

            if (newTransaction)
                ReinitServerContext();

            //opravi typ existujici vazby v tabulce wflvpis
            gspg_wflsdvazba4 storedProc = new gspg_wflsdvazba4(Database);
            try
            {
                // The same order applies as for gspg_wflsdvazba3, with typVppNew last.
                storedProc.SetInParams(
                    SessionInfo.LogPorCislo,
                    newTransaction ? new GInt16(1) : new GInt16(0),
                    typ,
                    typVpp,
                    ixp1,
                    ixp2,
                    aktivita,
                    new GInt16(SessionInfo.TypAg.Value),
                    poznamka,
                    zmenitInsertNaUpdate,
                    new GInt16(1),//psi_prir_vym
                    prizKriz,
                    prizVazma,
                    duvod,
                    ServerContext.GetSessionInfo().IxsZmp,
                    ServerContext.GetSessionInfo().IxsLpc,
                    typVppNew);

                storedProc.Execute();
            }
            catch (Telvovio.General.GFatalSplException e)
            {
                throw new GWflServerException(21900711, 23400016, new Exception(storedProc.o_lok_err.Trimmed, e));
            }
            catch (Telvovio.General.GNonFatalSplException e)
            {
                throw new GNonFatalException(21900712, 23400000, new Exception(storedProc.o_lok_err.Trimmed, e), e.UserErrorText);
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900713, 23400016, e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region Metoda: PripravFiltrySeznamuSouvisejicichDokumentu(params GFilter<ColWflvpis>[] filters)
        /// <summary>
        /// Turns each generic filter into a condition on the wflvpis alias. Every query that
        /// appends this result must therefore name the table "wflvpis".
        /// </summary>
        private GWhereBuilder PripravFiltrySeznamuSouvisejicichDokumentu(params GFilter<ColWflvpis>[] filters)
        {
            GWhereBuilder whereFiltry = new GWhereBuilder();

            foreach (GFilter<ColWflvpis> filter in filters)
            {
                GWhere where = new GWhere(filter);

                string tableName = "wflvpis";

                where.Column = tableName + "." + filter.FilterId.ToString();
                whereFiltry.Add(where);
            }

            return whereFiltry;
        }
        #endregion
        #endregion
    }
}
