/*
 * Runs the ginsfun list queries. The Trans_ methods choose the column list and base table, and
 * _GetData applies the filters through VytvorFiltry, sets the ordering, and then fills the table
 * by either a cached or a direct query. The Zmp variants read ginszmp under the ginsfun alias, so
 * filter SQL written for ginsfun applies to them unchanged. ApplyGinsRef adds the ginsref join,
 * which both the filters and the ordering use.
 */
using System;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using SeznamDataTable = Telvovio.ControlsLogic.Interface.GGinsfunDataSet.SeznamDataTable;

namespace Telvovio.ControlsLogic.Server
{
    public partial class GGinsfun
    {
        public SeznamDataTable Trans_GetData(params GFilter<FilterGinsfun>[] filters)
        {
            // Calls the three-argument GetData with a null ordering and no new transaction, so the
            // call ends in the ordered overload below, which uses the default order.
            return GetData(null, filters, false);
        }

        public SeznamDataTable Trans_GetDataZmp(params GFilter<FilterGinsfun>[] filters)
        {
            return GetDataZmp(null, filters, false);
        }

        public SeznamDataTable Trans_GetData(GOrderBy<OrderGinsfun>[] orderBy, params GFilter<FilterGinsfun>[] filters)
        {
            string select = "SELECT ginsfun.ixs_fun, ginsfun.aktivita, ginsfun.ixs_su, ginsfun.nazev_su, ginsfun.ixs_orj, ginsfun.nazev_orj, ginsfun.nazev, ginsfun.ixs_ref, ginsfun.nazev_ref, ginsfun.ixs_zmp, ginsfun.cs_nazev, ginsfun.nazev_rf, ginsfun.ico ";
            return _GetData(select, "ginsfun", "ginsfun.nazev", orderBy, filters);
        }

        public SeznamDataTable Trans_GetDataZmp(GOrderBy<OrderGinsfun>[] orderBy, params GFilter<FilterGinsfun>[] filters)
        {
            string select = "SELECT ginsfun.ixs_fun, ginsfun.aktivita, ginsfun.ixs_su, ginsfun.nazev_su, ginsfun.ixs_orj, ginsfun.nazev_orj, ginsfun.nazev_fun nazev, ginsfun.ixs_ref, ginsfun.nazev_ref, ginsfun.ixs_zmp, ginsfun.nazev_rf ";
            // nazev_fun is aliased to nazev, so both variants fill the same SeznamDataTable
            // columns.
            return _GetData(select, "ginszmp", "ginsfun.nazev_fun", orderBy, filters);
        }

        private SeznamDataTable _GetData(string select, string fromTable, string nazevOrder, GOrderBy<OrderGinsfun>[] orderBy, params GFilter<FilterGinsfun>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23400272);
            }
            // A null or empty ordering falls back to OrderGinsfun.Default.
            if ((orderBy == null) || (orderBy.Length == 0))
            {
                orderBy = new GOrderBy<OrderGinsfun>[]
                {
                    new GOrderBy<OrderGinsfun>(OrderGinsfun.Default)
                };
            }
            SeznamDataTable retval = new SeznamDataTable();

            string from = " FROM vas." + fromTable + " ginsfun ";
            // These copies of the untouched from and select let the code below tell whether
            // VytvorFiltry added any table or column.
            string from0 = string.Copy(from);
            string select0 = string.Copy(select);
            GWhereBuilder whereBuilder = VytvorFiltry(filters, ref select, ref from);
            bool foundGinsref = from.IndexOf("ginsref") >= 0;
            string nazevOrder2;
            // Only the first ordering item is examined. Order02 sorts by ginsref.nazev_ref and
            // joins ginsref when the filters did not.
            if (orderBy[0].ColumnId == OrderGinsfun.Order02)
            {
                nazevOrder2 = "ginsref.nazev_ref";
                if (!foundGinsref)
                    ApplyGinsRef(ref select, ref from, ref whereBuilder);
            }
            else
                nazevOrder2 = nazevOrder;
            if (filters.Contains(FilterGinsfun.gplus))
            {
                nazevOrder2 = "gplus_poradi DESC," + nazevOrder2;
            }

            // Joined tables can yield several rows per function, so the select is made DISTINCT by
            // replacing its first six characters. This assumes the select begins with SELECT.
            bool sql92 = from == from0;
            if ((!sql92) && (!select.ToUpper().StartsWith("SELECT DISTINCT")))
            {
                select = "SELECT DISTINCT" + select.Substring(6);
            }

            // The cached path is taken only for a query with no added tables, columns or ordering,
            // whose WHERE includes both the aktivita 100 and priz_servis 0 conditions and contains
            // no subselect.
            if (sql92 && ServerContext.TestMinDbVersion("524XXX002X70", "524XXX003X56") &&
                (from == from0) && (select == select0) && (nazevOrder2 == nazevOrder)
                && (whereBuilder.Where.ToLower().Contains("ginsfun.aktivita = 100") || whereBuilder.Where.ToLower().Contains("ginsfun.aktivita in (100)"))
                && whereBuilder.Where.ToLower().Contains("ginsfun.priz_servis = 0") && (!whereBuilder.Where.ToLower().Contains("select")))
            {
                GWhereBuilder where2 = whereBuilder.Clone() as GWhereBuilder;
                bool epicBuilder = true;
                // Every condition must be on a ginsfun column that appears in select, checked by a
                // plain substring test. The priz_servis condition is disabled because the cached
                // query already applies it.
                foreach (GWhere wh in where2)
                {
                    if (!wh.Column.StartsWith("ginsfun."))
                    {
                        epicBuilder = false;
                        break;
                    }
                    wh.Column = wh.Column.Substring("ginsfun.".Length);
                    if (wh.Column == "priz_servis")
                        wh.Enabled = false;
                    if (wh.Enabled && (!select.Contains(wh.Column)))
                    {
                        // hled. sloupec neobsahuje
                        epicBuilder = false;
                        break;
                    }
                }
                if (epicBuilder)
                {
                    // Fills from FillDataTableCached with the fixed WHERE, then passes the
                    // remaining conditions to ApplyClientFilter.
                    return ApplyClientFilter(
                        FillDataTableCached<SeznamDataTable>(fromTable, select + from
                         + "WHERE ginsfun.aktivita = 100 AND ginsfun.priz_servis = 0 ORDER BY " + nazevOrder2), where2);
                }
            }


            // Default path: runs the built SQL with the full WHERE and the chosen ordering.
            FillDataTable(retval, select + from, whereBuilder, "ORDER BY " + nazevOrder2);
            return retval;
        }

        internal void ApplyGinsRef(ref string select, ref string from, ref GWhereBuilder whereBuilder)
        {
            // The table is added only once, but the join condition is added on every call.
            if (!from.Contains("vas.ginsref"))
            {
                from += ", vas.ginsref ginsref";
            }
            whereBuilder.Add("ginsfun.ixs_ref = ginsref.ixs_ref");
        }
    }
}
