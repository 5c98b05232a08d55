using System;
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Approval history rows stored in wflhzps, read for one filing office identified by ixp.
    /// </summary>
    internal class GWflhzps : GWflCommon, IGWflhzps
    {
        /// <summary>
        /// Vraci Historii schvalovani upozornenych uzivatelu pro dannou podatelnu.
        /// </summary>
        /// <param name=ixp>
        /// Vstupni parametr: ixp podatelny
        /// </param>
        /// <param name=filters>
        /// Vstupni, volitelny, parametr: Filtr, slouzi pro filtrovani tabulky wflhzps.
        /// </param>
        /// <returns>SeznamHistorieSchvalovaniDataSet</returns>
        public SeznamHistorieSchvalovaniDataSet HistorieSchvalovani(GString ixp, params GFilter<ColWflhzps>[] filters)
        {
            // The short overload always opens a new server context, so it must not be called from
            // within a running transaction.
            return HistorieSchvalovani(ixp, true, filters);
        }

        /// <summary>
        /// Vraci Historii schvalovani upozornenych uzivatelu pro dannou podatelnu.
        /// </summary>
        /// <param name=ixp>
        /// Vstupni parametr: ixp podatelny
        /// </param>
        /// <param name=newTransaction>
        /// Vstupni parametr: Rozhodne zda bude brat server nove kolecko pro praci s DB
        /// </param>
        /// <param name=filters>
        /// Vstupni, volitelny, parametr: Filtr, slouzi pro filtrovani tabulky wflhzps.
        /// </param>
        /// <returns>SeznamHistorieSchvalovaniDataSet</returns>
        public SeznamHistorieSchvalovaniDataSet HistorieSchvalovani(GString ixp, bool newTransaction, params GFilter<ColWflhzps>[] filters)
        {
            #region Pøípadná kontrola parametrù                        
            // An empty ixp is rejected along with null, because it would select no office at all.
            if (ixp == null || ixp.IsNullOrEmpty) throw new GArgumentNullException(26230011, "ixp");
            #endregion

            try
            {
                if (newTransaction) ReinitServerContext();

                SeznamHistorieSchvalovaniDataSet dt = new SeznamHistorieSchvalovaniDataSet();
                // Caller filters are built first; the join and the office condition are then
                // appended to the same builder, so all values stay in placeholder order.
                GWhereBuilder where = VytvorFiltryHistorieSchvalovani(filters);
                where.Add("wflspid.ixp = wflhzps.ixp");
                where.Add("wflspid.ixp", OperatorEnum.Equals, ixp);

                // Constraints are turned off because the result mixes joined columns and subselect
                // texts that may not satisfy the dataset's keys.
                dt.EnforceConstraints = false;
                // Rows are ordered by the history change time, so the oldest entry comes first.
                string select =
                        "SELECT wflhzps.ixp," +
                               "wflhzps.typ_pozad_pod," +
                               GetCisTypPozadPodTxt("wflhzps.typ_pozad_pod", "wflctpp_typ_pozad_pod") +
                               "wflhzps.typ_pozad_pod_txt," +
                               "wflhzps.dat_pozad," +
                               "wflhzps.zpus_vyriz, " +
                               "(select wflczpv.zpus_vyriz_txt " +
                                         "from vas.wflczpv wflczpv " +
                                         " where wflczpv.zpus_vyriz = wflhzps.zpus_vyriz " +
                                 " ) as zpus_vyriz_txt, " +
                               "wflhzps.vyrizeni_txt, " +
                               "wflhzps.dat_vyrizeni, " +
                               "(select count(*) " +
                                         " from vas.wflsepx wflsepx " +
                                         " where wflsepx.ixp = wflspid.ixp " +
                                                 " and wflsepx.typ_elp = 20 " +
                                 " ) as el_priloh, " +
                               "(select fun_od.nazev_rf " +
                                         " from vas.ginsfun fun_od " +
                                         " where fun_od.ixs_fun = wflhzps.ixs_fun_od " +
                                 " ) as fun_od_rf, " +
                               "(select fun_komu.nazev_rf " +
                                         " from vas.ginsfun fun_komu " +
                                         " where fun_komu.ixs_fun = wflhzps.ixs_fun_komu " +
                                 " ) as fun_komu_rf, " +
                               "wflhzps.ser_cislo, " +
                               "wflspid.dat_zmena as dat_zmena_wflspid, " +
                               "(select wflsixb2.soubor_pri " +
                                         " from vas.wflsepx wflsepx2, " +
                                              " vas.wflsixb wflsixb2 " +
                                         " where wflsepx2.ixp = wflspid.ixp" +
                                             " and wflsepx2.typ_elp = 0" +
                                             " and wflsepx2.aktivita = 100" +
                                             " and wflsixb2.ixb = wflsepx2.ixb " +
                                " ) as el_obraz, " +
                                "(select ginszmp.nazev_rf " +
                                         " from vas.ginszmp ginszmp " +
                                         " where ginszmp.ixs_zmp = wflhzps.zmenu_prov " +
                                " ) as zmenu_prov_rf, " +
                                "wflhzps.dat_zmena " +
                        " FROM vas.wflspid wflspid, " +
                                " vas.wflhzps wflhzps" +
                        $" WHERE {where.WhereQM}" +
                        " order by wflhzps.dat_zmena";

                // WhereQM and WhereValues come from one builder, so the placeholders and the
                // values stay aligned.
                FillDataTable(dt.SeznamHistorieSchvalovani, select, where.WhereValues);

                return dt;
            }
            catch(System.Exception e)
            {
                // The office ID is trimmed before it goes into the error text.
                throw new GWflServerException(26230012, 26235008, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Vraci pocet pozadavku na schvaleni upozornenych uzivatelu pro dannou podatelnu.
        /// </summary>
        /// <param name=ixp>
        /// Vstupni parametr: ixp podatelny
        /// </param>
        /// <param name=filters>
        /// Vstupni, volitelny, parametr: Filtr, slouzi pro filtrovani tabulky wflhzps.
        /// </param>
        /// <returns>GInt16</returns>
        public GInt16 PocetPozadavkuHistorieSchvalovani(GString ixp, params GFilter<ColWflhzps>[] filters)
        {
            // This overload opens its own context, like HistorieSchvalovani.
            return PocetPozadavkuHistorieSchvalovani(ixp, true, filters);            
        }

        /// <summary>
        /// Vraci pocet pozadavku na schvaleni upozornenych uzivatelu pro dannou podatelnu.
        /// </summary>
        /// <param name=ixp>
        /// Vstupni parametr: ixp podatelny
        /// </param>
        /// <param name=newTransaction>
        /// Vstupni parametr: Rozhodne zda bude brat server nove kolecko pro praci s DB
        /// </param>
        /// <param name=filters>
        /// Vstupni, volitelny, parametr: Filtr, slouzi pro filtrovani tabulky wflhzps.
        /// </param>
        /// <returns>GInt16</returns>
        public GInt16 PocetPozadavkuHistorieSchvalovani(GString ixp, bool newTransaction, params GFilter<ColWflhzps>[] filters)
        {
            // Unlike HistorieSchvalovani, this method does not reject a null or empty ixp before
            // querying.
            try
            {
                if (newTransaction) 
                    ReinitServerContext();

                GWhereBuilder where = VytvorFiltryHistorieSchvalovani(filters);

                // ixp must come first because its "?" comes before the filter placeholders in the
                // SQL text.
                List<IGDbType> values = new List<IGDbType> { ixp };
                values.AddRange(where.WhereValues);

                 // With no filters, the text ends with "AND " followed by whatever WhereQM gives
                 // for an empty builder.
                 return new GInt16(Database.SQL.SelectCount(
                    $@"SELECT COUNT(*)
                        FROM vas.wflhzps wflhzps
                        WHERE wflhzps.ixp = ?
                           AND {where.WhereQM}",
                    values.ToArray()));
            }
            catch(Exception exc)
            {
                // The rollback runs even when the caller owns the transaction, so work the caller
                // did earlier in the same transaction is undone too.
                Database.Rollback();
                throw new GWflServerException(26230075,
                                              26235030,
                                              exc);

            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Each filter's FilterId is used directly as a wflhzps column name, so an ID that does not
        /// match a column produces invalid SQL.
        /// </summary>
        private GWhereBuilder VytvorFiltryHistorieSchvalovani(params GFilter<ColWflhzps>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();

           // A null filters array makes this throw; params gives an empty array only when the
           // caller passes no arguments.
           foreach (GFilter<ColWflhzps> gFilter in filters)
            {
                GWhere whereFilter = new GWhere(gFilter);

                switch (gFilter.FilterId)
                {
                    // Only the default branch exists; every filter is mapped to a column with the
                    // same name.
                    default:
                        whereFilter.Column = "wflhzps." + gFilter.FilterId;
                        break;
                }
                where.Add(whereFilter);
            }

            return where; 
        }
    }
}
