/*
 * Builds administrative list results for eight lookup tables. Each private generic method
 * assembles a fixed SQL SELECT, turns the request's filters into a parameterized WHERE through a
 * GWhereBuilder, and runs it through MakeDataListFromSqlSelect. It then fills the returned
 * GDataList's description with the list name, object type, access right, detail name, caption,
 * computed text fields, captions, key fields and date types. All but one method accept only a
 * fixed set of filter ids and throw GNotImplementedException on any other before the query runs.
 * Two methods append a fixed condition after the caller's filters, and one varies its column list
 * by database version.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.ContextProvider; // namespace declared by no part

namespace Telvovio.Adm.Server
{
    //*********************************************************************
    /// <summary>
    /// <para>Fabrika pro seznamy.</para>
    /// </summary>
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {
        /// <summary>
        /// Lists ginsskr rows with the changer's name joined in from ginszmp. Filtering is allowed
        /// only on ixs_skr and aktivita. The codes in aktivita, skar_znak and ixs_spu are turned
        /// into readable text through dictionaries that are loaded from their code tables on every
        /// call.
        /// </summary>
        private GDataList Make_seznam_ginsskr_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum { 
            // The LEFT JOIN keeps rows whose zmenu_prov has no match in ginszmp; zmenu_prov_txt is
            // then NULL. The query has no trailing WHERE, so the filter conditions are appended to
            // it below.
            string query = @"
                SELECT 
                ginsskr.ixs_skr,
                       ginsskr.ixs_spu,
                       ginsskr.zkratka,
                       ginsskr.nazev,
                       ginsskr.poznamka,
                       ginsskr.komentar,
                       ginsskr.oduvodneni,
                       ginsskr.skar_znak,
                       ginsskr.skar_lhuta,
                       ginsskr.dat_od,
                       ginsskr.dat_do,
                       ginsskr.aktivita,
                       ginsskr.dat_zmena,
                       ginsskr.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ginsskr ginsskr
                 LEFT JOIN vas.ginszmp ginszmp ON ginsskr.zmenu_prov = ginszmp.ixs_zmp
                  ";

            // Collects one condition per accepted filter; the condition text and the parameter
            // values later come from this same builder.
            GWhereBuilder whereBuilder = new GWhereBuilder();

            // Projdu všechny filtry.
            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            { 
                // Filters are matched by the name of their enum member, not by its numeric value,
                // so any TFilterId enum whose member is named like a ginsskr column is accepted.
                var filterId = filter.FilterId.ToString();
                // GWhere takes the operator and value from the filter; only its column is set
                // below.
                var aGWhere = new GWhere(filter);

                // Only these two filter ids are supported; anything else falls to the throw.
                if ( filterId == GGinsskrField.ixs_skr.ToString()
                  || filterId == GGinsskrField.aktivita.ToString()
                   )
                {
                    // The enum member name becomes the column name after the table alias. For
                    // example, a filter on aktivita yields the column ginsskr.aktivita, so the
                    // enum member names must match the column names exactly.
                    aGWhere.Column = "ginsskr." + filter.FilterId.ToString();
                    whereBuilder.Add(aGWhere);
                }
                else
                {
                    // The exception ends the whole call, so conditions already added for earlier
                    // filters are dropped and no query runs.
                    throw new GNotImplementedException(33000889, GT21AdmPicker.GFiltry, filterId);
                }
            }

            // With no filters the query is run without a WHERE clause and returns every row.
            if (whereBuilder.Count > 0)
                query += " WHERE " + whereBuilder.WhereQM;

            // The result's list_description is filled in only after the query has returned, since
            // the GDataList comes from this call.
            GDataList result;
            result = MakeDataListFromSqlSelect(GT21AdmPicker.VytvoreniSeznamu,
                                               query,
                                               new GDbTypeList(whereBuilder.WhereValues),
                                               a_pozadavek
                                               );
            // The list name is copied from the request, so the same builder can serve several list
            // names.
            result.list_description.list_name = a_pozadavek.list_name;
            result.list_description.typ_obj = (short)GGincobjEnumShort.Ginsskr;
            // The access right is derived from the object type set on the line above, so these two
            // assignments must keep this order.
            result.list_description.data_right = Make_DataAccessRight(result.list_description.typ_obj);
            result.list_description.detail_name = "detail_ginsskr_full";
            // An empty caption is set here, unlike the lists that take their caption from a
            // resource text.
            result.list_description.list_caption = "";

            // Enumy 
            var dict_aktivita = MakeDataEnumShortFromSqlSelect(GT21AdmPicker.CiselnikEnumObjektu, "SELECT aktivita, aktivita_txt FROM vas.gincakt");
            // Adds aktivita_txt, computed from each row's aktivita through the short-keyed
            // dictionary built from gincakt.
            AddComputeField(result, GGinsskrField.aktivita.ToString(), GGinsskrField.aktivita_txt.ToString(), TypeCode.String, TransformationShortDictionary, dict_aktivita);

            //skar_znak
           Dictionary<string, string> dict_skar_znak = MakeDataEnumStringFromSqlSelect(33000884, "SELECT skar_znak, skar_znak_txt FROM vas.sslcskz");
           // Adds skar_znak_txt; the keys here are strings, so the string-dictionary
           // transformation is used instead of the short one.
           AddComputeField(result, GGinsskrField.skar_znak.ToString(), GGinsskrField.skar_znak_txt.ToString(), TypeCode.String, TransformationStringDictionary, dict_skar_znak);

            // Loads ixs_spu to name pairs from ginsspu; this is a second query against the
            // database on every list build.
            var dict_ixs_spu = MakeDataEnumStringFromSqlSelect(33000885, "SELECT ixs_spu, nazev FROM vas.ginsspu");
            // Adds ixs_spu_txt, the name of the ginsspu row that the ixs_spu code points to.
            AddComputeField(result, GGinsskrField.ixs_spu.ToString(), GGinsskrField.ixs_spu_txt.ToString(), TypeCode.String, TransformationStringDictionary, dict_ixs_spu);

            // Loads ixs_spu to abbreviation pairs from the same table, so ginsspu is read twice
            // per call.
            var dict_ixs_spu_zkratka = MakeDataEnumStringFromSqlSelect(33001133, "SELECT ixs_spu, zkratka FROM vas.ginsspu");
            // Derives a second text field from the same ixs_spu source column; one source column
            // can feed several computed fields.
            AddComputeField(result, GGinsskrField.ixs_spu.ToString(), GGinsskrField.ixs_spu_zkratka.ToString(), TypeCode.String, TransformationStringDictionary, dict_ixs_spu_zkratka);

            // Setting Captions 
            Dictionary<string, string> dataTransformationDictionary = new Dictionary<string, string>
            { };
            // The dictionary passed in is empty, so the captions are resolved from the list name
            // and the table name alone.
            result.SetCaptions(dataTransformationDictionary, a_pozadavek.list_name, GTableName.ginsskr);

            // ixs_skr alone identifies a row of this list.
            result.list_description.list_pk_fields.Add(GGinsskrField.ixs_skr.ToString());
            // Marks dat_od and dat_do as dates so that they are treated as dates rather than by
            // their raw database type.
            SetBaseType(result.list_description.list_fields, GGinsskrField.dat_od.ToString(), GFieldBaseTypeEnum.Date);
            SetBaseType(result.list_description.list_fields, GGinsskrField.dat_do.ToString(), GFieldBaseTypeEnum.Date);

            return result;
        }

        /// <summary>
        /// Lists wflsssk rows with filtering only on ixs_slo and aktivita. The typ_slo_upvs code is
        /// shown as text taken from an enum type instead of a database lookup.
        /// </summary>
        private GDataList Make_seznam_wflsssk_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // The changer's name comes from a subquery, not a join, and it yields NULL when
            // ginszmp has no matching row. zmenu_prov itself is not selected, only its text.
            string query = @"
                  SELECT wflsssk.ixs_slo			ixs_slo,
                         wflsssk.mailbox			mailbox,   
                         wflsssk.nazev				nazev,   
                         wflsssk.poznamka			poznamka,
		                 wflsssk.aktivita			aktivita,
 		                 wflsssk.typ_slo_upvs		typ_slo_upvs,
		                 wflsssk.id_upvs			id_upvs,
                        ( SELECT nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp =  wflsssk.zmenu_prov ) zmenu_prov_txt,
                          wflsssk.dat_zmena          dat_zmena
                    FROM vas.wflsssk	wflsssk
                  ";


            var aFilters = a_pozadavek.list_filters;
            GWhereBuilder whereBuilder = new GWhereBuilder();

            foreach (GFilter<TFilterId> filter in aFilters)
            {
                var filterId = filter.FilterId.ToString();
                var aGWhere = new GWhere(filter);

                // Unlike the other lists, the Add call sits after the if/else; the else always
                // throws, so only these two ids ever reach it.
                if (filterId == GWflssskField.ixs_slo.ToString()
                 || filterId == GWflssskField.aktivita.ToString()
                    )
                {
                    // For example, a filter on ixs_slo becomes the column wflsssk.ixs_slo.
                    aGWhere.Column = "wflsssk." + filter.FilterId.ToString();
                }
                else
                {
                    // This list uses its own message number for an unsupported filter.
                    throw new GNotImplementedException(21300571, GT21AdmPicker.GFiltry, filterId);
                }
                whereBuilder.Add(aGWhere);
            }

            if (whereBuilder.Count > 0)
                query = " " + query + " WHERE " + whereBuilder.WhereQM;

            GDataList result;
            // The call uses a numeric message id and passes null as the fourth argument, where the
            // other lists pass the picker constant and the request.
            result = MakeDataListFromSqlSelect(21300572,
                                               query,
                                               new GDbTypeList(whereBuilder.WhereValues),
                                               null
                                               );
            // The object type is set before the access right, which reads it.
            result.list_description.typ_obj = (short)GGincobjEnumShort.Wflsssk;
            result.list_description.data_right = Make_DataAccessRight(result.list_description.typ_obj);
            result.list_description.list_name = a_pozadavek.list_name;
            result.list_description.detail_name = "detail_wflsssk_full";


            // The caption is resource text rather than empty.
            result.list_description.list_caption = this.GetResourceText(GUiResourceKeys.slo_uzly);

            // Adds typ_slo_upvs_txt by converting the short code through the GWflctskEnumShort
            // enum type, so no lookup query runs for this field.
            AddComputeField(result,
                            GWflssskField.typ_slo_upvs.ToString(),
                            GWflssskField.typ_slo_upvs_txt.ToString(),
                            TypeCode.String,
                            TransformationDbEnumShort,
                            typeof(GWflctskEnumShort));
            // Hides the raw code column; the computed text column carries its meaning for display.
            SetCanVisible(result.list_description.list_fields, GWflssskField.typ_slo_upvs.ToString(), false);
            // Setting Captions 
            Dictionary<string, string> dataTransformationDictionary = new Dictionary<string, string>
            { };
            // The captions come from the list name and the table name alone, because the
            // dictionary is empty.
            result.SetCaptions(dataTransformationDictionary, a_pozadavek.list_name, GTableName.wflsssk);
            // ixs_slo is the single key field.
            result.list_description.list_pk_fields.Add(GWflssskField.ixs_slo.ToString());
            return result;
        }

        /// <summary>
        /// Lists the links between spisspi and ginckat categories in spivktg. Both names come
        /// straight from SQL joins rather than from computed fields.
        /// </summary>
        private GDataList Make_seznam_spivktg_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // Each LEFT JOIN keeps the link row even when the referenced spisspi, ginckat or
            // ginszmp row is absent, leaving its text column NULL.
            string query = @"
                SELECT 
                       spivktg.ixs_spi,
                       spisspi.nazev ixs_spi_txt,
                       spivktg.ktg_typ,
                       ginckat.ktg_typ_txt,
                       spivktg.aktivita,
                       spivktg.dat_zmena,
                       spivktg.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.spivktg spivktg
                 LEFT JOIN vas.spisspi spisspi ON spivktg.ixs_spi = spisspi.ixs_spi
                 LEFT JOIN vas.ginckat ginckat ON spivktg.ktg_typ = ginckat.ktg_typ
                 LEFT JOIN vas.ginszmp ginszmp ON spivktg.zmenu_prov = ginszmp.ixs_zmp
                  ";

            GWhereBuilder whereBuilder = new GWhereBuilder();

            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                var filterId = filter.FilterId.ToString();
                var aGWhere = new GWhere(filter);

                // Three filter ids are accepted here: both key columns and aktivita.
                if (   filterId == GSpivktgField.ixs_spi.ToString()
                    || filterId == GSpivktgField.ktg_typ.ToString()
                    || filterId == GSpivktgField.aktivita.ToString()
                    )
                {
                    // Builds spivktg.<column> from the enum member name, for example
                    // spivktg.ktg_typ.
                    aGWhere.Column = "spivktg." + filter.FilterId.ToString();
                    whereBuilder.Add(aGWhere);
                }
                else
                {
                    // Throws on the first filter outside the three accepted ids.
                    throw new GNotImplementedException(33000450, GT21AdmPicker.GFiltry, filterId);
                }
            }

            // The WHERE is appended only when at least one filter produced a condition.
            if (whereBuilder.Count > 0)
                query += " WHERE " + whereBuilder.WhereQM;

            GDataList result;
            result = MakeDataListFromSqlSelect(GT21AdmPicker.VytvoreniSeznamu,
                                               query,
                                               new GDbTypeList(whereBuilder.WhereValues),
                                               a_pozadavek
                                               );
            result.list_description.list_name = a_pozadavek.list_name;
            result.list_description.typ_obj = (short)GGincobjEnumShort.Spivktg;
            // The access right is computed for the Spisspi object type, not for the Spivktg type
            // stored on the line above.
            result.list_description.data_right = Make_DataAccessRight(GGincobjEnumShort.Spisspi.Value);
            result.list_description.detail_name = "detail_spivktg_full";
            // The caption is left empty.
            result.list_description.list_caption = "";

            // Setting Captions 
            Dictionary<string, string> dataTransformationDictionary = new Dictionary<string, string>
            { };
            result.SetCaptions(dataTransformationDictionary, a_pozadavek.list_name, GTableName.spivktg);

            // The key is composite: a row is identified by ixs_spi together with ktg_typ.
            result.list_description.list_pk_fields.Add(GSpivktgField.ixs_spi.ToString());
            result.list_description.list_pk_fields.Add(GSpivktgField.ktg_typ.ToString());
            return result;
        }

        /// <summary>
        /// Lists ginsspn rows, always limited to the current ico. Callers can filter further only
        /// by aktivita and ixs_spn.
        /// </summary>
        private GDataList Make_seznam_ginsspn_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // ico is selected, and it is also the column of the fixed condition added after the
            // filter loop.
            string query = @"
                SELECT 
                ginsspn.ixs_spn,
                       ginsspn.ico,
                       ginsspn.nazev,
                       ginsspn.dat_od,
                       ginsspn.dat_do,
                       ginsspn.poznamka,
                       ginsspn.aktivita,
                       ginsspn.dat_zmena,
                       ginsspn.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ginsspn ginsspn
                 LEFT JOIN vas.ginszmp ginszmp ON ginsspn.zmenu_prov = ginszmp.ixs_zmp
                  ";

            GWhereBuilder whereBuilder = new GWhereBuilder();

            // Projdu všechny filtry.
            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            { 
                var filterId = filter.FilterId.ToString();
                var aGWhere = new GWhere(filter);

                // ico is not among the accepted filter ids, so a caller filter on it throws
                // instead of widening the list.
                if ( filterId == GGinsspnField.aktivita.ToString()
                  || filterId == GGinsspnField.ixs_spn.ToString()
                   )
                {
                    // For example, a filter on aktivita becomes ginsspn.aktivita.
                    aGWhere.Column = "ginsspn." + filter.FilterId.ToString();
                    whereBuilder.Add(aGWhere);
                }
                else
                {
                    // Any other filter id aborts the call with this message number.
                    throw new GNotImplementedException(33001080, GT21AdmPicker.GFiltry, filterId);
                }
            }
            // The condition on the current ico is added after all caller filters and cannot be
            // turned off by the request.
            whereBuilder.Add(new GWhere("ginsspn." + GGinsspnField.ico.ToString(),
                                        OperatorEnum.Equals,
                                        this.GetCurrentIco()
                                        ));

            // The WHERE clause is appended whenever the builder holds a condition, including the
            // fixed ico condition.
            if (whereBuilder.Count > 0)
                query += " WHERE " + whereBuilder.WhereQM;

            GDataList result;
            result = MakeDataListFromSqlSelect(GT21AdmPicker.VytvoreniSeznamu,
                                               query,
                                               new GDbTypeList(whereBuilder.WhereValues),
                                               a_pozadavek
                                               );
            result.list_description.list_name = a_pozadavek.list_name;
            result.list_description.typ_obj = (short)GGincobjEnumShort.Ginsspn;
            // The access right comes from the Ginsspn type set just above.
            result.list_description.data_right = Make_DataAccessRight(result.list_description.typ_obj);
            result.list_description.detail_name = "detail_ginsspn_full";
            result.list_description.list_caption = "";

            // Setting Captions 
            Dictionary<string, string> dataTransformationDictionary = new Dictionary<string, string>
            { };
            result.SetCaptions(dataTransformationDictionary, a_pozadavek.list_name, GTableName.ginsspn);

            // ixs_spn is the single key field.
            result.list_description.list_pk_fields.Add(GGinsspnField.ixs_spn.ToString());
            return result;
        }

        /// <summary>
        /// Lists ginvpod rows, the pairs that link an ixs_su to an ixs_su_pre. Filter handling is
        /// left to VytvorWhere and the table name, not to a local list of accepted ids.
        /// </summary>
        private GDataList Make_seznam_ginvpod_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // nazev_su_pre is read from ginvpod itself, and text for both codes is also added
            // below from ginspod.
            string query = @"
                    SELECT 
                    ginvpod.ixs_su,
                           ginvpod.ixs_su_pre,
                           ginvpod.nazev_su_pre,
                           ginvpod.aktivita,
                           ginvpod.dat_zmena,
                           ginvpod.zmenu_prov,
                           ginvpod.ixs_lpc,
                           ginszmp.nazev_rf zmenu_prov_txt
                     FROM vas.ginvpod ginvpod
                     LEFT JOIN vas.ginszmp ginszmp ON ginvpod.zmenu_prov = ginszmp.ixs_zmp
                      ";

            // VytvorWhere receives the table name and all the request's filters and returns the
            // builder that is used for both the condition text and its values.
            GWhereBuilder whereBuilder = VytvorWhere(GTableName.ginvpod, a_pozadavek.list_filters);

            // The WHERE is appended only when the builder holds at least one condition.
            if (whereBuilder.Count > 0)
                query += " WHERE " + whereBuilder.WhereQM;

            GDataList result;

            result = MakeDataListFromSqlSelect(GT21AdmPicker.VytvoreniSeznamu,
                                               query,
                                               new GDbTypeList(whereBuilder.WhereValues),
                                               a_pozadavek
                                               );
            result.list_description.list_name = a_pozadavek.list_name;
            result.list_description.typ_obj = (short)GGincobjEnumShort.Ginvpod;
            result.list_description.data_right = Make_DataAccessRight(result.list_description.typ_obj);
            result.list_description.detail_name = "detail_ginvpod_full";
            // The caption is resource text.
            result.list_description.list_caption = this.GetResourceText(GUiResourceKeys.kategorie_predpisu);


            // Enumy 

            var dict_ixs_su = MakeDataEnumStringFromSqlSelect(33000530, "SELECT ixs_su, nazev FROM vas.ginspod");
            // Adds ixs_su_txt from the ginspod dictionary that was loaded once on the line above.
            AddComputeField(result, GGinvpodField.ixs_su.ToString(), GGinvpodField.ixs_su_txt.ToString(), TypeCode.String, TransformationStringDictionary, dict_ixs_su);
            // The same dictionary also resolves ixs_su_pre, since both columns hold keys of the
            // same ginspod table.
            AddComputeField(result, GGinvpodField.ixs_su_pre.ToString(), GGinvpodField.ixs_su_pre_txt.ToString(), TypeCode.String, TransformationStringDictionary, dict_ixs_su);

            // Setting Captions 
            Dictionary<string, string> dataTransformationDictionary = new Dictionary<string, string>
            { };
            result.SetCaptions(dataTransformationDictionary, a_pozadavek.list_name, GTableName.ginvpod);

            // The key is the pair ixs_su and ixs_su_pre.
            result.list_description.list_pk_fields.Add(GGinvpodField.ixs_su.ToString());
            result.list_description.list_pk_fields.Add(GGinvpodField.ixs_su_pre.ToString());
            return result;
        }

        /// <summary>
        /// Lists ginsspu rows. When the database version check passes, the list also carries the
        /// ktg_spu category and its text. Filtering is allowed on ixs_spu and aktivita.
        /// </summary>
        private GDataList Make_seznam_ginsspu_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {

            // Both fragments default to empty, so on a database that fails the check the query
            // omits the category column and its join.
            string ktg_spu = "";
            string spojeni_vas_ginckts = "";

            // TestMinDbVersion decides, from the database version, whether the ginckts join and
            // column can be used.
            if (this.ServerContext.TestMinDbVersion(524, 2, 35, 524, 3, 24))
            { 
                // The fragment ends with a comma because it is spliced into the middle of the
                // column list, before zmenu_prov.
                ktg_spu = " ginsspu.ktg_spu, ginckts.ktg_spu_txt, ";
                // The join is spliced in before the ginszmp join; ginckts is referenced only when
                // this fragment is present.
                spojeni_vas_ginckts = " LEFT JOIN vas.ginckts ginckts ON ginsspu.ktg_spu = ginckts.ktg_spu ";
            }

            // The query is assembled from the two fragments, which are either both empty or both
            // filled, so the SQL stays consistent in either case.
            string query = @"
                SELECT 
                ginsspu.ixs_spu,
                       ginsspu.zkratka,
                       ginsspu.nazev,
                       ginsspu.poznamka,
                       ginsspu.dat_od,
                       ginsspu.dat_do,
                       ginsspu.aktivita,
                       ginsspu.dat_zmena,
                       " + ktg_spu +@"
                       ginsspu.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ginsspu ginsspu
                 " + spojeni_vas_ginckts + @"
                 LEFT JOIN vas.ginszmp ginszmp ON ginsspu.zmenu_prov = ginszmp.ixs_zmp
                  ";

            GWhereBuilder whereBuilder = new GWhereBuilder();

            // Projdu všechny filtry.
            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                var filterId = filter.FilterId.ToString();
                var aGWhere = new GWhere(filter);

                // Only ixs_spu and aktivita are accepted as filters.
                if (   filterId == GGinsspuField.ixs_spu.ToString()
                    || filterId == GGinsspuField.aktivita.ToString()
                    )
                {
                    // For example, a filter on ixs_spu becomes ginsspu.ixs_spu.
                    aGWhere.Column = "ginsspu." + filter.FilterId.ToString();
                    whereBuilder.Add(aGWhere);
                }
                else
                {
                    // Any other filter id throws with this message number before the query runs.
                    throw new GNotImplementedException(33000930, GT21AdmPicker.GFiltry, filterId);
                }
            }
             
            if (whereBuilder.Count > 0)
                query += " WHERE " + whereBuilder.WhereQM;

            GDataList result;
            result = MakeDataListFromSqlSelect(GT21AdmPicker.VytvoreniSeznamu,
                                               query,
                                               new GDbTypeList(whereBuilder.WhereValues),
                                               a_pozadavek
                                               );
            result.list_description.list_name = a_pozadavek.list_name;
            result.list_description.typ_obj = (short)GGincobjEnumShort.Ginsspu;
            result.list_description.data_right = Make_DataAccessRight(result.list_description.typ_obj);
            result.list_description.detail_name = "detail_ginsspu_full";
            // The caption is resource text.
            result.list_description.list_caption = this.GetResourceText(GUiResourceKeys.usu_rozhodci_ovm);


            // Setting Captions 
            Dictionary<string, string> dataTransformationDictionary = new Dictionary<string, string>
            { };
            result.SetCaptions(dataTransformationDictionary, a_pozadavek.list_name, GTableName.ginsspu);

            // ixs_spu is the single key field.
            result.list_description.list_pk_fields.Add(GGinsspuField.ixs_spu.ToString());
            // Marks dat_od and dat_do as dates, as the ginsskr list does for its date columns.
            SetBaseType(result.list_description.list_fields, GGinsspuField.dat_od.ToString(), GFieldBaseTypeEnum.Date);
            SetBaseType(result.list_description.list_fields, GGinsspuField.dat_do.ToString(), GFieldBaseTypeEnum.Date);
            return result;
        }

        /// <summary>
        /// Lists wflsepo rows, always limited to por_cislo 1. The stav_epod code is turned into
        /// text through a lookup in wflcsep.
        /// </summary>
        private GDataList Make_seznam_wflsepo_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            string query = @"
                SELECT 
                wflsepo.stav_epod,
                       wflsepo.por_cislo,
                       wflsepo.popis,
                       wflsepo.dat_zmena,
                       wflsepo.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.wflsepo wflsepo
                 LEFT JOIN vas.ginszmp ginszmp ON wflsepo.zmenu_prov = ginszmp.ixs_zmp
                  ";

            GWhereBuilder whereBuilder = new GWhereBuilder();

            // Projdu všechny filtry.
            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            { 
                var filterId = filter.FilterId.ToString();
                var aGWhere = new GWhere(filter);

                // Both key columns are accepted as filters.
                if (   filterId == GWflsepoField.stav_epod.ToString()
                    || filterId == GWflsepoField.por_cislo.ToString()
                    )
                {
                    // For example, a filter on stav_epod becomes wflsepo.stav_epod.
                    aGWhere.Column = "wflsepo." + filter.FilterId.ToString();
                    whereBuilder.Add(aGWhere);
                }
                else
                {
                    // Any other filter id throws with this message number.
                    throw new GNotImplementedException(33001117, GT21AdmPicker.GFiltry, filterId);
                }
            }

            // The fixed condition por_cislo = 1 is added after the caller's filters and does not
            // replace them. A caller filter on por_cislo therefore becomes a second condition on
            // the same column.
            whereBuilder.Add(new GWhere("wflsepo." + GWflsepoField.por_cislo.ToString(),
                             OperatorEnum.Equals,
                             new GInt16(1)
                             ));

            // The WHERE clause is appended whenever the builder holds a condition, including the
            // fixed por_cislo condition.
            if (whereBuilder.Count > 0)
                query += " WHERE " + whereBuilder.WhereQM;

            GDataList result;
            result = MakeDataListFromSqlSelect(GT21AdmPicker.VytvoreniSeznamu,
                                               query,
                                               new GDbTypeList(whereBuilder.WhereValues),
                                               a_pozadavek
                                               );
            result.list_description.list_name = a_pozadavek.list_name;
            result.list_description.typ_obj = (short)GGincobjEnumShort.Wflsepo;
            result.list_description.data_right = Make_DataAccessRight(result.list_description.typ_obj);
            result.list_description.detail_name = "detail_wflsepo_full";
            // The caption is resource text.
            result.list_description.list_caption = this.GetResourceText(GUiResourceKeys.stavy_zasobniku_ePodatelny);

            // Enumy 
            var dict_wflsepo_stav_epod = MakeDataEnumShortFromSqlSelect(33001110, "SELECT stav_epod, stav_epod_txt FROM vas.wflcsep");
            // Adds stav_epod_txt by looking up the short stav_epod code in the dictionary built
            // from wflcsep.
            AddComputeField(result, GWflsepoField.stav_epod.ToString(), GWflsepoField.stav_epod_txt.ToString(), TypeCode.String, TransformationShortDictionary, dict_wflsepo_stav_epod);


            // Setting Captions 
            Dictionary<string, string> dataTransformationDictionary = new Dictionary<string, string>
            { };
            result.SetCaptions(dataTransformationDictionary, a_pozadavek.list_name, GTableName.wflsepo);

            // The key is composite: stav_epod together with por_cislo.
            result.list_description.list_pk_fields.Add(GWflsepoField.stav_epod.ToString());
            result.list_description.list_pk_fields.Add(GWflsepoField.por_cislo.ToString());
            return result;
        }

        /// <summary>
        /// Lists the wflvtra links between wflstra and sslstyp with both names joined in SQL.
        /// Filtering is allowed on the two key columns and on aktivita.
        /// </summary>
        private GDataList Make_seznam_wflvtra_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // The LEFT JOINs keep link rows whose wflstra, sslstyp or ginszmp partner is missing,
            // leaving the matching text column NULL.
            string query = @"
                    SELECT 
                    wflvtra.ixs_tra,
                    wflstra.nazev ixs_tra_txt,
                    wflvtra.ixs_typ,
                    sslstyp.nazev ixs_typ_txt,
                    wflvtra.poznamka,
                    wflvtra.aktivita,
                    wflvtra.dat_zmena,
                    wflvtra.zmenu_prov,
                    ginszmp.nazev_rf zmenu_prov_txt
                    FROM vas.wflvtra wflvtra
                    LEFT JOIN vas.wflstra wflstra ON wflvtra.ixs_tra = wflstra.ixs_tra
                    LEFT JOIN vas.sslstyp sslstyp ON wflvtra.ixs_typ = sslstyp.ixs_typ
                    LEFT JOIN vas.ginszmp ginszmp ON wflvtra.zmenu_prov = ginszmp.ixs_zmp
                  ";

            GWhereBuilder whereBuilder = new GWhereBuilder();

            // Projdu všechny filtry.
            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            { 
                var filterId = filter.FilterId.ToString();
                var aGWhere = new GWhere(filter);

                // Three filter ids are accepted: ixs_tra, ixs_typ and aktivita.
                if ( filterId == GWflvtraField.ixs_tra.ToString()
                  || filterId == GWflvtraField.ixs_typ.ToString()
                  || filterId == GWflvtraField.aktivita.ToString()
                   )
                {
                    // For example, a filter on ixs_typ becomes wflvtra.ixs_typ.
                    aGWhere.Column = "wflvtra." + filter.FilterId.ToString();
                    whereBuilder.Add(aGWhere);
                }
                else
                {
                    // Any other filter id throws with this message number.
                    throw new GNotImplementedException(33000442, GT21AdmPicker.GFiltry, filterId);
                }
            }

            // The WHERE clause is appended only when at least one filter produced a condition.
            if (whereBuilder.Count > 0)
                query += " WHERE " + whereBuilder.WhereQM;

            GDataList result;
            result = MakeDataListFromSqlSelect(GT21AdmPicker.VytvoreniSeznamu,
                                               query,
                                               new GDbTypeList(whereBuilder.WhereValues),
                                               a_pozadavek
                                               );
            result.list_description.list_name = a_pozadavek.list_name;
            result.list_description.typ_obj = (short)GGincobjEnumShort.Wflvtra;
            // The access right is computed for the Wflstra object type, not for the Wflvtra type
            // stored on the line above.
            result.list_description.data_right = Make_DataAccessRight((short)GGincobjEnumShort.Wflstra);
            result.list_description.detail_name = "detail_wflvtra_full";
            // The caption is resource text.
            result.list_description.list_caption = this.GetResourceText(GUiResourceKeys.koordinace_trid_subjektu);


            // Setting Captions 
            Dictionary<string, string> dataTransformationDictionary = new Dictionary<string, string>
            { };
            result.SetCaptions(dataTransformationDictionary, a_pozadavek.list_name, GTableName.wflvtra);

            // The key is composite: ixs_tra together with ixs_typ.
            result.list_description.list_pk_fields.Add(GWflvtraField.ixs_tra.ToString());
            result.list_description.list_pk_fields.Add(GWflvtraField.ixs_typ.ToString());
            return result;
        }

    }
}
