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
	public class GWfldtomService : GAppLogicService<GWfldtomDto, GWfldtomFilter>, IGWfldtomI, ELDENIAServerGenerator482
    {
        private readonly string TABLE_NAME = "wfldtom";

        private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }
            return new GSelectBuilder<GWfldtomDto>().AddAll(tableAlias, aliasPrefix).FromDtoTable(tableAlias);
        }

        public GServiceListResponse<GWfldtomDto> Trans_List(GServiceListRequest<GWfldtomFilter> request)
        {
            return Select().Where(VytvorWhere(TABLE_NAME, request.Filters)).ExecuteRequest<GWfldtomDto>(this, request);
        }

        public GServiceActionResponse<GWfldtomVratTextSablonyResponseDto> Trans_VratTextSablony(GServiceActionRequest<GWfldtomVratTextSablonyRequestDto> request)
        {
            var result = new GWfldtomVratTextSablonyResponseDto();
            var sablony = Trans_List(new GServiceListRequest<GWfldtomFilter>(new GFilter<GWfldtomFilter>(GWfldtomFilter.typ_mailu, OperatorEnum.Equals, request.Data.typ_mailu)));
            if (sablony.Data.Count <= 0)
            {
                result.textSablony = GString.Null;
            }
            else
            {
                result.textSablony = "";
                for (int i = 0; i < sablony.Data.Count; i++)
                {
                    result.textSablony = result.textSablony + sablony.Data[i].popis;
                }
            }

            return GOperationResult.Success(result);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        GServiceListResponse<GWfldtomDto> IGWfldtomI.List(GServiceListRequest<GWfldtomFilter> request)
        {
            return List(request, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        public GServiceListResponse<GWfldtomDto> List(GServiceListRequest<GWfldtomFilter> request, bool newTransaction = false)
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

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        public GServiceActionResponse<GWfldtomVratTextSablonyResponseDto> VratTextSablony(GServiceActionRequest<GWfldtomVratTextSablonyRequestDto> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_VratTextSablony(request);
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
