/*
 * Builds fulltext search conditions, a filter on document types, GDPR audit hooks and permission
 * data for document records. CreateFulltextsWhere picks which columns to search from the length
 * and shape of the typed text and from configuration and session settings. It returns one
 * condition per column or per normalised variant, and AddFulltextWhere ORs them into the caller's
 * builder. Three private helpers turn some filters into IN-subselects over related tables. The
 * permission methods fetch the costly action-related inputs only when an action fragment is
 * requested, then pass everything to CreatePermissions or ApplyPermission.
 */
using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Wfl.Server
{
    public static partial class GWflspidStaticService
    {
        #region Fulltext
        /// <summary>
        /// Restricts tableAlias.ixp to ixp values from vas.wflsepx rows whose ixb matches ixbValue
        /// under operatorEnum and whose aktivita is Aktivni. The subselect gets a fixed alias of
        /// its own so its ixp does not resolve to the outer table's ixp.
        /// </summary>
        private static GWhere CreateWhereIxbWflsepx(
            string tableAlias,
            OperatorEnum operatorEnum,
            IGDbType ixbValue)
        {
            string aliasWflsepx = "wflsepxixb";
            GSelectBuilder wflsepxSelect = new GSelectBuilder()
                .Add($"{aliasWflsepx}.ixp")
                .From($"vas.wflsepx {aliasWflsepx}");

            return GWhere.InSubselect(
                $"{tableAlias}.ixp",
                wflsepxSelect.ToSql(),
                new GWhereBuilder()
                {
                    { $"{aliasWflsepx}.ixb", operatorEnum, ixbValue },
                    { $"{aliasWflsepx}.aktivita", OperatorEnum.Equals, GGincaktEnum.Aktivni }
                });
        }

        /// <summary>
        /// Same subselect pattern as CreateWhereIxbWflsepx, but over vas.wflspri matched on
        /// ixs_car, again limited to active rows.
        /// </summary>
        private static GWhere CreateWhereIxsCarWflspri(
            string tableAlias,
            OperatorEnum operatorEnum,
            IGDbType ixsCarValue)
        {
            string aliasWflspri = "wflspriixscar";
            GSelectBuilder wflspriSelect = new GSelectBuilder()
                .Add($"{aliasWflspri}.ixp")
                .From($"vas.wflspri {aliasWflspri}");

            return GWhere.InSubselect(
                $"{tableAlias}.ixp",
                wflspriSelect.ToSql(),
                new GWhereBuilder()
                {
                    { $"{aliasWflspri}.ixs_car", operatorEnum, ixsCarValue },
                    { $"{aliasWflspri}.aktivita", OperatorEnum.Equals, GGincaktEnum.Aktivni }
                });
        }

        /// <summary>
        /// Subselect over vas.ssldspi matched on cs_cj_doc. Unlike the other two helpers it adds no
        /// aktivita condition, so rows are matched whatever their activity state.
        /// </summary>
        private static GWhere CreateWhereCsCjDocSsldspi(
            string tableAlias,
            OperatorEnum operatorEnum,
            IGDbType csCjDocValue)
        {
            string aliasSsldspi = "ssldspicscjdoc";
            GSelectBuilder ssldspiSelect = new GSelectBuilder()
                .Add($"{aliasSsldspi}.ixp")
                .From($"vas.ssldspi {aliasSsldspi}");

            return GWhere.InSubselect(
                $"{tableAlias}.ixp",
                ssldspiSelect.ToSql(),
                new GWhereBuilder()
                {
                    { $"{aliasSsldspi}.cs_cj_doc", operatorEnum, csCjDocValue }
                });
        }
        #endregion

        /// <summary>
        /// When CanAddWhere accepts the filter number, the alias comes from this service's
        /// TableAlias. Otherwise the call is delegated to GWflsixpStaticService, so filters this
        /// service does not handle still get an alias.
        /// </summary>
        public static string GetWhereAlias(
            int filterNumber,
            string aliasPrefix)
        {
            return
                CanAddWhere(filterNumber)
                    ? TableAlias(aliasPrefix)
                    : GWflsixpStaticService.GetWhereAlias(filterNumber, aliasPrefix);
        }

        /// <summary>
        /// Enum-typed convenience overload. It casts to int and reuses the numeric overload, so
        /// both overloads resolve the same way.
        /// </summary>
        public static string GetWhereAlias(
            GWflspidFilter filterEnum,
            string aliasPrefix)
        {
            return GWflspidStaticService.GetWhereAlias((int)filterEnum, aliasPrefix);
        }
        #region Fulltext

        /// <summary>
        /// Vrací list filter obsahujících fulltextové metody v závislosti na value.
        /// </summary>
        /// <param name="usedFilters">Filtry, které se nemají vkládat v rámci fulltextových. Nejspíše budou použity v GFilters.</param>
        /// <param name="tableAlias">Aliast tabulky.</param>
        /// <param name="filterValue">Text pro vyhledávání.</param>
        /// <param name="makeCs">Metoda kterou se převádí text na cs.</param>
        /// <param name="serverContext">Server context</param>
        public static List<GWhere> CreateFulltextsWhere(
            string tableAlias,
            GString filterValue,
            Func<GString, GString> makeCs,
            IEnumerable<int> usedFilters,
            GServerContext serverContext)
        {
            // Every later test reads the length of the raw text, not of the cs-converted form, so
            // the thresholds apply to what the user typed.
            IGConfiguration configuration = serverContext.GetConfiguration();
            GString value = filterValue;
            int valueLength = value.Value.Length;

            // CsFulltext is always searched. The other filters are added only when their length,
            // content or configuration test passes. This list fixes both the candidate set and the
            // order of the returned conditions.
            List<GWflspidFilter> searchedFilters = new List<GWflspidFilter>()
            {
                GWflspidFilter.CsFulltext// fulltext cs vždy
            };
            // The ixp filter needs at least 10 characters, all ASCII letters or digits. A text of
            // exactly 10 characters can match ixp but not nazev, whose test is strictly greater
            // than 10.
            if (valueLength >= 10)
            {
                // lze vyhledat ixp
                if (System.Text.RegularExpressions.Regex.IsMatch(filterValue.Value, "^[a-zA-Z0-9]+$"))
                {
                    searchedFilters.Add(GWflspidFilter.ixp);
                }
            }
            // Example: "ABCDE12345X" (11 alphanumeric characters) selects CsFulltext, ixp and
            // nazev. It also selects EleIdVypravny if it starts with the licence address followed
            // by "0C".
            if (valueLength > 10)
            {
                // do nazev spisu
                searchedFilters.Add(GWflspidFilter.nazev);
            }
            // EleIdVypravny is tried only for 11 or 12 characters that start with the session's
            // LicAdr followed by "0C".
            if (valueLength >= 11 && valueLength <= 12
                && value.Value.StartsWith(string.Format("{0}0C", serverContext.GetSessionInfo().LicAdr)))
            {
                // do ele_id
                searchedFilters.Add(GWflspidFilter.EleIdVypravny);
            }
            // EleIdGran needs at least 12 characters and a non-zero gin_ele_prifc database
            // parameter. A missing parameter counts as 0, so the filter stays off.
            if (valueLength >= 12 && configuration.GetDatabaseParameter("gin_ele_prifc", 0) != 0)
            {
                // doména do ele_id z granu
                searchedFilters.Add(GWflspidFilter.EleIdGran);
            }
            // SeriovaCisla depends only on the application phase, not on the text.
            if (serverContext.GetApplicationInfo().Faze == "GWASSD05")
            {
                // vyřizování dal. podání
                searchedFilters.Add(GWflspidFilter.SeriovaCisla);
            }
            // The spisový znak search needs both the gin_n23_vedd parameter and the 524GIN341
            // script installed.
            if (configuration.GetDatabaseParameter("gin_n23_vedd", 0) != 0 && serverContext.TestGdzScriptInstalled("524GIN341"))
            {
                // spisový znak v digitalizovaných dokumentech
                searchedFilters.Add(GWflspidFilter.SsldspiCsCjDocSpisovyZnak);
            }

            // Cache for the lazy getCsValues below. It stays null until a filter that needs cs
            // values runs, so makeCs is not called when no such filter is selected or all of them
            // are excluded.
            GString[] _csValues = null;
            // Computes the cs-converted search values once per call and returns the same array
            // afterwards. The first entry is makeCs of the text as typed.
            GString[] getCsValues()
            {
                if (_csValues==null)
                {
                    List<GString> values = new List<GString>() { makeCs(filterValue) };

                    char searchedChar = '\t';
                    string filterValueValue = filterValue.Value;
                    // When the text contains a tab and UseMakeCsCz is set, a second variant with
                    // tabs replaced by spaces is added. Each cs-based filter then yields two
                    // conditions instead of one.
                    if (filterValueValue.Contains(searchedChar)
                        && ELDENIAServerUtils.UseMakeCsCz)
                    {
                        values.Add(makeCs(new GString(filterValueValue.Replace(searchedChar, ' '))));
                    }

                    _csValues = values.ToArray();
                }

                return _csValues;
            }

            // Several conditions may match the same record. AddFulltextWhere ORs them, so one
            // matching column is enough.
            List<GWhere> wheres = new List<GWhere>();
            foreach (GWflspidFilter filter in searchedFilters)
            {
                // A null usedFilters excludes nothing. Otherwise a filter is skipped when its int
                // value is already in usedFilters, so the same column is not constrained both here
                // and by the caller's own filters.
                if (usedFilters == null || !usedFilters.Contains((int)filter))
                {// fulltext neobsahuje tuto hodnotu
                    // Every fulltext condition, including the subselect ones, uses Like. This
                    // method adds no wildcard characters to the value.
                    OperatorEnum equal = OperatorEnum.Like;
                    GString tmpFilterValue = filterValue;

                    // Cases that end in continue add their own conditions and skip the generic add
                    // at the end of the loop. Cases that end in break fall through to it with
                    // tmpFilterValue as the value.
                    switch (filter)
                    {
                        // One Like condition per cs variant on the column named after the enum
                        // member. Example: with alias "d", the column is d.CsFulltext.
                        case GWflspidFilter.CsFulltext:
                            foreach (GString csValue in getCsValues())
                            {
                                wheres.Add(new GWhere($"{tableAlias}.{filter}", equal, csValue));
                            }
                            continue;
                        // ixp is matched in upper case, so lower-case input still finds it through
                        // the generic condition below.
                        case GWflspidFilter.ixp:
                            tmpFilterValue = new GString(filterValue.Value.ToUpper());
                            break;
                        // The value is upper-cased before it goes into the wflsepx.ixb subselect.
                        case GWflspidFilter.EleIdVypravny:
                            wheres.Add(
                                CreateWhereIxbWflsepx(
                                    tableAlias,
                                    equal,
                                    new GString(filterValue.Value.ToUpper())));// zabezpečí velká písmena a pokud by se hledalo např. přes "%'; xxx;%"
                            continue;// další filter
                        // Upper-cased value matched against wflspri.ixs_car through a subselect.
                        // Only rows marked active count.
                        case GWflspidFilter.EleIdGran:
                            wheres.Add(
                                CreateWhereIxsCarWflspri(
                                    tableAlias,
                                    equal,
                                    new GString(filterValue.Value.ToUpper())));// zabezpečí velká písmena a pokud by se hledalo např. přes "%'; xxx;%"
                            continue;// další filter
                        // Uses the cs-converted variants, like CsFulltext, but matches them
                        // against ssldspi.cs_cj_doc through a subselect.
                        case GWflspidFilter.SsldspiCsCjDocSpisovyZnak:
                            foreach (GString csValue in getCsValues())
                            {
                                wheres.Add(CreateWhereCsCjDocSsldspi(tableAlias, equal, csValue));
                            }

                            continue;// další filter
                        // SeriovaCisla and nazev take the raw, unconverted text through the
                        // generic condition.
                        case GWflspidFilter.SeriovaCisla:
                        case GWflspidFilter.nazev:
                            break;
                    }

                    // The column name is the enum member's name, so the member names must equal
                    // the column names of the aliased table.
                    wheres.Add(new GWhere($"{tableAlias}.{filter}", equal, tmpFilterValue));
                }
            }

            // The list can be empty when usedFilters excludes every selected filter, including
            // CsFulltext.
            return wheres;
        }

        /// <summary>
        /// Přidá to whereBuilderu fulltext
        /// </summary>
        public static void AddFulltextWhere(
            ref GWhereBuilder whereBuilder,
            string tableAlias,
            GString filterValue,
            Func<GString, GString> makeCs,
            IEnumerable<int> usedFilters,
            GServerContext serverContext)
        {
            // Building the list is delegated to CreateFulltextsWhere so both entry points apply
            // the same filter selection.
            IEnumerable<GWhere> wheres = GWflspidStaticService.CreateFulltextsWhere(
                tableAlias,
                filterValue,
                makeCs,
                usedFilters,
                serverContext);

            // Nothing is added to whereBuilder when no condition was produced, so an empty OR
            // group is never created.
            if (!wheres.Any()) { return; }

            // All fulltext conditions go in as one OR group, so a record matches if any searched
            // column matches.
            whereBuilder.AddOr(wheres.ToArray());
        }
        #endregion

        /// <summary>
        /// Reads ssl_filtr_dok after trimming it. "1" selects a fixed set of four typ_ag codes. "2"
        /// takes the codes from ssl_filtr_doksk. Any other value returns a filter with typ_ag left
        /// unset.
        /// </summary>
        public static IGFilterDto<GWflspidFilter> CreateOhledNaAgenduFilter(IGConfiguration configuration)
        {
            GWflspidFilterDto filter = new GWflspidFilterDto();

            switch (configuration
                .GetDatabaseParameter("ssl_filtr_dok").Trim())
            {
                case "1":
                    filter.typ_ag = new GInt16[] { 10, 20, 190, 200 }; // pošta podepsaná bez sken., el. uřad neelekt.
                    break;
                case "2":
                    // The list is comma-separated and blank entries are dropped before parsing.
                    // Example: "10, 20,,190" gives 10, 20, 190. If the parameter is blank, typ_ag
                    // stays unset.
                    string skizky = configuration.GetDatabaseParameter("ssl_filtr_doksk");
                    if (!string.IsNullOrWhiteSpace(skizky))
                    {
                        filter.typ_ag = skizky
                                            .Split(',')
                                            .Where(i => !string.IsNullOrWhiteSpace(i))
                                            .Select(i => GInt16.Parse(i?.Trim()))
                                            .ToArray();
                    }
                    break;
            }

            return filter;
        }

        /// <summary>
        /// Logs a document view for one record, and only when IsNeededToLogGdpr accepts the
        /// requested fragments. The record is turned into a one-row detail table first.
        /// </summary>
        public static void ZalogujGdpr(IGWflspidDto data, IEnumerable<string> fragments, GWflCommon wflCommon)
        {
            if (!GWflspidStaticService.IsNeededToLogGdpr(fragments))
            {
                return;
            }

            // The string arguments are passed to GWflCommon.ZalogujGdpr exactly as written and
            // must match what that method expects.
            wflCommon.ZalogujGdpr(
                IGWflspidDtoToDetailWflDokumentuDataTable(data),
                EsuZmenaHistorie.ZobrazeniDokumentu,
                "",
                "",
                "",
                "lic_zast",
                "por_zast",
                "typ_zo",
                "",
                "AEJNP",
                "");
        }

        /// <summary>
        /// Collection variant of the single-record method. It sends one table that holds a row for
        /// each non-null record, behind the same fragment check.
        /// </summary>
        public static void ZalogujGdpr(
            IEnumerable<IGWflspidDto> data,
            IEnumerable<string> fragments,
            GWflCommon wflCommon)
        {
            if (!GWflspidStaticService.IsNeededToLogGdpr(fragments))
            {
                return;
            }

            wflCommon.ZalogujGdpr(
                IGWflspidDtoToDetailWflDokumentuDataTable(data),
                EsuZmenaHistorie.ZobrazeniDokumentu,
                "",
                "",
                "",
                "lic_zast",
                "por_zast",
                "typ_zo",
                "",
                "AEJNP",
                "");
        }

        /// <summary>
        /// Builds one table for all records, one row per record. Null entries add no row; the
        /// collection itself must not be null because foreach reads it.
        /// </summary>
        private static DetailWflDokumentuDataSet.DetailWflDokumentuDataTable IGWflspidDtoToDetailWflDokumentuDataTable(
            IEnumerable<IGWflspidDto> wflspids)
        {
            DetailWflDokumentuDataSet.DetailWflDokumentuDataTable dataTable =
                new DetailWflDokumentuDataSet.DetailWflDokumentuDataTable();

            foreach (IGWflspidDto wflspid in wflspids)
            {
                GWflspidStaticService.AddIGWflspidDtoToDetailWflDokumentuDataTable(ref dataTable, wflspid);
            }

            return dataTable;
        }

        /// <summary>
        /// Single-record variant. For a null record it returns an empty table.
        /// </summary>
        private static DetailWflDokumentuDataSet.DetailWflDokumentuDataTable IGWflspidDtoToDetailWflDokumentuDataTable(
            IGWflspidDto wflspid)
        {
            DetailWflDokumentuDataSet.DetailWflDokumentuDataTable dataTable =
                new DetailWflDokumentuDataSet.DetailWflDokumentuDataTable();

            GWflspidStaticService.AddIGWflspidDtoToDetailWflDokumentuDataTable(ref dataTable, wflspid);

            return dataTable;
        }

        /// <summary>
        /// A row is always created from the table, but it is filled and added only for a non-null
        /// record. The same table instance is returned so calls can be chained.
        /// </summary>
        private static DetailWflDokumentuDataSet.DetailWflDokumentuDataTable AddIGWflspidDtoToDetailWflDokumentuDataTable(
            ref DetailWflDokumentuDataSet.DetailWflDokumentuDataTable dataTable,
            IGWflspidDto wflspid)
        {
            DetailWflDokumentuDataSet.DetailWflDokumentuRow row =
                dataTable.NewDetailWflDokumentuRow();

            if (wflspid != null)
            {
                row.ixp = wflspid.ixp;
                row.lic = wflspid.lic;
                row.spis_pl = wflspid.spis_pl;
                row.spis_znak = wflspid.spis_znak;
                row.ixp_spis = wflspid.ixp_spis;
                row.ixp_top = wflspid.ixp_top;
                row.priz_spis = wflspid.priz_spis;
                row.typ_spis = wflspid.typ_spis;
                row.ixs_fun_akt = wflspid.ixs_fun_akt;
                row.ixs_su_akt = wflspid.ixs_su_akt;
                row.nazev = wflspid.nazev;
                row.akt_znacka = wflspid.akt_znacka;
                row.cj = wflspid.cj;
                row.stav_dist = wflspid.stav_dist;
                row.stav_pis = wflspid.stav_pis;
                row.typ_ag = wflspid.typ_ag;
                row.puvod = wflspid.puvod;
                row.ktg_typ = wflspid.ktg_typ;
                row.ixs_typ = wflspid.ixs_typ;
                row.s_prij = wflspid.s_prij;
                row.s_ssl = wflspid.s_ssl;
                row.dat_zmena = wflspid.dat_zmena;
                row.s_ele = wflspid.s_ele;
                row.s_fyz = wflspid.s_fyz;
                row.misto_vzniku = wflspid.misto_vzniku;
                row.s_sgn = wflspid.s_sgn;
                row.dat_pod = wflspid.dat_pod;
                row.cs_akt_znacka = wflspid.cs_akt_znacka;
                row.priz_view_ssl = wflspid.priz_view_ssl;
                row.uzo = wflspid.uzo;
                row.s_uloz = wflspid.s_uloz;
                row.dat_uloz = wflspid.dat_uloz;
                row.s_odes = wflspid.s_odes;
                row.dat_vyriz = wflspid.dat_vyriz;
                row.ixs_su_wfl = wflspid.ixs_su_wfl;
                row.priz_cj = wflspid.priz_cj;
                row.dat_mpd0 = wflspid.dat_mpd0;
                row.ixs_cj = wflspid.ixs_cj;
                row.umisteni = wflspid.umisteni;
                row.s_schval = wflspid.s_schval;
                row.skar_lhuta = wflspid.skar_lhuta;
                row.skar_znak = wflspid.skar_znak;
                // The Epk columns below use null-conditional access, so a record without an
                // EpkDokument gets nulls in all seven columns.
                row.rak = wflspid.Rak;
                row.epk = wflspid.EpkDokument?.Epk;
                row.epk_pri = wflspid.EpkDokument?.Pri;
                row.epk_vrac = wflspid.EpkDokument?.Vrac;
                row.epk_stav_vyriz = wflspid.EpkDokument?.StavVyriz;
                row.epk_pos_kladna = wflspid.EpkDokument?.PosKladna;
                row.epk_pos_zaporna = wflspid.EpkDokument?.PosZaporna;
                row.epk_pos_nevyrizena = wflspid.EpkDokument?.PosNevyrizena;
                row.ixs_spu = wflspid.ixs_spu;
                row.rok_skartace = wflspid.rok_skartace;
                row.rok_spo_uda = wflspid.rok_spo_uda;
                row.poc_listu = wflspid.poc_listu;
                row.poc_stran = wflspid.poc_stran;
                row.poc_kop = wflspid.poc_kop;
                row.poc_priloh = wflspid.poc_priloh;
                row.poc_l_priloh = wflspid.poc_l_priloh;

                dataTable.AddDetailWflDokumentuRow(row);
            }

            return dataTable;
        }
        #region GetPermissions
        /// <summary>
        /// True when either action or field permissions were requested. Both checks return false
        /// for null fragments, so null needs no handling here.
        /// </summary>
        public static bool IsNeededToAdjustResponsePermissions(IEnumerable<string> fragments)
        {
            return ContainsActionsPermissions(fragments) || ContainsFieldsPermissions(fragments);
        }

        /// <summary>
        /// "*" stands for all fragments, so it turns on action permissions the same as any named
        /// PERMISSIONS_ACTIONS variant.
        /// </summary>
        public static bool ContainsActionsPermissions(IEnumerable<string> fragments)
        {
            return fragments != null
                && (
                    fragments.Contains("*")
                    || fragments.Contains("PERMISSIONS_ACTIONS")
                    || fragments.Contains("PERMISSIONS_ACTIONS_DORUCENI")
                    || fragments.Contains("PERMISSIONS_ACTIONS_EPK")
                    || fragments.Contains("PERMISSIONS_ACTIONS_CISLO_JEDNACI")
                    || fragments.Contains("PERMISSIONS_ACTIONS_REDISTRIBUCE")
                    || fragments.Contains("PERMISSIONS_ACTIONS_SPISOVNA")
                    || fragments.Contains("PERMISSIONS_ACTIONS_TYP_PISEMNOSTI")
                    || fragments.Contains("PERMISSIONS_ACTIONS_TYP_PISEMNOSTI_EPK")
                    || fragments.Contains("PERMISSIONS_ACTIONS_EPK_SPIS_STAV")
                    || fragments.Contains("PERMISSIONS_ACTIONS_SPIS_STAV")
                    );
        }

        /// <summary>
        /// Same "*" wildcard rule as ContainsActionsPermissions, checked against the
        /// field-permission fragment names.
        /// </summary>
        public static bool ContainsFieldsPermissions(IEnumerable<string> fragments)
        {
            return fragments != null
                && (
                    fragments.Contains("*")
                    || fragments.Contains("PERMISSIONS_FIELDS")
                    || fragments.Contains("PERMISSIONS_FIELDS_SPISOVNA")
                    || fragments.Contains("PERMISSIONS_FIELDS_SPIS_STAV")
                    || fragments.Contains("PERMISSIONS_FIELDS_SPIS_ZNAK_SPISOVNA")
                    );
        }
        #endregion

        public static bool IsNeededToLogGdpr(IEnumerable<string> fragments)
        {
            return false;
        }

        /// <summary>
        /// Copies plain fields straight onto the icon DTO, then converts each coded field to its
        /// enum by formatting its integer value as text. A null record throws
        /// GArgumentNullException.
        /// </summary>
        private static GIconCalculatorDto IGWflspidDtoToGIconCalculatorDto(IGWflspidDto wflspid)
        {
            if (wflspid == null)
            {
                throw new GArgumentNullException(32150273, 32150001, GThisAssembly.Assembly);
            }

            GIconCalculatorDto iconCalcDto = new GIconCalculatorDto()
            {
                dat_vyriz = wflspid.dat_vyriz,
                dat_vyriz_do = wflspid.TerminVyrizeni,
                typ_ag = wflspid.typ_ag,
                ixp_spis_prir = wflspid.ixp_spis_prir,
                ixs_fun = wflspid.ixs_fun_akt,
                stav_dist = wflspid.stav_dist,
                s_orig = wflspid.s_orig,
                s_schval = wflspid.s_schval
            };

            // The same pattern repeats for each enum field. A null or IsNull source leaves the DTO
            // property at its default. Example: a typ_spis of 3 becomes "3" and parses to the enum
            // value 3. Enum.TryParse accepts any numeric string, even one that matches no named
            // member.
            WflctysEnum parsedTypSpis;
            if (wflspid.typ_spis != null && !wflspid.typ_spis.IsNull)
            {
                if (Enum.TryParse(((int)wflspid.typ_spis.Value).ToString(), out parsedTypSpis))
                {
                    iconCalcDto.typ_spis = parsedTypSpis;
                }
            }

            WflcpcjEnum parsedPriz_cj;
            if (wflspid.priz_cj != null && !wflspid.priz_cj.IsNull)
            {
                if (Enum.TryParse(((int)wflspid.priz_cj.Value).ToString(), out parsedPriz_cj))
                {
                    iconCalcDto.priz_cj = parsedPriz_cj;
                }
            }

            WflcpriEnum parsedPriz_spis;
            if (wflspid.priz_spis != null && !wflspid.priz_spis.IsNull)
            {
                if (Enum.TryParse(((int)wflspid.priz_spis.Value).ToString(), out parsedPriz_spis))
                {
                    iconCalcDto.priz_spis = parsedPriz_spis;
                }
            }

            TypPuvoduDokumentuEnum parsedPuvod;
            if (wflspid.puvod != null && !wflspid.puvod.IsNull)
            {
                if (Enum.TryParse(((int)wflspid.puvod.Value).ToString(), out parsedPuvod))
                {
                    iconCalcDto.puvod = parsedPuvod;
                }
            }

            WflcstpEnum parsedStav_pis;
            if (wflspid.stav_pis != null && !wflspid.stav_pis.IsNull)
            {
                if (Enum.TryParse(((int)wflspid.stav_pis.Value).ToString(), out parsedStav_pis))
                {
                    iconCalcDto.stav_pis = parsedStav_pis;
                }
            }

            WflceleEnum parsedS_ele;
            if (wflspid.s_ele != null && !wflspid.s_ele.IsNull)
            {
                if (Enum.TryParse(((int)wflspid.s_ele.Value).ToString(), out parsedS_ele))
                {
                    iconCalcDto.s_ele = parsedS_ele;
                }
            }

            WflcfyzEnum parsedS_fyz;
            if (wflspid.s_fyz != null && !wflspid.s_fyz.IsNull)
            {
                if (Enum.TryParse(((int)wflspid.s_fyz.Value).ToString(), out parsedS_fyz))
                {
                    iconCalcDto.s_fyz = parsedS_fyz;
                }
            }
            WflcsprEnum parsedS_prij;
            if (wflspid.s_prij != null && !wflspid.s_prij.IsNull)
            {
                if (Enum.TryParse(((int)wflspid.s_prij.Value).ToString(), out parsedS_prij))
                {
                    iconCalcDto.s_prij = parsedS_prij;
                }
            }

            WflcsgnEnum parsedS_sgn;
            if (wflspid.s_sgn != null && !wflspid.s_sgn.IsNull)
            {
                if (Enum.TryParse(((int)wflspid.s_sgn.Value).ToString(), out parsedS_sgn))
                {
                    iconCalcDto.s_sgn = parsedS_sgn;
                }
            }

            return iconCalcDto;
        }

        /// <summary>
        /// Builds a new permissions DTO. wflPristupInfo is reused when the caller already has it;
        /// otherwise access to document.ixp is resolved here.
        /// </summary>
        public static GWflspidPermissionsDto CreateResponsePermissions(
            IGWflspidDto document,
            IEnumerable<string> fragments,
            GWflPristup pristupService,
            IGConfiguration configuration,
            IGSessionInfo sessionInfo,
            GGinscfd ginscfdService,
            GWflSecurity wflSecurityService,
            IGApplicationInfo applicationInfo,
            GWflElObraz elObrazService,
            GServerContext serverContext,
            GWflGlobal wflGlobalService,
            GWflPristupInfo wflPristupInfo = null)
        {
            GWflPristupInfo wflPristupInfo2 = wflPristupInfo
                ?? pristupService.PristupKDokumentu(document.ixp, false);

            // These defaults are what CreatePermissions receives when no action fragment is
            // requested. The configuration read, licence check, lock state and installation check
            // run only when action permissions are needed.
            GGinscfdDto ginscfdDto = null;
            bool podpisVidSigPovolen = false;
            StavUzamceniEnum stavUzamceni = default;
            bool isGDU = false;

            if (ContainsActionsPermissions(fragments))
            {
                ginscfdDto = ginscfdService.ReadGinscfd();
                podpisVidSigPovolen = wflSecurityService.IsVisualSignEnabledByLicense();
                stavUzamceni = GetStavUzamceni(document, elObrazService);
                isGDU = wflGlobalService.IsGDUInstalace();
            }

            return CreatePermissions(
                fragments,
                document,
                wflPristupInfo2,
                configuration,
                sessionInfo,
                applicationInfo,
                ginscfdDto,
                podpisVidSigPovolen,
                stavUzamceni,
                serverContext,
                isGDU);
        }

        /// <summary>
        /// Like CreateResponsePermissions, but writes the results into an existing permissions
        /// object through ApplyPermission. A null permission throws GArgumentNullException.
        /// </summary>
        public static void AdjustResponsePermissions(
            IGWflspidPermissionsDto permission,
            IGWflspidDto document,
            IEnumerable<string> fragments,
            GWflPristup pristupService,
            IGConfiguration configuration,
            IGSessionInfo sessionInfo,
            GGinscfd ginscfdService,
            GWflSecurity wflSecurityService,
            IGApplicationInfo applicationInfo,
            GWflElObraz elObrazService,
            GServerContext serverContext,
            GWflGlobal wflGlobalService,
            GWflPristupInfo wflPristupInfo = null)
        {
            GWflPristupInfo wflPristupInfo2 = wflPristupInfo
                ?? pristupService.PristupKDokumentu(document.ixp, false);

            if (permission == null)
            {
                throw new GArgumentNullException(32150270, 32150001, GThisAssembly.Assembly);
            }

            // As in CreateResponsePermissions, the four action inputs keep these defaults unless
            // an action fragment is requested.
            GGinscfdDto ginscfdDto = null;
            bool visualSignEnabledByLicense = false;
            StavUzamceniEnum stavUzamceni = default;
            bool isGDU = false;

            if (ContainsActionsPermissions(fragments))
            {
                ginscfdDto = ginscfdService.ReadGinscfd();
                visualSignEnabledByLicense = wflSecurityService.IsVisualSignEnabledByLicense();
                stavUzamceni = GetStavUzamceni(document, elObrazService);
                isGDU = wflGlobalService.IsGDUInstalace();
            }

            ApplyPermission(
                fragments,
                permission,
                document,
                wflPristupInfo2,
                configuration,
                sessionInfo,
                applicationInfo,
                ginscfdDto,
                visualSignEnabledByLicense,
                stavUzamceni,
                serverContext,
                isGDU);
        }
    }
}
