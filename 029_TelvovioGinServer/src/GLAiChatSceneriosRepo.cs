using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{

    public class GLAiChatSceneriosRepo : GAppLogicService<GLAiChatAppRepoDto, GLAiChatScenarioRepoFilter>, IGLAiChatSceneriosRepo, ELDENIAServerGenerator482
    {
        private static GSelectBuilder GetSelectBuilder()
        {
            var sb = new GSelectBuilder();

            sb.Add("lsc.ixs_lsc", "ixs_lsc");
            sb.Add("lsc.lsc_prompt", "lsc_prompt");
            sb.Add("lsc.lsc_prompt_txt", "lsc_prompt_txt");
            sb.Add("lsc.lsc_sys_prompt", "lsc_sys_prompt");
            sb.Add("lsc.aktivita", "lcs_aktivita");
            sb.Add("vlsc.ixs_lap", "ixs_lap");
            sb.Add("vlsc.aktivita", "vlsc_aktivita");

            sb.From("vas.ginslsc lsc");
            sb.InnerJoin("vas.ginvlsc vlsc", "lsc.ixs_lsc = vlsc.ixs_lsc");

            return sb;
        }

        public GServiceListResponse<GLAiChatScenarioRepoDto> Trans_List(GServiceListRequest<GLAiChatScenarioRepoFilter> rq)
        {
            var sb = GetSelectBuilder();

            foreach (var f in rq.Filters)
            {
                string fieldname;
                switch (f.FilterId)
                {
                    case GLAiChatScenarioRepoFilter.Lap:
                        fieldname = "vlsc.ixs_lap";
                        break;
                    case GLAiChatScenarioRepoFilter.Activity:
                        fieldname = "lsc.aktivita";
                        break;
                    case GLAiChatScenarioRepoFilter.ScenarioActivity:
                        fieldname = "vlsc.aktivita";
                        break;
                    default:
                        throw new GNotImplementedException("Neznámá hodnota filtru");
                }

                sb.Where(new GWhere(fieldname, f));
            }

            var result = sb.Execute<GLAiChatScenarioRepoDto>(this);
            return new GServiceListResponse<GLAiChatScenarioRepoDto>(result.ToList());
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<GLAiChatScenarioRepoDto> IGLAiChatSceneriosRepo.List(GServiceListRequest<GLAiChatScenarioRepoFilter> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<GLAiChatScenarioRepoDto> List(GServiceListRequest<GLAiChatScenarioRepoFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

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
                    CondDbDisconnect();
            }
        }
    }
}
