/*
 * Builds server-side data lists for the srvspla, ekoskom, ekovfte and srvsobl tables as part of
 * GAdmDataListFactory. Each method takes the same path. It starts from a fixed SQL select whose
 * joins add display names, maps each request filter onto the table column of the same name through
 * a GWhereBuilder, and throws GNotImplementedException for any filter it does not support.
 * MakeDataListFromSqlSelect then runs the parameterised query, and the returned GDataList's
 * description gets its name, object type, access right, detail form, captions and key fields.
 * Three methods can also add AddMyIcoConditionToWhere. Two methods fill extra display columns in
 * memory after the query, and skip that work when the request asks only for metadata.
 */
namespace Telvovio.Adm.Server
{
    using Telvovio.AdmIsl.Interface;
    using Telvovio.Adm.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Ginis.DbModel;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {
        /// <summary>
        /// Lists srvspla rows with names joined from srvsprr and ginszmp, and with code texts added
        /// as computed fields. The list hides internal code and key columns and fixes the visible
        /// column order.
        /// </summary>
        private GDataList Make_seznam_srvspla_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId: Enum
        {
            // Whether the database is new enough to hold the priz_lim column. This one flag
            // decides the selected column, the priz_lim_txt computed field and that field's place
            // in the column order, so all three stay in step.
            bool limit_ex_exists = ServerContext.TestMinDbVersion(524, 2, 80, 524, 3, 69);
            // The optional priz_lim column is spliced in before the joined text columns; on an
            // older database the empty string keeps the select list valid.
            string sql = @"
                SELECT 
                srvspla.ixs_pla,
                       srvspla.rok,
                       srvspla.ico,
                       srvspla.nazev,
                       srvspla.zkratka,
                       srvspla.poznamka,
                       srvspla.aktivita,
                       srvspla.ktg_akce,
                       srvspla.dat_zmena,
                       srvspla.zmenu_prov,
                       srvspla.cpps_msk,
                       srvspla.ixp_den_old,
                       srvspla.priz_az_def,
                       srvspla.priz_gen_cis,
                       srvspla.ixs_csp,
                       srvspla.priz_ram_doh,
                       srvspla.ixs_prr_def,
                       " + (limit_ex_exists ? "srvspla.priz_lim," : "") + @"
                       srvsprr.nazev ixs_prr_def_txt,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.srvspla srvspla
                 LEFT JOIN vas.srvsprr srvsprr ON srvspla.ixs_prr_def = srvsprr.ixs_prr
                 LEFT JOIN vas.ginszmp ginszmp ON srvspla.zmenu_prov = ginszmp.ixs_zmp
                  ";

            // Set once an ico filter is seen, whether from the request or from the phase rule
            // below, so the default ico condition at the end is not added a second time.
            bool containsIcoInFilter = false;
            // Collects the conditions and their values; WhereQM and WhereValues are read only
            // after the loop and the optional ico condition.
            GWhereBuilder whereBuilder = new GWhereBuilder();

            // Copies the request filters, so adding the phase filter below leaves the caller's
            // list unchanged. The as cast gives a list only when TFilterId is FilterGSrvspla; for
            // any other filter type it yields null.
            List<GFilter<FilterGSrvspla>> allFilters = a_pozadavek.list_filters.ToList() as List<GFilter<FilterGSrvspla>>;

            //return data for ico, if it's not for adm faze
            if (GAdmUtils.IsAdmFaze(ApplicationInfo.Faze) == false)
            {
                // Outside the adm phase, the session's ico is forced as an equality filter.
                // Because it passes through the loop as an ico filter, it also marks ico as
                // constrained.
                allFilters.Add(new GFilter<FilterGSrvspla>(FilterGSrvspla.ico, OperatorEnum.Equals, SessionInfo.Ico));
            }

            foreach (var gFilter in allFilters)
            {
                // Filters are matched by enum member name, so each case compares with nameof of a
                // FilterGSrvspla member.
                string filterName = gFilter.FilterId.ToString();
                var where = new GWhere(gFilter);
                switch (filterName)
                {
                    // Marks that srvspla.ico is already constrained, then maps the filter like the
                    // other columns.
                    case nameof(FilterGSrvspla.ico):
                        containsIcoInFilter = true;
                        where.Column = "srvspla." + gFilter.FilterId;
                        whereBuilder.Add(where);
                        break;

                    // The FilterId text becomes the column name; for example, a rok filter becomes
                    // a condition on srvspla.rok.
                    case nameof(FilterGSrvspla.ixs_pla):
                    case nameof(FilterGSrvspla.rok):
                    case nameof(FilterGSrvspla.aktivita):
                        where.Column = "srvspla." + gFilter.FilterId;
                        whereBuilder.Add(where);
                        break;

                    // Any other filter name stops the build with an exception that names the
                    // filter, so an unsupported filter never silently widens the result.
                    default:
                        throw new GNotImplementedException(33000036, 21300104, filterName);
                }
            }

            // The default ico condition on srvspla.ico is added only when no ico filter was given.
            if (!containsIcoInFilter)
            {
                AddMyIcoConditionToWhere(ref whereBuilder, "srvspla.ico", false);
            }

            // ORDER BY is appended together with WHERE, so rows come sorted by rok only when at
            // least one condition exists.
            if (whereBuilder.Count > 0)
            {
                sql += " WHERE " + whereBuilder.WhereQM + " ORDER BY srvspla.rok";
            }

            // The builder's collected values are passed as the query parameters for the conditions
            // in WhereQM.
            var data = MakeDataListFromSqlSelect(21300616/*Testovací sestava '{0}'.*/, sql, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);
            data.list_description.list_name = a_pozadavek.list_name;
            // The access right on the next line is derived from this object type, so typ_obj has
            // to be set first.
            data.list_description.typ_obj = (short)GGincobjEnumShort.Srvspla;
            data.list_description.data_right = Make_DataAccessRight(data.list_description.typ_obj);
            data.list_description.detail_name = "detail_srvspla_full";
            data.list_description.list_caption = this.GetResourceText(29807943/*Akce*/);

            //enum hodnoty
            var aktivita_txt1 = MakeDataEnumShortFromSqlSelect(21300613/*Nelze načíst data z tabulky .*/, "SELECT aktivita, aktivita_txt FROM vas.gincakt");
            // Adds aktivita_txt; the code-to-text map read from gincakt is handed to
            // TransformationShortDictionary to turn each row's aktivita into text.
            AddComputeField(data, "aktivita", "aktivita_txt", TypeCode.String, TransformationShortDictionary, aktivita_txt1);
            var ktg_akce_txt = MakeDataEnumShortFromSqlSelect(33000030/*Nelze načíst data z tabulky 'SRVCKTA'.*/, "SELECT ktg_akce, ktg_akce_txt FROM vas.srvckta");
            AddComputeField(data, "ktg_akce", "ktg_akce_txt", TypeCode.String, TransformationShortDictionary, ktg_akce_txt);
            // priz_az_def gets its text through TransformationCisPrizAnoNe, with no lookup table.
            AddComputeField(data, "priz_az_def", "priz_az_def_txt", TypeCode.String, this.TransformationCisPrizAnoNe);

            if (limit_ex_exists)
            {
                // Added only when priz_lim was selected, since priz_lim is the source field of
                // this computed column.
                AddComputeField(data, "priz_lim", "priz_lim_txt", TypeCode.String, this.TransformationCisPrizAnoNe);
            }
            // Hides code and key columns that stay in the data; their meaning is shown through the
            // text columns, and ixs_pla is still needed as the row key.
            SetCanVisible(data.list_description.list_fields, "ktg_akce", false);
            SetCanVisible(data.list_description.list_fields, "cpps_msk", false);
            SetCanVisible(data.list_description.list_fields, "ixp_den_old", false);
            SetCanVisible(data.list_description.list_fields, "priz_gen_cis", false);
            SetCanVisible(data.list_description.list_fields, "zmenu_prov", false);
            SetCanVisible(data.list_description.list_fields, "ixs_csp", false);
            SetCanVisible(data.list_description.list_fields, "priz_ram_doh", false);
            SetCanVisible(data.list_description.list_fields, "ixs_pla", false);
            SetCanVisible(data.list_description.list_fields, "ixs_prr_def", false);

            var fieldIdentity = new Dictionary<string, string>();
            data.SetCaptions(fieldIdentity, a_pozadavek.list_name, "srvspla");
            // ixs_pla alone is declared as the row key.
            data.list_description.list_pk_fields.Add("ixs_pla");
            SetBaseType(data.list_description.list_fields, "priz_az_def", GFieldBaseTypeEnum.Boolean);
            SetBaseType(data.list_description.list_fields, "priz_lim", GFieldBaseTypeEnum.Boolean);
            // Text columns take the place of their codes in the visible order. priz_lim_txt is
            // appended only when it exists, so the order never names a missing field.
            SetFieldstOrder(data.list_description.list_fields, "aktivita,rok,ico,nazev,ktg_akce_txt,zkratka,poznamka,priz_az_def_txt,ixs_prr_def_txt" + (limit_ex_exists ? ",priz_lim_txt" : ""));
            return data;
        }

        /// <summary>
        /// Lists ekoskom rows, then fills names and activity values from the ekosrea, ginsfun and
        /// ginsref tables row by row in memory, after the SQL query has run.
        /// </summary>
        private GDataList Make_seznam_ekoskom_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId: Enum
        {
            string sql = @"
                SELECT 
                ekoskom.ixs_fun,
                       ekoskom.num_komp,
                       ekoskom.aktivita,
                       ekoskom.dat_od,
                       ekoskom.dat_do,
                       ekoskom.dat_zmena,
                       ekoskom.zmenu_prov,
                       ekoskom.ico,
                       ekoskom.cis_real,
                       ekoskom.priz_kom,
                       ekoskom.priz_zad,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ekoskom ekoskom
                 LEFT JOIN vas.ginszmp ginszmp ON ekoskom.zmenu_prov = ginszmp.ixs_zmp 
                  ";

            GWhereBuilder whereBuilder = new GWhereBuilder();

            // Filters are read straight from the request; unlike the srvspla list, no
            // phase-dependent filter is added.
            foreach (var gFilter in a_pozadavek.list_filters)
            {
                string filterName = gFilter.FilterId.ToString();
                var where = new GWhere(gFilter);
                switch (filterName)
                {
                    // Each of the four supported filters maps to the ekoskom column of the same
                    // name.
                    case nameof(EkoskomFilterEnum.aktivita):
                    case nameof(EkoskomFilterEnum.ixs_fun):
                    case nameof(EkoskomFilterEnum.ico):
                    case nameof(EkoskomFilterEnum.cis_real):
                        where.Column = "ekoskom." + gFilter.FilterId;
                        whereBuilder.Add(where);
                        break;

                    default:
                        throw new GNotImplementedException(33000650/*Není implementován filtr na sestavu: .*/, 21300104, filterName);
                }
            }

            // The default ico condition is always added here, even when the request already
            // filters on ico.
            AddMyIcoConditionToWhere(ref whereBuilder, "ekoskom.ico", false);

            // No ORDER BY is added, so the rows keep whatever order the database returns.
            if (whereBuilder.Count > 0)
            {
                sql += " WHERE " + whereBuilder.WhereQM;
            }

            var data = MakeDataListFromSqlSelect(21300616/*Testovací sestava '{0}'.*/, sql, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);
            data.list_description.list_name = a_pozadavek.list_name;
            data.list_description.typ_obj = (short)GGincobjEnumShort.Ekoskom;
            data.list_description.data_right = Make_DataAccessRight(data.list_description.typ_obj);
            data.list_description.detail_name = "detail_ekoskom_full";
            data.list_description.list_caption = this.GetResourceText(29801095/*Skóre*/);

            //enum hodnoty
            var priz_kom_txt = MakeDataEnumShortFromSqlSelect(33000653/*Nelze načíst data z tabulky 'EKOCPRK'.*/, "SELECT priz_kom, priz_kom_txt FROM vas.ekocprk");
            // priz_kom codes are turned into priz_kom_txt through the map loaded from ekocprk.
            AddComputeField(data, "priz_kom", "priz_kom_txt", TypeCode.String, TransformationShortDictionary, priz_kom_txt);
            // The six descriptions from here on declare columns that the select does not return.
            // Their values are filled row by row below, and only when the request asks for data.
            data.list_description.list_fields.Add(new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText(33000169/*Realizátor*/),
                field_is_pk = false,
                field_mandatory = false,
                field_max_data_size = 50,
                field_name = "real_txt",
                field_visible = true
            });
            data.list_description.list_fields.Add(new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.Short,
                field_caption = GResources.GetResourceText(33000170/*Aktivita realizátora*/),
                field_is_pk = false,
                field_mandatory = false,
                field_name = "real_aktivita",
                field_visible = true
            });
            data.list_description.list_fields.Add(new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText(21300147/*Funkční místo*/),
                field_is_pk = false,
                field_mandatory = false,
                field_max_data_size = 25,
                field_name = "ixs_fun_txt",
                field_visible = true
            });
            data.list_description.list_fields.Add(new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.Short,
                field_caption = GResources.GetResourceText(33000170/*Aktivita realizátora*/),
                field_is_pk = false,
                field_mandatory = false,
                field_name = "ixs_fun_aktivita",
                field_visible = true
            });
            data.list_description.list_fields.Add(new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText(33000182/*Osoba*/),
                field_is_pk = false,
                field_mandatory = false,
                field_max_data_size = 200,
                field_name = "ixs_ref_txt",
                field_visible = true
            });
            data.list_description.list_fields.Add(new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.Short,
                field_caption = GResources.GetResourceText(33000183/*Aktivita osoby*/),
                field_is_pk = false,
                field_mandatory = false,
                field_name = "ixs_ref_aktivita",
                field_visible = true
            });

            // With onlyMetadata the lookup tables are not read, so the six added columns are
            // declared but carry no values.
            if (!a_pozadavek.onlyMetadata)
            {
                // Each lookup table is loaded whole, with no condition, and then searched per row.
                // A list of n rows against a table of m rows does about n×m comparisons.
                var funkcniMista = FillDto<GGinsfunDto>(new GSelectBuilder()
                    .Add("ginsfun.nazev")
                    .Add("ginsfun.ixs_fun")
                    .Add("ginsfun.aktivita")
                    .Add("ginsfun.ixs_ref")
                    .From("vas.ginsfun ginsfun"));

                var realizatori = FillDto<GEkosreaDto>(new GSelectBuilder()
                    .Add("ekosrea.ico")
                    .Add("ekosrea.cis_real")
                    .Add("ekosrea.nazev")
                    .Add("ekosrea.aktivita")
                    .From("vas.ekosrea ekosrea"));

                var osoby = FillDto<GGinsrefDto>(new GSelectBuilder()
                    .Add("ginsref.ixs_ref")
                    .Add("ginsref.nazev")
                    .Add("ginsref.aktivita")
                    .From("vas.ginsref ginsref"));

                // The three lookups run in a fixed order. The function step writes ixs_ref into
                // the row, and the person step reads it back. The person fields therefore come
                // from the row's function, because the ekoskom select has no ixs_ref column.
                data.list_data.ForEach((item) => {
                    // These objects are placeholders that TryGetValue overwrites.
                    object ico = new object();
                    object cis_real = new object();     // cislo realizatora
                    if (item.TryGetValue("ico", out ico) && item.TryGetValue("cis_real", out cis_real))
                    {
                        // A realizer matches when both ico and cis_real agree after the row values
                        // are formatted as text and both sides are trimmed; for example, a row ico
                        // of "ABC " matches a realizer ico of "ABC". The first match is used.
                        List<GEkosreaDto> realizatoriNalezici = realizatori.Where(realizator => new GString($"{ico}").Trim() == realizator.ico.Trim() && new GString($"{cis_real}").Trim() == realizator.cis_real.Trim()).ToList();
                        // Without a match, both fields still get typed null values, so every row
                        // that has ico and cis_real ends up with the same keys.
                        if (realizatoriNalezici.Count() > 0)
                        {
                            item.Add("real_txt", (object)realizatoriNalezici[0].nazev);
                            item.Add("real_aktivita", (object)realizatoriNalezici[0].aktivita);
                        }
                        else
                        {
                            item.Add("real_txt", (object)GString.Null);
                            item.Add("real_aktivita", (object)GInt16.Null);
                        }
                    }
                    object ixs_fun = new object();
                    // A matching function also copies its ixs_ref into the row, and the person
                    // step below depends on it.
                    if (item.TryGetValue("ixs_fun", out ixs_fun))
                    {
                        List<GGinsfunDto> funkcniMistaNalezici = funkcniMista.Where(funkcniMisto => new GString($"{ixs_fun}").Trim() == funkcniMisto.ixs_fun.Trim()).ToList();
                        if (funkcniMistaNalezici.Count() > 0)
                        {
                            item.Add("ixs_fun_txt", (object)funkcniMistaNalezici[0].nazev);
                            item.Add("ixs_fun_aktivita", (object)funkcniMistaNalezici[0].aktivita);
                            item.Add("ixs_ref", (object)funkcniMistaNalezici[0].ixs_ref);
                        }
                        else
                        {
                            // ixs_ref is added even without a match, so the person step still
                            // finds the key for this row.
                            item.Add("ixs_fun_txt", (object)GString.Null);
                            item.Add("ixs_fun_aktivita", (object)GInt16.Null);
                            item.Add("ixs_ref", (object)GString.Null);
                        }
                    }
                    object ixs_ref = new object();
                    // Uses the ixs_ref added by the function step; a row that has no ixs_fun gets
                    // no person fields at all.
                    if (item.TryGetValue("ixs_ref", out ixs_ref))
                    {
                        List<GGinsrefDto> osobyNalezici = osoby.Where(osoba => new GString($"{ixs_ref}").Trim() == osoba.ixs_ref.Trim()).ToList();
                        if (osobyNalezici.Count() > 0)
                        {
                            item.Add("ixs_ref_txt", (object)osobyNalezici[0].nazev);
                            item.Add("ixs_ref_aktivita", (object)osobyNalezici[0].aktivita);
                        }
                        else
                        {
                            item.Add("ixs_ref_txt", (object)GString.Null);
                            item.Add("ixs_ref_aktivita", (object)GInt16.Null);
                        }
                    }
                });
            }

            var fieldIdentity = new Dictionary<string, string>();
            data.SetCaptions(fieldIdentity, a_pozadavek.list_name, "ekoskom");
            // ixs_fun and ico together form the row key.
            data.list_description.list_pk_fields.Add("ixs_fun");
            data.list_description.list_pk_fields.Add("ico");
            // priz_zad is typed as a boolean, and dat_od and dat_do as dates.
            SetBaseType(data.list_description.list_fields, "priz_zad", GFieldBaseTypeEnum.Boolean);
            SetBaseType(data.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            SetBaseType(data.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);
            return data;
        }

        /// <summary>
        /// Lists ekovfte rows with the function, nks and ginszmp names joined in SQL, so no lookup
        /// runs in memory. No ico condition is added, so only the request filters limit the rows.
        /// </summary>
        private GDataList Make_seznam_ekovfte_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)where TFilterId : Enum
        {
            string sql = @"
            SELECT 
            ekovfte.ico,
                   ekovfte.nks,
                   ekovfte.ixs_fun,
                   ekovfte.aktivita,
                   ekovfte.dat_od,
                   ekovfte.dat_do,
                   ekovfte.dat_zmena,
                   ekovfte.zmenu_prov,
                   ginsfun.nazev_rf ixs_fun_txt,
                   ekosnks.nazev nks_txt,
                   ginszmp.nazev_rf zmenu_prov_txt,
                   ekosnks.aktivita nks_aktivita
             FROM vas.ekovfte ekovfte
             LEFT JOIN vas.ginsfun ginsfun ON ekovfte.ixs_fun = ginsfun.ixs_fun
             LEFT JOIN vas.ekosnks ekosnks ON ekovfte.ico = ekosnks.ico AND ekovfte.nks = ekosnks.nks
             LEFT JOIN vas.ginszmp ginszmp ON ekovfte.zmenu_prov = ginszmp.ixs_zmp
              ";

            GWhereBuilder whereBuilder = new GWhereBuilder();

            foreach (var gFilter in a_pozadavek.list_filters)
            {
                string filterName = gFilter.FilterId.ToString();
                var where = new GWhere(gFilter);
                switch (filterName)
                {
                    // Each of the four supported filters maps to the ekovfte column of the same
                    // name; any other filter throws.
                    case nameof(EkovfteSESTFilterEnum.ico):
                    case nameof(EkovfteSESTFilterEnum.nks):
                    case nameof(EkovfteSESTFilterEnum.ixs_fun):
                    case nameof(EkovfteSESTFilterEnum.aktivita):
                        where.Column = "ekovfte." + gFilter.FilterId;
                        whereBuilder.Add(where);
                        break;

                    default:
                        throw new GNotImplementedException(33000999, 21300104, filterName);
                }
            }

            // Without filters the full joined table is returned, with no WHERE and no ORDER BY.
            if (whereBuilder.Count > 0)
            {
                sql += " WHERE " + whereBuilder.WhereQM;
            }

            var data = MakeDataListFromSqlSelect(21300616/*Testovací sestava '{0}'.*/, sql, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);
            data.list_description.list_name = a_pozadavek.list_name;
            data.list_description.typ_obj = (short)GGincobjEnumShort.Ekovfte;
            data.list_description.data_right = Make_DataAccessRight(data.list_description.typ_obj);
            data.list_description.detail_name = "detail_ekovfte_full";
            data.list_description.list_caption = "";

            var fieldIdentity = new Dictionary<string, string>();
            data.SetCaptions(fieldIdentity, a_pozadavek.list_name, "ekovfte");
            // ico, nks and ixs_fun together form the row key.
            data.list_description.list_pk_fields.Add("ico");
            data.list_description.list_pk_fields.Add("nks");
            data.list_description.list_pk_fields.Add("ixs_fun");
            SetBaseType(data.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            SetBaseType(data.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);
            return data;
        }

        /// <summary>
        /// Lists srvsobl rows with the tzd, vyb and ginszmp names joined in SQL, and resolves the
        /// id_eds name in memory from srvsxpf.
        /// </summary>
        private GDataList Make_seznam_srvsobl_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            string sql = @"
                SELECT 
                srvsobl.ico,
                       srvsobl.rok,
                       srvsobl.id_tzd,
                       srvsobl.id_vyb,
                       srvsobl.id_eds,
                       srvsobl.aktivita,
                       srvsobl.dat_zmena,
                       srvsobl.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt,
                       srvstzd.nazev id_tzd_txt,
                       srvsvyb.nazev id_vyb_txt
                 FROM vas.srvsobl srvsobl
                 LEFT JOIN vas.ginszmp ginszmp ON srvsobl.zmenu_prov = ginszmp.ixs_zmp
                 LEFT JOIN vas.srvstzd srvstzd ON srvsobl.id_tzd = srvstzd.id_tzd
                 LEFT JOIN vas.srvsvyb srvsvyb ON srvsobl.id_vyb = srvsvyb.id_vyb
                  ";

            GWhereBuilder whereBuilder = new GWhereBuilder();

            foreach (var gFilter in a_pozadavek.list_filters)
            {
                string filterName = gFilter.FilterId.ToString();
                var where = new GWhere(gFilter);
                switch (filterName)
                {
                    // Each of the six supported filters maps to the srvsobl column of the same
                    // name.
                    case nameof(FilterGAdeSrvsobl.ico):
                    case nameof(FilterGAdeSrvsobl.rok):
                    case nameof(FilterGAdeSrvsobl.id_tzd):
                    case nameof(FilterGAdeSrvsobl.id_vyb):
                    case nameof(FilterGAdeSrvsobl.id_eds):
                    case nameof(FilterGAdeSrvsobl.aktivita):
                        where.Column = "srvsobl." + gFilter.FilterId;
                        whereBuilder.Add(where);
                        break;

                    default:
                        throw new GNotImplementedException(33000905, 21300104, filterName);
                }
            }


            // The default ico condition is placed on srvsvyb.ico, the column of the joined srvsvyb
            // row, not on srvsobl.ico.
            AddMyIcoConditionToWhere(ref whereBuilder, "srvsvyb.ico", false);

            if (whereBuilder.Count > 0)
            {
                sql += " WHERE " + whereBuilder.WhereQM;
            }

            var data = MakeDataListFromSqlSelect(21300616/*Testovací sestava '{0}'.*/, sql, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);
            data.list_description.list_name = a_pozadavek.list_name;
            data.list_description.typ_obj = (short)GGincobjEnumShort.Srvsobl;

            data.list_description.data_right = Make_DataAccessRight(data.list_description.typ_obj);
            data.list_description.detail_name = "detail_srvsobl_full";
            data.list_description.list_caption = "";

            // id_eds_txt is declared here and filled per row below, but only when data is
            // requested.
            data.list_description.list_fields.Add(new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText(33000282/*Strukturální fond*/),
                field_is_pk = false,
                field_mandatory = false,
                field_max_data_size = 63,
                field_name = "id_eds_txt",
                field_visible = true
            });

            if (!a_pozadavek.onlyMetadata)
            {
                // Distinct code and name pairs are loaded once. If one code appears under several
                // names, Find takes the first pair in the returned order.
                var strukturalniFondy = FillDto<GSrvsxpfDto>(new GSelectBuilder()
                    .Distinct()
                    .Add("xpf_pf")
                    .Add("nazev")
                    .From("vas.srvsxpf")).ToList();

                data.list_data.ForEach((item) => {
                    object id_eds = new object();
                    if (item.TryGetValue("id_eds", out id_eds))
                    {
                        // Both the row's id_eds and the srvsxpf code are compared after trimming.
                        string valueStr = id_eds.ToString().Trim();
                        var srvsxpf = strukturalniFondy.Find(strukturalniFond => strukturalniFond.xpf_pf.Trim() == valueStr);
                        // When no srvsxpf code matches, the column falls back to the row's raw
                        // id_eds value.
                        item.Add("id_eds_txt", srvsxpf != null ? srvsxpf.nazev : item["id_eds"]);
                    }
                });
            }

            var fieldIdentity = new Dictionary<string, string>();
            data.SetCaptions(fieldIdentity, a_pozadavek.list_name, "srvsobl");
            // Every filterable identifier except aktivita is part of the key: ico, rok, id_tzd,
            // id_vyb and id_eds.
            data.list_description.list_pk_fields.Add("ico");
            data.list_description.list_pk_fields.Add("rok");
            data.list_description.list_pk_fields.Add("id_tzd");
            data.list_description.list_pk_fields.Add("id_vyb");
            data.list_description.list_pk_fields.Add("id_eds");
            return data;
        }
    }
}
