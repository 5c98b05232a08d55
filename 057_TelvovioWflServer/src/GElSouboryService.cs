/*
 * Serves lists and single-record reads of vas.wflhixb rows joined with vas.wflsepx, with the shape
 * of the query set by the TypSeznamu field. VytvorWhere turns the request filters into a where
 * clause and sets TypSeznamu when it meets an ixp or ixs_ska filter. Select then reads TypSeznamu
 * to pick extra columns and tables, and List reads it again to decide whether to attach wflvixb
 * rows to each result. The FROM list is comma-separated, so the join conditions come from
 * VytvorWhere, which List calls before Select.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    [GThisGType(GThisType.GTServer, DataType = GThisGType.DType.GTDCommon)]
	[GResourcesProvider("Telvovio.Wfl.resources.WflResourceProvider")]
    public partial class GElSouboryService : GAppLogicService<ElSouboryExtendedListDto, GElSouboryFilter>, IGElSoubory
    {
        private readonly string TABLE_NAME = "wflhixb";
        /// <summary>
        /// VytvorWhere sets this and it stays on the instance; if no ixp or ixs_ska filter arrives,
        /// it keeps whatever value it already held, and that value steers Select, the join
        /// conditions and the per-row lookups in List.
        /// </summary>
        protected TypSeznamuElSouboru TypSeznamu;

        #region Privátní metody
        /// <summary>
        /// Falls back to TABLE_NAME when the alias is empty or whitespace: ("soubor", "") gives
        /// "wflhixb.soubor", ("ixp", "wflsepx") gives "wflsepx.ixp".
        /// </summary>
        private string GetDatabaseColumnName(string fieldName, string tableAlias = "") 
        {
			if (String.IsNullOrWhiteSpace(tableAlias))
			{
				tableAlias = TABLE_NAME;
			}
			return String.Format("{0}.{1}", tableAlias, fieldName);
		}
        #endregion

        /// <summary>
        /// The where clause is built first because building it sets TypSeznamu, which Select and
        /// the switch below read. For skartacniNavrh and elPodani lists each returned row gets its
        /// vazby from a separate GetWflvixbList query keyed on its ixb, so a page of n rows costs n
        /// extra queries.
        /// </summary>
        public GServiceListResponse<ElSouboryExtendedListDto> List(GServiceListRequest<GElSouboryFilter> request)
        {
            GWhereBuilder where = VytvorWhere(request.Filters);
            GServiceListResponse<ElSouboryExtendedListDto> response = 
                this.Select().Where(where).ExecuteRequest<ElSouboryExtendedListDto>(this, request);

            switch (TypSeznamu)
            {
                case TypSeznamuElSouboru.skartacniNavrh:
                case TypSeznamuElSouboru.elPodani:
                    foreach (ElSouboryExtendedListDto _dto in response.Data)
                    {
                        _dto.vazby = GetWflvixbList(_dto.ixb);
                    }
                break;
            }

            return response;
        }

        [GTransactionException(23900753, 23920002, typeof(GException))]
        private GServiceReadResponse<ElSouboryExtendedListDto> Trans_Read(GServiceReadRequest<GElSouborReadRequestDto> rq)
        {
            // A null or empty ixb is rejected with error 23900752 before any query runs.
            if (rq.Data.ixb == null || rq.Data.ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900752, "ixb");
            }
            string tableAlias = TABLE_NAME;
            GWhereBuilder where = new GWhereBuilder();
            where.Add(tableAlias + ".ixb", OperatorEnum.Equals, rq.Data.ixb);

            GSelectBuilder select = this.Select();
            select.Where(where);
            GServiceReadResponse<ElSouboryExtendedListDto> response =
                (GServiceReadResponse<ElSouboryExtendedListDto>)select.ExecuteRequest<ElSouboryExtendedListDto>(this, rq, true).Data;
            return response;
        }

        public GSelectBuilder Select(string tableAlias = "")
        {
            if (String.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }
            GSelectBuilder<ElSouboryExtendedListDto> select = new GSelectBuilder<ElSouboryExtendedListDto>();
            select.Add(GetDatabaseColumnName("ixb", tableAlias), required: true);
            select.Add(GetDatabaseColumnName("ixs_ulo", tableAlias));
            select.Add(GetDatabaseColumnName("dat_zmena", tableAlias));
            select.Add(GetDatabaseColumnName("soubor", tableAlias));
            select.Add(GetDatabaseColumnName("popis", tableAlias));
            select.Add(GetDatabaseColumnName("ser_cislo", tableAlias));
            select.Add(GetDatabaseColumnName("kov_typ_soub", tableAlias));
            select.Add(GetDatabaseColumnName("pronom_id", tableAlias));
            select.Add(GetDatabaseColumnName("soubor_pri", tableAlias));
            select.Add(GetDatabaseColumnName("dat_zmena", tableAlias));
            select.Add(GetDatabaseColumnName("typ_soub", tableAlias));
            select.Add(GetDatabaseColumnName("dat_mpd", tableAlias));
            // ixp always comes from the fixed wflsepx alias, whatever tableAlias is, since wflsepx
            // is always in the FROM list under that name.
            select.Add(GetDatabaseColumnName("ixp", "wflsepx"));

            switch (TypSeznamu)
            {
                case TypSeznamuElSouboru.elPodani:
                case TypSeznamuElSouboru.dokument:
                    select.Add(GetDatabaseColumnName("priz_verif", tableAlias));
                    select.Add(GetDatabaseColumnName("stav_verif", tableAlias));
                    select.Add(GetDatabaseColumnName("ixs_cer", tableAlias));
                    select.Add(GetDatabaseColumnName("priz_verif_c", tableAlias));
                    select.Add(GetDatabaseColumnName("stav_verif_c", tableAlias));
                    select.Add(GetDatabaseColumnName("ixs_cer_c", tableAlias));
                    select.Add(GetDatabaseColumnName("typ_elp", "wflsepx"));
                    select.Add(GetDatabaseColumnName("s_sgn", "wflsepx"));
                    select.Add(GetDatabaseColumnName("priz_ro", "wflsepx"));
                    select.Add(GetDatabaseColumnName("velikost", "wflsixb"));
                break;
            }

            // Looks up the trimmed nazev_rf in vas.ginszmp for the row's zmenu_prov and returns it
            // as zmenu_prov_txt.
            select.AddSubselect(
                v: base.SqlTrim("ginszmp.nazev_rf "),
                from: "vas.ginszmp ginszmp",
                where: "ginszmp.ixs_zmp = " + tableAlias + ".zmenu_prov ", 
                alias: "zmenu_prov_txt");

             // Same lookup one step further: the ginszmp key is the zmenu_prov of the vas.wflsulo
             // row whose ixs_ulo matches wflhixb.ixs_ulo.
             select.AddSubselect(
                v: base.SqlTrim("ginszmp.nazev_rf "),
                from: "vas.ginszmp ginszmp",
                where: "ginszmp.ixs_zmp = (SELECT zmenu_prov FROM vas.wflsulo wflsulo WHERE wflsulo.ixs_ulo = wflhixb.ixs_ulo)",
                alias: "vlozil_txt");

            #region From
            // No join conditions here; VytvorWhere links wflsepx to wflhixb by ixb, chains
            // spivska, spiszup and spivzup for skartacniNavrh, and links wflsixb by ixb for
            // dokument.
            string tables = String.Format("vas.{0} {1}", TABLE_NAME, tableAlias);
            tables += ", vas.wflsepx wflsepx";
            switch (TypSeznamu)
            {
                case TypSeznamuElSouboru.skartacniNavrh:
                    tables += ", vas.spivska spivska, vas.spiszup spiszup, vas.spivzup spivzup";
                break;

                case TypSeznamuElSouboru.dokument:
                    tables += ", vas.wflsixb wflsixb";
                break;
            }

            select.From(tables);
            #endregion

            return select;
        }

        /// <summary>
        /// Picks the list type as a side effect: an ixp filter on wflsepx selects dokument, an
        /// ixs_ska filter on spivska selects skartacniNavrh, and when both are present the later
        /// one in the array wins.
        /// </summary>
        private GWhereBuilder VytvorWhere(GFilter<GElSouboryFilter>[] _filters)
        {
            GWhereBuilder result = new GWhereBuilder();
            foreach (GFilter<GElSouboryFilter> f in _filters)
            {
                GWhere where = new GWhere(f);

                switch (f.FilterId)
                {
                    case GElSouboryFilter.ixp:
                        result.Add("wflsepx.ixp", f.Operator, f.Value);
                        TypSeznamu = TypSeznamuElSouboru.dokument;
                        break;

                    case GElSouboryFilter.ixs_ska:
                        result.Add("spivska.ixs_ska", f.Operator, f.Value);
                        TypSeznamu = TypSeznamuElSouboru.skartacniNavrh;
                        break;

                    case GElSouboryFilter.bezPronomId:
                        // Acts as a switch, not a column comparison: a value whose string is "1"
                        // adds pronom_id IS NULL, and any other value adds nothing.
                        if (f.Value.ToString() == "1")
                        {
							result.Add("wflhixb.pronom_id IS NULL");
                        }
                        continue;      // Nechci filtrovat!

                    // Any other filter is compared against the wflhixb column named after the
                    // filter id, with the operator and value carried by the GWhere built above.
                    default:
                        where.Column = TABLE_NAME + "." + f.FilterId;
                        result.Add(where);
                        break;

                }
            }

            // Common filter fieilds
            result.Add("wflsepx.ixb = wflhixb.ixb");
            // Both tables must have aktivita equal to 100, the same value GetWflvixbList requires
            // of wflvixb rows.
            result.Add("wflsepx.aktivita = 100");
            result.Add("wflhixb.aktivita = 100");

            switch (TypSeznamu)
            {
                // skartacniNavrh excludes wflsepx.typ_elp 30 and 50, requires priz_arch_ver 1, and
                // reaches spivska through spiszup and spivzup by ixp.
                case TypSeznamuElSouboru.skartacniNavrh:
                    result.Add("wflsepx.typ_elp not in (30,50)");
                    result.Add("wflhixb.ixb = wflsepx.ixb");
                    result.Add("wflhixb.priz_arch_ver = 1");
                    result.Add("spivska.ixs_zup = spiszup.ixs_zup");
                    result.Add("spiszup.ixs_zup = spivzup.ixs_zup");
                    result.Add("spivzup.ixp = wflsepx.ixp");
                    break;

                case TypSeznamuElSouboru.elPodani:
                case TypSeznamuElSouboru.dokument:
                    result.Add("wflsixb.ixb = wflsepx.ixb");
                    break;

                default:
                    break;


            }

            return result;
        }

        /// <summary>
        /// Reads six columns of the wflvixb rows whose ixb_orig equals the given ixb and whose
        /// aktivita is 100.
        /// </summary>
        protected IList<GWflvixbDto> GetWflvixbList(GString _ixb)
        {
            GSelectBuilder<GWflvixbDto> select = new GSelectBuilder<GWflvixbDto>();
            select.Add("wflvixb.stav_ltv");
            select.Add("wflvixb.ixs_cer");
            select.Add("wflvixb.priz_sgn_gin");
            select.Add("wflvixb.ixb_elp");
            select.Add("wflvixb.dat_podpis");
            select.Add("wflvixb.dat_over_rozh");
            select.From("vas.wflvixb wflvixb");

            GWhereBuilder where = new GWhereBuilder();
            where.Add("ixb_orig", OperatorEnum.Equals, _ixb);
            where.Add("aktivita", OperatorEnum.Equals, new GInt16(100));

            select.Where(where);

            return select.Execute<GWflvixbDto>(this);
        }

    }
}
