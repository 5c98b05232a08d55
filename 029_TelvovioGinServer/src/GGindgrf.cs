/*
 * Reads graph data rows from vas.gindgrf for one graph key. The rows come back either raw or
 * aggregated per period of the joined vas.gindgrt table. Both overloads build a WHERE from the
 * caller's filters plus an ixs_grf equality, then pass the SQL head and tail to FillDataTable.
 */
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server {
    public partial class GGindgrf : GAppLogic, IGGindgrf {


        public GGrafyDS.GindgrfDataTable Trans_SeznamDatGrafu(GString ixsGrf, params GFilter<GGrafyDS.ColGindgrf>[] filtry) {
            GGrafyDS.GindgrfDataTable tabulka = new GGrafyDS.GindgrfDataTable();
            GWhereBuilder where = VytvorWhere("gindgrf", filtry);
            where.Add(new GWhere("ixs_grf", OperatorEnum.Equals, ixsGrf));
            string sql = @"SELECT  gindgrf.ixs_grf,  gindgrf.ixs_grt,  gindgrf.grt_por_cislo,  gindgrf.grf_count,  gindgrf.grf_sum,  gindgrf.dat_zmena  FROM vas.gindgrf gindgrf WHERE ";
            // Rows are ordered by grt_por_cislo.
            FillDataTable(tabulka, sql, where, " ORDER BY gindgrf.grt_por_cislo");
            return tabulka;
        }



        public DataTable Trans_SeznamDatGrafu(GString ixsGrf, GInt16 typGrf, GGrafyDS.ColGindgrt? groupByCol, params GFilter<GGrafyDS.ColGindgrt>[] filtry) {
            DataTable table = new DataTable();
            GWhereBuilder where = VytvorWhere("gindgrt", filtry);
            where.Add(new GWhere("ixs_grf", OperatorEnum.Equals, ixsGrf));

            // With no grouping column, totals are grouped by gindgrt.rok. Otherwise they are
            // grouped and ordered by the given column.
            if (!groupByCol.HasValue) {
                // A typGrf of 0 sums grf_sum. Any other value takes its maximum. grf_count is
                // always summed.
                string sql = string.Format(@"SELECT  SUM(gindgrf.grf_count) grf_count, " + (typGrf == (short)0 ? " SUM" : " MAX") + "(gindgrf.grf_sum) grf_sum,  MAX(gindgrt.rok) rok  FROM vas.gindgrf gindgrf  LEFT JOIN vas.gindgrt gindgrt ON gindgrt.ixs_grt = gindgrf.ixs_grt AND gindgrt.grt_por_cislo = gindgrf.grt_por_cislo WHERE ");
                FillDataTable(table, sql, where, " GROUP BY gindgrt.rok");
            } else {
                // The enum member's name serves as both the column name and its alias.
                string sql = string.Format(@"SELECT  SUM(gindgrf.grf_count) grf_count, " + (typGrf == (short)0 ? " SUM" : " MAX") + "(gindgrf.grf_sum) grf_sum,  MAX(gindgrt.{0}) {0}  FROM vas.gindgrf gindgrf  LEFT JOIN vas.gindgrt gindgrt ON gindgrt.ixs_grt = gindgrf.ixs_grt AND gindgrt.grt_por_cislo = gindgrf.grt_por_cislo WHERE ", groupByCol.ToString());
                FillDataTable(table, sql, where, " GROUP BY gindgrt." + groupByCol.ToString() + " ORDER BY gindgrt." + groupByCol.ToString());
            }
            return table;
        }
    } //GGINDGRF
}
