/*
 * Builds five administration lists, each from its own table: wflsozv, wflvzpv, ginsfap, ginvfus
 * and ginssta. Every method follows the same pipeline. It writes a SELECT that LEFT JOINs ginszmp
 * to get the name behind zmenu_prov, turns the request's filters into conditions in a
 * GWhereBuilder, and runs the query through MakeDataListFromSqlSelect. It then fills
 * list_description with the name, object type, rights, detail name and caption, and adds text
 * columns. Those columns come either from lookup tables via AddComputeField or from per-row loops
 * over list_data. The methods share no state; each works only on the GDataList it creates and
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Adm.Interface;
using static Telvovio.Adm.Interface.GAdmDataTransformation;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server {
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory {

        /// <summary>
        /// Builds the wflsozv list. Each row also carries the change-maker name, operace_txt and
        /// typ_srv_txt. The three password columns are masked in the returned rows.
        /// </summary>
        private GDataList Make_seznam_wflsozv_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum {
            GDataList data;
            string sql = @"
                SELECT 
                wflsozv.ixs_zpv,
                       wflsozv.operace,
                       wflsozv.nazev,
                       wflsozv.popis,
                       wflsozv.url_ws,
                       wflsozv.ixs_cer,
                       wflsozv.name_ws,
                       wflsozv.pass_ws,
                       wflsozv.proxy_url,
                       wflsozv.name_proxy,
                       wflsozv.pass_proxy,
                       wflsozv.typ_srv,
                       wflsozv.server,
                       wflsozv.user_server,
                       wflsozv.pass_server,
                       wflsozv.id_operace,
                       wflsozv.aktivita,
                       wflsozv.dat_zmena,
                       wflsozv.zmenu_prov,
                       wflsozv.priz_pov_prilohy,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.wflsozv wflsozv
                 LEFT JOIN vas.ginszmp ginszmp ON wflsozv.zmenu_prov = ginszmp.ixs_zmp
                  ";

            // The enum member name of each filter id is compared as a string, so the names must
            // match column names exactly. Only ixs_zpv, operace and aktivita are accepted. Any
            // other filter throws GNotImplementedException with the offending name, so an
            // unsupported filter fails the whole request instead of being ignored.
            GWhereBuilder vstup = new GWhereBuilder();
            foreach (var filter in a_pozadavek.list_filters) {
                string sFilterField = filter.FilterId.ToString();
                GWhere gWhere = new GWhere(filter);
                if (sFilterField == "ixs_zpv" || sFilterField == "operace" || sFilterField == "aktivita") {
                    // The column is qualified with the wflsozv alias so it stays unambiguous
                    // against the joined ginszmp table.
                    gWhere.Column = "wflsozv." + filter.FilterId.ToString();
                    vstup.Add(gWhere);
                } else {
                    throw new GNotImplementedException(33050034, 21300104, sFilterField);
                }
            }

            // With no filters the SELECT runs without a WHERE clause and returns the whole table.
            // The condition text from WhereQM and the values from WhereValues come from the same
            // builder, so they stay paired.
            if (vstup.Count > 0) {
                sql += " WHERE " + vstup.WhereQM;
            }
            data = MakeDataListFromSqlSelect(21300616, sql, new GDbTypeList(vstup.WhereValues), a_pozadavek);


            // Metadata is set after the query because MakeDataListFromSqlSelect creates the
            // list_description being filled here.
            data.list_description.list_name = a_pozadavek.list_name;
            data.list_description.typ_obj = (short)GGincobjEnumShort.Wflsozv;
            // Rights are derived from the object type just stored on the previous line, so the two
            // lines must stay in this order.
            data.list_description.data_right = Make_DataAccessRight(data.list_description.typ_obj);
            data.list_description.detail_name = "detail_wflsozv_full";
            data.list_description.list_caption = "";

            data.list_description.data_right.Create = false;
            data.list_description.data_right.CreateReason = GResources.GetResourceText(21300305);


            // Loads the operace code-to-text pairs from wflcozv. AddComputeField then maps each
            // row's short operace value to the new operace_txt column.
            var operace = MakeDataEnumShortFromSqlSelect(33050029, "SELECT operace, operace_txt FROM vas.wflcozv");
            AddComputeField(data, "operace", "operace_txt", TypeCode.String, TransformationShortDictionary, operace);

            // Same mapping for typ_srv, using the wflctsr lookup, into typ_srv_txt.
            var typ_srv = MakeDataEnumShortFromSqlSelect(33050030, "SELECT typ_srv, typ_srv_txt FROM vas.wflctsr");
            AddComputeField(data, "typ_srv", "typ_srv_txt", TypeCode.String, TransformationShortDictionary, typ_srv);

            Dictionary<string, string> shortcuts = new Dictionary<string, string>();
            data.SetCaptions(shortcuts, a_pozadavek.list_name, "wflsozv");
            // The list key is the pair ixs_zpv plus operace, so a row is identified only by both
            // values.
            data.list_description.list_pk_fields.Add("ixs_zpv");
            data.list_description.list_pk_fields.Add("operace");

            // Masking runs only when rows were actually loaded. A stored value such as abc becomes
            // eight asterisks, while null or an empty string becomes GString.Null. The client can
            // therefore see whether a password is set but never its value.
            if (!a_pozadavek.onlyMetadata) {
                data.list_data.ForEach(item => {
                    if (item.ContainsKey("pass_ws")) {
                        item["pass_ws"] = (item["pass_ws"] == null) || (item["pass_ws"].ToString() == "") ? GString.Null : (GString)"********";
                    }
                    if (item.ContainsKey("pass_proxy")) {
                        item["pass_proxy"] = (item["pass_proxy"] == null) || (item["pass_proxy"].ToString() == "") ? GString.Null : (GString)"********";
                    }
                    if (item.ContainsKey("pass_server")) {
                        item["pass_server"] = (item["pass_server"] == null) || (item["pass_server"].ToString() == "") ? GString.Null : (GString)"********";
                    }
                });
            }
            return data;
        }

        /// <summary>
        /// Builds the wflvzpv list. It joins the change-maker name, the sslstyp type name and the
        /// ginckat typ_ag reached through the type's category. It then adds six lookup text columns
        /// and two text columns resolved from ginsalv.
        /// </summary>
        private GDataList Make_seznam_wflvzpv_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum {
            GDataList data;
            string sql = @"
                SELECT 
                wflvzpv.ixs_zpv,
                       wflvzpv.ixs_typ,
                       wflvzpv.priz_pov_zve,
                       wflvzpv.aktivita,
                       wflvzpv.dat_zmena,
                       wflvzpv.zmenu_prov,
                       wflvzpv.plan_zve,
                       wflvzpv.priz_epk,
                       wflvzpv.operace,
                       wflvzpv.ixs_alv_ob_met,
                       wflvzpv.ixs_alv_zve,
                       wflvzpv.priz_zakon,
                       ginszmp.nazev_rf zmenu_prov_txt,
                       sslstyp.nazev ixs_typ_txt,
                       ginckat.typ_ag typ_ag
                 FROM vas.wflvzpv wflvzpv
                 LEFT JOIN vas.ginszmp ginszmp ON wflvzpv.zmenu_prov = ginszmp.ixs_zmp 
                 LEFT JOIN vas.sslstyp sslstyp ON wflvzpv.ixs_typ = sslstyp.ixs_typ
                 LEFT JOIN vas.ginckat ginckat ON sslstyp.ktg_typ = ginckat.ktg_typ
                  ";

            GWhereBuilder vstup = new GWhereBuilder();
            foreach (var filter in a_pozadavek.list_filters) {
                string sFilterField = filter.FilterId.ToString();
                GWhere gWhere = new GWhere(filter);
                // Accepts four filters: ixs_zpv, ixs_typ, operace and aktivita. Each is qualified
                // with the wflvzpv alias, and anything else throws with the filter name.
                if (sFilterField == "ixs_zpv" || sFilterField == "ixs_typ" || sFilterField == "operace" || sFilterField == "aktivita") {
                    gWhere.Column = "wflvzpv." + filter.FilterId.ToString();
                    vstup.Add(gWhere);
                } else {
                    throw new GNotImplementedException(33050053, 21300104, sFilterField);
                }
            }

            if (vstup.Count > 0) {
                sql += " WHERE " + vstup.WhereQM;
            }
            data = MakeDataListFromSqlSelect(21300616, sql, new GDbTypeList(vstup.WhereValues), a_pozadavek);


            data.list_description.list_name = a_pozadavek.list_name;
            data.list_description.typ_obj = (short)GGincobjEnumShort.Wflvzpv;
            data.list_description.data_right = Make_DataAccessRight((short)GGincobjEnumShort.Wflvzpv);
            data.list_description.detail_name = "detail_wflvzpv_full";
            // Unlike the wflsozv list, the caption comes from a resource text rather than being
            // left empty.
            data.list_description.list_caption = this.GetResourceText(29809600);
            
            // These two field descriptions have no column in the SELECT; the row loop below fills
            // them. They are added even for metadata-only requests, so clients always see both
            // columns in the description.
            data.list_description.list_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.String, field_is_pk = false, field_mandatory = false, field_max_data_size = 254, field_name = "ixs_alv_ob_met_txt", field_visible = true });
            data.list_description.list_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.String, field_is_pk = false, field_mandatory = false, field_max_data_size = 254, field_name = "ixs_alv_zve_txt", field_visible = true });
            

            // This lookup is keyed by string, so TransformationStringDictionary is used. The other
            // lookups here use short keys with TransformationShortDictionary.
            var agenda = MakeDataEnumStringFromSqlSelect(33050043, "SELECT ixs_zpv, nazev FROM vas.wflszpv");
            AddComputeField(data, "ixs_zpv", "ixs_zpv_txt", TypeCode.String, TransformationStringDictionary, agenda);

            var operace = MakeDataEnumShortFromSqlSelect(33050044, "SELECT operace, operace_txt FROM vas.wflcozv");
            AddComputeField(data, "operace", "operace_txt", TypeCode.String, TransformationShortDictionary, operace);

            // The priz_zakon, priz_epk, plan_zve and priz_pov_zve lookups each read a code and
            // text pair from their own table into a matching _txt column.
            var priz_zakon = MakeDataEnumShortFromSqlSelect(33050039, "SELECT priz_zakon, priz_zakon_txt FROM vas.wflcpzz");
            AddComputeField(data, "priz_zakon", "priz_zakon_txt", TypeCode.String, TransformationShortDictionary, priz_zakon);
            
            var priz_epk = MakeDataEnumShortFromSqlSelect(33050040, "SELECT priz_epk, priz_epk_txt FROM vas.sslcepk");
            AddComputeField(data, "priz_epk", "priz_epk_txt", TypeCode.String, TransformationShortDictionary, priz_epk);

            var plan_zve = MakeDataEnumShortFromSqlSelect(33050041, "SELECT plan_zve, plan_zve_txt FROM vas.wflcplz");
            AddComputeField(data, "plan_zve", "plan_zve_txt", TypeCode.String, TransformationShortDictionary, plan_zve);
            
            var priz_pov_zve = MakeDataEnumShortFromSqlSelect(33050042, "SELECT priz_pov_zve, priz_pov_zve_txt FROM vas.wflcppz");
            AddComputeField(data, "priz_pov_zve", "priz_pov_zve_txt", TypeCode.String, TransformationShortDictionary, priz_pov_zve);


            Dictionary<string, string> shortcuts = new Dictionary<string, string>();
            data.SetCaptions(shortcuts, a_pozadavek.list_name, "wflvzpv");
            // Three-part key: ixs_zpv, ixs_typ and operace.
            data.list_description.list_pk_fields.Add("ixs_zpv");
            data.list_description.list_pk_fields.Add("ixs_typ");
            data.list_description.list_pk_fields.Add("operace");

            if (!a_pozadavek.onlyMetadata) {
                // The ginsalv lookup is read only when rows exist to resolve, which saves the
                // query for metadata-only requests.
                var ixs_alv_txt = MakeDataEnumStringFromSqlSelect(33050038, "SELECT ixs_alv, nazev FROM vas.ginsalv");

                // Keys and row values are both trimmed before comparing, so padded codes still
                // match. For example, a stored value of A1 with trailing spaces finds the key A1.
                // A null or blank code gives GString.Null instead of a lookup.
                data.list_data.ForEach(item => {
                    if (item.ContainsKey("ixs_alv_ob_met")) {
                        item["ixs_alv_ob_met_txt"] = item["ixs_alv_ob_met"] == null || (item["ixs_alv_ob_met"]).ToString().Trim() == "" ? GString.Null : (GString) ixs_alv_txt.Where(alv => alv.Key.Trim() == item["ixs_alv_ob_met"].ToString().Trim()).FirstOrDefault().Value;
                    }
                    if (item.ContainsKey("ixs_alv_zve")) {
                        item["ixs_alv_zve_txt"] = item["ixs_alv_zve"] == null || (item["ixs_alv_zve"]).ToString().Trim() == "" ? GString.Null : (GString) ixs_alv_txt.Where(alv => alv.Key.Trim() == item["ixs_alv_zve"].ToString().Trim()).FirstOrDefault().Value;
                    }
                });
            }

            // After captions are set, the three flag columns are declared Integer in the field
            // descriptions.
            SetBaseType(data.list_description.list_fields, "priz_epk", GFieldBaseTypeEnum.Integer);
            SetBaseType(data.list_description.list_fields, "priz_pov_zve", GFieldBaseTypeEnum.Integer);
            SetBaseType(data.list_description.list_fields, "priz_zakon", GFieldBaseTypeEnum.Integer);
            return data;
        }

        /// <summary>
        /// Builds the ginsfap list. Its rights are fixed as read-only, and it adds a faze_txt
        /// column resolved from gincfaz.
        /// </summary>
        private GDataList Make_seznam_ginsfap_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum {
            GDataList data;
            string sql = @"
                SELECT 
                ginsfap.faze,
                       ginsfap.verze,
                       ginsfap.sub_verze,
                       ginsfap.revize,
                       ginsfap.var_faze,
                       ginsfap.dat_zmena,
                       ginsfap.zmenu_prov,
                       ginsfap.sub_verze_db_min,
                       ginsfap.revize_ins,
                       ginsfap.priz_nemazat,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ginsfap ginsfap
                 LEFT JOIN vas.ginszmp ginszmp ON ginsfap.zmenu_prov = ginszmp.ixs_zmp
                  ";

            GWhereBuilder vstup = new GWhereBuilder();
            foreach (var filter in a_pozadavek.list_filters) {
                string sFilterField = filter.FilterId.ToString();
                GWhere gWhere = new GWhere(filter);
                // Only revize can be filtered, matching the single key field set at the end of the
                // method.
                if (sFilterField == "revize") {
                    gWhere.Column = "ginsfap." + filter.FilterId.ToString();
                    vstup.Add(gWhere);
                } else {
                    throw new GNotImplementedException(33001062, 21300104, sFilterField);
                }
            }

            if (vstup.Count > 0) {
                sql += " WHERE " + vstup.WhereQM;
            }
            data = MakeDataListFromSqlSelect(21300616, sql, new GDbTypeList(vstup.WhereValues), a_pozadavek);


            data.list_description.list_name = a_pozadavek.list_name;
            data.list_description.typ_obj = (short)GGincobjEnumShort.Ginsfap;
            // Rights are built here directly rather than through Make_DataAccessRight. Read is
            // allowed, while Create and Write are refused, each with its own reason text.
            data.list_description.data_right = new GDataAccessRightsEnum() {
                Read = true,
                Create = false,
                CreateReason = GResources.GetResourceText(21300305),
                Write = false,
                WriteReason = GResources.GetResourceText(33000306)
            };
            data.list_description.detail_name = "detail_ginsfap_full";
            data.list_description.list_caption = "";

            // faze_txt is described unconditionally, but rows receive it only when data is loaded
            // below.
            data.list_description.list_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.String, field_is_pk = false, field_mandatory = false, field_max_data_size = 254, field_name = "faze_txt", field_visible = true });

            if (!a_pozadavek.onlyMetadata) {
                var fazeDictionary = MakeDataEnumStringFromSqlSelect(33001061, "SELECT faze, faze_txt FROM vas.gincfaz");

                data.list_data.ForEach(item => {
                    GString fazetext = GString.Null;
                    // A row gets GString.Null when it has no faze entry or when its faze text is
                    // not a key in the gincfaz lookup.
                    if (item.ContainsKey("faze") && fazeDictionary.ContainsKey(item["faze"].ToString())) {
                        fazetext = (GString) fazeDictionary[item["faze"].ToString()];
                    }

                    item.Add("faze_txt", fazetext);
                });
            }

            Dictionary<string, string> shortcuts = new Dictionary<string, string>();
            data.SetCaptions(shortcuts, a_pozadavek.list_name, "ginsfap");
            data.list_description.list_pk_fields.Add("revize");
            return data;
        }

        /// <summary>
        /// Builds the ginvfus list, which links functions to ixs_su values. It joins ginsfun for
        /// the function's name, its reference name, its ico and its own ixs_su, exposed as
        /// ixs_su_main. A vazba flag then records whether the link's ixs_su equals that main one.
        /// </summary>
        private GDataList Make_seznam_ginvfus_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum {
            GDataList data;
            string sql = @"
                SELECT 
                ginvfus.ixs_fun,
                       ginvfus.ixs_su,
                       ginvfus.aktivita,
                       ginvfus.dat_zmena,
                       ginvfus.zmenu_prov,
                       ginvfus.ixs_lpc,
                       ginsfun.ico,
                       ginsfun.ixs_su ixs_su_main,
                       ginsfun.nazev ixs_fun_txt,
                       ginsfun.nazev_ref ixs_ref_txt,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ginvfus ginvfus
                 LEFT JOIN vas.ginsfun ginsfun ON ginvfus.ixs_fun = ginsfun.ixs_fun 
                 LEFT JOIN vas.ginszmp ginszmp ON ginvfus.zmenu_prov = ginszmp.ixs_zmp
                  ";

            GWhereBuilder vstup = new GWhereBuilder();
            foreach (var filter in a_pozadavek.list_filters) {
                string sFilterField = filter.FilterId.ToString();
                GWhere gWhere = new GWhere(filter);
                // ixs_fun, ixs_su and aktivita become plain column conditions on ginvfus.
                // typ_vazby names no column and is handled separately. Anything else throws.
                switch (sFilterField) {
                    case "ixs_fun":
                    case "ixs_su":
                    case "aktivita":
                        gWhere.Column = "ginvfus." + filter.FilterId.ToString();
                        vstup.Add(gWhere);
                        break;
                    // typ_vazby compares the two ixs_su columns. A GInt32 value of 0 keeps links
                    // to another ixs_su, and 1 keeps links to the function's own ixs_su. Any other
                    // value, or a value that is not a GInt32, adds no condition. These are the
                    // same 0 and 1 meanings as the vazba column computed below.
                    case "typ_vazby":
                        if (filter.Value is GInt32) {
                            if ((filter.Value) as GInt32 == (GInt32)0) {
                                vstup.Add("ginsfun.ixs_su != ginvfus.ixs_su");
                            } else if ((filter.Value) as GInt32 == (GInt32)1) {
                                vstup.Add("ginsfun.ixs_su = ginvfus.ixs_su");
                            }
                        }

                        break;
                    default:
                        throw new GNotImplementedException(33000627, 21300104, sFilterField);
                }
            }

            AddMyIcoConditionToWhere(ref vstup, "ginsfun.ico", false);

            if (vstup.Count > 0) {
                sql += " WHERE " + vstup.WhereQM;
            }
            data = MakeDataListFromSqlSelect(21300616, sql, new GDbTypeList(vstup.WhereValues), a_pozadavek);


            data.list_description.list_name = a_pozadavek.list_name;
            data.list_description.typ_obj = (short)GGincobjEnumShort.Ginvfus;
            // Rights come from the Ginsfun object type, while typ_obj on the line above is
            // Ginvfus.
            data.list_description.data_right = Make_DataAccessRight((short)GGincobjEnumShort.Ginsfun);
            data.list_description.detail_name = "detail_ginvfus_full";
            data.list_description.list_caption = this.GetResourceText(29802867);
            
            // vazba_txt and vazba share one caption resource. One holds the text and the other the
            // numeric form of the same flag.
            data.list_description.list_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.String, field_caption = GResources.GetResourceText(33000161), field_is_pk = false, field_mandatory = false, field_max_data_size = 254, field_name = "vazba_txt", field_visible = true });
            data.list_description.list_fields.Add(new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.Integer, field_caption = GResources.GetResourceText(33000161), field_is_pk = false, field_mandatory = false, field_max_data_size = 254, field_name = "vazba", field_visible = true });

            // Unlike the other per-row loops in this file, this one does not check onlyMetadata.
            // The values are compared as strings: ixs_su 5 with ixs_su_main 5 gives vazba 1 and
            // the text from resource 33000159. Any difference gives 0 and the text from resource
            // 33000160.
            data.list_data.ForEach(item => {
                if ((item["ixs_su"]).ToString() == (item["ixs_su_main"]).ToString()) {
                    item.Add("vazba", 1);
                    item.Add("vazba_txt", GResources.GetResourceText(33000159));
                } else {
                    item.Add("vazba", 0);
                    item.Add("vazba_txt", GResources.GetResourceText(33000160));
                }
            });


            // Both lookups read ginspod keyed by ixs_su. The first gives the name in ixs_su_txt,
            // and the second gives lic_adr in lic_adr_txt, so one source column feeds two computed
            // columns.
            var pravnik = MakeDataEnumStringFromSqlSelect(33000628, "SELECT ixs_su, nazev FROM vas.ginspod");
            AddComputeField(data, "ixs_su", "ixs_su_txt", TypeCode.String, TransformationStringDictionary, pravnik);

            var licencni_adresy = MakeDataEnumStringFromSqlSelect(33000629, "SELECT ixs_su, lic_adr FROM vas.ginspod");
            AddComputeField(data, "ixs_su", "lic_adr_txt", TypeCode.String, TransformationStringDictionary, licencni_adresy);

            Dictionary<string, string> shortcuts = new Dictionary<string, string>();
            data.SetCaptions(shortcuts, a_pozadavek.list_name, "ginvfus");
            // Key is the pair ixs_fun plus ixs_su.
            data.list_description.list_pk_fields.Add("ixs_fun");
            data.list_description.list_pk_fields.Add("ixs_su");
            return data;
        }

        /// <summary>
        /// Builds the ginssta list of station records with their hardware, system and client
        /// details, plus the change-maker name.
        /// </summary>
        private GDataList Make_seznam_ginssta_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum {
            GDataList data;
            string sql = @"
                SELECT 
                ginssta.ip_adr,
                       ginssta.aktivita,
                       ginssta.arw,
                       ginssta.poznamka,
                       ginssta.dat_od,
                       ginssta.dat_do,
                       ginssta.dat_zmena,
                       ginssta.zmenu_prov,
                       ginssta.nazev,
                       ginssta.ram,
                       ginssta.hdd,
                       ginssta.cpu,
                       ginssta.os,
                       ginssta.cputype,
                       ginssta.language,
                       ginssta.osfixesrevision,
                       ginssta.osmajorrevision,
                       ginssta.osminorrevision,
                       ginssta.screenheight,
                       ginssta.screenwidth,
                       ginssta.ostype,
                       ginssta.gin_adr,
                       ginssta.gin_inst_type,
                       ginssta.db_net_adr,
                       ginssta.db_net_verze,
                       ginssta.hdd_txt,
                       ginssta.hdd_free_txt,
                       ginssta.ixs_ref,
                       ginssta.ico,
                       ginssta.budova_kod,
                       ginssta.segment_kod,
                       ginssta.mistnost_kod,
                       ginssta.cpu_max_speed,
                       ginssta.cpu_name,
                       ginssta.cpu_id,
                       ginssta.cpu_description,
                       ginssta.disk_c_free_size,
                       ginssta.disk_c_total_size,
                       ginssta.os_current_version,
                       ginssta.os_edition_id,
                       ginssta.os_product_name,
                       ginssta.os_bit,
                       ginssta.client_version,
                       ginssta.client_type,
                       ginssta.client_charset,
                       ginssta.dot_net_framework,
                       ginssta.priz_restrict,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ginssta ginssta
                 LEFT JOIN vas.ginszmp ginszmp ON ginssta.zmenu_prov = ginszmp.ixs_zmp
                  ";

            GWhereBuilder vstup = new GWhereBuilder();
            foreach (var filter in a_pozadavek.list_filters) {
                string sFilterField = filter.FilterId.ToString();
                GWhere gWhere = new GWhere(filter);
                // Only ip_adr and aktivita are accepted as filters, qualified with the ginssta
                // alias. Any other filter throws.
                switch (sFilterField) {
                    case "ip_adr":
                    case "aktivita":
                        gWhere.Column = "ginssta." + filter.FilterId.ToString();
                        vstup.Add(gWhere);
                        break;
                    default:
                        throw new GNotImplementedException(33000979, 21300104, sFilterField);
                }
            }

            if (vstup.Count > 0) {
                sql += " WHERE " + vstup.WhereQM;
            }
            data = MakeDataListFromSqlSelect(21300616, sql, new GDbTypeList(vstup.WhereValues), a_pozadavek);


            data.list_description.list_name = a_pozadavek.list_name;
            data.list_description.typ_obj = (short)GGincobjEnumShort.Ginssta;
            data.list_description.data_right = Make_DataAccessRight(data.list_description.typ_obj);
            data.list_description.detail_name = "detail_ginssta_full";
            data.list_description.list_caption = "";

            Dictionary<string, string> shortcuts = new Dictionary<string, string>();
            data.SetCaptions(shortcuts, a_pozadavek.list_name, "ginssta");
            // ip_adr alone is the key, so the list assumes one row per address.
            data.list_description.list_pk_fields.Add("ip_adr");

            // dat_od and dat_do are declared Date in the field descriptions after captions are
            // set.
            SetBaseType(data.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            SetBaseType(data.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);

            return data;
        }
    }
}
