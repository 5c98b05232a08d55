/*
 * Builds read-only admin lists for six tables. Each private method puts together a fixed SELECT
 * and turns the request's filters into a WHERE clause with GWhereBuilder, either inline or through
 * VytvorWhere. The condition text (WhereQM) and its values (WhereValues) go to
 * MakeDataListFromSqlSelect. The returned list's description is then filled in: list name, object
 * type, access right from that type, caption, detail name, computed text columns from lookup
 * queries, hidden fields, captions, primary-key fields and base types. Where a method checks
 * filter ids inline, an unsupported id throws GNotImplementedException before any query runs.
 */
using Telvovio.Adm.Interface;
using static Telvovio.Adm.Interface.GAdmDataTransformation;
//using Telvovio.Adt; // namespace declared by no part
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.IsVersionControl.Enum; // namespace declared by no part
using Telvovio.Support.Database;
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server {
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory {

        
        #region private Make_seznam_sslsspz_full

        /// <summary>
        /// Ziskani seznamu dat definovaneho seznamu. Typ vystupniho seznamu je
        /// <see cref="T:GDataList"/>.
        /// </summary>
        /// <typeparam name="TFilterId">Datovy typ ID filtru, ktery se pouzije pro tvorbu vystupu</typeparam>
        /// <param name="a_pozadavek">Validovany pozadavek pro ziskani seznamu dat definovaneho seznamu</param>
        /// <returns>Seznam dat definovaneho seznamu</returns>
        private GDataList Make_seznam_sslsspz_full<TFilterId>(
            GDataListRequest<TFilterId> a_pozadavek
        ) where TFilterId : Enum {
            GDataList v_vystup;

            // The LEFT JOIN keeps every sslsspz row even when zmenu_prov has no ginszmp match;
            // zmenu_prov_txt is then null. The text has no WHERE of its own, so a filter clause
            // can be appended directly.
            string v_sql =
                @"SELECT spis_pl,
        spis_znak,   
        nazev,   
        poznamka,
		sslsspz.aktivita,
		cs2_spis_znak,
		skar_znak,
		skar_lhuta,
		popis,
		dat_od,
		dat_do,
        spis_znak_nad,
        priz_poz_skar,
        sslsspz.ixs_szn,
        sslsspz.dat_zmena,
        ginszmp.nazev_rf zmenu_prov_txt
   FROM vas.sslsspz sslsspz  
   LEFT JOIN vas.ginszmp ON sslsspz.zmenu_prov = ginszmp.ixs_zmp 
";

            // An empty filter array leaves the builder empty, and the whole table is queried.
            GFilter<TFilterId>[] v_filters = a_pozadavek.list_filters;
            GWhereBuilder v_where = new GWhereBuilder();

            // Each filter becomes one condition. Only spis_pl, spis_znak and aktivita are
            // accepted, and any other id stops the whole method with GNotImplementedException.
            foreach (GFilter<TFilterId> r_filter in v_filters) {
                String v_filterId = r_filter.FilterId.ToString();
                GWhere v_whereFilter = new GWhere(r_filter);

                if (v_filterId == "spis_pl" ||
                    v_filterId == "spis_znak" ||
                    v_filterId == "aktivita") {
                    // The column is qualified with the sslsspz alias, as the SELECT does for
                    // aktivita. For example, filter id spis_znak gives the column
                    // sslsspz.spis_znak.
                    v_whereFilter.Column = "sslsspz." + r_filter.FilterId;
                } else {
                    throw new GNotImplementedException(21300256,
                        21300104,
                        v_filterId);
                }
                v_where.Add(v_whereFilter);
            }

            //pouze pokud je v where, tak pridam
            if (v_where.WhereArrayCount > 0) {
                // ORDER BY is added only together with the WHERE clause. An unfiltered list has no
                // ORDER BY, so its row order is left to the database.
                v_sql += " WHERE " + v_where.WhereQM +
                    " ORDER BY cs2_spis_znak";
            }

            // The condition values travel separately as a GDbTypeList, not inside the SQL text.
            // This overload is called without the request.
            v_vystup = MakeDataListFromSqlSelect(21300302, v_sql, new GDbTypeList(v_where.WhereValues));
            v_vystup.list_description.list_name = a_pozadavek.list_name;
            v_vystup.list_description.typ_obj = (int)GGincobjEnumShort.Sslsspz;
            // The access right is derived from typ_obj, so typ_obj must be assigned on the line
            // before.
            v_vystup.list_description.data_right = Make_DataAccessRight(v_vystup.list_description.typ_obj);
            v_vystup.list_description.list_caption = this.GetResourceText(21300182);
            v_vystup.list_description.detail_name = "detail_sslsspz_full";
            v_vystup.list_description.isl_list_dto_name = "GAdmSpisovyZnakListDto";

            //přidaný popis pro caption
            AddComputeField(v_vystup, "aktivita", "aktivita_txt", TypeCode.String, TransformationDbEnumShort,
                typeof(GGincaktEnumShort));
            //priznaky na neviditelne hodnoty
            SetCanVisible(v_vystup.list_description.list_fields, "spis_znak_nad", false);
            // The hidden columns stay in the data; this only sets their visibility flag.
            SetCanVisible(v_vystup.list_description.list_fields, "cs2_spis_znak", false);

            // The dictionary stays empty, so SetCaptions gets no caption overrides for this list.
            Dictionary<String, String> r_captions = new Dictionary<String, String>();

            v_vystup.SetCaptions(r_captions, a_pozadavek.list_name, "sslsspz");

            // The key is the pair spis_pl plus spis_znak. These are also two of the accepted
            // filter ids.
            v_vystup.list_description.list_pk_fields.Add("spis_pl");
            v_vystup.list_description.list_pk_fields.Add("spis_znak");

            //nastavení base fields
            SetBaseType(v_vystup.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            // Both validity dates are typed as Date, and the priz_poz_skar flag is typed as
            // Boolean on the next line.
            SetBaseType(v_vystup.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);
            SetBaseType(v_vystup.list_description.list_fields, "priz_poz_skar", GFieldBaseTypeEnum.Boolean);

            return v_vystup;
        }

        #endregion

        #region private Make_seznam_wflsstp_full

        /// <summary>
        /// Builds the wflsstp list. Filter handling is delegated to VytvorWhere with the wflsstp
        /// alias instead of an inline loop, and the request is passed on to the data-list call.
        /// </summary>
        private GDataList Make_seznam_wflsstp_full<TFilterId>(
                GDataListRequest<TFilterId> a_pozadavek
            ) where TFilterId : Enum {
                GDataList v_vystup;

                // The LEFT JOIN keeps states with no matching ginszmp row; zmenu_prov_txt is null
                // for them. The raw zmenu_prov is selected as well.
                String v_sql = @"
                SELECT 
                wflsstp.stav_schvproc,
                       wflsstp.zkratka,
                       wflsstp.nazev,
                       wflsstp.aktivita,
                       wflsstp.dat_zmena,
                       wflsstp.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.wflsstp wflsstp
                LEFT JOIN vas.ginszmp ginszmp ON wflsstp.zmenu_prov = ginszmp.ixs_zmp
                  ";

                GWhereBuilder v_where = VytvorWhere("wflsstp", a_pozadavek.list_filters);


                // The query has no WHERE yet, so the builder's condition is appended with a
                // leading WHERE. No filters means no WHERE clause at all.
                if (v_where.WhereArrayCount > 0) {
                    v_sql += " WHERE " + v_where.WhereQM;
                }

                // This overload also receives the request, unlike the methods that build their own
                // WHERE inline.
                v_vystup = MakeDataListFromSqlSelect(
                    21300616, 
                    v_sql,
                    new GDbTypeList(v_where.WhereValues),
                    a_pozadavek);

                v_vystup.list_description.list_name = a_pozadavek.list_name;
                v_vystup.list_description.typ_obj = (int)GGincobjEnumShort.Wflsstp;
                v_vystup.list_description.data_right = Make_DataAccessRight(v_vystup.list_description.typ_obj);
                v_vystup.list_description.detail_name = "detail_wflsstp_full";

                // The caption is loaded as resource text by its numeric id.
                v_vystup.list_description.list_caption = this.GetResourceText(29809523);

  

                Dictionary<String, String> r_captions = new Dictionary<String, String>();

                v_vystup.SetCaptions(r_captions, a_pozadavek.list_name, "wflsstp");

                // A single-column key: stav_schvproc alone identifies a row.
                v_vystup.list_description.list_pk_fields.Add("stav_schvproc");

                return v_vystup;
            }

            #endregion

        #region private Make_seznam_gincevn_full

        /// <summary>
        /// Ziskani seznamu dat definovaneho seznamu. Typ vystupniho seznamu je
        /// <see cref="T:GDataList"/>.
        /// </summary>
        /// <typeparam name="TFilterId">Datovy typ ID filtru, ktery se pouzije pro tvorbu vystupu</typeparam>
        /// <param name="a_pozadavek">Validovany pozadavek pro ziskani seznamu dat definovaneho seznamu</param>
        /// <returns>Seznam dat definovaneho seznamu</returns>
        private GDataList Make_seznam_gincevn_full<TFilterId>(
            GDataListRequest<TFilterId> a_pozadavek
        ) where TFilterId : Enum {
            GDataList v_vystup;

            String v_sql = "";

            // The list name picks the query. make_seznam_ginsevn_trapro gets only the key, its
            // text and the five flag columns, with no join and no WHERE. Any other name gets the
            // date columns, priz_zobr and zmenu_prov_txt through an implicit join in the WHERE
            // clause.
            if (a_pozadavek.list_name == "make_seznam_ginsevn_trapro")
            {
                v_sql = @"
SELECT 
gincevn.ktg_evn,
       gincevn.ktg_evn_txt,
       gincevn.priz_gen,
       gincevn.priz_prn,
       gincevn.priz_xml,
       gincevn.priz_evn,
       gincevn.priz_exp
 FROM vas.gincevn gincevn ";
            } else
            {
                // The join is written as a WHERE condition, which makes it an inner join. Rows
                // whose zmenu_prov has no ginszmp match are left out, unlike the LEFT JOIN lists.
                v_sql = @"
SELECT 
gincevn.ktg_evn,
       gincevn.ktg_evn_txt,
       gincevn.dat_do,
       gincevn.dat_do_exp,
       gincevn.dat_do_prn,
       gincevn.dat_do_xml,
       gincevn.dat_do_evn,
       gincevn.dat_zmena,
       gincevn.dat_do_akt,
       gincevn.priz_gen,
       gincevn.priz_prn,
       gincevn.priz_xml,
       gincevn.priz_evn,
       gincevn.priz_exp,
       gincevn.priz_zobr,
       ginszmp.nazev_rf    zmenu_prov_txt
 FROM vas.gincevn gincevn, 
      vas.ginszmp    ginszmp
 WHERE gincevn.zmenu_prov = ginszmp.ixs_zmp  ";
            }


            GFilter<TFilterId>[] v_filters = a_pozadavek.list_filters;
            GWhereBuilder v_where = new GWhereBuilder();

            foreach (GFilter<TFilterId> r_filter in v_filters) {
                String v_filterId = r_filter.FilterId.ToString();
                GWhere v_whereFilter = new GWhere(r_filter);

                // Only ktg_evn is accepted as a filter. Any other id throws at once, and the
                // condition is qualified with the gincevn alias.
                if (v_filterId == "ktg_evn") {
                    v_whereFilter.Column = "gincevn." + r_filter.FilterId;
                    v_where.Add(v_whereFilter);
                } else {
                    throw new GNotImplementedException(21300674,
                                                       21300104, v_filterId);
                }
            }

            //pouze pokud je v where, tak pridam
            if (v_where.WhereArrayCount > 0) {
                // Sql.ExtendWhere is used here rather than appending " WHERE ". The default query
                // already ends in a WHERE clause while the trapro query has none, so a plain
                // append would not fit both.
                v_sql = Sql.ExtendWhere(v_sql, v_where.WhereQM);
            }

            // The same numeric id 21300616 appears in the wflsstp and ginqbud calls.
            v_vystup = MakeDataListFromSqlSelect(21300616, v_sql, new GDbTypeList(v_where.WhereValues));
            v_vystup.list_description.list_name = a_pozadavek.list_name;
            v_vystup.list_description.typ_obj = (int)GGincobjEnumShort.Gincevn;
            v_vystup.list_description.data_right = Make_DataAccessRight(v_vystup.list_description.typ_obj);
            v_vystup.list_description.detail_name = "detail_gincevn_full";

            // The caption is loaded as resource text by its numeric id.
            v_vystup.list_description.list_caption = this.GetResourceText(29801876);

            //nacteni slovniku
            var priz_gen_dict =
                   MakeDataEnumShortFromSqlSelect(
                      21300615,
                       $"SELECT priz_an, priz_an_txt FROM vas.gincpan");

            //pridani do polozky
            AddComputeField(v_vystup, "priz_gen", "priz_gen_txt",
             TypeCode.String, TransformationShortDictionary, priz_gen_dict);
            // The one gincpan dictionary, loaded once above, turns every flag column into its
            // text. Each flag gets its own _txt field.
            AddComputeField(v_vystup, "priz_prn", "priz_prn_txt",
             TypeCode.String, TransformationShortDictionary, priz_gen_dict);
            AddComputeField(v_vystup, "priz_xml", "priz_xml_txt",
             TypeCode.String, TransformationShortDictionary, priz_gen_dict);
            AddComputeField(v_vystup, "priz_evn", "priz_evn_txt",
             TypeCode.String, TransformationShortDictionary, priz_gen_dict);
            AddComputeField(v_vystup, "priz_exp", "priz_exp_txt",
             TypeCode.String, TransformationShortDictionary, priz_gen_dict);
            AddComputeField(v_vystup, "priz_zobr", "priz_zobr_txt",
                            TypeCode.String, TransformationShortDictionary, priz_gen_dict);

            // The dictionary stays empty, so no caption overrides are given.
            Dictionary<String, String> r_captions = new Dictionary<String, String>();

            v_vystup.SetCaptions(r_captions, a_pozadavek.list_name, "gincevn");

            // ktg_evn alone is the key, and it is also the only accepted filter.
            v_vystup.list_description.list_pk_fields.Add("ktg_evn");

            //zvýraznění řádky
            SetSignificantField(v_vystup, "ktg_evn_txt", true);

            //nastavení base fields
            SetBaseType(v_vystup.list_description.list_fields, "priz_gen", GFieldBaseTypeEnum.Boolean);
            // The flag columns get a Boolean base type, while their _txt fields added above carry
            // the display text.
            SetBaseType(v_vystup.list_description.list_fields, "priz_prn", GFieldBaseTypeEnum.Boolean);
            SetBaseType(v_vystup.list_description.list_fields, "priz_xml", GFieldBaseTypeEnum.Boolean);
            SetBaseType(v_vystup.list_description.list_fields, "priz_evn", GFieldBaseTypeEnum.Boolean);
            SetBaseType(v_vystup.list_description.list_fields, "priz_exp", GFieldBaseTypeEnum.Boolean);
            SetBaseType(v_vystup.list_description.list_fields, "priz_zobr", GFieldBaseTypeEnum.Boolean);
            // The list is returned with data, descriptions and computed fields set; no further
            // step is needed by the caller.
            return v_vystup;
        }

        #endregion

        #region private Make_seznam_wflvssa_full

        /// <summary>
        /// Builds the wflvssa list with filters from VytvorWhere. Two ids, ixs_ssa and ixs_typ, are
        /// turned into names through lookup queries on wflsssa and sslstyp.
        /// </summary>
        private GDataList Make_seznam_wflvssa_full<TFilterId>(
                GDataListRequest<TFilterId> a_pozadavek
            ) where TFilterId : Enum {
                GDataList v_vystup;

                // The LEFT JOIN keeps rows without a ginszmp match, with zmenu_prov_txt null.
                String v_sql = @"
                SELECT 
                wflvssa.ixs_ssa,
                       wflvssa.ixs_typ,
                       wflvssa.dat_od,
                       wflvssa.dat_do,
                       wflvssa.aktivita,
                       wflvssa.dat_zmena,
                       wflvssa.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.wflvssa wflvssa
                  LEFT JOIN vas.ginszmp ginszmp ON wflvssa.zmenu_prov = ginszmp.ixs_zmp
                  ";

                GWhereBuilder v_where = VytvorWhere("wflvssa", a_pozadavek.list_filters);


                // As in the wflsstp list, the WHERE is appended only when VytvorWhere produced a
                // condition.
                if (v_where.WhereArrayCount > 0) {
                    v_sql += " WHERE " + v_where.WhereQM;
                }

                v_vystup = MakeDataListFromSqlSelect(
                    21300616, 
                    v_sql,
                    new GDbTypeList(v_where.WhereValues),
                    a_pozadavek);
                
                v_vystup.list_description.list_name = a_pozadavek.list_name;
                v_vystup.list_description.typ_obj = (int)GGincobjEnumShort.Wflvssa;
                // The access right comes from the Wflsssa object type, not from the list's own
                // typ_obj Wflvssa. Read permission therefore follows that object.
                v_vystup.list_description.data_right = Make_DataAccessRight((int)GGincobjEnumShort.Wflsssa);
                v_vystup.list_description.detail_name = "detail_wflvssa_full";
                // The caption is set to an empty string rather than loaded as resource text.
                v_vystup.list_description.list_caption = "";

                // Both dictionaries map id to nazev and are loaded with separate queries on every
                // call of this method.
                var ssa_dict =
                       MakeDataEnumStringFromSqlSelect(
                          33000527,
                           $"SELECT ixs_ssa, nazev FROM vas.wflsssa ");

                var typ_dict =
                 MakeDataEnumStringFromSqlSelect(
                    33000528,
                     $"SELECT ixs_typ, nazev FROM vas.sslstyp ");

                //pridani do polozky
                AddComputeField(v_vystup, "ixs_ssa", "ixs_ssa_txt",
                 TypeCode.String, TransformationStringDictionary, ssa_dict);
                // ixs_typ is resolved through the sslstyp names, the same way ixs_ssa uses the
                // wflsssa names.
                AddComputeField(v_vystup, "ixs_typ", "ixs_typ_txt",
                 TypeCode.String, TransformationStringDictionary, typ_dict);

                // The dictionary stays empty, so no caption overrides are given.
                Dictionary<String, String> r_captions = new Dictionary<String, String>();

                v_vystup.SetCaptions(r_captions, a_pozadavek.list_name, "wflvssa");

                // The key is the pair ixs_ssa plus ixs_typ.
                v_vystup.list_description.list_pk_fields.Add("ixs_ssa");
                v_vystup.list_description.list_pk_fields.Add("ixs_typ");

                //nastavení base fields
                SetBaseType(v_vystup.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
                // Both validity dates are typed as Date.
                SetBaseType(v_vystup.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);

                return v_vystup;
            }

            #endregion

        #region private Make_xrg_seznam_ginvreu_full

        /// <summary>
            /// Ziskani seznamu dat definovaneho seznamu. Typ vystupniho seznamu je
            /// <see cref="T:GDataList"/>.
            /// </summary>
            /// <typeparam name="TFilterId">Datovy typ ID filtru, ktery se pouzije pro tvorbu vystupu</typeparam>
            /// <param name="a_pozadavek">Validovany pozadavek pro ziskani seznamu dat definovaneho seznamu</param>
            /// <returns>Seznam dat definovaneho seznamu</returns>
            private GDataList Make_xrg_seznam_ginvreu_full<TFilterId>(
                GDataListRequest<TFilterId> a_pozadavek
            ) where TFilterId : Enum {
                // Builds the XRG list of ginvreu rows. The placeholder @(extend_where) in the SQL
                // is replaced with the filter conditions or removed, and the columns are captioned
                // under fixed XML-style names.
                GDataList v_vystup;

                //vytvoření SQL řetězce
                String v_sql = @"
SELECT 
       ginvreu.ixs_ref,
       ginvreu.st_utaj_id,
       ginvreu.dat_od,
       ginvreu.dat_do,
       ginvreu.aktivita,
       ginsref.nazev    ixs_ref_txt,
       gincstu.st_utaj_id_txt    st_utaj_id_txt
 FROM vas.ginvreu ginvreu, 
      vas.ginsref    ginsref, 
      vas.gincstu    gincstu, 
      vas.gincakt    gincakt
 WHERE ginvreu.ixs_ref = ginsref.ixs_ref
   AND ginvreu.st_utaj_id = gincstu.st_utaj_id
   AND ginvreu.aktivita = gincakt.aktivita 
   @(extend_where)";

                //sql s where

                GFilter<TFilterId>[] v_filters = a_pozadavek.list_filters;
                GWhereBuilder v_where = new GWhereBuilder();
                GDate v_datum_od = new GDate();
                GDate v_datum_do = new GDate();

                // Each filter sets a column qualified with the ginvreu alias. aktivita and the two
                // dates also rewrite the value, and the dates rewrite the operator too.
                foreach (GFilter<TFilterId> r_filter in v_filters) {
                    String v_filterId = r_filter.FilterId.ToString();
                    GWhere v_whereFilter = new GWhere(r_filter);

                    // Any id other than the five cases throws GNotImplementedException, and no
                    // query runs.
                    switch (v_filterId) {
                        case "ixs_ref":
                            v_whereFilter.Column = "ginvreu.ixs_ref";
                            break;

                        case "st_utaj_id":
                            v_whereFilter.Column = "ginvreu.st_utaj_id";
                            break;

                        case "aktivita":
                            v_whereFilter.Column = "ginvreu.aktivita";
                            // The aktivita filter arrives as a GString. It is parsed through
                            // GGincaktEnumShort to an Int16, and the filter's value is replaced
                            // with a GInt16.
                            Int16 v_aktivita = GGincaktEnumShort.Parse((GString)r_filter.Value).Value;
                            v_whereFilter.Value = new GInt16(v_aktivita);
                            break;
                        case "dat_od":
                            // dat_od compares with GreaterThan. With filter date D, a row starting
                            // exactly on D is excluded, while a row ending on D still passes the
                            // dat_do filter, which uses EqualsOrLessThan.
                            v_datum_od = GDate.Parse(r_filter.Value);
                            v_whereFilter.Column = "ginvreu.dat_od";
                            v_whereFilter.Value = v_datum_od;
                            v_whereFilter.Operator = OperatorEnum.GreaterThan;
                            break;
                        case "dat_do":
                            v_datum_do = GDate.Parse(r_filter.Value);
                            v_whereFilter.Column = "ginvreu.dat_do";
                            v_whereFilter.Value = v_datum_do;
                            v_whereFilter.Operator = OperatorEnum.EqualsOrLessThan;
                            break;
                        default:
                            throw new GNotImplementedException(21300881,
                                21300104,
                                v_filterId);
                    }

                    // The condition is added to the builder after the switch.
                    v_where.Add(v_whereFilter);
                }

                //pouze pokud je v where, tak pridam
                if (v_where.WhereArrayCount > 0) {
                    // The base query already has a WHERE with its join conditions, so the filters
                    // are joined with " AND ".
                    v_sql = v_sql.Replace(@"@(extend_where)", " AND " + v_where.WhereQM);
                } else {
                    // Without filters the placeholder is removed, so the literal @(extend_where)
                    // never reaches the database.
                    v_sql = v_sql.Replace(@"@(extend_where)", "");
                }


                //vytvoření datového listu

                v_vystup = MakeDataListFromSqlSelect(
                    21300707,
                    v_sql,
                    new GDbTypeList(v_where.WhereValues));

                // The list name and the following description fields are set on the list returned
                // by the query.
                v_vystup.list_description.list_name = a_pozadavek.list_name;
                v_vystup.list_description.typ_obj = (int)GGincobjEnumShort.Ginvreu;
                v_vystup.list_description.data_right = Make_DataAccessRight(v_vystup.list_description.typ_obj);
                v_vystup.list_description.detail_name = "detail_ginvreu_full";

                v_vystup.list_description.list_caption = this.GetResourceText(21300274);

                //pridám filtry do popisku
                v_vystup.list_description.list_filters = new List<IGFilter>();
                // The request's filters are copied into a new description list, so the output
                // shows what it was filtered by.
                foreach (GFilter<TFilterId> r_filter in v_filters) {
                    v_vystup.list_description.list_filters.Add(r_filter);
                }

                //hodnoty z externiho systemu pro XRG XML
                AddComputeField(v_vystup, "ixs_ref", "Atribut_IdOsoby_Externi", TypeCode.String, TransformationConstantString, "false");

                //císelník akucniho znaku - xml verze
                AddComputeField(v_vystup, "aktivita", "aktivita_xml", TypeCode.String, TransformationDbEnumShortToXml, typeof(GGincaktEnumShort));
                //skryt
                SetCanVisible(v_vystup.list_description.list_fields, "aktivita", false);

                // These captions give the output names for the XML. For example, ixs_ref appears
                // as IdOsoby, and aktivita_xml carries Aktivita while the raw aktivita column is
                // hidden.
                Dictionary<String, String> r_captions = new Dictionary<String, String>();

                r_captions.Add("ixs_ref", "IdOsoby");
                r_captions.Add("Atribut_IdOsoby_Externi", "Atribut_IdOsoby_Externi");
                r_captions.Add("ixs_ref_txt", "NazevOsoby");
                r_captions.Add("st_utaj_id", "IdUrovnePristupu");
                r_captions.Add("st_utaj_id_txt", "NazevUrovnePristupu");
                r_captions.Add("dat_od", "DatumOd");
                r_captions.Add("dat_do", "DatumDo");
                r_captions.Add("aktivita_xml", "Aktivita");

                v_vystup.SetCaptions(r_captions, a_pozadavek.list_name, "ginvreu");

                // The key is ixs_ref, st_utaj_id and dat_od together, so one person and access
                // level can have several rows with different start dates.
                v_vystup.list_description.list_pk_fields.Add("ixs_ref");
                v_vystup.list_description.list_pk_fields.Add("st_utaj_id");
                v_vystup.list_description.list_pk_fields.Add("dat_od");

                return v_vystup;
            }

            #endregion

        #region private Make_seznam_ginqbud_full

        /// <summary>
        /// Builds the ginqbud list. Filters are checked inline, and acckey is resolved to its name
        /// from ginskey.
        /// </summary>
        private GDataList Make_seznam_ginqbud_full<TFilterId>(
                GDataListRequest<TFilterId> a_pozadavek
            ) where TFilterId : Enum {
                GDataList v_vystup;

                // The first LEFT JOIN matches ginsbud on both ico and budova_kod. A building
                // missing there still yields a row, with budova_nazev null.
                string v_sql = @"
                    SELECT 
                    ginqbud.acckey,
                           ginqbud.ico,
                           ginqbud.budova_kod,
                           ginqbud.aktivita,
                           ginqbud.dat_zmena,
                           ginqbud.zmenu_prov,
                           ginsbud.budova_naz budova_nazev,
                           ginszmp.nazev_rf zmenu_prov_txt
                     FROM vas.ginqbud ginqbud
                    LEFT JOIN vas.ginsbud ginsbud ON ginqbud.ico = ginsbud.ico AND ginqbud.budova_kod = ginsbud.budova_kod
                    LEFT JOIN vas.ginszmp ginszmp ON ginqbud.zmenu_prov = ginszmp.ixs_zmp
                      ";

                GWhereBuilder v_where = new GWhereBuilder();
                GFilter<TFilterId>[] v_filters = a_pozadavek.list_filters;

                // Only acckey, ico, budova_kod and aktivita are accepted as filters. Any other id
                // throws before any SQL runs.
                foreach (GFilter<TFilterId> r_filter in v_filters) {
                var v_filterId = r_filter.FilterId.ToString();
                    var v_whereFilter = new GWhere(r_filter);
                if (v_filterId == "acckey" ||
                        v_filterId == "ico" ||
                        v_filterId == "budova_kod" ||
                        v_filterId == "aktivita"
                    ) {
                    // The column is qualified with the ginqbud alias. For example, filter ico
                    // becomes ginqbud.ico.
                    v_whereFilter.Column = "ginqbud." + r_filter.FilterId;
                    v_where.Add(v_whereFilter);
                }
                else {
                    throw new GNotImplementedException(
                        33000694,
                        21300104,
                        v_filterId);
                }
            }


                //pouze pokud je v where, tak pridam
                if (v_where.WhereArrayCount > 0) {
                    // The query has no WHERE yet, so the condition is appended directly.
                    v_sql += " WHERE " + v_where.WhereQM;
                }



                // The request is passed to this overload, as in the lists that use VytvorWhere.
                v_vystup = MakeDataListFromSqlSelect(
                    21300616,
                    v_sql,
                    new GDbTypeList(v_where.WhereValues),
                    a_pozadavek);
                v_vystup.list_description.list_name = a_pozadavek.list_name;
                v_vystup.list_description.typ_obj = (int)GGincobjEnumShort.Ginqbud;
                v_vystup.list_description.data_right = Make_DataAccessRight(v_vystup.list_description.typ_obj);
                v_vystup.list_description.detail_name = "detail_ginqbud_full";

                // The caption is loaded as resource text by its numeric id.
                v_vystup.list_description.list_caption = this.GetResourceText(29802402);

                var v_acckey_data =
                    MakeDataEnumStringFromSqlSelect(
                        33000690,
                        "SELECT acckey, nazev FROM vas.ginskey");
                // acckey_txt takes its text from the ginskey dictionary loaded just above.
                AddComputeField(v_vystup, "acckey", "acckey_txt", TypeCode.String, TransformationStringDictionary, v_acckey_data);

                // The dictionary stays empty, so no caption overrides are given.
                Dictionary<String, String> r_captions = new Dictionary<String, String>();

                v_vystup.SetCaptions(r_captions, a_pozadavek.list_name, "ginqbud");

                // The key is the three columns acckey, ico and budova_kod, which match the first
                // three accepted filters.
                v_vystup.list_description.list_pk_fields.Add("acckey");
                v_vystup.list_description.list_pk_fields.Add("ico");
                v_vystup.list_description.list_pk_fields.Add("budova_kod");

                return v_vystup;
            }
            #endregion
        
    }
}
