using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	public class GWflstomService : GAppLogicService<GWflstomDto, GWflstomFilter>, IGWflstomI, ELDENIAServerGenerator482
    {
        private readonly string TABLE_NAME = "wflstom";

        private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }
            return new GSelectBuilder<GWflstomDto>().AddAll(tableAlias, aliasPrefix).FromDtoTable(tableAlias);
        }

        public GServiceListResponse<GWflstomDto> Trans_List(GServiceListRequest<GWflstomFilter> request)
        {
            return Select().Where(VytvorWhere(TABLE_NAME, request.Filters)).ExecuteRequest<GWflstomDto>(this, request);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        GServiceListResponse<GWflstomDto> IGWflstomI.List(GServiceListRequest<GWflstomFilter> request)
        {
            return List(request, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceListResponse<GWflstomDto> List(GServiceListRequest<GWflstomFilter> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_List(request);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

    }
}
