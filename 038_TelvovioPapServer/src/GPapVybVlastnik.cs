/*
 * Builds and runs the owner selection query over vas.ginsfun. Most client filters become
 * comparisons on the ginsfun column of the same name. Filters ixs_orj and ixp_den are instead
 * pulled out into local values and turned into IN subqueries. Only rows with aktivita 100 are
 * returned, sorted by nazev_rf.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using Telvovio.Eko.Server;

namespace Telvovio.Pap.Server
{
    public partial class GPapVybVlastnik : GPapServer, IGPapVybVlastnik, IGAppLogic
    {
        public List<GGinsfunDto> Trans_GetData(params GFilter<FilterVlastnik>[] filters)
        {
            // Both start empty, and VytvorWhere overwrites them only when the matching filter is
            // present, so an empty value means no subquery is added.
            GString l_ixsOrj = new GString("", 12);
            GString l_ixpDen = new GString("", 12);

            // The returned agenda is discarded, because the query names vas.ginsfun without an
            // agenda prefix.
            VratAgendu();

            GWhereBuilder l_where = VytvorWhere(filters, ref l_ixsOrj, ref l_ixpDen);

            string cmd1 = @"
                               SELECT ginsfun.nazev_rf,   
                            		  ginsfun.ixs_fun,  
	                                  ginsfun.cs_nazev   
                               FROM  vas.ginsfun ginsfun";

            l_where.Add("ginsfun.aktivita = 100");
            l_where.Add("ginsfun.ixs_ref <> '0000SR00000B'");

            // Keeps only functions that have an active ginsfun row with this ixs_orj; the value is
            // trimmed and its single quotes are doubled before it goes into the SQL literal.
            if (!l_ixsOrj.IsNullOrEmpty)
                l_where.Add("ginsfun.ixs_fun IN" +
                            "(SELECT ginsfun.ixs_fun FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_orj = '" + l_ixsOrj.Trim().ToString().Replace("'", "''") + "'"
                            + " AND ginsfun.aktivita = 100)");

            // Likewise keeps only functions linked through an active smlvrfu row with the given
            // ixp_den.
            if (!l_ixpDen.IsNullOrEmpty)
                l_where.Add("ginsfun.ixs_fun IN" +
                            " (SELECT smlvrfu.ixs_fun FROM vas.smlvrfu smlvrfu " +
                            " WHERE smlvrfu.ixp_den = '" + l_ixpDen.Trim().ToString().Replace("'", "''") + "' " +
                            " AND smlvrfu.aktivita = 100) ");

            return FillDto<GGinsfunDto>(cmd1, l_where, "ORDER BY ginsfun.nazev_rf ASC");
        }

        private GWhereBuilder VytvorWhere(GFilter<FilterVlastnik>[] filters, ref GString l_ixsOrj, ref GString l_ixpDen)
        {
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<FilterVlastnik> filter in filters)
            {
                GWhere porovnani = new GWhere(filter);

                switch (filter.FilterId)
                {
                    // ixs_orj and ixp_den are captured and their comparison is disabled, since
                    // Trans_GetData adds them as subqueries instead.
                    case FilterVlastnik.ixs_orj:
                        l_ixsOrj = GString.Parse(filter.Value.ToString());
                        porovnani.Enabled = false;
                        break;
                    case FilterVlastnik.ixp_den:
                        l_ixpDen = GString.Parse(filter.Value.ToString());
                        porovnani.Enabled = false;
                        break;
                    default:
                        porovnani.Column = "ginsfun." + filter.FilterId.ToString();
                        break;
                }

                where.Add(porovnani);
            }
            return where;
        }
    }
}
