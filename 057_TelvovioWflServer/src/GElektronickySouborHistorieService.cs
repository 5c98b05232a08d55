namespace Telvovio.Wfl.Server
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    //using Telvovio.General.Internal; // namespace declared by no part

    using Telvovio.Wfl.Interface;

    /// <summary>
    /// Sistemový soubor v rozsahu historie
    /// </summary>
    public class GElektronickySouborHistorieService
        : GAppLogicService<GElektronickySouborHistorieDto, GElektronickySouborHistorieFilter>, IGElektronickySouborHistorie, ELDENIAServerGenerator482
    {
        #region Constants

        public const String TABLE_NAME = "wflhixb";

        #endregion

        #region Functions

        public GSelectBuilder CreateSelectBuilder(String tableAlias = "")
        {
            String CreateColumnName(String column)
            {
                return tableAlias + "." + column;
            }

            if (String.IsNullOrWhiteSpace(tableAlias))
                tableAlias = TABLE_NAME;

            return new GSelectBuilder<GElektronickySouborHistorieDto>()

                .Add(CreateColumnName("ixb"), null, null, true)
                .Add(CreateColumnName("ser_cislo"), null, null, true)
                .Add(CreateColumnName("typ_soub"))
                .Add(CreateColumnName("typ_zip"))
                .Add(CreateColumnName("ixs_ulo"))
                .Add(CreateColumnName("soubor"))
                .Add(CreateColumnName("dat_zmena"))
                .Add(CreateColumnName("zmenu_prov"))
                .Add(CreateColumnName("soubor_pri"))
                .Add(CreateColumnName("popis"))
                .Add(CreateColumnName("velikost"))
                .Add(CreateColumnName("typ_srv"))
                .Add(CreateColumnName("id_dms"))
                .Add(CreateColumnName("kategorie_int"))
                .Add(CreateColumnName("kategorie_ext"))
                .Add(CreateColumnName("dat_exp"))
                .Add(CreateColumnName("priz_multi"))
                .Add(CreateColumnName("ixb_nad"))
                .Add(CreateColumnName("aktivita"))
                .Add(CreateColumnName("priz_elp"))
                .Add(CreateColumnName("id_mail"))
                .Add(CreateColumnName("ixs_cer"))
                .Add(CreateColumnName("hu_sajn"))
                .Add(CreateColumnName("priz_verif"))
                .Add(CreateColumnName("popis_dms"))
                .Add(CreateColumnName("priz_verif_c"))
                .Add(CreateColumnName("stav_verif_c"))
                .Add(CreateColumnName("ixs_cer_c"))
                .Add(CreateColumnName("hu_sajn_c"))
                .Add(CreateColumnName("stav_verif"))
                .Add(CreateColumnName("ixs_fun_check"))
                .Add(CreateColumnName("dat_check_in"))
                .Add(CreateColumnName("dat_check_out"))
                .Add(CreateColumnName("soubor_h"))
                .Add(CreateColumnName("alg_h"))
                .Add(CreateColumnName("kov_typ_soub"))
                .Add(CreateColumnName("priz_system"))
                .Add(CreateColumnName("soubor_h2"))
                .Add(CreateColumnName("alg_h2"))
                .Add(CreateColumnName("dat_mpd"))
                .Add(CreateColumnName("ixs_ulo_nad"))
                .Add(CreateColumnName("subdir"))
                .Add(CreateColumnName("priz_plat_ver"))
                .Add(CreateColumnName("priz_arch_ver"))
                .Add(CreateColumnName("pronom_id"))
                .Add(CreateColumnName("stav_ltv"))
                .Add(CreateColumnName("dat_max_crl"))
                .Add(CreateColumnName("dat_komplet_ltv"))
                .Add(CreateColumnName("dat_over_rozh"))
                .Add(CreateColumnName("ixs_ulo_elpod"))
                .Add(CreateColumnName("dat_over_rozh_typ"))
                .Add(CreateColumnName("pronom_id_plugin"))

               .From("vas." + TABLE_NAME + " " + tableAlias);
        }

        public GServiceListResponse<GElektronickySouborHistorieDto> Trans_List(GServiceListRequest<GElektronickySouborHistorieFilter> request)
        {
            var filters = request?.Filters ?? Array.Empty<GFilter<GElektronickySouborHistorieFilter>>();
            String tableAlias = TABLE_NAME;

            return CreateSelectBuilder(tableAlias)
                .Where(VytvorWhere(tableAlias, filters))
                .ExecuteRequest<GElektronickySouborHistorieDto>(this, request);
        }

        public GServiceReadResponse<GElektronickySouborHistorieDto> Trans_Read(GServiceReadRequest<GElektronickySouborHistorieReadRequestDto> request)
        {

            var dto = request?.Data;
            if (dto == null)
                throw new GArgumentNullException(32150409, 32150001, GThisAssembly.Assembly);
            GElektronickySouborHistorieReadRequestDto compositePk = dto;
            GDtoValidator.Validate(compositePk);

            String tableAlias = TABLE_NAME;

            return CreateSelectBuilder(tableAlias)
                .Where(VytvorWhere(tableAlias,
                                   new GFilter<GElektronickySouborHistorieFilter>(GElektronickySouborHistorieFilter.ixb, OperatorEnum.Equals, compositePk.ixb),
                                   new GFilter<GElektronickySouborHistorieFilter>(GElektronickySouborHistorieFilter.ser_cislo, OperatorEnum.Equals, compositePk.ser_cislo)
                                   ))
                .ExecuteRequest<GElektronickySouborHistorieDto>(this, request, true);
        }

        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, String ixbCol, String ser_cisloCol, String tableAlias)
        {
            if (link == null || String.IsNullOrWhiteSpace(tableAlias) || String.IsNullOrWhiteSpace(ixbCol) || String.IsNullOrWhiteSpace(ser_cisloCol))
                throw new GArgumentNullException(32150410, 32150001, GThisAssembly.Assembly);
            var generator = link;
            GSelectBuilder select = CreateSelectBuilder(tableAlias);
            string condition = new GWhereBuilder()
                {
                    tableAlias + ".ixb = " + ixbCol,
                    tableAlias + ".ser_cislo = " + ser_cisloCol,
                }.ToString();

            generator.SimpleLink(select, condition, default(GPrefixString));
        }


        #region Explicit Interface Functions

        [GeneratedCode("ELDENIAServerGenerator482", "490.2.0.0"), DebuggerNonUserCode]
        GServiceListResponse<GElektronickySouborHistorieDto> IGElektronickySouborHistorie.List(GServiceListRequest<GElektronickySouborHistorieFilter> request)
        {
            return List(request, true);
        }

        [GeneratedCode("ELDENIAServerGenerator482", "490.2.0.0"), DebuggerNonUserCode]
        public GServiceListResponse<GElektronickySouborHistorieDto> List(
            GServiceListRequest<GElektronickySouborHistorieFilter> request
            , bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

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
                    CondDbDisconnect();
            }
        }

        [GeneratedCode("ELDENIAServerGenerator482", "490.2.0.0"), DebuggerNonUserCode]
        GServiceReadResponse<GElektronickySouborHistorieDto> IGElektronickySouborHistorie.Read(GServiceReadRequest<GElektronickySouborHistorieReadRequestDto> request)
        {
            return Read(request, true);
        }

        [GeneratedCode("ELDENIAServerGenerator482", "490.2.0.0"), DebuggerNonUserCode]
        public GServiceReadResponse<GElektronickySouborHistorieDto> Read(
            GServiceReadRequest<GElektronickySouborHistorieReadRequestDto> request
            , bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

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
                    CondDbDisconnect();
            }
        }

        #endregion

        #endregion
    }
}
