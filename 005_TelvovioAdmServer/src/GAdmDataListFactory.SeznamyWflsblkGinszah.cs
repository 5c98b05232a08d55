/*
 * Builds "full" data lists for several administration tables as private generic methods of the
 * partial GAdmDataListFactory, each working from a fixed SELECT statement. Every method follows
 * the same path. Each request filter becomes a WHERE condition on a permitted column, and any
 * other filter name is rejected. Some methods add fixed conditions of their own. The query then
 * runs through MakeDataListFromSqlSelect, and the returned list's description is filled in: name,
 * object type, access rights, detail name, caption, computed text fields, captions, primary key
 * and field types. Computed text fields come from small code tables loaded into dictionaries and
 * attached with AddComputeField.
 */
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;
using Telvovio.General;
using static Telvovio.Adm.Interface.GAdmDataTransformation;
//using Telvovio.Adx.Interface; // namespace declared by no part


namespace Telvovio.Adm.Server
{
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {       
        /// <summary>Create list for adm_wflsblk - full</summary>
        /// <param name="a_pozadavek">Request filter.</param>
        /// <returns>Formed list.</returns>
        private GDataList Make_seznam_wflsblk_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // Reads subject blocks from vas.wflsblk, with the name of the last changer taken from
            // vas.ginszmp; because the join is LEFT, a block with no matching ginszmp row still
            // appears, with zmenu_provedl null.
            GDataList l_lst;
            string l_cSql_command = @"
                SELECT 
                wflsblk.ixs_blk,
                       wflsblk.lic,
                       wflsblk.nazev,
                       wflsblk.poznamka,
                       wflsblk.aktivita,
                       wflsblk.dat_od,
                       wflsblk.dat_do,
                       wflsblk.ixs_fun,
                       wflsblk.dat_zmena,
                       wflsblk.zmenu_prov,
                       wflsblk.typ,
                       wflsblk.typ_subj,
                       ginszmp.nazev_ref zmenu_provedl
                 FROM vas.wflsblk wflsblk
                 LEFT JOIN vas.ginszmp ginszmp ON wflsblk.zmenu_prov = ginszmp.ixs_zmp
                  ";

            // Collects conditions from the request filters and from the fixed licence and type
            // rules below. Only the builder's condition text goes into the SQL string; its values
            // travel separately in a GDbTypeList.
            GWhereBuilder l_where_builder = new GWhereBuilder();

            //vybrat všechny/nalezené filtry
            foreach (GFilter<TFilterId> lst_filter in a_pozadavek.list_filters)
            {
                // FilterId is an enum value, so its member name both selects the switch case and
                // becomes the column name. Renaming an enum member therefore changes both.
                string l_filter_name = lst_filter.FilterId.ToString();  //název ve výčtu

                //doplnění where
                GWhere l_where = new GWhere(lst_filter);
                // Only aktivita and ixs_blk are accepted. Any other filter name throws
                // GNotImplementedException before the query runs, so one unsupported filter makes
                // the whole request fail.
                switch (l_filter_name)
                {
                    case "aktivita":
                    case "ixs_blk":
                        // Example: a filter whose FilterId is aktivita yields the column
                        // wflsblk.aktivita. The prefix matches the table alias in the FROM clause.
                        l_where.Column = "wflsblk." + lst_filter.FilterId.ToString();
                        l_where_builder.Add(l_where);
                        break;
                    default:   // jakákoli další vlastnost
                        throw new GNotImplementedException(GE.NotImplemented33000178, GE.NotImplemented21300104, l_filter_name);
                }
            }
            // Limits rows to the licence of the current session, whatever filters the request
            // carries.
            l_where_builder.Add(new GWhere("wflsblk.lic", OperatorEnum.Equals, ServerContext.GetSessionInfo().LicAdr));
            // Excludes rows whose typ is 30; the value is wrapped in GInt16 as a 16-bit integer.
            l_where_builder.Add(new GWhere("wflsblk.typ", OperatorEnum.Different, new GInt16(30)));

            // The two conditions above are always added, so Count is at least 2 here and both
            // WHERE and ORDER BY nazev are always appended.
            if (l_where_builder.Count > 0)
                l_cSql_command += " WHERE " + l_where_builder.WhereQM + " ORDER BY nazev";

            // Runs the assembled query with the collected values and the request. Every later step
            // edits the returned list's description, so each must come after this call.
            l_lst = MakeDataListFromSqlSelect(GE.DatasetSelect21300616,
                                                l_cSql_command,
                                                new GDbTypeList(l_where_builder.WhereValues),
                                                a_pozadavek);

            //set description list
            l_lst.list_description.list_name = a_pozadavek.list_name;  //identifikace datového zdroje
            // The object type set here is the input for the access rights on the next line, so
            // these two lines must keep their order.
            l_lst.list_description.typ_obj = (short)GGincobjEnumShort.Wflsblk; //standardní naplnění
            l_lst.list_description.data_right = Make_DataAccessRight((short)l_lst.list_description.typ_obj);  //standardní naplnění
            l_lst.list_description.detail_name = "detail_wflsblk_full";
            l_lst.list_description.list_caption = this.GetResourceText(GE.DataListCaption29809451);    //Subjektové bloky
            //zavést speciální transformační funkci na formát 'typ_txt'
            Dictionary<int, string> l_dictionary_typ_txt = MakeDataEnumShortFromSqlSelect(
                                                                             GE.DatasetSelect21300613,
                                                                             @"SELECT typ, typ_txt FROM vas.wflctyp");

            // Adds the computed column typ_txt: each row's numeric typ is looked up in the
            // dictionary loaded from vas.wflctyp just above. For example, a row with typ 2 shows
            // the typ_txt of the wflctyp row whose typ is 2.
            AddComputeField(l_lst, "typ", "typ_txt", TypeCode.String,
                            TransformationShortDictionary, l_dictionary_typ_txt);

            Dictionary<string, string> l_dir_captions = new Dictionary<string, string>();
            // Captions are left to SetCaptions, which gets the list name and the table key
            // wflsblk; the dictionary passed in is empty.
            l_lst.SetCaptions(l_dir_captions, a_pozadavek.list_name, "wflsblk");

            //set datalist primary key
            l_lst.list_description.list_pk_fields.Add("ixs_blk");

            //nastavit datové typy datumu
            SetBaseType(l_lst.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            // Both validity dates, dat_od and dat_do, get the Date base type in the field list.
            SetBaseType(l_lst.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);

            return l_lst;
        }

        /// <summary>Create list for adm_wfldblk - full</summary>
        /// <param name="a_pozadavek">Request filter.</param>
        /// <returns>Formed list.</returns>
        private GDataList Make_seznam_wfldblk_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // Reads block assignments from vas.wfldblk. vas.ginszmp supplies the changer's name
            // and vas.wflctsu the subject type text; both joins are LEFT, so a row is kept even
            // when either lookup has no match.
            GDataList l_lst;
            string l_cSql_command = @"
                SELECT 
                wfldblk.ixs_blk,
                       wfldblk.typ_subj,
                       wfldblk.sxs_subj,
                       wfldblk.poznamka,
                       wfldblk.dat_zmena,
                       wfldblk.zmenu_prov,
                       wfldblk.nazev,
                       wfldblk.aktivita,
                       ginszmp.nazev_ref zmenu_prov_txt,
                       wflctsu.typ_subj_txt
                 FROM vas.wfldblk wfldblk
                 LEFT JOIN vas.ginszmp ON wfldblk.zmenu_prov = ginszmp.ixs_zmp 
                 LEFT JOIN vas.wflctsu ON wfldblk.typ_subj = wflctsu.typ_subj 
                  ";

            // Gathers only the conditions that come from the request filters; this list adds no
            // fixed conditions of its own.
            GWhereBuilder l_where_builder = new GWhereBuilder();

            //vybrat všechny/nalezené filtry
            foreach (GFilter<TFilterId> lst_filter in a_pozadavek.list_filters)
            {
                // As in the list above, the enum member name is both the switch key and the column
                // name.
                string l_filter_name = lst_filter.FilterId.ToString();  //název ve výčtu

                //doplnění where
                GWhere l_where = new GWhere(lst_filter);
                // Four columns may be filtered here: ixs_blk, typ_subj, sxs_subj and aktivita. Any
                // other name throws before the query is built further.
                switch (l_filter_name)
                {
                    case "ixs_blk":
                    case "typ_subj":
                    case "sxs_subj":
                    case "aktivita":
                        // Example: a sxs_subj filter yields wfldblk.sxs_subj, which matches the
                        // wfldblk alias in the FROM clause.
                        l_where.Column = "wfldblk." + lst_filter.FilterId.ToString();
                        l_where_builder.Add(l_where);
                        break;
                    default:   // jakákoli další vlastnost
                        throw new GNotImplementedException(GE.NotImplemented33000184, GE.NotImplemented21300104, l_filter_name);
                }
            }

            // The ordering sorts by subject type text first, then by block name within each type.
            if (l_where_builder.Count > 0)
                l_cSql_command += " WHERE " + l_where_builder.WhereQM + " ORDER BY wflctsu.typ_subj_txt, wfldblk.nazev";

            // Query and values are handed over together with the request, in the same way as for
            // the other full lists.
            l_lst = MakeDataListFromSqlSelect(GE.DatasetSelect21300616,
                                                l_cSql_command,
                                                new GDbTypeList(l_where_builder.WhereValues),
                                                a_pozadavek);

            //set description list
            l_lst.list_description.list_name = a_pozadavek.list_name;  //identifikace datového zdroje
            // This object type feeds Make_DataAccessRight on the next line, so the two lines stay
            // together and in this order.
            l_lst.list_description.typ_obj = (short)GGincobjEnumShort.Wflsblk; //standardní naplnění
            l_lst.list_description.data_right = Make_DataAccessRight((short)l_lst.list_description.typ_obj);  //standardní naplnění
            l_lst.list_description.detail_name = "detail_wfldblk_full";
            l_lst.list_description.list_caption = this.GetResourceText(GE.DataListCaption29809331);    //Subjektové bloky
            //anketní pole pro ixs_blk
            Dictionary<string, string> l_ixs_blk_txt = MakeDataEnumStringFromSqlSelect(
                                                                             GE.DatasetSelect21300613,
                                                                             @"SELECT ixs_blk, nazev FROM vas.wflsblk");

            // Adds ixs_blk_txt, the block name from vas.wflsblk for each row's ixs_blk. This
            // dictionary is keyed by string, so it pairs with TransformationStringDictionary
            // rather than the short-keyed variant.
            AddComputeField(l_lst, "ixs_blk", "ixs_blk_txt", TypeCode.String,
                            TransformationStringDictionary, l_ixs_blk_txt);

            Dictionary<string, string> l_dir_captions = new Dictionary<string, string>();
            // Caption lookup uses the table key wfldblk and an empty dictionary.
            l_lst.SetCaptions(l_dir_captions, a_pozadavek.list_name, "wfldblk");

            //set datalist primary key
            l_lst.list_description.list_pk_fields.Add("ixs_blk");
            // The primary key is composite: ixs_blk, typ_subj and sxs_subj, added in that order. A
            // single block therefore appears once per subject type and subject.
            l_lst.list_description.list_pk_fields.Add("typ_subj");
            l_lst.list_description.list_pk_fields.Add("sxs_subj");      

            return l_lst;
        }

        /// <summary>Create list for adm_ginszah - full</summary>
        /// <param name="a_pozadavek">Request filter.</param>
        /// <returns>Formed list.</returns>
        private GDataList Make_seznam_ginszah_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // Reads the vas.ginszah table with no joins; heslo is the only filterable column and
            // the primary key.
            GDataList l_lst;
            string l_cSql_command = @"
SELECT 
ginszah.heslo,
       ginszah.poznamka,
       ginszah.aktivita,
       ginszah.dat_zmena,
       ginszah.zmenu_prov
 FROM vas.ginszah ginszah
  ";

            // Collects the request filter conditions; nothing fixed is added, so with no filters
            // the builder stays empty.
            GWhereBuilder l_where_builder = new GWhereBuilder();

            //vybrat všechny/nalezené filtry
            foreach (GFilter<TFilterId> lst_filter in a_pozadavek.list_filters)
            {
                string l_filter_name = lst_filter.FilterId.ToString();  //název ve výčtu

                //doplnění where
                GWhere l_where = new GWhere(lst_filter);
                // Only heslo is allowed; any other filter name throws GNotImplementedException.
                switch (l_filter_name)
                {
                    case "heslo":
                        // Example: a heslo filter yields ginszah.heslo, matching the alias in the
                        // FROM clause.
                        l_where.Column = "ginszah." + lst_filter.FilterId.ToString();
                        l_where_builder.Add(l_where);
                        break;
                    default:   // jakákoli další vlastnost
                        throw new GNotImplementedException(GE.NotImplemented33000002, GE.NotImplemented21300104, l_filter_name);
                }
            }

            // When no filters are given, Count is 0, no WHERE is appended and every row is
            // returned, in no particular SQL order.
            if (l_where_builder.Count > 0)
                l_cSql_command += " WHERE " + l_where_builder.WhereQM;

            // Runs the query; everything below sets up the returned list's description.
            l_lst = MakeDataListFromSqlSelect(GE.DatasetSelect21300616,
                                                l_cSql_command,
                                                new GDbTypeList(l_where_builder.WhereValues),
                                                a_pozadavek);

            //set description list
            l_lst.list_description.list_name = a_pozadavek.list_name;  //identifikace datového zdroje
            // Object type for this list; the next line derives the access rights from it.
            l_lst.list_description.typ_obj = (short)GGincobjEnumShort.Ginszah; //standardní naplnění
            l_lst.list_description.data_right = Make_DataAccessRight((short)l_lst.list_description.typ_obj);  //standardní naplnění
            l_lst.list_description.detail_name = "detail_ginszah_full";
            l_lst.list_description.list_caption = this.GetResourceText(GE.DataListCaption29802754);    //Dostupná hesla pro nastavení zpracování
            //anketní pole pro aktivita_txt
            Dictionary<int, string> l_aktivita_txt = MakeDataEnumShortFromSqlSelect(
                                                                             GE.DatasetSelect21300613,
                                                                             @"SELECT aktivita, aktivita_txt FROM vas.gincakt");

            // Adds aktivita_txt, looked up from vas.gincakt by each row's numeric aktivita through
            // a short-keyed dictionary.
            AddComputeField(l_lst, "aktivita", "aktivita_txt", TypeCode.String,
                            TransformationShortDictionary, l_aktivita_txt);

            // Marks aktivita and zmenu_prov as not visible; the computed aktivita_txt added above
            // is not affected.
            SetCanVisible(l_lst.list_description.list_fields, "aktivita", false);
            SetCanVisible(l_lst.list_description.list_fields, "zmenu_prov", false);

            Dictionary<string, string> l_dir_captions = new Dictionary<string, string>();
            // Caption lookup uses the table key ginszah and an empty dictionary.
            l_lst.SetCaptions(l_dir_captions, a_pozadavek.list_name, "ginszah");

            //set datalist primary key
            l_lst.list_description.list_pk_fields.Add("heslo");

            return l_lst;
        }

        /// <summary>Create list for adm_wflczpd - full</summary>
        /// <param name="a_pozadavek">Request filter.</param>
        /// <returns>Formed list.</returns>
        private GDataList Make_seznam_wflczpd_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // Reads the delivery methods from vas.wflczpd, with the changer's name from
            // vas.ginszmp through a LEFT JOIN.
            GDataList l_lst;
            string l_cSql_command = @"
SELECT 
wflczpd.zpusob_dor,
       wflczpd.zpusob_dor_txt,
       wflczpd.k_v,
       wflczpd.k_s,
       wflczpd.aktivita,
       wflczpd.k_xml,
       wflczpd.povol_sl,
       wflczpd.dat_zmena,
       wflczpd.zmenu_prov,
       wflczpd.ixs_lpc,
       wflczpd.ess_xml,
       wflczpd.zpusob_dor_rsx,
       ginszmp.nazev_ref AS zmenu_prov_txt
 FROM vas.wflczpd wflczpd
 LEFT JOIN vas.ginszmp ON wflczpd.zmenu_prov = ginszmp.ixs_zmp
  ";

            // Collects the request filter conditions only.
            GWhereBuilder l_where_builder = new GWhereBuilder();

            //vybrat všechny/nalezené filtry
            foreach (GFilter<TFilterId> lst_filter in a_pozadavek.list_filters)
            {
                string l_filter_name = lst_filter.FilterId.ToString();  //název ve výčtu

                //doplnění where
                GWhere l_where = new GWhere(lst_filter);
                // Accepts aktivita and zpusob_dor; any other filter name throws
                // GNotImplementedException.
                switch (l_filter_name)
                {
                    case "aktivita":
                    case "zpusob_dor":
                        // Example: a zpusob_dor filter yields wflczpd.zpusob_dor.
                        l_where.Column = "wflczpd." + lst_filter.FilterId.ToString();
                        l_where_builder.Add(l_where);
                        break;
                    default:   // jakákoli další vlastnost
                        throw new GNotImplementedException(GE.NotImplemented33000081, GE.NotImplemented21300104, l_filter_name);
                }
            }

            // With no filters no WHERE is appended and all rows are read.
            if (l_where_builder.Count > 0)
                l_cSql_command += " WHERE " + l_where_builder.WhereQM;

            l_lst = MakeDataListFromSqlSelect(GE.DatasetSelect21300616,
                                                l_cSql_command,
                                                new GDbTypeList(l_where_builder.WhereValues),
                                                a_pozadavek);

            //set description list
            l_lst.list_description.list_name = a_pozadavek.list_name;  //identifikace datového zdroje
            // Object type that the next line uses to build the access rights.
            l_lst.list_description.typ_obj = (short)GGincobjEnumShort.Wflczpd; //standardní naplnění
            l_lst.list_description.data_right = Make_DataAccessRight((short)l_lst.list_description.typ_obj);  //standardní naplnění
            l_lst.list_description.detail_name = "detail_wflczpd_full";
            l_lst.list_description.list_caption = this.GetResourceText(GE.DataListCaption29809324);    //Číselník způsobů doručení
            //Nelze v uživatelské nápovědě modifikovat data listu
            l_lst.list_description.data_right.Create = false;
            // Create was switched off on the line above, and this supplies the reason text from
            // resource 33000027. Both steps must follow the Make_DataAccessRight assignment,
            // because that assignment replaces the data_right object and would discard them.
            l_lst.list_description.data_right.CreateReason = GResources.GetResourceText(33000027);

            Dictionary<string, string> l_dir_captions = new Dictionary<string, string>();
            // Caption lookup uses the table key wflczpd and an empty dictionary.
            l_lst.SetCaptions(l_dir_captions, a_pozadavek.list_name, "wflczpd");

            //set datalist primary key
            l_lst.list_description.list_pk_fields.Add("zpusob_dor");

            // The primary key is the single field zpusob_dor.
            return l_lst;
        }

        /// <summary>Create list for adm_sslszvs - full</summary>
        /// <param name="a_pozadavek">Request filter.</param>
        /// <returns>Formed list.</returns>
        private GDataList Make_seznam_sslszvs_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // Reads the ways of handling from vas.sslszvs, including the ico column used below,
            // with the changer's name from vas.ginszmp through a LEFT JOIN.
            GDataList l_lst;
            string l_cSql_command = @"SELECT sslszvs.zp_vyriz				zp_vyriz,
                                sslszvs.zp_vyriz_txt			zp_vyriz_txt,
		                        sslszvs.aktivita				aktivita,
		                        sslszvs.priz_cj_only			priz_cj_only,
		                        sslszvs.priz_vycet				priz_vycet,
		                        sslszvs.dat_zmena				dat_zmena,
                                sslszvs.ico                     ico,
                                ginszmp.nazev_rf                zmenu_prov_txt
                            FROM vas.sslszvs						sslszvs
                            LEFT JOIN vas.ginszmp ginszmp ON sslszvs.zmenu_prov = ginszmp.ixs_zmp
                            ";

            //ADD WHERE STATEMENT if needed
            GFilter<TFilterId>[] l_filters = a_pozadavek.list_filters;

            // Filled first from the request filters, then by the ico helper.
            GWhereBuilder l_where_builder = new GWhereBuilder();

            //vybrat všechny/nalezené filtry
            foreach (GFilter<TFilterId> lst_filter in l_filters)
            {
                // The enum member name selects the case and becomes the column name.
                string l_filter_name = lst_filter.FilterId.ToString();  //název ve výčtu

                //doplnění where
                GWhere l_where = new GWhere(lst_filter);
                // Here the switch only sets the column, and the condition is added after it. An
                // unknown name still throws inside the switch, so nothing is added for it.
                switch (l_filter_name)
                {
                    case "aktivita":
                    case "zp_vyriz":
                        // Example: an aktivita filter yields sslszvs.aktivita.
                        l_where.Column = "sslszvs." + lst_filter.FilterId.ToString();
                        break;
                    default:   // jakákoli další vlastnost
                        throw new GNotImplementedException(GE.NotImplemented21300721, GE.NotImplemented21300104, l_filter_name);
                }
                // Reached only for aktivita and zp_vyriz, because the default case throws.
                l_where_builder.Add(l_where);
            }
            // Adds a condition on sslszvs.ico through the shared helper; the builder is passed by
            // ref, and the flag passed here is true.
            AddMyIcoConditionToWhere(ref l_where_builder, "sslszvs.ico", true);

            // Count includes whatever the ico helper added, so a WHERE may appear even when the
            // request has no filters.
            if (l_where_builder.Count > 0)
                l_cSql_command += " WHERE " + l_where_builder.WhereQM;

            // This call uses a different dataset id from the other lists and is not given the
            // request, only the SQL and its values.
            l_lst = MakeDataListFromSqlSelect(GE.DatasetSelect21300504,
                                                l_cSql_command,
                                                new GDbTypeList(l_where_builder.WhereValues));

            //set description list
            l_lst.list_description.list_name = a_pozadavek.list_name;  //identifikace datového zdroje
            // Object type that the next line uses to build the access rights.
            l_lst.list_description.typ_obj = (short)GGincobjEnumShort.Sslszvs; //standardní naplnění
            l_lst.list_description.data_right = Make_DataAccessRight((short)l_lst.list_description.typ_obj);  //standardní naplnění
            l_lst.list_description.detail_name = "detail_sslszvs_full";
            l_lst.list_description.list_caption = this.GetResourceText(GE.DataListCaption29808079);    //Způsoby vyřízení
            // Records the DTO type names for the list and for the detail of this list.
            l_lst.list_description.isl_list_dto_name = "GAdmZpusobVyrizeniListDto";
            l_lst.list_description.isl_detail_dto_name = "GAdmZpusobVyrizeniReadDto";
            //zavést speciální transformační funkci na formát 'aktivita_txt'
            Dictionary<int, string> l_aktivita_txt = MakeDataEnumShortFromSqlSelect(
                                                                             GE.DatasetSelect21300613,
                                                                             @"SELECT aktivita, aktivita_txt FROM vas.gincakt");

            // Adds aktivita_txt from vas.gincakt, keyed by the numeric aktivita.
            AddComputeField(l_lst, "aktivita", "aktivita_txt", TypeCode.String,
                            TransformationShortDictionary, l_aktivita_txt);
            //zavést speciální transformační funkci na formát 'priz_cj_only_txt'
            Dictionary<int, string> l_priz_cj_only_txt = MakeDataEnumShortFromSqlSelect(
                                                                             GE.DatasetSelect21300722,
                                                                             @"SELECT priz_cj_only, priz_cj_only_txt FROM vas.sslcpco");

            // Adds priz_cj_only_txt from vas.sslcpco, keyed by the numeric priz_cj_only.
            AddComputeField(l_lst, "priz_cj_only", "priz_cj_only_txt", TypeCode.String,
                            TransformationShortDictionary, l_priz_cj_only_txt);
            //zavést speciální transformační funkci na formát 'priz_vycet_txt'
            Dictionary<int, string> l_priz_vycet_txt = MakeDataEnumShortFromSqlSelect(
                                                                             GE.DatasetSelect21300615,
                                                                             @"SELECT priz_an, priz_an_txt FROM vas.gincpan");

            // Adds priz_vycet_txt. Its dictionary comes from vas.gincpan, keyed by priz_an, and
            // each row's priz_vycet value is looked up among those keys.
            AddComputeField(l_lst, "priz_vycet", "priz_vycet_txt", TypeCode.String,
                            TransformationShortDictionary, l_priz_vycet_txt);

            Dictionary<string, string> l_dir_captions = new Dictionary<string, string>();
            // Caption lookup uses the table key sslszvs and an empty dictionary.
            l_lst.SetCaptions(l_dir_captions, a_pozadavek.list_name, "sslszvs");

            //set datalist primary key
            l_lst.list_description.list_pk_fields.Add("zp_vyriz");

            // Sets the base type of priz_vycet to Short; it is the key for the priz_vycet_txt
            // lookup above.
            SetBaseType(l_lst.list_description.list_fields, "priz_vycet", GFieldBaseTypeEnum.Short);

            return l_lst;
        }

        /// <summary>Create list for adm_ginsbud - full</summary>
        /// <param name="a_pozadavek">Request filter.</param>
        /// <returns>Formed list.</returns>
        private GDataList Make_seznam_ginsbud_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // Reads buildings from vas.ginsbud, with the changer's name from vas.ginszmp through a
            // LEFT JOIN.
            GDataList l_lst;
            string l_cSql_command = @"
                    SELECT 
                    ginsbud.ico,
                           ginsbud.budova_kod,
                           ginsbud.budova_naz,
                           ginsbud.dat_od,
                           ginsbud.dat_do,
                           ginsbud.poznamka,
                           ginsbud.ixs_esu_uziv,
                           ginsbud.ixs_esu_spr,
                           ginsbud.budova_druh,
                           ginsbud.aktivita,
                           ginsbud.dat_zmena,
                           ginsbud.zmenu_prov,
                           ginsbud.id_kod,
                           ginsbud.ixs_lpc,
                           ginsbud.ixs_elo,
                           ginszmp.nazev_rf zmenu_prov_txt
                     FROM vas.ginsbud ginsbud
                     LEFT JOIN vas.ginszmp ginszmp ON ginsbud.zmenu_prov = ginszmp.ixs_zmp
                     ";

            // Filled from the request filters and then by the ico helper.
            GWhereBuilder l_where_builder = new GWhereBuilder();

            //vybrat všechny/nalezené filtry
            foreach (GFilter<TFilterId> lst_filter in a_pozadavek.list_filters)
            {
                string l_filter_name = lst_filter.FilterId.ToString();  //název ve výčtu

                //doplnění where
                GWhere l_where = new GWhere(lst_filter);
                // Accepts ico, budova_kod and aktivita; any other filter name throws
                // GNotImplementedException.
                switch (l_filter_name)
                {
                    case "ico":
                    case "budova_kod":
                    case "aktivita":
                        // Example: a budova_kod filter yields ginsbud.budova_kod.
                        l_where.Column = "ginsbud." + lst_filter.FilterId.ToString();
                        l_where_builder.Add(l_where);
                        break;
                    default:   // jakákoli další vlastnost
                        throw new GNotImplementedException(GE.NotImplemented21300821, GE.NotImplemented21300104, l_filter_name);
                }
            }
            // Adds a condition on ginsbud.ico through the shared helper, here with the flag false;
            // the builder is passed by ref.
            AddMyIcoConditionToWhere(ref l_where_builder, "ginsbud.ico", false);

            // Count includes the helper's condition, so whether a WHERE appears does not depend
            // only on the request.
            if (l_where_builder.Count > 0)
                l_cSql_command += " WHERE " + l_where_builder.WhereQM;

            // Runs the query with the collected values and the request.
            l_lst = MakeDataListFromSqlSelect(GE.DatasetSelect21300616,
                                                l_cSql_command,
                                                new GDbTypeList(l_where_builder.WhereValues),
                                                a_pozadavek);

            //set description list
            l_lst.list_description.list_name = a_pozadavek.list_name;  //identifikace datového zdroje
            // Object type that the next line uses to build the access rights.
            l_lst.list_description.typ_obj = (short)GGincobjEnumShort.Ginsbud; //standardní naplnění
            l_lst.list_description.data_right = Make_DataAccessRight((short)l_lst.list_description.typ_obj);  //standardní naplnění
            l_lst.list_description.detail_name = "detail_ginsbud_full";
            l_lst.list_description.list_caption = this.GetResourceText(GE.DataListCaption29802510);    //Evidence budov
            //anketní pole pro budova_druh_txt
            Dictionary<int, string> l_budova_druh_txt = MakeDataEnumShortFromSqlSelect(
                                                                             GE.Dataset33000668,
                                                                             @"SELECT budova_druh, budova_druh_txt FROM vas.gincbud");

            // Adds budova_druh_txt, looked up from vas.gincbud by each row's numeric budova_druh.
            AddComputeField(l_lst, "budova_druh", "budova_druh_txt", TypeCode.String,
                            TransformationShortDictionary, l_budova_druh_txt);

            // Marks the raw aktivita column as not visible.
            SetCanVisible(l_lst.list_description.list_fields, "aktivita", false);

            Dictionary<string, string> l_dir_captions = new Dictionary<string, string>();
            // Caption lookup uses the table key ginsbud and an empty dictionary.
            l_lst.SetCaptions(l_dir_captions, a_pozadavek.list_name, "ginsbud");

            //set datalist primary key
            l_lst.list_description.list_pk_fields.Add("ico");
            // The primary key is composite, ico then budova_kod, so the same building code may
            // appear under different ico values.
            l_lst.list_description.list_pk_fields.Add("budova_kod");

            //nastavit datové typy datumu
            SetBaseType(l_lst.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            // Both validity dates, dat_od and dat_do, get the Date base type.
            SetBaseType(l_lst.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);

            return l_lst;
        }

        /// <summary>Create list for adm_wflscau - full</summary>
        /// <param name="a_pozadavek">Request filter.</param>
        /// <returns>Formed list.</returns>
        private GDataList Make_seznam_wflscau_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // Reads certification authorities from vas.wflscau alone. Column names without a table
            // prefix are unambiguous with a single table, and the alias wflscau lets the filter
            // columns below use the wflscau prefix.
            GDataList l_lst;
            string l_cSql_command = @"SELECT ixs_cau			ixs_cau,
		jmeno				jmeno,
		stat				stat,
		ulice				ulice,
		obec				obec,
		firma				firma,
		utvar				utvar,
		email				email,
		id_cert				id_cert,
		otisk				otisk,
		poznamka			poznamka,
		dat_od				dat_od,
		dat_do				dat_do,
		priz_akr			priz_akr,
		aktivita			aktivita,
		adresa				adresa,
		tel					tel,
        priz_eu_tsl         priz_eu_tsl,
        status              status,
        typ_cert            typ_cert,
        dat_zmena           dat_zmena
   FROM vas.wflscau 		wflscau 
";
            // Collects the request filter conditions only.
            GWhereBuilder l_where_builder = new GWhereBuilder();

            //vybrat všechny/nalezené filtry
            foreach (GFilter<TFilterId> lst_filter in a_pozadavek.list_filters)
            {
                string l_filter_name = lst_filter.FilterId.ToString();  //název ve výčtu

                //doplnění where
                GWhere l_where = new GWhere(lst_filter);
                // Accepts ixs_cau and aktivita; any other filter name throws
                // GNotImplementedException.
                switch (l_filter_name)
                {
                    case "ixs_cau":
                    case "aktivita":
                        // Example: an ixs_cau filter yields wflscau.ixs_cau, which resolves
                        // through the alias.
                        l_where.Column = "wflscau." + lst_filter.FilterId.ToString();
                        l_where_builder.Add(l_where);
                        break;
                    default:   // jakákoli další vlastnost
                        throw new GNotImplementedException(GE.NotImplemented33000351, GE.NotImplemented21300104, l_filter_name);
                }
            }

            // With no filters, all authorities are returned.
            if (l_where_builder.Count > 0)
                l_cSql_command += " WHERE " + l_where_builder.WhereQM;

            l_lst = MakeDataListFromSqlSelect(GE.DatasetSelect21300616,
                                                l_cSql_command,
                                                new GDbTypeList(l_where_builder.WhereValues),
                                                a_pozadavek);

            //set description list
            l_lst.list_description.list_name = a_pozadavek.list_name;  //identifikace datového zdroje
            // Object type that the next line uses to build the access rights.
            l_lst.list_description.typ_obj = (short)GGincobjEnumShort.Wflscau; //standardní naplnění
            l_lst.list_description.data_right = Make_DataAccessRight((short)l_lst.list_description.typ_obj);  //standardní naplnění
            // Switches off Create, with a fixed reason text on the next line. This must come after
            // the assignment above, which would otherwise replace data_right and drop the flag.
            l_lst.list_description.data_right.Create = false;
            l_lst.list_description.data_right.CreateReason = "Tento subjekt lze pouze importovat z CER souboru.";
            l_lst.list_description.detail_name = "detail_wflscau_full";
            l_lst.list_description.list_caption = this.GetResourceText(GE.CertifikacniAutority21300296);    //Certifikační autority
            //zavést speciální transformační funkci na formát 'priz_akr_txt'
            Dictionary<int, string> l_priz_akr_txt = MakeDataEnumShortFromSqlSelect(
                                                                             GE.DatasetSelect21300614,
                                                                             @"SELECT priz_akr, priz_akr_txt FROM vas.wflcpak");
            // Adds priz_akr_txt from vas.wflcpak, keyed by the numeric priz_akr.
            AddComputeField(l_lst, "priz_akr", "priz_akr_txt", TypeCode.String,
                            TransformationShortDictionary, l_priz_akr_txt);
            //zavést speciální transformační funkci na formát 'priz_eu_tsl_txt'
            Dictionary<int, string> l_priz_eu_tsl_txt = MakeDataEnumShortFromSqlSelect(
                                                                             GE.DatasetSelect21300614,
                                                                             @"SELECT priz_an, priz_an_txt FROM vas.gincpan");
            // Adds priz_eu_tsl_txt. Its dictionary comes from vas.gincpan keyed by priz_an, and it
            // is loaded with the same dataset id as the priz_akr lookup.
            AddComputeField(l_lst, "priz_eu_tsl", "priz_eu_tsl_txt", TypeCode.String,
                            TransformationShortDictionary, l_priz_eu_tsl_txt);

            // Marks priz_akr and ixs_cau as not visible. ixs_cau is still added as the primary key
            // below.
            SetCanVisible(l_lst.list_description.list_fields, "priz_akr", false);
            SetCanVisible(l_lst.list_description.list_fields, "ixs_cau", false);

            Dictionary<string, string> l_dir_captions = new Dictionary<string, string>();
            // Caption lookup uses the table key wflscau and an empty dictionary.
            l_lst.SetCaptions(l_dir_captions, a_pozadavek.list_name, "wflscau");

            //set datalist primary key
            l_lst.list_description.list_pk_fields.Add("ixs_cau");

            //nastavit datové typy datumu
            SetBaseType(l_lst.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            // Both validity dates, dat_od and dat_do, get the Date base type.
            SetBaseType(l_lst.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);

            return l_lst;
        }
    }
}
