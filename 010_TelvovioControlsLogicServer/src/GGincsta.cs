/*
 * Returns the vas.gincsta list as a typed table. All rows are fetched through a cached fill, then
 * narrowed by ApplyClientFilter using conditions built from the caller's filters.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using GGincstaDto = Telvovio.Adm.Interface.GGincstaDto;

namespace Telvovio.ControlsLogic.Server
{
    [TelvovioEnvironment(typeof(GGincstaDto), typeof(GGincstaDataSet.SeznamDataTable))]
    public partial class GGincsta : GAppLogic, IGGincsta
    {
        public GGincstaDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGincsta>[] filters)
        {
            GWhereBuilder builder = VytvorFiltry(filters);

            return ApplyClientFilter(GetDataCached(), builder);
        }

        protected virtual GGincstaDataSet.SeznamDataTable GetDataCached()
        {
            // priz_sepa is selected only when TestMinDbVersion accepts the two version strings, so
            // on other databases the column is absent from the result. Rows are ordered by
            // cs_stat_txt.
            return FillDataTableCached<GGincstaDataSet.SeznamDataTable>("gincsta", "SELECT stat, stat_txt, stat_txt_orig, stat_zkr, k_v, stat_sis_aa, stat_sis_aaa, stat_sis_nnn, aktivita, dat_zmena, zmenu_prov, cs_stat_txt, priz_eu, kod_zeme_eu, svetadil, priz_iban, stat_csu, stat_mf, ixs_lpc " + (ServerContext.TestMinDbVersion("380XXX003x17", "380XXX004T01") ? ", priz_sepa " : "") + "FROM vas.gincsta ORDER BY cs_stat_txt");
        }

        /// <summary>
        /// Each filter becomes a condition on the column named exactly like its FilterId, with no
        /// table prefix. An empty filters array gives a builder with no conditions.
        /// </summary>
        private GWhereBuilder VytvorFiltry(GFilter<FilterGincsta>[] filters)
        {
            GWhereBuilder builder = new GWhereBuilder();

            foreach (GFilter<FilterGincsta> filter in filters)
            {
                GWhere where = new GWhere(filter);
                where.Column = filter.FilterId.ToString();
                builder.Add(where);
            }

            return builder;
        }
    }
}
