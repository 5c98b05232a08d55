/*
 * Builds list views for six tables. For each table, a fixed SQL SELECT joins the main table to its
 * lookup tables, and the request's filters become parameterised conditions appended to that
 * SELECT. MakeDataListFromSqlSelect then loads the rows. Each method then fills the list
 * description: list name, object type, access right, detail view name and caption. It also adds
 * text columns computed from lookup dictionaries, applies captions and declares the key fields
 * that identify a row. Four of the methods accept only a fixed set of filter names and throw for
 * any other; the two workflow lists build their conditions through VytvorWhere.
 */
using Telvovio.Adm.Interface;
using static Telvovio.Adm.Interface.GAdmDataTransformation;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.GIO.StructuredData.Interface; // namespace declared by no part
using Telvovio.Ginis.DbModel;
//using Telvovio.Int.Server; // namespace declared by no part
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using System;
using System.Collections.Generic;

namespace Telvovio.Adm.Server
{
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {

        /// <summary>
        /// Returns the intsext list: each row's identifier, name, activity, ico and change date,
        /// plus the name of whoever made the last change. Rows are restricted by the request
        /// filters, a fixed priz_aws value and the caller's ico condition.
        /// </summary>
        private GDataList Make_seznam_intsext_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // The LEFT JOIN keeps intsext rows that have no matching ginszmp record; for those
            // rows zmenu_prov_txt comes back null instead of the row being dropped.
            String x_select =
            @"
            SELECT 
            intsext.ixs_ext,
                   intsext.nazev,
                   intsext.aktivita,
                   intsext.ico,
                   intsext.dat_zmena,
                   ginszmp.nazev_ref AS zmenu_prov_txt
             FROM vas.intsext intsext
             LEFT JOIN vas.ginszmp ginszmp ON intsext.zmenu_prov = ginszmp.ixs_zmp
              ";
            GWhereBuilder l_where = new GWhereBuilder();
            // Each filter is turned into one condition. The filter's enum member name is used as
            // the column name, so it must match a column of intsext exactly.
            foreach (IGFilter<TFilterId> l_filter in a_pozadavek.list_filters)
            {
                String l_field_name = l_filter.FilterId.ToString();
                GWhere l_where_filter = new GWhere(l_filter);
                // Only the names listed in the cases are accepted as filter columns.
                switch (l_field_name)
                {
                    case "aktivita":
                    case "ixs_ext":
                        // For example, a filter whose FilterId is aktivita gets the column
                        // "intsext.aktivita" and keeps its own operator and value from the GWhere
                        // constructor.
                        l_where_filter.Column = "intsext." + l_filter.FilterId.ToString();
                        l_where.Add(l_where_filter);
                        break;
                    default:
                        // An unsupported filter name stops the whole request with an exception
                        // carrying that name, instead of being silently ignored and returning
                        // unfiltered rows.
                        throw new GNotImplementedException(33000101, 21300104, l_field_name);
                }
            }
            // This condition is added on every call, so l_where.Count is at least 1 below and the
            // WHERE clause is always appended.
            l_where.Add("intsext.priz_aws", OperatorEnum.Equals, new GInt16(10));
            // Passed by ref so the helper can add its ico restriction on intsext.ico to the same
            // builder, after the request filters.
            this.AddMyIcoConditionToWhere(ref l_where, "intsext.ico");
            if (l_where.Count > 0)
            {
                // The SELECT has no WHERE of its own, so the builder's conditions open a new WHERE
                // clause.
                x_select += $" WHERE {l_where.WhereQM}";
            }
            // The condition values go separately as a GDbTypeList built from the same builder, so
            // their order matches the conditions in the SQL text.
            GDataList l_dataList = this.MakeDataListFromSqlSelect(21300616, x_select, new GDbTypeList(l_where.WhereValues), a_pozadavek);
            l_dataList.list_description.list_name = a_pozadavek.list_name;
            // typ_obj must be set before the next line, because the access right is computed from
            // it.
            l_dataList.list_description.typ_obj = (Int16)GGincobjEnumShort.Intsext;
            l_dataList.list_description.data_right = this.Make_DataAccessRight(l_dataList.list_description.typ_obj);
            l_dataList.list_description.detail_name = "detail_intsext_full";
            l_dataList.list_description.list_caption = this.GetResourceText(29803394);
            // The dictionary stays empty, so SetCaptions receives no field captions from this
            // method.
            Dictionary<String, String> l_dictionary_field2caption = new Dictionary<string, string>();

            l_dataList.SetCaptions(l_dictionary_field2caption, a_pozadavek.list_name, "intsext");


            // ixs_ext alone identifies a row; it is the key used to open detail_intsext_full.
            l_dataList.list_description.list_pk_fields.Add("ixs_ext");
            return l_dataList;
        }

        /// <summary>
        /// Returns the ginsmis room list with the building, segment, usage code, room kind and
        /// change author resolved to text. Rows are filtered by any of ten room columns.
        /// </summary>
        private GDataList Make_seznam_ginsmis_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // The tables are joined by conditions in the WHERE clause, which acts as an inner
            // join. A room with no matching building, segment, usage code, room kind or change
            // record is left out of the list.
            String x_select =
            @"
            SELECT 
            ginsmis.ico,
                   ginsmis.budova_kod,
                   ginsmis.segment_kod,
                   ginsmis.mistnost_kod,
                   ginsmis.mistnost_naz,
                   ginsmis.patro,
                   ginsmis.dat_od,
                   ginsmis.dat_do,
                   ginsmis.poznamka,
                   ginsmis.ixs_esu_uziv,
                   ginsmis.ixs_esu_spr,
                   ginsmis.plocha,
                   ginsmis.mistnost_druh,
                   ginsmis.kod_vyu,
                   ginsmis.aktivita,
                   ginsmis.dat_zmena,
                   ginsmis.zmenu_prov,
                   ginsmis.id_kod,
                   ginsmis.ixs_ref,
                   ginsmis.ixs_lpc,
                   ginsmis.ixs_elo,
                   ginsbud.budova_naz    budova_kod_txt,
                   ginssbu.segment_naz    segment_kod_txt,
                   ginskov.kod_vyu_txt    kod_vyu_txt,
                   gincmis.mistnost_druh_txt    mistnost_druh_txt,
                   ginszmp.nazev_rf     zmenu_prov_txt
             FROM vas.ginsmis ginsmis, 
                  vas.ginsbud    ginsbud, 
                  vas.ginssbu    ginssbu, 
                  vas.ginskov    ginskov, 
                  vas.gincmis    gincmis,
                  vas.ginszmp    ginszmp
             WHERE ginsmis.ico = ginsbud.ico
               AND ginsmis.budova_kod = ginsbud.budova_kod
               AND ginsmis.ico = ginssbu.ico
               AND ginsmis.budova_kod = ginssbu.budova_kod
               AND ginsmis.segment_kod = ginssbu.segment_kod
               AND ginsmis.kod_vyu = ginskov.kod_vyu
               AND ginsmis.mistnost_druh = gincmis.mistnost_druh  
               AND ginsmis.zmenu_prov = ginszmp.ixs_zmp ";

            GWhereBuilder l_where = new GWhereBuilder();
            // Each filter's enum member name becomes a ginsmis column. Any name outside the ten
            // cases throws.
            foreach (IGFilter<TFilterId> l_filter in a_pozadavek.list_filters)
            {
                String l_field_name = l_filter.FilterId.ToString();
                GWhere l_where_filter = new GWhere(l_filter);
                switch (l_field_name)
                {
                    case "ico":
                    case "budova_kod":
                    case "segment_kod":
                    case "ixs_esu_spr":
                    case "mistnost_kod":
                    case "ixs_esu_uziv":
                    case "mistnost_druh":
                    case "kod_vyu":
                    case "id_kod":
                    case "aktivita":
                        // For example, a budova_kod filter gets the column "ginsmis.budova_kod".
                        l_where_filter.Column = "ginsmis." + l_filter.FilterId.ToString();
                        l_where.Add(l_where_filter);
                        break;
                    default:
                        throw new GNotImplementedException(21300822, 21300104, l_field_name);
                }
            }
            // With no filters, the SELECT runs with only its join conditions.
            if (l_where.Count > 0)
            {
                // The SELECT already ends inside a WHERE clause, so the filter conditions are
                // joined with AND instead of starting a new WHERE.
                x_select += $" AND {l_where.WhereQM}";
            }
            GDataList l_dataList = this.MakeDataListFromSqlSelect(21300616, x_select, new GDbTypeList(l_where.WhereValues), a_pozadavek);
            l_dataList.list_description.list_name = a_pozadavek.list_name;
            l_dataList.list_description.typ_obj = (Int16)GGincobjEnumShort.Ginsmis;
            l_dataList.list_description.data_right = this.Make_DataAccessRight(l_dataList.list_description.typ_obj);
            l_dataList.list_description.detail_name = "detail_ginsmis_full";
            l_dataList.list_description.list_caption = this.GetResourceText(29802599);
            // Loads the activity codes and their texts from gincakt on each call, keyed by the
            // short code.
            Dictionary<Int32, String> l_dictionary_aktivita = this.MakeDataEnumShortFromSqlSelect(21300613, "SELECT aktivita, aktivita_txt FROM vas.gincakt");
            // Adds a computed aktivita_txt column that looks up each row's aktivita in the
            // dictionary above.
            this.AddComputeField(l_dataList, "aktivita", "aktivita_txt", TypeCode.String, TransformationShortDictionary, l_dictionary_aktivita);

            //dostupne fieldy do captionu
            Dictionary<String, String> l_dictionary_field2caption = new Dictionary<string, string>();
            l_dataList.SetCaptions(l_dictionary_field2caption, a_pozadavek.list_name, "ginsmis");


            // Rooms are identified by ico, building, segment and room code together; all four are
            // needed to open detail_ginsmis_full.
            l_dataList.list_description.list_pk_fields.Add("ico");
            l_dataList.list_description.list_pk_fields.Add("budova_kod");
            l_dataList.list_description.list_pk_fields.Add("segment_kod");
            l_dataList.list_description.list_pk_fields.Add("mistnost_kod");
            return l_dataList;
        }



        /// <summary>
        /// Returns the wflvsfu list with the change author, function name and function reference
        /// text resolved by joins, and the ixs_sro text added as a computed column.
        /// </summary>
        private GDataList Make_seznam_wflvsfu_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // Both joins are LEFT JOINs, so a row without a change record or function record is
            // still listed, with null text columns.
            String x_select =
@"
                SELECT 
                wflvsfu.ixs_fun,
                       wflvsfu.ixs_sro,
                       wflvsfu.dat_od,
                       wflvsfu.dat_do,
                       wflvsfu.aktivita,
                       wflvsfu.dat_zmena,
                       wflvsfu.zmenu_prov,
                       wflvsfu.priorita,
                       ginszmp.nazev_rf zmenu_prov_txt,
                       ginsfun.nazev ixs_fun_txt,
                       ginsfun.nazev_ref ixs_ref_txt
                 FROM vas.wflvsfu wflvsfu
                 LEFT JOIN vas.ginszmp ginszmp ON wflvsfu.zmenu_prov = ginszmp.ixs_zmp 
                 LEFT JOIN vas.ginsfun ginsfun ON wflvsfu.ixs_fun = ginsfun.ixs_fun
                  ";
            // Filter handling is delegated to VytvorWhere, which receives the table alias used in
            // the SELECT.
            GWhereBuilder l_where = this.VytvorWhere("wflvsfu", a_pozadavek.list_filters);

            // The SELECT has no WHERE clause, so one is opened only when VytvorWhere returned
            // conditions.
            if (l_where.Count > 0)
            {
                x_select += $" WHERE {l_where.WhereQM}";
            }
            GDataList l_dataList = this.MakeDataListFromSqlSelect(21300616, x_select, new GDbTypeList(l_where.WhereValues), a_pozadavek);
            l_dataList.list_description.list_name = a_pozadavek.list_name;
            l_dataList.list_description.typ_obj = (Int16)GGincobjEnumShort.Wflvsfu;
            l_dataList.list_description.data_right = this.Make_DataAccessRight(l_dataList.list_description.typ_obj);
            l_dataList.list_description.detail_name = "detail_wflvsfu_full";
            // An empty caption is set directly here, instead of a resource text.
            l_dataList.list_description.list_caption = "";
            // Loads ixs_sro identifiers and their names from wflssro on each call, keyed by
            // string.
            Dictionary<String, String> l_dictionary_ixs_sro_txt = this.MakeDataEnumStringFromSqlSelect(33000506, "SELECT ixs_sro, nazev FROM vas.wflssro ");
            // Adds the computed ixs_sro_txt column by looking up each row's ixs_sro in that
            // dictionary.
            this.AddComputeField(l_dataList, "ixs_sro", "ixs_sro_txt", TypeCode.String, TransformationStringDictionary, l_dictionary_ixs_sro_txt);

            //dostupne fieldy do captionu
            Dictionary<String, String> l_dictionary_field2caption = new Dictionary<string, string>();
            l_dataList.SetCaptions(l_dictionary_field2caption, a_pozadavek.list_name, "wflvsfu");


            // A row is keyed by function, ixs_sro and start date together, so the same pair can
            // appear again with another dat_od.
            l_dataList.list_description.list_pk_fields.Add("ixs_fun");
            l_dataList.list_description.list_pk_fields.Add("ixs_sro");
            l_dataList.list_description.list_pk_fields.Add("dat_od");
            // dat_od and dat_do are marked as plain dates for the client's field types.
            SetBaseType(l_dataList.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            SetBaseType(l_dataList.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);
            return l_dataList;
        }

        /// <summary>
        /// Returns the wflvsrf list. It has the same shape as the wflvsfu list, with an extra
        /// ixs_ssa column and its text added as a computed column.
        /// </summary>
        private GDataList Make_seznam_wflvsrf_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            String x_select =
@"
                    SELECT 
                    wflvsrf.ixs_fun,
                           wflvsrf.ixs_ssa,
                           wflvsrf.ixs_sro,
                           wflvsrf.dat_od,
                           wflvsrf.dat_do,
                           wflvsrf.aktivita,
                           wflvsrf.dat_zmena,
                           wflvsrf.zmenu_prov,
                           ginszmp.nazev_rf zmenu_prov_txt,
                           ginsfun.nazev ixs_fun_txt,
                           ginsfun.nazev_ref ixs_ref_txt
                     FROM vas.wflvsrf wflvsrf
                      LEFT JOIN vas.ginszmp ginszmp ON wflvsrf.zmenu_prov = ginszmp.ixs_zmp
                      LEFT JOIN vas.ginsfun ginsfun ON wflvsrf.ixs_fun = ginsfun.ixs_fun
                      ";
            // Filters go through VytvorWhere with the wflvsrf alias used in the SELECT.
            GWhereBuilder l_where = this.VytvorWhere("wflvsrf", a_pozadavek.list_filters);

            if (l_where.Count > 0)
            {
                x_select += $" WHERE {l_where.WhereQM}";
            }
            GDataList l_dataList = this.MakeDataListFromSqlSelect(21300616, x_select, new GDbTypeList(l_where.WhereValues), a_pozadavek);
            l_dataList.list_description.list_name = a_pozadavek.list_name;
            // typ_obj is set to Wflvsrf, but the next line computes the access right from the
            // Wflsssa object type instead of from typ_obj.
            l_dataList.list_description.typ_obj = (Int16)GGincobjEnumShort.Wflvsrf;
            l_dataList.list_description.data_right = this.Make_DataAccessRight((Int16)GGincobjEnumShort.Wflsssa);
            l_dataList.list_description.detail_name = "detail_wflvsrf_full";
            l_dataList.list_description.list_caption = "";
            // Loads the ixs_sro names from wflssro on each call for the ixs_sro_txt column.
            Dictionary<String, String> l_dictionary_ixs_sro_txt = this.MakeDataEnumStringFromSqlSelect(33000512, "SELECT ixs_sro, nazev FROM vas.wflssro ");
            this.AddComputeField(l_dataList, "ixs_sro", "ixs_sro_txt", TypeCode.String, TransformationStringDictionary, l_dictionary_ixs_sro_txt);
            // Loads the ixs_ssa names from wflsssa on each call; the computed ixs_ssa_txt column
            // looks up each row's ixs_ssa in them.
            Dictionary<String, String> l_dictionary_ixs_ssa_txt = this.MakeDataEnumStringFromSqlSelect(33000513, "SELECT ixs_ssa, nazev FROM vas.wflsssa ");
            this.AddComputeField(l_dataList, "ixs_ssa", "ixs_ssa_txt", TypeCode.String, TransformationStringDictionary, l_dictionary_ixs_ssa_txt);
            //dostupne fieldy do captionu
            Dictionary<String, String> l_dictionary_field2caption = new Dictionary<string, string>();
            l_dataList.SetCaptions(l_dictionary_field2caption, a_pozadavek.list_name, "wflvsrf");


            // The key has four parts: function, ixs_ssa, ixs_sro and start date.
            l_dataList.list_description.list_pk_fields.Add("ixs_fun");
            l_dataList.list_description.list_pk_fields.Add("ixs_ssa");
            l_dataList.list_description.list_pk_fields.Add("ixs_sro");
            l_dataList.list_description.list_pk_fields.Add("dat_od");
            // dat_od and dat_do are marked as plain dates.
            SetBaseType(l_dataList.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            SetBaseType(l_dataList.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);
            return l_dataList;
        }

        /// <summary>
        /// Returns the sslvroj list with the change author resolved by a join. The ixs_orj and
        /// sslden texts are added as computed columns, the raw ixs_orj is hidden and the columns
        /// are put in a fixed order.
        /// </summary>
        private GDataList Make_seznam_sslvroj_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            String x_select =
@"
        SELECT 
        sslvroj.ixs_orj,
               sslvroj.sslden,
               sslvroj.subrada,
               sslvroj.aktivita,
               sslvroj.dat_zmena,
               sslvroj.zmenu_prov,
               ginszmp.nazev_ref zmenu_prov_txt
         FROM vas.sslvroj sslvroj
           LEFT JOIN vas.ginszmp ginszmp ON sslvroj.zmenu_prov = ginszmp.ixs_zmp
  ";
            GWhereBuilder l_where = new GWhereBuilder();
            // Only ixs_orj, sslden, subrada and aktivita are accepted as filters; each is prefixed
            // with the sslvroj alias, and any other name throws.
            foreach (IGFilter<TFilterId> l_filter in a_pozadavek.list_filters)
            {
                String l_field_name = l_filter.FilterId.ToString();
                GWhere l_where_filter = new GWhere(l_filter);
                switch (l_field_name)
                {
                    case "ixs_orj":
                    case "sslden":
                    case "subrada":
                    case "aktivita":
                        // For example, a subrada filter gets the column "sslvroj.subrada".
                        l_where_filter.Column = "sslvroj." + l_filter.FilterId.ToString();
                        l_where.Add(l_where_filter);
                        break;
                    default:
                        throw new GNotImplementedException(21300751, 21300104, l_field_name);
                }
            }
            // The SELECT has no WHERE clause, so one is added only when at least one filter was
            // given.
            if (l_where.Count > 0)
            {
                x_select += $" WHERE {l_where.WhereQM}";
            }
            // Here the call receives only the SQL text and the values, without a_pozadavek.
            GDataList l_dataList = this.MakeDataListFromSqlSelect(21300616, x_select, new GDbTypeList(l_where.WhereValues));
            l_dataList.list_description.list_name = a_pozadavek.list_name;
            l_dataList.list_description.typ_obj = (Int16)GGincobjEnumShort.Sslvroj;
            l_dataList.list_description.data_right = this.Make_DataAccessRight(l_dataList.list_description.typ_obj);
            l_dataList.list_description.detail_name = "detail_sslvroj_full";
            l_dataList.list_description.list_caption = this.GetResourceText(29808097);
            // The SQL aliases nazev to ixs_orj_txt; the dictionary maps each ixs_orj from ginsorj
            // to its name.
            Dictionary<String, String> l_dictionary_ixs_orj_txt = this.MakeDataEnumStringFromSqlSelect(21300750, "SELECT ixs_orj, nazev AS ixs_orj_txt FROM vas.ginsorj");
            // Adds ixs_orj_txt, computed from each row's ixs_orj through the dictionary above.
            this.AddComputeField(l_dataList, "ixs_orj", "ixs_orj_txt", TypeCode.String, TransformationStringDictionary, l_dictionary_ixs_orj_txt);
            // Same for sslden, using the names from sslsden.
            Dictionary<String, String> l_dictionary_sslden_txt = this.MakeDataEnumStringFromSqlSelect(21300752, "SELECT sslden, nazev AS sslden_txt FROM vas.sslsden");
            this.AddComputeField(l_dataList, "sslden", "sslden_txt", TypeCode.String, TransformationStringDictionary, l_dictionary_sslden_txt);

            // The raw ixs_orj is hidden while ixs_orj_txt shows its name; ixs_orj stays in the
            // data as part of the key.
            this.SetCanVisible(l_dataList.list_description.list_fields, "ixs_orj", false);

            //dostupne fieldy do captionu
            Dictionary<String, String> l_dictionary_field2caption = new Dictionary<string, string>();
            // sslden_txt is the one field given an explicit caption from resources; the others are
            // left to SetCaptions.
            l_dictionary_field2caption.Add("sslden_txt", GResources.GetResourceText(21300297));
            l_dataList.SetCaptions(l_dictionary_field2caption, a_pozadavek.list_name, "sslvroj");
            // The field order is a comma-separated list of field names; ixs_orj_txt comes first,
            // standing in for the hidden ixs_orj.
            this.SetFieldstOrder(l_dataList.list_description.list_fields, "ixs_orj_txt,sslden,sslden_txt,subrada,dat_od,dat_do,aktivita_txt,dat_zmena");

            // A row is identified by ixs_orj, sslden and subrada together.
            l_dataList.list_description.list_pk_fields.Add("ixs_orj");
            l_dataList.list_description.list_pk_fields.Add("sslden");
            l_dataList.list_description.list_pk_fields.Add("subrada");
            // dat_zmena is marked as date and time, so its time part is kept.
            SetBaseType(l_dataList.list_description.list_fields, "dat_zmena", GFieldBaseTypeEnum.DateTime);
            return l_dataList;
        }

        /// <summary>
        /// Returns the ginssbu segment list with the building name and change author resolved by
        /// LEFT JOINs. The usage code and segment kind texts are added as computed columns.
        /// </summary>
        private GDataList Make_seznam_ginssbu_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            String x_select =
@"
                    SELECT 
                    ginssbu.ico,
                           ginssbu.budova_kod,
                           ginssbu.segment_kod,
                           ginssbu.segment_naz,
                           ginssbu.patro,
                           ginssbu.poznamka,
                           ginssbu.ixs_esu_uziv,
                           ginssbu.ixs_esu_spr,
                           ginssbu.plocha,
                           ginssbu.segment_druh,
                           ginssbu.kod_vyu,
                           ginssbu.aktivita,
                           ginssbu.dat_zmena,
                           ginssbu.zmenu_prov,
                           ginssbu.id_kod,
                           ginssbu.ixs_lpc,
                           ginssbu.ixs_elo,
                           ginsbud.budova_naz    budova_kod_txt,
                           ginszmp.nazev_rf zmenu_prov_txt
                     FROM vas.ginssbu ginssbu 
                     LEFT JOIN vas.ginsbud ginsbud ON ginssbu.ico = ginsbud.ico AND ginssbu.budova_kod = ginsbud.budova_kod
                     LEFT JOIN vas.ginszmp ginszmp ON ginssbu.zmenu_prov = ginszmp.ixs_zmp";
            GWhereBuilder l_where = new GWhereBuilder();
            // Six segment columns are accepted as filters; each gets the ginssbu alias, and any
            // other name throws.
            foreach (IGFilter<TFilterId> l_filter in a_pozadavek.list_filters)
            {
                String l_field_name = l_filter.FilterId.ToString();
                GWhere l_where_filter = new GWhere(l_filter);
                switch (l_field_name)
                {
                    case "ico":
                    case "budova_kod":
                    case "segment_kod":
                    case "kod_vyu":
                    case "id_kod":
                    case "aktivita":
                        // For example, a kod_vyu filter gets the column "ginssbu.kod_vyu".
                        l_where_filter.Column = "ginssbu." + l_filter.FilterId.ToString();
                        l_where.Add(l_where_filter);
                        break;
                    default:
                        throw new GNotImplementedException(21300823, 21300104, l_field_name);
                }
            }
            // The ico restriction is applied to ginsbud.ico, the joined building table, not to
            // ginssbu.ico.
            this.AddMyIcoConditionToWhere(ref l_where, "ginsbud.ico");
            // The SELECT has no WHERE clause, so one is appended when the filters or the ico
            // helper added any condition.
            if (l_where.Count > 0)
            {
                x_select += $" WHERE {l_where.WhereQM}";
            }
            GDataList l_dataList = this.MakeDataListFromSqlSelect(21300616, x_select, new GDbTypeList(l_where.WhereValues), a_pozadavek);
            l_dataList.list_description.list_name = a_pozadavek.list_name;
            l_dataList.list_description.typ_obj = (Int16)GGincobjEnumShort.Ginssbu;
            l_dataList.list_description.data_right = this.Make_DataAccessRight(l_dataList.list_description.typ_obj);
            l_dataList.list_description.detail_name = "detail_ginssbu_full";
            l_dataList.list_description.list_caption = this.GetResourceText(29802670);
            // Usage code texts from ginskov are loaded on each call, keyed by the short code, and
            // shown as kod_vyu_txt.
            Dictionary<Int32, String> l_dictionary_kod_vyu_txt = this.MakeDataEnumShortFromSqlSelect(33000670, "SELECT kod_vyu, kod_vyu_txt FROM vas.ginskov");
            this.AddComputeField(l_dataList, "kod_vyu", "kod_vyu_txt", TypeCode.String, TransformationShortDictionary, l_dictionary_kod_vyu_txt);
            // Segment kind texts from gincsbu are loaded the same way and shown as
            // segment_druh_txt.
            Dictionary<Int32, String> l_dictionary_segment_druh_txt = this.MakeDataEnumShortFromSqlSelect(33000671, "SELECT segment_druh, segment_druh_txt FROM vas.gincsbu");
            this.AddComputeField(l_dataList, "segment_druh", "segment_druh_txt", TypeCode.String, TransformationShortDictionary, l_dictionary_segment_druh_txt);
            //dostupne fieldy do captionu
            Dictionary<String, String> l_dictionary_field2caption = new Dictionary<string, string>();
            l_dataList.SetCaptions(l_dictionary_field2caption, a_pozadavek.list_name, "ginssbu");
            // A segment is identified by ico, building code and segment code together.
            l_dataList.list_description.list_pk_fields.Add("ico");
            l_dataList.list_description.list_pk_fields.Add("budova_kod");
            l_dataList.list_description.list_pk_fields.Add("segment_kod");
            return l_dataList;
        }

    }
}
