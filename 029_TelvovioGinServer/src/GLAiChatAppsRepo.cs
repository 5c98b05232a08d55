using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;


namespace Telvovio.Gin.Server
{
    public class GLAiChatAppsRepo : GAppLogicService<GLAiChatAppRepoDto, GLAiChatAppRepoFilter>, IGLAiChatAppsRepo, ELDENIAServerGenerator482
    {

        private static GSelectBuilder GetSelectBuilder()
        {
            var builder = new GSelectBuilder();
            builder.Add("lap.ixs_lap", "lap_ixs_lap");
            builder.Add("lap.nazev", "lap_nazev");
            builder.Add("lap.lap_sys_prompt", "lap_sys_prompt");
            builder.Add("lap.lap_temperature", "lap_temperature");
            builder.Add("lap.lap_topp", "lap_topp");
            builder.Add("lap.max_tokeny_in", "lap_max_tokeny_in");
            builder.Add("lap.max_tokeny_out", "lap_max_tokeny_out");
            builder.Add("lap.lap_typ", "lap_typ");
            builder.Add("lap.lap_vystup_typ", "lap_vystup_typ");
            builder.Add("lap.aktivita", "lap_aktivita");

            builder.Add("ldz.ixs_ldz", "ldz_ixs_ldz");
            builder.Add("ldz.endpoint_url", "ldz_endpoint");
            builder.Add("ldz.nazev_indexu", "ldz_nazev_indexu");
            builder.Add("ldz.aktivita", "ldz_aktivita");

            builder.Add("vlgc.aktivita", "vlgc_aktivita");
            builder.Add("vlgc.lgcontent", "vlgc_lgcontent");

            builder.Add("lmd.nazev", "lmd_nazev");
            builder.Add("lmd.lmd_token_limit", "lmd_token_limit");
            builder.Add("lmd.lm_api_typ", "lmd_lm_api_typ");
            builder.Add("lmd.dat_od", "lmd_dat_od");
            builder.Add("lmd.dat_do", "lmd_dat_do");
            builder.Add("lmd.aktivita", "lmd_aktivita");

            builder.Add("lps.ixs_lps", "lps_ixs_lps");
            builder.Add("lps.endpoint", "lps_endpoint");
            builder.Add("lps.nazev", "lps_nazev");
            builder.Add("lps.popis", "lps_popis");
            builder.Add("lps.ixs_oap", "lps_ixs_oap");
            builder.Add("lps.aktivita", "lps_aktivita");
            builder.Add("lps.lpsluzby_typ", "lps_lpsluzby_typ");

            builder.From("vas.ginslap lap");
            builder.LeftJoin("vas.ginsldz ldz", "lap.ixs_ldz = ldz.ixs_ldz");
            builder.InnerJoin("vas.ginvlgc vlgc", "lap.ixs_lap = vlgc.ixs_lap");
            builder.InnerJoin("vas.ginclgc clgc", "vlgc.lgcontent = clgc.lgcontent");
            builder.InnerJoin("vas.ginslmd lmd", "lap.ixs_lmd = lmd.ixs_lmd");
            builder.InnerJoin("vas.ginclma clma", "lmd.lm_api_typ = clma.lm_api_typ");
            builder.InnerJoin("vas.ginslps lps", "lmd.ixs_lps = lps.ixs_lps");
            builder.InnerJoin("vas.ginclps clps", "lps.lpsluzby_typ = clps.lpsluzby_typ");
            return builder;
        }

        public GServiceReadResponse<GLAiChatAppRepoDto> Read(GServiceReadRequest<GLAiChatAppRepoDto> rq)
        {
            var builder = GetSelectBuilder();
            builder.Where(new GWhere("lap.ixs_lap", OperatorEnum.Equals, rq.Data.lap_ixs_lap));
            var data = builder.Execute<GLAiChatAppRepoDto>(this).FirstOrDefault();

            var response = new GServiceReadResponse<GLAiChatAppRepoDto>(data);

            return response;
        }
        
        public GServiceListResponse<GLAiChatAppRepoDto> Trans_List(GServiceListRequest<GLAiChatAppRepoFilter> rq)
        {
            var builder = GetSelectBuilder();

            var where = new GWhereBuilder();
            foreach (var filter in rq.Filters)
            {
                string sqlParameterName;
                switch (filter.FilterId)
                {
                    case GLAiChatAppRepoFilter.LgPromptType:
                        sqlParameterName = "vlgc.lgcontent";
                        break;
                    case GLAiChatAppRepoFilter.AppIxs:
                        sqlParameterName = "lap.ixs_lap";
                        break;
                    default:
                        throw new GNotImplementedException("Chybná hodnota filtru.");
                }
                where.Add(new GWhere(sqlParameterName, filter));
            }
            builder.Where(where);

            var list = builder.Execute<GLAiChatAppRepoDto>(this).ToList();
            var response = new GServiceListResponse<GLAiChatAppRepoDto>(list);
            return response;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<GLAiChatAppRepoDto> IGLAiChatAppsRepo.List(GServiceListRequest<GLAiChatAppRepoFilter> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<GLAiChatAppRepoDto> List(GServiceListRequest<GLAiChatAppRepoFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
    }
}
