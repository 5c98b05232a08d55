using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using static Telvovio.General.GeneratedBy.ELDENIAServerGenerator482;
using Telvovio.Wfl.Interface;
//using Telvovio.Support.Database.DataLayer.Impl; // namespace declared by no part

namespace Telvovio.Wfl.Server
{
    public class GCisloJednaciService : GAppLogicService<GCisloJednaciDto, GCisloJednaciFilter>, IGCisloJednaci
    {
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        GServiceReadResponse<GCisloJednaciDto> IGCisloJednaci.Read(GServiceReadRequest<GCisloJednaciReadRequestDto> request)
        {
            return this.Read(request, true);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        public GServiceReadResponse<GCisloJednaciDto> Read(GServiceReadRequest<GCisloJednaciReadRequestDto> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();
                return this.Trans_Read(request);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception __x)
            {
                throw this.GetUnexpectedException(__x);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        GServiceListResponse<GCisloJednaciDto> IGCisloJednaci.List(GServiceListRequest<GCisloJednaciFilter> request)
        {
            return this.List(request, true);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        public GServiceListResponse<GCisloJednaciDto> List(GServiceListRequest<GCisloJednaciFilter> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();
                return this.Trans_List(request);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception __x)
            {
                throw this.GetUnexpectedException(__x);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        GServiceActionResponse<GHledejCisloJednaciResponseDto> IGCisloJednaci.HledejCisloJednaci(GServiceActionRequest<GHledejCisloJednaciRequestDto> request)
        {
            return this.HledejCisloJednaci(request, true);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        public GServiceActionResponse<GHledejCisloJednaciResponseDto> HledejCisloJednaci(GServiceActionRequest<GHledejCisloJednaciRequestDto> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();
                return this.Trans_HledejCisloJednaci(request);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception __x)
            {
                throw this.GetUnexpectedException(__x);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        public GServiceReadResponse<GCisloJednaciDto> Trans_Read(GServiceReadRequest<GCisloJednaciReadRequestDto> request)
        {
            var data = request?.Data;

            GCisloJednaciDto executeSelect(bool archivni, bool throwDataNotFound = false) =>
                Select(archivni)
                    .Where(VytvorWhere<GCisloJednaciFilter>(
                        GCisloJednaciFilter.ixs_cj.FilterEqual(data.IxsCJ)
                    ))
                    .ExecuteRequest<GCisloJednaciDto>(this, request, throwDataNotFound)
                ?.Data;

            if (data == null)
            {
                throw new GArgumentNullException(32150015, 32150001, GThisAssembly.Assembly);
            }

            GDtoValidator.Validate(data);

            return new GServiceReadResponse<GCisloJednaciDto>(
                executeSelect(false)
                ?? executeSelect(true, true)
            );
        }

        public GServiceListResponse<GCisloJednaciDto> Trans_List(GServiceListRequest<GCisloJednaciFilter> request)
        {
            if (request == null)
            {
                throw new GArgumentNullException(32150041, 32150001, GThisAssembly.Assembly);
            }

            bool archivni = false;
            return Select(archivni)
                .Where(VytvorWhere<GCisloJednaciFilter>(GetTableName(archivni), request?.Filters))
                .ExecuteRequest<GCisloJednaciDto>(this, request);
        }

        public GServiceActionResponse<GHledejCisloJednaciResponseDto> Trans_HledejCisloJednaci(GServiceActionRequest<GHledejCisloJednaciRequestDto> request)
        {
            if (request?.Data == null)
            {
                throw new GArgumentNullException(32150013, 32150001, GThisAssembly.Assembly);
            }

            GDtoValidator.Validate(request.Data);

            var retval = new GHledejCisloJednaciResponseDto();
            var data = new List<GCisloJednaciDto>();

            var wflcjsService = CreateServer<GWflsdcj>();

            GString ixsCj = wflcjsService.GetIxsFromCj(request.Data.Denik, request.Data.Rok, request.Data.PoradoveCislo);
            if (ixsCj != null && !ixsCj.IsNullOrWhiteSpace)
            {
                data.Add(CreateServer<GCisloJednaciService>().Read(new GServiceReadRequest<GCisloJednaciReadRequestDto>(new GCisloJednaciReadRequestDto { IxsCJ = ixsCj })
                {
                    Fragments = new[] { "FRAGMENT_CISLO_JEDNACI_DATA", "FRAGMENT_CISLO_JEDNACI_ZP_VYRIZ_TXT" }
                }).Data);
            }

            retval.CislaJednaci = data;
            return new GServiceActionResponse<GHledejCisloJednaciResponseDto>(retval);
        }

        private const string TABLE_NAME = "wflsdcj";
        private const string TABLE_NAME_ARCHIVNI = "wflsdcjxx";

        private string GetTableName(bool archivni)
        {
            return archivni ? TABLE_NAME_ARCHIVNI : TABLE_NAME;
        }

        private GSelectBuilder Select(bool archivni, string tableAlias = "")
        {
            if (String.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = GetTableName(archivni);
            }
            return new GSelectBuilder<GCisloJednaciDto>()
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.ixs_cj), null, true)
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.sslden))
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.rok))
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.por_cislo))
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.cj))
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.ixp_init))
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.ixp_vyriz))
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.dat_evid))
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.dat_zmena_ixp_vyri))
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.dat_vyriz_do))
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.stav_cj))
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.dat_do))
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.nazev))
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.ixs_zmp_vyriz))
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.priz_akt_init))
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.dat_zmena))
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.zmenu_prov))
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.s_po_term))
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.ixp_spis))
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.zp_vyriz))
                .AddSubselect("sslszvs.zp_vyriz_txt",
                    "vas.sslszvs sslszvs",
                    "sslszvs.zp_vyriz = " + tableAlias + ".zp_vyriz",
                    nameof(GCisloJednaciDto.zp_vyriz_txt),
                    new[] { "FRAGMENT_CISLO_JEDNACI_ZP_VYRIZ_TXT" },
                    false)
                .AddMemberDynamicAlias(tableAlias, nameof(GCisloJednaciDto.cj_ext))
                .From("vas." + GetTableName(archivni) + " " + tableAlias);
        }

        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixs_cjCol, bool archivni, string tableAlias = "")
        {
            if (String.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }
            link.SimpleLink(Select(archivni, tableAlias), tableAlias + ".ixs_cj = " + ixs_cjCol);
        }
    }
}
