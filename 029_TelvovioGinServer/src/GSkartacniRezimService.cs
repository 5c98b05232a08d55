using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using System.Linq;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Server
{
    public class GSkartacniRezimService : GAppLogicService<GSkartacniRezimDto, GSkartacniRezimFilter>, IGSkartacniRezim, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        private const string TABLE_NAME = "ginsskr";

        private static string CreateTableAliasOrDefault(string tableAlias = "")
        {
            if (!string.IsNullOrWhiteSpace(tableAlias))
            {
                return tableAlias;
            }
            return TABLE_NAME;
        }

        private GSelectBuilder Select(string tableAlias = "")
        {
            GGinszmpService ginszmpService = null;
            string tableAliasInner = CreateTableAliasOrDefault(tableAlias);

            GGinszmpService GetGinszmpService()
            {
                if (ginszmpService == null)
                {
                    ginszmpService = CreateServer<GGinszmpService>();
                }
                return ginszmpService;
            }

            return new GSelectBuilder<GSkartacniRezimDto>()
                .Add(tableAliasInner + ".ixs_skr", null, null, true, null)
                .Add(tableAliasInner + ".ixs_spu", null, null, false, null)
                .Add(tableAliasInner + ".zkratka", null, null, false, null)
                .Add(tableAliasInner + ".nazev", null, null, false, null)
                .Add(tableAliasInner + ".poznamka", null, null, false, null)
                .Add(tableAliasInner + ".komentar", null, null, false, null)
                .Add(tableAliasInner + ".oduvodneni", null, null, false, null)
                .Add(tableAliasInner + ".skar_znak", null, null, false, null)
                .Add(tableAliasInner + ".skar_lhuta", null, null, false, null)
                .Add(tableAliasInner + ".dat_od", null, null, false, null)
                .Add(tableAliasInner + ".dat_do", null, null, false, null)
                .Add(tableAliasInner + ".aktivita", null, null, false, null)
                .Add(tableAliasInner + ".dat_zmena", null, null, false, null)
                .Add(tableAliasInner + ".zmenu_prov", null, null, false, null)
                .Add(tableAliasInner + ".kontrolni_lhuta", null, null, false, null)
                .Add(tableAliasInner + ".rok_vyrazeni", null, null, false, null)
                .Add(tableAliasInner + ".lic", null, null, false, null)
                .From(TABLE_NAME, tableAliasInner, null)
                .Link("ZmenuProvedl", link => GetGinszmpService().LinkTo(link, tableAliasInner + ".zmenu_prov", tableAliasInner + "zp"), null);
        }

        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixs_skrCol, string tableAlias = "")
        {
            string alias = CreateTableAliasOrDefault(tableAlias);
            link.SimpleLink(Select(alias), alias + ".ixs_skr = " + ixs_skrCol);
        }

        public GServiceReadResponse<GSkartacniRezimDto> Trans_Read(GServiceReadRequest<GSkartacniRezimRequestDto> request)
        {
            var PartnerRequest = request.Data ?? throw new GArgumentNullException(32125038, 32125002, GThisAssembly.Assembly);
            GDtoValidator.Validate(PartnerRequest);

            string tableAlias = CreateTableAliasOrDefault();
            GFilter<GSkartacniRezimFilter>[] filters = new[] { new GFilter<GSkartacniRezimFilter>(GSkartacniRezimFilter.ixs_skr, OperatorEnum.Equals, PartnerRequest.ixs_skr) };
            GSelectBuilder builder = Select(tableAlias).Where(
                VytvorWhere(tableAlias, filters)
            );

            return builder.ExecuteRequest<GSkartacniRezimDto>(this, request);
        }


        public GServiceListResponse<GSkartacniRezimDto> Trans_List(GServiceListRequest<GSkartacniRezimFilter> request)
        {
            GFilter<GSkartacniRezimFilter>[] filters = request?.Filters ?? new GFilter<GSkartacniRezimFilter>[0];

            if (!filters.Any(i => i.FilterId == GSkartacniRezimFilter.aktivita))
            {
                filters = filters.Add(new GFilter<GSkartacniRezimFilter>(GSkartacniRezimFilter.aktivita, OperatorEnum.Equals, GGincaktEnum.Aktivni));
            }

            string tableAlias = CreateTableAliasOrDefault();

            GSelectBuilder builder = Select(tableAlias).Where(
                VytvorWhere(tableAlias, filters)
            );

            return builder.ExecuteRequest<GSkartacniRezimDto>(this, request);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GSkartacniRezimDto> IGSkartacniRezim.Read(GServiceReadRequest<GSkartacniRezimRequestDto> request)
        {
            return Read(request, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GSkartacniRezimDto> Read(GServiceReadRequest<GSkartacniRezimRequestDto> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_Read(request);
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
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<GSkartacniRezimDto> IGSkartacniRezim.List(GServiceListRequest<GSkartacniRezimFilter> request)
        {
            return List(request, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<GSkartacniRezimDto> List(GServiceListRequest<GSkartacniRezimFilter> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_List(request);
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
