using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    [ELDENIAComponent(Name = "GDotceneSubjektyService", Version="518.1.4.0", Author="Example Author", Package="WFL", CreateDate="17.8.2021", LastChange="26.8.2021", SourceControlVersion="0007")]
    [GSelectInfo(EntityName = "wflvspe")]
    [GSelectExtSubjekt]
    [GSelectGsastyyvUzivatelIdShortLink("ZmenuProvedlID", "ZMENU_PROVEDL", "wflvspe_zmp", "ZMENU_PROVEDL")]
    public class GDotceneSubjektyService : GAppLogicService<GDotcenySubjektDto, GDotceneSubjektyFilter>, ELDENIAServerGenerator482
    {
        public const string TABLE_NAME = "wflvspe";
        
        GSelectBuilder Select(string tableAlias = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
                tableAlias = TABLE_NAME;
            IGConfiguration godsa = Configuration;
            string tableAliasGinsesu = tableAlias + "_esu";
            string tableAliasWflspid = tableAlias + "_wpd";

            return new GSelectBuilder<GDotcenySubjektDto>()
                .AddMemberDynamicAlias(tableAlias, "ixp", required: true)
                .AddMemberDynamicAlias(tableAlias, "ixs_esu", required: true)
                .AddMemberDynamicAlias(tableAlias, "typ_vazby", required: true)
                .AddMemberDynamicAlias(tableAlias, "s_init_esu")
                .AddMemberDynamicAlias(tableAlias, "s_vyriz_esu")
                .AddMemberDynamicAlias(tableAlias, "poznamka")
                .AddMemberDynamicAlias(tableAlias, "dat_zmena")
                .AddMemberDynamicAlias(tableAlias, "zmenu_prov")
                .AddMemberDynamicAlias(tableAlias, "aktivita")
                .AddMemberDynamicAlias(tableAlias, "por_cislo")
                .AddMemberDynamicAlias(tableAlias, "lic_zast", required: true)
                .AddMemberDynamicAlias(tableAlias, "por_zast", required: true)
                .AddMemberDynamicAlias(tableAlias, "ixs_dva")
                .AddMemberDynamicAlias(tableAlias, "ixs_lpc")
                .AddMemberDynamicAlias(tableAlias, "mvi") // MVI atribut pro SZR
                .From($"vas.{TABLE_NAME}", tableAlias)
                .AddSubselect("wflctyv.typ_vazby_txt", "vas.wflctyv wflctyv", $"wflctyv.typ_vazby = {tableAlias}.typ_vazby", "typ_vazby_txt")
                .AddSubselect("gindesu.zast_txt", "vas.gindesu gindesu", $"gindesu.ixs_esu = {tableAlias}.ixs_esu AND gindesu.por_zast = {tableAlias}.por_zast AND gindesu.lic = {tableAlias}.lic_zast", "zast_osoba")
                .When(godsa.GetDatabaseParameter("gin_iszr_povole", 0) != 0 && godsa.GetDatabaseParameter("gin_iszr_rozin", 0) != 0, sb => {
                    return sb.
                        AddSubselect("max(s.cas_odpovedi)"
                           , "vas.szrvrob v"
                           + ", vas.szrsrob s"
                           , "s.aifo = v.aifo "
                           + $"AND v.ixs_esu = {tableAliasGinsesu}.ixs_esu"
                           , "dat_akt_rob").
                        AddSubselect("max(oso.dat_zmena)"
                            , "vas.szrvoso oso"
                            , $"oso.ixs_esu = {tableAliasGinsesu}.ixs_esu", "dat_akt_ros");
                }).
                AddSubselect("wflsdva.nazev", "vas.wflsdva wflsdva", $"wflsdva.ixs_dva = {tableAlias}.ixs_dva", "dva_txt")
                .AddSubselect("Max(ginsads.dat_zmena)", "vas.ginsads ginsads", $"ginsads.id_ds = {tableAliasGinsesu}.id_ds", "dat_akt_info_o_ds")
                .AddSubselect("Max(ginsads1.dbstatus)", "vas.ginsads ginsads1", $"ginsads1.id_ds = {tableAliasGinsesu}.id_ds", "dbstatus")                
                .When(
                    godsa.GetDatabaseParameter("gin_esu_inzobr", 0) == 1,
                    sb => sb.AddSubselect("gincisr.druh_stav_r_txt", "vas.gincisr gincisr", $"gincisr.druh_stav_rizeni = vas.fn_getinsoln({tableAlias}.ixs_esu) AND gincisr.druh_stav_rizeni != 0", "druh_stav_r_txt") // Stav pr. rizeni z ciselniku
                )
                .AddMemberDynamicAlias(tableAliasGinsesu, "esu_txt")
                .AddMemberDynamicAlias(tableAliasGinsesu, "stupen_ver")
                .AddMemberDynamicAlias(tableAliasGinsesu, "typ_esu")
                .AddMemberDynamicAlias(tableAliasGinsesu, "id_ds")
                .AddMemberDynamicAlias(tableAliasGinsesu, "id_gex")
                .AddMemberDynamicAlias(tableAliasGinsesu, "ixs_prev")                
                .AddDynamicAlias($"{tableAliasGinsesu}.ixs_esu", "ixs_esu_zobr")
                .Join("vas.ginsesu",
                        $"{tableAliasGinsesu}.ixs_esu = {tableAlias}.ixs_esu",
                        tableAliasGinsesu,
                        new[] { "EXTERNI_SUBJEKT", "ZASTUPNA_OSOBA", "ISZR", "DS" })
                
                .AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", $"ginszmp.ixs_zmp = {tableAlias}.zmenu_prov", "nazev_rf")
                .Link("ZmenuProvedl", (GSelectBuilder.ServiceLinkArgs l) =>
                {
                    CreateServer<GGinszmpService>()
                        .LinkTo(l, $"{tableAlias}.zmenu_prov", $"{tableAlias}_zmp");
                }, new[] { "ZMENU_PROVEDL" })
                .AddDynamicAlias($"{tableAliasWflspid}.priz_spis", "priz_spis")
                .AddDynamicAlias($"{tableAliasWflspid}.typ_ag", "typ_ag")
                .AddDynamicAlias($"{tableAliasWflspid}.akt_znacka", "akt_znacka")
                .Join("vas.wflspid",
                        $"{tableAliasWflspid}.ixp = {tableAlias}.ixp",
                        tableAliasWflspid,
                        new[] { "WFLSPID" })
                .When(godsa.GetDatabaseParameter("ssl_dotcs_rozpr", 0) == 1, sb =>
                {
                    string tableAliasWflvesp = tableAlias + "_wvs";
                    return sb
                    .AddMemberDynamicAlias(tableAliasWflvesp, "s_oznamovatel")
                    .AddMemberDynamicAlias(tableAliasWflvesp, "s_svedek")
                    .AddMemberDynamicAlias(tableAliasWflvesp, "s_omez_na_svob")
                    .AddMemberDynamicAlias(tableAliasWflvesp, "s_poskozeny")
                    .AddMemberDynamicAlias(tableAliasWflvesp, "s_mrtvola")
                    .AddMemberDynamicAlias(tableAliasWflvesp, "s_pohresovany")
                    .AddMemberDynamicAlias(tableAliasWflvesp, "s_ostatni")
                    .AddMemberDynamicAlias(tableAliasWflvesp, "s_podezrely")
                    .AddMemberDynamicAlias(tableAliasWflvesp, "s_policista")
                    .AddMemberDynamicAlias(tableAliasWflvesp, "s_zam_policie")
                    .AddMemberDynamicAlias(tableAliasWflvesp, "s_stezovatel")
                    .Join("vas.wflvesp",
                            $"{tableAliasWflvesp}.ixp = {tableAlias}.ixp AND {tableAliasWflvesp}.ixs_esu = {tableAlias}.ixs_esu",
                            tableAliasWflvesp,
                            new[] { "VZTAH_ESU_K_DOKUMENTU" })
                    .AddSubselect("Count(*)",
                        "vas.wflvesp wflvesp",
                        $"wflvesp.ixp = {tableAlias}.ixp AND wflvesp.ixs_esu = {tableAlias}.ixs_esu",
                         "count_wflvesp");
                })
                ;

        }

        public GServiceReadResponse<GDotcenySubjektDto> Trans_Read(GServiceReadRequest<GDotceneSubjektyReadRequestDto> request)
        {
            GDotceneSubjektyReadRequestDto requestData = request?.Data ?? throw new GArgumentNullException(32150404, 32150001, GThisAssembly.Assembly);
            GDtoValidator.Validate(requestData);

            const string tableAlias = TABLE_NAME;
            return Select(tableAlias)
              .Where(VytvorWhere<GDotceneSubjektyFilter>(tableAlias, new GFilter<GDotceneSubjektyFilter>[]
              {
                  new GFilter<GDotceneSubjektyFilter>(GDotceneSubjektyFilter.ixp, OperatorEnum.Equals, requestData.ixp),
                  new GFilter<GDotceneSubjektyFilter>(GDotceneSubjektyFilter.ixs_esu, OperatorEnum.Equals, requestData.ixs_esu),
                  new GFilter<GDotceneSubjektyFilter>(GDotceneSubjektyFilter.typ_vazby, OperatorEnum.Equals, requestData.typ_vazby),
                  new GFilter<GDotceneSubjektyFilter>(GDotceneSubjektyFilter.lic_zast, OperatorEnum.Equals, requestData.lic_zast ?? GString.Null),
                  new GFilter<GDotceneSubjektyFilter>(GDotceneSubjektyFilter.por_zast, OperatorEnum.Equals, requestData.por_zast ?? GInt16.Null)
              }))
               .ExecuteRequest<GDotcenySubjektDto>(this, request, true);
        }

        public GServiceListResponse<GDotcenySubjektDto> Trans_List(GServiceListRequest<GDotceneSubjektyFilter> request)
        {
            const GDotceneSubjektyFilter filterAktivita = GDotceneSubjektyFilter.aktivita;
            GFilter<GDotceneSubjektyFilter>[] requestFilters = request?.Filters ?? Array.Empty<GFilter<GDotceneSubjektyFilter>>();
            if (!requestFilters.Any(i => i.FilterId == filterAktivita))
                requestFilters = requestFilters.Add(new GFilter<GDotceneSubjektyFilter>(filterAktivita, OperatorEnum.Different, GGincaktEnum.Zrusen));

            const string tableAlias = TABLE_NAME;
            return Select(tableAlias)
            .Where(VytvorWhere<GDotceneSubjektyFilter>(tableAlias, requestFilters))
            .ExecuteRequest<GDotcenySubjektDto>(this, request);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        public GServiceReadResponse<GDotcenySubjektDto> Read(GServiceReadRequest<GDotceneSubjektyReadRequestDto> request, bool newTransaction = false)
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
            catch (Exception exception)
            {
                throw GetUnexpectedException(exception);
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
        [GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        public GServiceListResponse<GDotcenySubjektDto> List(GServiceListRequest<GDotceneSubjektyFilter> request, bool newTransaction = false)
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
            catch (Exception exception)
            {
                throw GetUnexpectedException(exception);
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
