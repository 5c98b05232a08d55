/*
 * Builds the list of GEkosdenDto rows for one agenda type. Trans_List wraps Trans_GetData, which
 * takes the agenda abbreviation from the typ_ag filter or the session, gets the base select from
 * GEkoKniha.GetSelect, adds a WHERE clause for each remaining filter through VytvorWhere, and then
 * narrows "poz" and "pok" by ktg_den category.
 */
namespace Telvovio.Eko.Server {
    using System;
    using System.Linq;
    using System.Collections.Generic;   
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;     
    using Telvovio.General.ApplicationServer;
    using Telvovio.Eko.Interface;
    using Telvovio.Ele.Interface;
    using System.Collections;


    public partial class GEkosden {
        public GServiceListResponse<GEkosdenDto> Trans_List(GServiceListRequest<FilterEkosden> rq) {
            return new GServiceListResponse<GEkosdenDto> {Data = Trans_GetData(rq.Filters)};
        }

        public IList<GEkosdenDto> Trans_GetData(params GFilter<FilterEkosden>[] filters) {
            var filter = filters.FirstOrDefault(f => f.FilterId == FilterEkosden.typ_ag);
            // When there is no typ_ag filter, or its value is not a GInt16, the session's TypAg is
            // used.
            var typag = filter?.Value as GInt16 ?? SessionInfo.TypAg;
            var zkrag = new GSharedLogic().GetZkrAg(typag);
            zkrag = zkrag.Value.ToLowerInvariant();
            
            var isPoz = false;
            if (zkrag == "poz") {
                zkrag = "pok";
                isPoz = true;
            }
            
            var selectJh = GEkoKniha.GetSelect(zkrag, SessionInfo.IxsFun, EkoParams.Ico);
            VytvorWhere(filters, selectJh, EkoParams.Rok);

            if (isPoz) {
                selectJh.Where("sden.ktg_den in (1505, 1515)");
            } else if (zkrag == "pok") {
                selectJh.Where("sden.ktg_den in (1500, 1510)");
            }

            return FillDto<GEkosdenDto>(selectJh);
        }
        
         internal static void VytvorWhere(GFilter<FilterEkosden>[] filters, GSelectBuilder select, GInt16 rok) {
            foreach (var filter  in filters) {
                var where = new GWhere(filter);
                switch (filter.FilterId) {
                        // typ_ag and Denik add no condition here; typ_ag was already read in
                        // Trans_GetData.
                        case FilterEkosden.typ_ag:
                            continue;
                        case FilterEkosden.Denik:
                            continue;
                        case FilterEkosden.Rok_neex:
                            // Rok_neex adds a condition only when its value is a true GBoolean,
                            // and it compares sden.rok with the rok argument, not with the
                            // filter's value.
                            if (!((filter.Value as GBoolean) ?? false))
                                continue;
                            where.Column = "sden.rok";
                            where.Value = rok;
                            select.Where(where);
                            continue;
                        // J_rok is matched against the rdac column, and every other filter id
                        // against the sden column of the same name.
                        case FilterEkosden.J_rok:
                            where.Column = $"rdac.{filter.FilterId}";
                            break;
                        default:
                            where.Column = $"sden.{filter.FilterId}";
                            break;
                    }
                select.Where(where);
            }
        }
    }
}
