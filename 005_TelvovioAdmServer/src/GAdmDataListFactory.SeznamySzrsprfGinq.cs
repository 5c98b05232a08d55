/*
 * Builds the "full" list definitions for the tables szrsprf, ginskey, ginqmis, ginqsbu, wflsdpo
 * and wflvszv as part of GAdmDataListFactory. Every method follows the same path. It starts from a
 * fixed SELECT whose LEFT JOINs pull in display texts, and turns the request's filters into WHERE
 * conditions through GWhereBuilder, for a short list of allowed columns only. It runs the query
 * with MakeDataListFromSqlSelect and then fills list_description with the object type, access
 * rights, detail name, caption and primary key fields. Some methods then add text columns
 * translated through lookup dictionaries read from code tables. The methods keep no state of their
 * own and use only helpers of the partial class and its base.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {
        /// <summary>
        /// Returns the szrsprf list with the type and changer texts joined in. Only
        /// kod_pravni_formy and aktivita can be filtered. With no filters the query has no WHERE
        /// clause and returns every row. The primary key is kod_pravni_formy alone.
        /// </summary>
        private GDataList Make_seznam_szrsprf_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek )
            where TFilterId : Enum
        {
            //=================================

            String l_sql = @"
                SELECT 
                szrsprf.kod_pravni_formy,
                       szrsprf.nazev_prav_formy,
                       szrsprf.cas_odpovedi,
                       szrsprf.aktivita,
                       szrsprf.dat_zmena,
                       szrsprf.zmenu_prov,
                       szrsprf.typ_org,
                       ginctyo.typ_org_txt,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.szrsprf szrsprf
                 LEFT JOIN vas.ginctyo ginctyo ON szrsprf.typ_org = ginctyo.typ_org
                 LEFT JOIN vas.ginszmp ginszmp ON szrsprf.zmenu_prov = ginszmp.ixs_zmp
                  ";

            //=================================

            GWhereBuilder whereBuilder = new GWhereBuilder();


            // Each filter adds one condition. The loop stops at the first unsupported filter id by
            // throwing, so no query runs for a request that mixes valid and invalid filters.
            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {
                // For a defined enum member, ToString gives the member name. That name is compared
                // below and then used as the column name. An undefined numeric value gives a digit
                // string, which matches nothing and falls to the throw.
                var filterId = filtr.FilterId.ToString();

                GWhere where = new GWhere(filtr);

                // The column name is put into the SQL text only for ids on this list, so request
                // enum names other than these never reach the query.
                if (filterId == "kod_pravni_formy"
                    || filterId == "aktivita"
                    )
                {
                    where.Column = "szrsprf." + filtr.FilterId.ToString();
                    // The column is prefixed with the szrsprf alias because both joined tables
                    // also have a typ_org column. This keeps the condition bound to the base
                    // table.
                    whereBuilder.Add(where);
                }
                else
                {
                    // The unsupported filter id is passed as the message argument so the error
                    // names the filter that caused it.
                    throw new GNotImplementedException(33001045, 21300104, new object[] { filterId });
                }

            }

            //Pokud jsme nějaký where přidali, tak ho pricteme
            if (whereBuilder.Count > 0)
            {
                // The condition text from WhereQM is appended after the joins. Its values travel
                // separately in WhereValues, so this text and that list must come from the same
                // builder to stay in step.
                l_sql += " WHERE " + whereBuilder.WhereQM;
            }

            //=================================

            var l_list = MakeDataListFromSqlSelect(21300616, l_sql, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);

            //----------------------------

            l_list.list_description.list_name = a_pozadavek.list_name;
            // typ_obj has to be set before the next line, because Make_DataAccessRight reads it to
            // build the rights object.
            l_list.list_description.typ_obj = (short)GGincobjEnumShort.Szrsprf;
            l_list.list_description.data_right = Make_DataAccessRight(l_list.list_description.typ_obj);
            l_list.list_description.detail_name = "detail_szrsprf_full";
            l_list.list_description.list_caption = this.GetResourceText(29808432);

            // This changes the rights object created just above, so it has to come after
            // data_right is assigned. Create is then false no matter what Make_DataAccessRight
            // returned, and CreateReason carries the resource text that explains this.
            l_list.list_description.data_right.Create = false;
            l_list.list_description.data_right.CreateReason = GResources.GetResourceText(33000068);

            //----------------------------

            //Singular a plural nazvu objektu
            var l_dictionary = new Dictionary<String, String>();
            // An empty dictionary is passed together with the list name and the object name
            // "szrsprf", so the singular and plural captions come from SetCaptions' own handling
            // of that name.
            l_list.SetCaptions( l_dictionary, a_pozadavek.list_name, "szrsprf" );

            //----------------------------

            //Uložení klíčů.

            l_list.list_description.list_pk_fields.Add( "kod_pravni_formy" );

            // The caller gets rows plus metadata. Rights come from Make_DataAccessRight, except
            // that creating is always turned off here.
            return l_list;
        }
        /// <summary>
        /// Returns the ginskey list with only the changer text joined in. The allowed filters are
        /// acckey and aktivita, and acckey is the single primary key field. Unlike the szrsprf
        /// list, the Create right is left as Make_DataAccessRight returns it.
        /// </summary>
        private GDataList Make_seznam_ginskey_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek )
            where TFilterId : Enum
        {
            //=================================

            String l_sql = @"
                SELECT 
                ginskey.acckey,
                       ginskey.nazev,
                       ginskey.poznamka,
                       ginskey.aktivita,
                       ginskey.dat_zmena,
                       ginskey.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ginskey ginskey
                 LEFT JOIN vas.ginszmp ginszmp ON ginskey.zmenu_prov = ginszmp.ixs_zmp
                  ";
            //=================================

            GWhereBuilder whereBuilder = new GWhereBuilder();


            // Same filter handling as the szrsprf list. Conditions are qualified with the ginskey
            // alias, and an id outside the allowed pair throws its own resource id.
            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {
                var filterId = filtr.FilterId.ToString();

                GWhere where = new GWhere(filtr);

                if (filterId == "acckey"
                    || filterId == "aktivita"
                    )
                {
                    where.Column = "ginskey." + filtr.FilterId.ToString();
                    whereBuilder.Add(where);
                }
                else
                {
                    // Thrown before the SELECT runs, so a bad filter never produces a partial
                    // list.
                    throw new GNotImplementedException(33000784, 21300104, new object[] { filterId });
                }

            }

            //Pokud jsme nějaký where přidali, tak ho pricteme
            if (whereBuilder.Count > 0)
            {
                // The WHERE clause is added only when at least one filter was accepted. An empty
                // filter list returns the whole table.
                l_sql += " WHERE " + whereBuilder.WhereQM;
            }

            //=================================

            var l_list = MakeDataListFromSqlSelect(21300616, l_sql, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);

            //----------------------------

            l_list.list_description.list_name = a_pozadavek.list_name;
            l_list.list_description.typ_obj = (short)GGincobjEnumShort.Ginskey;
            // Rights depend only on the object type just set. Nothing here overrides them.
            l_list.list_description.data_right = Make_DataAccessRight(l_list.list_description.typ_obj);
            l_list.list_description.detail_name = "detail_ginskey_full";
            l_list.list_description.list_caption = this.GetResourceText(29802574);





            //----------------------------

            //Singular a plural nazvu objektu
            var l_dictionary = new Dictionary<String, String>();
            // Captions use the object name "ginskey" with an empty dictionary, as in the other
            // lists.
            l_list.SetCaptions( l_dictionary, a_pozadavek.list_name, "ginskey" );

            //----------------------------

            //Uložení klíčů.

            l_list.list_description.list_pk_fields.Add( "acckey" );

            // acckey is the only key field, so the detail form is addressed by that value alone.
            return l_list;
        }
        /// <summary>
        /// Returns the ginqmis list. Each row is joined to the building, segment and room name
        /// tables by ever longer composite keys that all start with ico. A row whose building,
        /// segment or room has no match in those tables still appears, with null names, because the
        /// joins are LEFT JOINs. The acckey text is added afterwards from a ginskey lookup, and the
        /// five key columns form the primary key.
        /// </summary>
        private GDataList Make_seznam_ginqmis_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek )
            where TFilterId : Enum
        {
            //=================================

            String l_sql = @"
               SELECT
                    ginqmis.acckey,
                    ginqmis.ico,
                    ginqmis.budova_kod,
                    ginqmis.segment_kod,
                    ginqmis.mistnost_kod,
                    ginqmis.aktivita,
                    ginqmis.dat_zmena,
                    ginqmis.zmenu_prov,
                    ginsbud.budova_naz budova_nazev,
                    ginssbu.segment_naz segment_nazev,
                    ginsmis.mistnost_naz mistnost_nazev,
                    ginszmp.nazev_rf zmenu_prov_txt
                    FROM vas.ginqmis ginqmis
                    LEFT JOIN vas.ginsbud ginsbud ON ginqmis.ico = ginsbud.ico AND ginqmis.budova_kod = ginsbud.budova_kod
                    LEFT JOIN vas.ginssbu ginssbu ON ginqmis.ico = ginssbu.ico AND ginqmis.budova_kod = ginssbu.budova_kod AND ginqmis.segment_kod = ginssbu.segment_kod
                    LEFT JOIN vas.ginsmis ginsmis ON ginqmis.ico = ginsmis.ico AND ginqmis.budova_kod = ginsmis.budova_kod AND ginqmis.segment_kod = ginsmis.segment_kod AND ginqmis.mistnost_kod = ginsmis.mistnost_kod
                    LEFT JOIN vas.ginszmp ginszmp ON ginqmis.zmenu_prov = ginszmp.ixs_zmp
                   ";
            //=================================

            GWhereBuilder whereBuilder = new GWhereBuilder();


            // Any of the five key columns or aktivita can be filtered, each qualified with the
            // ginqmis alias. That alias matters because ico, budova_kod and segment_kod also exist
            // in the joined tables.
            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {
                var filterId = filtr.FilterId.ToString();

                GWhere where = new GWhere(filtr);

                // The allowed filter ids are exactly the five primary key columns plus aktivita. A
                // filter on a joined name column is not supported and throws.
                if (filterId == "acckey"
                    || filterId == "ico"
                    || filterId == "budova_kod"
                    || filterId == "segment_kod"
                    || filterId == "mistnost_kod"
                    || filterId == "aktivita"
                    )
                {
                    where.Column = "ginqmis." + filtr.FilterId.ToString();
                    whereBuilder.Add(where);
                }
                else
                {
                    // Each list method has its own resource id here, so the message shows which
                    // list refused the filter.
                    throw new GNotImplementedException(33000695, 21300104, new object[] { filterId });
                }

            }

            //Pokud jsme nějaký where přidali, tak ho pricteme
            if (whereBuilder.Count > 0)
            {
                // The condition text is combined only with the base table's columns, so filtering
                // never depends on the LEFT JOIN matches.
                l_sql += " WHERE " + whereBuilder.WhereQM;
            }

            //=================================

            var l_list = MakeDataListFromSqlSelect(21300616, l_sql, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);

            //----------------------------

            l_list.list_description.list_name = a_pozadavek.list_name;
            l_list.list_description.typ_obj = (short)GGincobjEnumShort.Ginqmis;
            l_list.list_description.data_right = Make_DataAccessRight(l_list.list_description.typ_obj);
            l_list.list_description.detail_name = "detail_ginqmis_full";
            l_list.list_description.list_caption = this.GetResourceText(29802404);

            // The ginskey lookup is read on every call, including metadata-only requests, because
            // the computed field is registered on the list description either way.
            Dictionary<String, String> ginskey_txt = this.MakeDataEnumStringFromSqlSelect(33000679, "SELECT acckey, nazev FROM vas.ginskey", null);
            // Registers acckey_txt as a string field computed from acckey through
            // TransformationStringDictionary, with the ginskey_txt dictionary as its only
            // argument.
            AddComputeField(l_list, "acckey", "acckey_txt", TypeCode.String, TransformationStringDictionary, new object[] { ginskey_txt });

            //----------------------------

            //Singular a plural nazvu objektu
            var l_dictionary = new Dictionary<String, String>();
            // Captions are set from the object name "ginqmis" with an empty dictionary.
            l_list.SetCaptions( l_dictionary, a_pozadavek.list_name, "ginqmis" );

            //----------------------------

            //Uložení klíčů.

            l_list.list_description.list_pk_fields.Add( "acckey" );
            // Key fields are added in the same order as the columns in the SELECT: acckey, ico,
            // budova_kod, segment_kod, mistnost_kod. Code that reads list_pk_fields by position
            // depends on this order.
            l_list.list_description.list_pk_fields.Add( "ico" );
            l_list.list_description.list_pk_fields.Add( "budova_kod" );
            l_list.list_description.list_pk_fields.Add( "segment_kod" );
            l_list.list_description.list_pk_fields.Add( "mistnost_kod" );

            // The returned list carries both joined names and the computed acckey_txt next to the
            // raw key columns.
            return l_list;
        }
        /// <summary>
        /// Returns the ginqsbu list. It has the same shape as the ginqmis list, one level shorter:
        /// building and segment names are joined, and acckey text is added from ginskey. The
        /// primary key has four columns.
        /// </summary>
        private GDataList Make_seznam_ginqsbu_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek )
            where TFilterId : Enum
        {
            //=================================

            String l_sql = @"
                SELECT 
                       ginqsbu.acckey,
                       ginqsbu.ico,
                       ginqsbu.budova_kod,
                       ginqsbu.segment_kod,
                       ginqsbu.aktivita,
                       ginqsbu.dat_zmena,
                       ginqsbu.zmenu_prov,
                        ginsbud.budova_naz budova_nazev,
                        ginssbu.segment_naz segment_nazev,
                        ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ginqsbu ginqsbu
                LEFT JOIN vas.ginsbud ginsbud ON ginqsbu.ico = ginsbud.ico AND ginqsbu.budova_kod = ginsbud.budova_kod
                LEFT JOIN vas.ginssbu ginssbu ON ginqsbu.ico = ginssbu.ico AND ginqsbu.budova_kod = ginssbu.budova_kod AND ginqsbu.segment_kod = ginssbu.segment_kod
                LEFT JOIN vas.ginszmp ginszmp ON ginqsbu.zmenu_prov = ginszmp.ixs_zmp
                  ";

            //=================================

            GWhereBuilder whereBuilder = new GWhereBuilder();


            // Allowed filters are acckey, ico, budova_kod, segment_kod and aktivita. Any other id
            // throws before the query is built further.
            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {
                var filterId = filtr.FilterId.ToString();

                GWhere where = new GWhere(filtr);

                if (filterId == "acckey"
                    || filterId == "ico"
                    || filterId == "budova_kod"
                    || filterId == "segment_kod"
                    || filterId == "aktivita"
                    )
                {
                    where.Column = "ginqsbu." + filtr.FilterId.ToString();
                    whereBuilder.Add(where);
                }
                else
                {
                    // The rejected filter id is passed as the message argument.
                    throw new GNotImplementedException(33000696, 21300104, new object[] { filterId });
                }

            }

            //Pokud jsme nějaký where přidali, tak ho pricteme
            if (whereBuilder.Count > 0)
            {
                // The WHERE is added only when a filter was accepted.
                l_sql += " WHERE " + whereBuilder.WhereQM;
            }

            //=================================

            var l_list = MakeDataListFromSqlSelect(21300616, l_sql, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);

            //----------------------------

            l_list.list_description.list_name = a_pozadavek.list_name;
            l_list.list_description.typ_obj = (short)GGincobjEnumShort.Ginqsbu;
            l_list.list_description.data_right = Make_DataAccessRight(l_list.list_description.typ_obj);
            l_list.list_description.detail_name = "detail_ginqsbu_full";
            // Unlike the ginqmis list, this list's caption is an empty string rather than resource
            // text.
            l_list.list_description.list_caption = "";

            // The same acckey-to-nazev lookup as in the ginqmis list, read again here under its
            // own resource id. The two lists do not share it.
            Dictionary<String, String> ginskey_txt = this.MakeDataEnumStringFromSqlSelect(33000681, "SELECT acckey, nazev FROM vas.ginskey", null);
            // acckey_txt is computed from acckey through the string dictionary, in the same way as
            // in the ginqmis list.
            AddComputeField(l_list, "acckey", "acckey_txt", TypeCode.String, TransformationStringDictionary, new object[] { ginskey_txt });


            //----------------------------

            //Singular a plural nazvu objektu
            var l_dictionary = new Dictionary<String, String>();
            // Captions are set from the object name "ginqsbu" with an empty dictionary.
            l_list.SetCaptions( l_dictionary, a_pozadavek.list_name, "ginqsbu" );

            //----------------------------

            //Uložení klíčů.

            l_list.list_description.list_pk_fields.Add( "acckey" );
            // The remaining key columns are added after acckey, in SELECT order: ico, budova_kod,
            // segment_kod.
            l_list.list_description.list_pk_fields.Add( "ico" );
            l_list.list_description.list_pk_fields.Add( "budova_kod" );
            l_list.list_description.list_pk_fields.Add( "segment_kod" );

            // The list is returned with the four-column key and the joined building and segment
            // names.
            return l_list;
        }
        /// <summary>
        /// Returns the wflsdpo list. Only the changer text comes from a join. Five more code
        /// columns get text fields from lookup tables after the query. Filters are limited to
        /// ixs_dpo and aktivita, and ixs_dpo is the primary key. Two flag fields get their base
        /// type reset before return.
        /// </summary>
        private GDataList Make_seznam_wflsdpo_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek )
            where TFilterId : Enum
        {
            //=================================

            String l_sql = @"
            SELECT 
            wflsdpo.ixs_dpo,
                   wflsdpo.nazev,
                   wflsdpo.duvod_txt,
                   wflsdpo.ktg_duv_podp,
                   wflsdpo.priz_edit_text,
                   wflsdpo.priz_znacka,
                   wflsdpo.priz_podpis,
                   wflsdpo.typ_ltv,
                   wflsdpo.poznamka,
                   wflsdpo.aktivita,
                   wflsdpo.dat_zmena,
                   wflsdpo.zmenu_prov,
                   wflsdpo.priz_ts,
                   wflsdpo.priz_kvcrt,
                   wflsdpo.ixs_cer_znacky,
                   wflsdpo.viz_podpis,
                   wflsdpo.poz_viz_podp,
                   wflsdpo.poz_viz_podp_pres,
                   wflsdpo.typ_viz_podpis,
                   wflsdpo.pozadi_viz_podp,
                   ginszmp.nazev_rf zmenu_prov_txt
             FROM vas.wflsdpo wflsdpo
             LEFT JOIN vas.ginszmp ginszmp ON wflsdpo.zmenu_prov = ginszmp.ixs_zmp
              ";

            //=================================

            GWhereBuilder whereBuilder = new GWhereBuilder();


            // Each filter is checked by name and qualified with the wflsdpo alias. An unknown id
            // ends the call with an exception.
            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {
                var filterId = filtr.FilterId.ToString();

                GWhere where = new GWhere(filtr);

                // Only the key column and aktivita can be filtered, even though the SELECT returns
                // many more columns.
                if (filterId == "ixs_dpo" || filterId == "aktivita")
                {
                    where.Column = "wflsdpo." + filtr.FilterId.ToString();
                    whereBuilder.Add(where);
                }
                else
                {
                    // Raised with this list's own resource id and the rejected filter name.
                    throw new GNotImplementedException(33000557, 21300104, new object[] { filterId });
                }

            }

            //Pokud jsme nějaký where přidali, tak ho pricteme
            if (whereBuilder.Count > 0)
            {
                // The WHERE is added only for accepted filters. Without filters every wflsdpo row
                // is listed.
                l_sql += " WHERE " + whereBuilder.WhereQM;
            }

            //=================================

            var l_list = MakeDataListFromSqlSelect(21300616, l_sql, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);

            //----------------------------

            l_list.list_description.list_name = a_pozadavek.list_name;
            l_list.list_description.typ_obj = (short)GGincobjEnumShort.Wflsdpo;
            // Rights come from the wflsdpo object type without any later change.
            l_list.list_description.data_right = Make_DataAccessRight(l_list.list_description.typ_obj);
            l_list.list_description.detail_name = "detail_wflsdpo_full";
            l_list.list_description.list_caption = this.GetResourceText(29809471);



            //----------------------------------------------------------------------

            Dictionary<Int32, String> wflckdp_txt = this.MakeDataEnumShortFromSqlSelect(33000551, "SELECT ktg_duv_podp, ktg_duv_podp_txt FROM vas.wflckdp", null);
            // Each pair of lines here reads one code table into a dictionary keyed by Int32. It
            // then registers a computed *_txt string field for the matching column through
            // TransformationShortDictionary.
            AddComputeField(l_list, "ktg_duv_podp", "ktg_duv_podp_txt", TypeCode.String, TransformationShortDictionary, new object[] { wflckdp_txt });
            Dictionary<Int32, String> wflcltv_txt = this.MakeDataEnumShortFromSqlSelect(33000552, "SELECT typ_ltv, typ_ltv_txt FROM vas.wflcltv", null);
            AddComputeField(l_list, "typ_ltv", "typ_ltv_txt", TypeCode.String, TransformationShortDictionary, new object[] { wflcltv_txt });
            Dictionary<Int32, String> wflctvp_txt = this.MakeDataEnumShortFromSqlSelect(33000553, "SELECT typ_viz_podpis, typ_viz_podpis_txt FROM vas.wflctvp", null);
            AddComputeField(l_list, "typ_viz_podpis", "typ_viz_podpis_txt", TypeCode.String, TransformationShortDictionary, new object[] { wflctvp_txt });
            // The dictionary for priz_ts is read from the table wflcpts, and its variable name is
            // spelled wflctps. The SQL text decides which table is used.
            Dictionary<Int32, String> wflctps_txt = this.MakeDataEnumShortFromSqlSelect(33000554, "SELECT priz_ts, priz_ts_txt FROM vas.wflcpts", null);
            AddComputeField(l_list, "priz_ts", "priz_ts_txt", TypeCode.String, TransformationShortDictionary, new object[] { wflctps_txt });
            Dictionary<Int32, String> wflcpkv_txt = this.MakeDataEnumShortFromSqlSelect(33000555, "SELECT priz_kvcrt, priz_kvcrt_txt FROM vas.wflcpkv", null);
            // After this block the list has five computed text fields: ktg_duv_podp_txt,
            // typ_ltv_txt, typ_viz_podpis_txt, priz_ts_txt and priz_kvcrt_txt.
            AddComputeField(l_list, "priz_kvcrt", "priz_kvcrt_txt", TypeCode.String, TransformationShortDictionary, new object[] { wflcpkv_txt });

            //----------------------------------------------------------------------

            //Singular a plural nazvu objektu
            var l_dictionary = new Dictionary<String, String>();
            // Captions are set from the object name "wflsdpo" with an empty dictionary.
            l_list.SetCaptions( l_dictionary, a_pozadavek.list_name, "wflsdpo" );

            //----------------------------

            //Uložení klíčů.

            l_list.list_description.list_pk_fields.Add( "ixs_dpo" );

            //----------------------------

            SetBaseType(l_list.list_description.list_fields, "priz_znacka", default(GFieldBaseTypeEnum));
            // priz_znacka and priz_podpis get the enum's default value as their base type. This
            // overrides whatever MakeDataListFromSqlSelect set for them, so this has to run after
            // the list is built.
            SetBaseType(l_list.list_description.list_fields, "priz_podpis", default(GFieldBaseTypeEnum));

            // The list is returned with its single key field and the adjusted field types.
            return l_list;
        }
        /// <summary>
        /// Returns the wflvszv list. Its key has three columns: ixs_zpv, operace and typ_ag. Rights
        /// come from a different object type than the list's own, and creating is turned off. It
        /// adds computed text fields from several code tables and two text fields filled row by row
        /// from ginsalv. Three flag fields get their base type reset at the end.
        /// </summary>
        private GDataList Make_seznam_wflvszv_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek )
            where TFilterId : Enum
        {
            //=================================

            String l_sql = @"
                SELECT 
                wflvszv.ixs_zpv,
                       wflvszv.operace,
                       wflvszv.typ_ag,
                       wflvszv.ixs_alv_ob_met,
                       wflvszv.ixs_alv_zve,
                       wflvszv.priz_zakon,
                       wflvszv.priz_epk,
                       wflvszv.aktivita,
                       wflvszv.dat_zmena,
                       wflvszv.zmenu_prov,
                       wflvszv.plan_zve,
                       wflvszv.priz_pov_zve,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.wflvszv wflvszv
                 LEFT JOIN vas.ginszmp ginszmp ON wflvszv.zmenu_prov = ginszmp.ixs_zmp
                  ";

            //=================================

            GWhereBuilder whereBuilder = new GWhereBuilder();


            // Allowed filters are the three key columns and aktivita, each qualified with the
            // wflvszv alias.
            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {
                var filterId = filtr.FilterId.ToString();

                GWhere where = new GWhere(filtr);

                if (filterId == "ixs_zpv"
                    || filterId == "operace"
                    || filterId == "typ_ag"
                    || filterId == "aktivita"
                    )
                {
                    where.Column = "wflvszv." + filtr.FilterId.ToString();
                    whereBuilder.Add(where);
                }
                else
                {
                    // This list's resource id goes into the exception together with the rejected
                    // filter name.
                    throw new GNotImplementedException(33050054, 21300104, new object[] { filterId });
                }

            }

            //Pokud jsme nějaký where přidali, tak ho pricteme
            if (whereBuilder.Count > 0)
            {
                // The WHERE is added only when a filter was accepted.
                l_sql += " WHERE " + whereBuilder.WhereQM;
            }

            //=================================

            var l_list = MakeDataListFromSqlSelect(21300616, l_sql, new GDbTypeList(whereBuilder.WhereValues), a_pozadavek);

            //----------------------------

            l_list.list_description.list_name = a_pozadavek.list_name;
            // typ_obj is Wflvszv, but the next line builds the rights from Wflsozv. The list shows
            // one object type while its rights follow another.
            l_list.list_description.typ_obj = (short)GGincobjEnumShort.Wflvszv;
            l_list.list_description.data_right = Make_DataAccessRight((short)GGincobjEnumShort.Wflsozv);
            l_list.list_description.detail_name = "detail_wflvszv_full";
            l_list.list_description.list_caption = "";
            // This changes the rights object built just above, so it has to stay after that line.
            // Creating is always disabled here, with its reason taken from resources.
            l_list.list_description.data_right.Create = false;
            l_list.list_description.data_right.CreateReason = GResources.GetResourceText(21300305);
            // Describes ixs_alv_ob_met_txt by hand because the query does not return it. Its
            // values are written into each row near the end of the method, so the field exists in
            // the metadata even when onlyMetadata skips that step.
            l_list.list_description.list_fields.Add(new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_is_pk = false,
                field_mandatory = false,
                field_max_data_size = 254,
                field_name = "ixs_alv_ob_met_txt",
                field_visible = true,

            });
            // Same hand-made description for ixs_alv_zve_txt: a visible, optional string of at
            // most 254 characters.
            l_list.list_description.list_fields.Add(new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_is_pk = false,
                field_mandatory = false,
                field_max_data_size = 254,
                field_name = "ixs_alv_zve_txt",
                field_visible = true,

            });




            //----------------------------------------------------------------------

            Dictionary<String, String> wflcpzs_txt = this.MakeDataEnumStringFromSqlSelect(33050035, "SELECT ixs_zpv, nazev FROM vas.wflszpv", null);
            // ixs_zpv is a string code, so its text uses TransformationStringDictionary with a
            // dictionary keyed by string. The other columns below use dictionaries keyed by Int32.
            AddComputeField(l_list, "ixs_zpv", "ixs_zpv_txt", TypeCode.String, TransformationStringDictionary, new object[] { wflcpzs_txt });
            Dictionary<Int32, String> wflcozv_txt = this.MakeDataEnumShortFromSqlSelect(33050036, "SELECT operace, operace_txt FROM vas.wflcozv", null);
            AddComputeField(l_list, "operace", "operace_txt", TypeCode.String, TransformationShortDictionary, new object[] { wflcozv_txt });
            Dictionary<Int32, String> ginctag_txt = this.MakeDataEnumShortFromSqlSelect(33050037, "SELECT typ_ag, typ_ag_txt FROM vas.ginctag", null);
            AddComputeField(l_list, "typ_ag", "typ_ag_txt", TypeCode.String, TransformationShortDictionary, new object[] { ginctag_txt });
            // typ_ag is the source of two computed fields. typ_ag_txt above comes from typ_ag_txt
            // in ginctag, and zkr_ag here comes from zkr_ag in the same table, read by a second
            // query.
            Dictionary<Int32, String> ginctag_zkr_ag = this.MakeDataEnumShortFromSqlSelect(33050061, "SELECT typ_ag, zkr_ag FROM vas.ginctag", null);
            AddComputeField(l_list, "typ_ag", "zkr_ag", TypeCode.String, TransformationShortDictionary, new object[] { ginctag_zkr_ag });
            Dictionary<Int32, String> wflcpzz_txt = this.MakeDataEnumShortFromSqlSelect(33050039, "SELECT priz_zakon, priz_zakon_txt FROM vas.wflcpzz", null);
            AddComputeField(l_list, "priz_zakon", "priz_zakon_txt", TypeCode.String, TransformationShortDictionary, new object[] { wflcpzz_txt });
            Dictionary<Int32, String> sslcepk_txt = this.MakeDataEnumShortFromSqlSelect(33050040, "SELECT priz_epk, priz_epk_txt FROM vas.sslcepk", null);
            AddComputeField(l_list, "priz_epk", "priz_epk_txt", TypeCode.String, TransformationShortDictionary, new object[] { sslcepk_txt });
            Dictionary<Int32, String> wflcplz_txt = this.MakeDataEnumShortFromSqlSelect(33050041, "SELECT plan_zve, plan_zve_txt FROM vas.wflcplz", null);
            AddComputeField(l_list, "plan_zve", "plan_zve_txt", TypeCode.String, TransformationShortDictionary, new object[] { wflcplz_txt });
            Dictionary<Int32, String> wflcppz_txt = this.MakeDataEnumShortFromSqlSelect(33050042, "SELECT priz_pov_zve, priz_pov_zve_txt FROM vas.wflcppz", null);
            // Each of these lookups is read from the database on every call, metadata-only
            // requests included.
            AddComputeField(l_list, "priz_pov_zve", "priz_pov_zve_txt", TypeCode.String, TransformationShortDictionary, new object[] { wflcppz_txt });
            //----------------------------------------------------------------------

            //Singular a plural nazvu objektu
            var l_dictionary = new Dictionary<String, String>();
            // Captions are set from the object name "wflvszv" with an empty dictionary.
            l_list.SetCaptions( l_dictionary, a_pozadavek.list_name, "wflvszv" );

            //----------------------------

            //Uložení klíčů.

            l_list.list_description.list_pk_fields.Add( "ixs_zpv" );
            // operace and typ_ag follow ixs_zpv, in the same order as in the SELECT.
            l_list.list_description.list_pk_fields.Add( "operace" );
            l_list.list_description.list_pk_fields.Add( "typ_ag" );

            //----------------------------
            if (!a_pozadavek.onlyMetadata)
            {
                // This lookup is read only when rows were asked for. It serves both hand-described
                // text fields, because both columns refer to ginsalv.
                Dictionary<String, String> ixs_alv_txt = this.MakeDataEnumStringFromSqlSelect(33050038, "SELECT ixs_alv, nazev FROM vas.ginsalv", null);
                // Fills the two text fields in place in every row of list_data. A row without the
                // source column is left without the text field.
                l_list.list_data.ForEach(item =>
                {
                    // A null, empty or blank code gives GString.Null. Otherwise both sides are
                    // trimmed before they are compared, so a padded value such as "A1 " matches
                    // the key "A1". That is why the dictionary is searched by trimmed key rather
                    // than looked up directly. When no key matches, FirstOrDefault returns the
                    // default pair, so GString gets a null Value.
                    if (item.ContainsKey("ixs_alv_ob_met"))
                        item["ixs_alv_ob_met_txt"] = item["ixs_alv_ob_met"] == null || item["ixs_alv_ob_met"].ToString().Trim() == "" ? GString.Null : new GString(ixs_alv_txt.Where(alv => alv.Key.Trim() == item["ixs_alv_ob_met"].ToString().Trim()).FirstOrDefault().Value);
                    // Same handling for ixs_alv_zve, using the same ginsalv dictionary.
                    if (item.ContainsKey("ixs_alv_zve"))
                        item["ixs_alv_zve_txt"] = item["ixs_alv_zve"] == null || item["ixs_alv_zve"].ToString().Trim() == "" ? GString.Null : new GString(ixs_alv_txt.Where(alv => alv.Key.Trim() == item["ixs_alv_zve"].ToString().Trim()).FirstOrDefault().Value);
                });
            }

            // Like the two fields in the wflsdpo list, these three flag fields get the enum's
            // default value as their base type. This runs after the rows are filled and changes
            // only the field descriptions.
            SetBaseType(l_list.list_description.list_fields, "priz_epk", default(GFieldBaseTypeEnum));
            SetBaseType(l_list.list_description.list_fields, "priz_pov_zve", default(GFieldBaseTypeEnum));
            SetBaseType(l_list.list_description.list_fields, "priz_zakon", default(GFieldBaseTypeEnum));

            // The list is returned with its three-column key, creating disabled, and rights taken
            // from Wflsozv.
            return l_list;
        }
    }
}
