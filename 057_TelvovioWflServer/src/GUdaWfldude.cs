/*
 * Lists wfldude document records and archives one record into wflhude. SeznamDokumentu sets aside
 * the two ginszmp organization filters and builds the WHERE clause from the rest. It joins ginszmp
 * when needed, runs one SELECT with correlated subqueries, then patches each row in memory.
 * Historie builds its INSERT…SELECT from the columns both tables share.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server {
    public class GUdaWfldude : GUdaBase, IGUdaWfldude {

        /// <summary>
        /// Sets tran to true, so the call opens its own server context and disconnects it in the
        /// finally block.
        /// </summary>
        public UdaSeznamDokumentuUDDataSet SeznamDokumentu(int pageNumber, out bool lastPage, string orderBy, int dokNaStranku, params GFilter<UdaFilWfldudeEnum>[] filters) => SeznamDokumentu(pageNumber, out lastPage, orderBy, true, dokNaStranku, filters);

        public UdaSeznamDokumentuUDDataSet SeznamDokumentu(int pageNumber, out bool lastPage, string orderBy, bool tran, int dokNaStranku, params GFilter<UdaFilWfldudeEnum>[] filters) {
            try {
                if (tran)
                    ReinitServerContext();

                var ds = new UdaSeznamDokumentuUDDataSet();
                var filterList = new List<GFilter<UdaFilWfldudeEnum>>();
                IGDbType ginszmpOrj = null;
                IGDbType ginszmpOrgOrj = null;
                // The two ginszmp_ixs_orj filters are kept out of VytvorWhere, and every other
                // filter goes to it. If a filter kind repeats, its last value wins.
                foreach (var filter in filters)
                    if (filter.FilterId == UdaFilWfldudeEnum.ginszmp_ixs_orj)
                        ginszmpOrj = filter.Value;
                    else if (filter.FilterId == UdaFilWfldudeEnum.ginszmp_ixs_orj_IN)
                        ginszmpOrgOrj = filter.Value;
                    else
                        filterList.Add(filter);

                
                string ginszmpFrom = "";
                GWhereBuilder gWhereBuilder = VytvorWhere("wfldude", filterList.ToArray());
                
                // Either organization filter joins vas.ginszmp through ixs_zmp_ozn. If both are
                // given, only ginszmp_ixs_orj is applied, as Equals. ginszmp_ixs_orj_IN is applied
                // only when it comes alone, with OperatorEnum.LessThan.
                if (ginszmpOrj != null || ginszmpOrgOrj != null) {
                    gWhereBuilder.Add("wfldude.ixs_zmp_ozn = ginszmp.ixs_zmp");
                    ginszmpFrom = ", vas.ginszmp ginszmp";
                    if (ginszmpOrj != null)
                        gWhereBuilder.Add("ginszmp.ixs_orj", OperatorEnum.Equals, ginszmpOrj);
                    else
                        gWhereBuilder.Add("ginszmp.ixs_orj", OperatorEnum.LessThan, ginszmpOrgOrj);
                }

                string pocetCol = "";
                // The count shares the main query's FROM and WHERE and is embedded as a literal
                // column, e.g. "42 as pocet, ".
                if (pageNumber != -1) {
                    string countStatement = $"select count(*) from vas.wfldude wfldude {ginszmpFrom} where {gWhereBuilder.Where}";
                    pocetCol = Database.SQL.SelectCount(countStatement).ToString() + " as pocet, ";
                }

                // orderBy is pasted into the SQL text, so it may hold only letters, digits,
                // underscores, dots, commas and whitespace; anything else raises
                // ArgumentException. Null or blank gives no ORDER BY.
                if (orderBy != null && !Regex.IsMatch(orderBy, @"^[A-Za-z0-9_.,\s]*$"))
                    throw new ArgumentException("Neplatné řazení.", nameof(orderBy));
                if (string.IsNullOrWhiteSpace(orderBy))
                    orderBy = "";

                string statement = $@"SELECT {pocetCol}wfldude.ixs_ulo, wfldude.por_cislo, wfldude.dat_od, wfldude.dat_do, (SELECT wfldulz.nazev from vas.wfldulz wfldulz WHERE wfldulz.ixs_ulz  = wfldude.ixs_ulz AND wfldulz.ktg_dms = wfldude.ktg_dms) as nazev_kat, (SELECT ginsfun.nazev_rf from vas.ginsfun ginsfun WHERE ginsfun.ixs_fun  = wfldude.ixs_fun_ozn) as nazev_ref, (SELECT ginszmp.nazev_rf from vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp  = wfldude.zmenu_prov) as zmenu_prov_txt, (SELECT ginszmp.nazev_rf from vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp  = wfldude.ixs_zmp_schval) as zmp_schval_txt, wfldude.ktg_dms, wfldude.nazev, wfldude.soubor, wfldude.popis, wfldude.poznamka, wfldude.s_ude, (SELECT wflcude.s_ude_txt from vas.wflcude wflcude WHERE wflcude.s_ude = wfldude.s_ude) as stav, wfldude.ixs_ulz, wfldude.ixs_fun_ozn, wfldude.aktivita, wfldude.dat_zmena, wfldude.dat_schval,wfldude.ixs_zmp_schval,wfldude.zmenu_prov, wfldude.ixs_zud, (SELECT udeszud.nazev from vas.udeszud udeszud WHERE udeszud.ixs_zud = wfldude.ixs_zud) as nazev_zdroj, wfldude.cj, wfldude.ixp as ixp_wflspid, (SELECT wflspid.akt_znacka from vas.wflspid wflspid WHERE wflspid.ixp = wfldude.ixp) as cj_wflspid, (SELECT ginspod.ofic_nazev from vas.ginspod ginspod, vas.ginszmp ginszmp WHERE ginspod.ixs_su  = ginszmp.ixs_su  and ginszmp.ixs_zmp = wfldude.ixs_zmp_ozn) as ofic_nazev, wfldude.stav_ude, wfldude.stav_por, (SELECT count(*) FROM vas.udespri udespri WHERE udespri.aktivita = 100 and udespri.ixs_ulo = wfldude.ixs_ulo AND udespri.por_cislo = wfldude.por_cislo) as pocet_priloh  FROM vas.wfldude wfldude {ginszmpFrom} WHERE {gWhereBuilder.Where}{(orderBy == "" ? "" : $" ORDER BY {orderBy}")}";

                // Only pageNumber -1 reaches the query, and any other value throws after the count
                // has run. Every returned list is therefore a single page, with lastPage true.
                if (pageNumber != -1)
                    throw new GNonFatalException(GErrCore.NOT_IMPLEMENTED, GErrAppServer.NOT_IMPLEMENTED);
                lastPage = true;

                FillDataTable(ds.SeznamDokumentuUD, statement);

                // A record with an ixp gets the linked wflspid akt_znacka as its cj. Without
                // ixs_zud, nazev_zdroj takes ofic_nazev, read from ginspod through the ixs_zmp_ozn
                // row of ginszmp.
                foreach (var row in ds.SeznamDokumentuUD) {
                    if (!row.ixp_wflspid.IsNull)
                        row.cj = row.cj_wflspid;
                    if (row.ixs_zud.IsNull)
                        row.nazev_zdroj = row.ofic_nazev;
                }

                return ds;
            }
            catch (Exception e) {
                // Every exception, including the ArgumentException and the not-implemented one,
                // leaves as GWflServerException wrapping the original.
                throw new GWflServerException(GErrWfl.UDA_WFLDUDE, GErrAppServer.GENERAL_EXCEPTION, e);
            }
            finally {
                if (tran)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Copies the wfldude row keyed by ixs_ulo and por_cislo into wflhude by shared column
        /// name. Columns found in only one table are left out.
        /// </summary>
        internal void Historie(GString ixs_ulo, GInt32 por_cislo) {
            string allCommonColumns = GetSameColumns("vas.wfldude", "vas.wflhude", ", ");
            var sql = $@"INSERT INTO vas.wflhude ({allCommonColumns}) 
SELECT {allCommonColumns} FROM vas.wfldude WHERE ixs_ulo = ? AND por_cislo = ?";
            SQL.Execute(sql, ixs_ulo, por_cislo);
        }
        internal List<string> GetTableColumns(string tabNameWithVas)
        {
            List<string> ret = new List<string>();
            foreach (DataRow row in SQL.GetDbSchemaForTable(tabNameWithVas).Rows)
                ret.Add(row.Field<string>("ColumnName"));
            return ret;
        }
    }
}
