/*
 * Lists ginsfun functions joined by ixs_fun to ekoskom rows of the current ICO, with both sides
 * active (aktivita = 100), sorted by nazev_rf. Caller filters target ginsfun columns, except the
 * Ico filter, which targets ekoskom.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Pap.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Pap.Server
{
    public partial class GPapVybSmlvfun : GPapServer, IGPapVybSmlvfun
    {
        public List<GGinsfunDto> Trans_GetData(params GFilter<FilterSmlvfun>[] filters)
        {
            var where = VytvorWhere(filters);
            where.Add("ginsfun.ixs_fun = ekoskom.ixs_fun");
            where.Add("ginsfun.aktivita = 100");
            where.Add("ekoskom.aktivita = 100");
            where.Add("ekoskom.ico", OperatorEnum.Equals, EkoParams.Ico);
            // priz_kom <> 0 is added only when no filters were passed at all. A request holding
            // just one empty, disabled Ico filter still has a length of one, so it skips this
            // condition.
            if (filters.Length == 0)
                where.Add("ekoskom.priz_kom <> 0");
            string sql = @"SELECT ekoskom.ixs_fun, 
				                	ginsfun.nazev_rf, 
				                	ginsfun.nazev_ref, 
				                	ginsfun.nazev,
                                    ginsfun.ixs_orj
                                FROM vas.ginsfun ginsfun, vas.ekoskom ekoskom";
            return FillDto<GGinsfunDto>(sql, where, "ORDER BY ginsfun.nazev_rf ASC");
        }

        private GWhereBuilder VytvorWhere(GFilter<FilterSmlvfun>[] filters)
        {
            var where = new GWhereBuilder();
            foreach (var filter in filters)
            {
                var wf = new GWhere(filter);
                if (filter.FilterId == FilterSmlvfun.Ico)
                {
                    // An empty Ico value marks the filter disabled instead of assigning a column.
                    // The GWhere built above is still added to the builder.
                    if (((GString)filter.Value).IsNullOrEmpty)
                    {
                        filter.Enabled = false;
                    }
                    else
                    {
                        wf.Column = "ekoskom." + filter.FilterId;
                    }
                }
                else
                {
                    wf.Column = "ginsfun." + filter.FilterId;
                }
                where.Add(wf);
            }
            return where;
        }
    }
}
