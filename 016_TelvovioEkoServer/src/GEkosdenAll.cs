using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Server
{
    public class GEkosdenAll: GAppLogic, IGEkosdenAll, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        public GServiceListResponse<GEkosdenDto> Trans_List(GServiceListRequest<FilterEkosdenAll> rq)
        {
            var dto = new GServiceListResponse<GEkosdenDto>();
            dto.Data = Trans_GetData(rq.Filters);
            return dto;
        }

        public IList<GEkosdenDto> Trans_GetData(params GFilter<FilterEkosdenAll>[] filters)
        {
            GInt16 typAg = (filters.FirstOrDefault(f => f.FilterId == FilterEkosdenAll.typ_ag)?.Value as GInt16) ?? SessionInfo.TypAg;
            GString zkrAg = new GSharedLogic().GetZkrAg(typAg, false);
            zkrAg = zkrAg.Value.ToLowerInvariant();

            bool poz= false;
            if (zkrAg == "poz")
            {
                zkrAg = "pok";
                poz= true;
            }
            GString ktgDen280 = filters.FirstOrDefault(f => f.FilterId == FilterEkosdenAll.KtgDen280)?.Value as GString;
            GSelectBuilder select = GEkoKniha.GetSelect((string)zkrAg, ktgDen280, EkoParams.Ico);

            select.OrderBy("sden.rok DESC");
            VytvorWhere(filters, select, EkoParams.Rok);

            select.Where("rdac.akt_subrady=100");
            if (poz)
            {
                select.Where("sden.ktg_den in (1505, 1515)");
            }
            else if (zkrAg == "pok")
            {
                select.Where("sden.ktg_den in (1500, 1510)");
            }

            return FillDto<GEkosdenDto>(select);
        }

        internal static void VytvorWhere(GFilter<FilterEkosdenAll>[] filters, GSelectBuilder select, GInt16 rok)
        {
            foreach (var selectedFilter in filters)
            {
                GWhere where = new GWhere(selectedFilter);
                switch (selectedFilter.FilterId)
                {
                    case FilterEkosdenAll.typ_ag:
                        continue;
                    case FilterEkosdenAll.KtgDen280:
                        continue;
                    case FilterEkosdenAll.CisGinsch:
                        continue;
                    case FilterEkosdenAll.SvaznostiFak:
                        GBoolean svazNostiFak = selectedFilter.Value as GBoolean ?? false;
                        if (!(bool)svazNostiFak) continue;
                        where.Column = "sden.rok";
                        where.Value = rok;
                        select.Where(where);
                        continue;
                    case FilterEkosdenAll.PovinnostiAot:
                        where.Column = "rdac." + selectedFilter.FilterId;
                        break;
                    default:
                        where.Column = "sden." + selectedFilter.FilterId;
                        break;
                }
                select.Where(where);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceListResponse<GEkosdenDto> IGEkosdenAll.List(GServiceListRequest<FilterEkosdenAll> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceListResponse<GEkosdenDto> List(GServiceListRequest<FilterEkosdenAll> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        IList<GEkosdenDto> IGEkosdenAll.GetData(GFilter<FilterEkosdenAll>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public IList<GEkosdenDto> GetData(GFilter<FilterEkosdenAll>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

    }
}
