/*
 * Returns the vas.gincstu list as a typed table sorted by st_utaj_id_txt. The selected columns
 * depend on the database version and on the PrizMultikult configuration flag. A special gintreu
 * filter does not match a column; instead it limits rows to those linked in vas.gintreu to the
 * session's LogPorCislo. VytvorFiltry separates that filter from the ordinary ones and reports it
 * through an out flag, which Trans_GetDataFilterGintreu turns into a subquery condition.
 */
using System;
using System.Data;

using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using GGincstuDto = Telvovio.Ginis.DbModel.GGincstuDto;

namespace Telvovio.ControlsLogic.Server
{
    [TelvovioEnvironment(typeof(GGincstuDto), typeof(GGincstuDataSet.SeznamDataTable), Security.FUNCTION_ID.SOC, UseCaching = false)]
    public partial class GGincstu : GAppLogic, IGGincstu
    {
        public GGincstuDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGincstu>[] filters)
        {
            // Delegates to GetDataFilterGintreu with false as its second argument.
            return GetDataFilterGintreu(filters, false);
        }

        [TelvovioMethod(typeof(GGincstuDataSet.SeznamDataTable), Description = "vrátí seznam státních občanství s filtrováním přes gintreu")]
        public GGincstuDataSet.SeznamDataTable Trans_GetDataFilterGintreu(params GFilter<FilterGincstu>[] filters)
        {
            Boolean filterGintreu = false;
            GWhereBuilder builder = VytvorFiltry(filters, out filterGintreu);
            GGincstuDataSet.SeznamDataTable table = new GGincstuDataSet.SeznamDataTable();
            String sql;

            // Before database version 388.3.57, both columns are replaced by constant zeros under
            // the same names, so the result keeps the same shape on every version.
            String ssOdchylky = " 0 as rezim_nakl, 0 as stupen_utaj,";
            if (ServerContext.TestMinDbVersion(388, 3, 57))
            {
                ssOdchylky = "rezim_nakl as rezim_nakl, stupen_utaj as stupen_utaj,";
            }

            // PrizMultikult adds st_utaj_id_rsx to the end of the column list. Neither variant has
            // a WHERE; the builder's conditions are passed separately to FillDataTable.
            if (ServerContext.GetConfiguration().PrizMultikult)
            {
                sql = "SELECT st_utaj_id, st_utaj_id_txt, k_v, aktivita, zkratka, " + ssOdchylky + "st_utaj_id_orig, st_utaj_id_rsx FROM vas.gincstu";
            }
            else
            {
                sql = "SELECT st_utaj_id, st_utaj_id_txt, k_v, aktivita, zkratka, " + ssOdchylky + "st_utaj_id_orig FROM vas.gincstu";
            }

            if (filterGintreu)
            {
                // The ? placeholder is bound to SessionInfo.LogPorCislo, so only st_utaj_id values
                // recorded in gintreu for the current session's LogPorCislo remain.
                builder.Add("st_utaj_id IN (SELECT gintreu.st_utaj_id FROM vas.gintreu gintreu WHERE gintreu.log_por_cislo=?) ", SessionInfo.LogPorCislo);
            }

            FillDataTable(table, sql + " ", builder);

            // Sorting happens in memory after the fill: the view is ordered by st_utaj_id_txt and
            // copied into a new table, and that copy is what the caller receives.
            DataView view = new DataView(table);
            view.Sort = "st_utaj_id_txt";
            table = ViewToTable<GGincstuDataSet.SeznamDataTable>(view);
            return table;
        }

        /// <summary>
        /// Loads the same column set through the cached fill under key gincstu, with no filters,
        /// and copies the rows in st_utaj_id_txt order into a fresh table. AcceptChanges leaves the
        /// copied rows marked unchanged.
        /// </summary>
        protected virtual GGincstuDataSet.SeznamDataTable GetDataPuvNEPOUZIVAT()
        {
            String sql;

            String ssOdchylky = "0 as rezim_nakl, 0 as stupen_utaj,";
            if (ServerContext.TestMinDbVersion(388, 3, 57))
            {
                ssOdchylky = "rezim_nakl as rezim_nakl, stupen_utaj as stupen_utaj,";
            }

            if (ServerContext.GetConfiguration().PrizMultikult)
            {
                sql = "SELECT st_utaj_id, st_utaj_id_txt, k_v, aktivita, zkratka, " + ssOdchylky + "st_utaj_id_orig, st_utaj_id_rsx FROM vas.gincstu";
            }
            else
            {
                sql = "SELECT st_utaj_id, st_utaj_id_txt, k_v, aktivita, zkratka, " + ssOdchylky + "st_utaj_id_orig FROM vas.gincstu";
            }

            GGincstuDataSet.SeznamDataTable gincstuTable = FillDataTableCached<GGincstuDataSet.SeznamDataTable>("gincstu", sql);
            gincstuTable.DefaultView.Sort = gincstuTable.st_utaj_id_txtColumn.ColumnName;
            GGincstuDataSet.SeznamDataTable retTable = new GGincstuDataSet.SeznamDataTable();
            foreach (DataRowView row in gincstuTable.DefaultView)
            {
                retTable.ImportRow(row.Row);
            }
            retTable.AcceptChanges();
            return retTable;
        }

        /// <summary>
        /// Ordinary filters become conditions on gincstu.&lt;FilterId&gt;. The gintreu filter is
        /// still added to the builder but disabled, so it never becomes a column condition; it only
        /// sets filterGintreu.
        /// </summary>
        private GWhereBuilder VytvorFiltry(GFilter<FilterGincstu>[] filters, out Boolean filterGintreu)
        {
            GWhereBuilder builder = new GWhereBuilder();
            filterGintreu = false;

            foreach (GFilter<FilterGincstu> filter in filters)
            {
                GWhere where = new GWhere(filter);

                if (filter.FilterId == FilterGincstu.gintreu)
                {
                    if (!where.IsEmpty)
                    {
                        // The flag is set only when the first operator value is a GBoolean equal
                        // to true. An empty filter or any other value leaves it false.
                        if (where.FirstOperatorValue.Value as GBoolean == true)
                        {
                            filterGintreu = true;
                        }
                    }
                    where.Enabled = false;
                }
                else
                {
                    where.Column = "gincstu." + filter.FilterId.ToString();
                }
                builder.Add(where);

            }

            return builder;
        }

    }
}
