/*
 * Builds data lists over several vas tables: ginspsc, wflcpos, ginspro, gindpro, ssldden, ginssag
 * and wflsssl. Each Make_seznam_*_full method follows the same path. It starts from a fixed SELECT
 * and turns each request filter into a condition only if the filter's column is on that method's
 * allow list; any other column throws GNotImplementedException before a query runs. It then
 * appends the conditions, runs the SQL through MakeDataListFromSqlSelect, and fills the list
 * description with object type, access right, detail form, caption, computed text fields, hidden
 * fields, captions and row key. The switch helpers at the top take the same configuration level
 * number, so the object type, text column, join, detail form and label they return for one level
 * belong together.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;
using Telvovio.Support.EvaluationEngine;
using System.Data.SqlClient;
using Telvovio.Support.Database;
using System.Xml.Schema;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Tovarna ciselniku 
    /// </summary>
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {

        /// <summary>
        /// Maps a configuration level to a ginspar object type. Levels without a case, such as 70
        /// or 0, fall through to plain Ginspar. Level 10 gets its own Ginspar_glob value, while the
        /// other helpers handle 10 through their default branch.
        /// </summary>
        private GGincobjEnumShort GetTypObj(int uroven_cfg)
        {
            switch (uroven_cfg)
            {
                case 10:
                    return GGincobjEnumShort.Ginspar_glob;
                case 20:
                    return GGincobjEnumShort.Ginspar_ico;
                case 30:
                    return GGincobjEnumShort.Ginspar_lic;
                case 35:
                    return GGincobjEnumShort.Ginspar_tre;
                case 38:
                    return GGincobjEnumShort.Ginspar_faz;
                case 40:
                    return GGincobjEnumShort.Ginspar_ins;
                case 50:
                    return GGincobjEnumShort.Ginspar_den;
                case 60:
                    return GGincobjEnumShort.Ginspar_fun;
                default:
                    return GGincobjEnumShort.Ginspar; // global
            }
        }
        /// <summary>
        /// Returns a SELECT fragment that exposes the subject of a level as subj_cfg_txt. Each
        /// non-empty fragment ends with a comma, so it must be placed before further columns and
        /// cannot be the last item. Level 50 and unlisted levels yield only spaces, so no
        /// subj_cfg_txt column exists for them.
        /// </summary>
        private string GetTxtColumn(int uroven_cfg)
        {
            switch (uroven_cfg)
            {
                case 20:
                    return " ekosico.ico AS subj_cfg_txt, ";
                case 30:
                    return " ginslok.lic AS subj_cfg_txt, ";
                case 35:
                    return " ginstre.nazev AS subj_cfg_txt, ";
                case 38:
                    return " gincfaz.faze AS subj_cfg_txt, ";
                case 40:
                    return " ginsins.nazev AS subj_cfg_txt, ";
                case 50:
                     return "  ";
                case 60:
                    return " ginsfun.nazev AS subj_cfg_txt, ";
                case 70:
                    return " intsext.nazev As subj_cfg_txt, ";
                default:
                    return " ";
            }
        }
        /// <summary>
        /// Returns the LEFT JOIN that brings in the table whose alias GetTxtColumn uses for the
        /// same level. Both switches must stay paired, because a text column without its join names
        /// an alias the query does not know. The join compares ginspar.subj_cfg with the key of
        /// that table; for example, level 35 matches it against ginstre.ixs_tre. Being a LEFT join,
        /// it keeps ginspar rows with no matching subject and gives them a null subj_cfg_txt.
        /// </summary>
        private string GetLeftJoinTable(int uroven_cfg)
        {
            switch (uroven_cfg)
            {
                case 20:
                    return " LEFT JOIN vas.ekosico ekosico ON ginspar.subj_cfg = ekosico.ico ";
                case 30:
                    return " LEFT JOIN vas.ginslok ginslok ON ginspar.subj_cfg = ginslok.lic ";
                case 35:
                    return " LEFT JOIN vas.ginstre ginstre ON ginspar.subj_cfg = ginstre.ixs_tre ";
                case 38:
                    return " LEFT JOIN vas.gincfaz gincfaz ON ginspar.subj_cfg = gincfaz.faze ";
                case 40:
                    return " LEFT JOIN vas.ginsins ginsins ON ginspar.subj_cfg = ginsins.ixs_ins ";
                case 60:
                    return " LEFT JOIN vas.ginsfun ginsfun ON ginspar.subj_cfg = ginsfun.ixs_fun ";
                case 70:
                    return " LEFT JOIN vas.intsext intsext ON ginspar.subj_cfg = intsext.ixs_ext ";
                default:
                    return " ";
            }
        }
        /// <summary>
        /// Picks the detail form for the level. Levels 10, 50 and any unlisted value share the
        /// global detail form.
        /// </summary>
        private string GetDetailName(int uroven_cfg)
        {
            switch (uroven_cfg)
            {
                case 20:
                    return "detail_ginspar_ekosico_full";
                case 30:
                    return "detail_ginspar_ginslok_full";
                case 35:
                    return "detail_ginspar_ginstre_full";
                case 38:
                    return "detail_ginspar_gincfaz_full";
                case 40:
                    return "detail_ginspar_ginsins_full";
                case 60:
                    return "detail_ginspar_ginsfun_full";
                case 70:
                    return "detail_ginspar_intsext_full";
                default:
                    return "detail_ginspar_global_full";
            }
        }
        /// <summary>
        /// Returns the subject label for the level, read from the resources for listed levels.
        /// Every other level, 10 and 50 included, gets the literal "glob".
        /// </summary>
        private string GetSubjCfgText(int uroven_cfg)
        {
            switch (uroven_cfg)
            {
                case 20:
                    return GResources.GetResourceText(33000042);
                case 30:
                    return GResources.GetResourceText(33000043);
                case 35:
                    return GResources.GetResourceText(29802703);
                case 38:
                    return GResources.GetResourceText(33000008);
                case 40:
                    return GResources.GetResourceText(33000039);
                case 60:
                    return GResources.GetResourceText(21300147);
                case 70:
                    return GResources.GetResourceText(29803394);
                default:
                    return "glob";
            }
        }

        /// <summary>
        /// Builds the ginspsc list. The base query joins ginszmp and gincsta with comma syntax and
        /// equality conditions in WHERE, so they act as inner joins: a ginspsc row whose zmenu_prov
        /// or stat has no match in those tables is not returned at all.
        /// </summary>
        private GDataList Make_seznam_ginspsc_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {

            string sql_select = @"
SELECT 
       ginspsc.stat,
       gincsta.stat_txt as stat_txt,
       ginspsc.psc,
       ginspsc.posta,
       ginspsc.aktivita,
       ginspsc.dat_zmena,
       ginspsc.zmenu_prov,
       ginspsc.dat_mpd,
       ginspsc.ixs_lpc,
       ginspsc.ofic_nazev,
       ginspsc.priz_indiv_prir,
       ginszmp.nazev_rf as zmenu_provedl
 FROM vas.ginspsc ginspsc,
vas.ginszmp ginszmp,
vas.gincsta gincsta
WHERE ginszmp.ixs_zmp = ginspsc.zmenu_prov 
AND gincsta.stat = ginspsc.stat
  ";

            GWhereBuilder where_build = new GWhereBuilder();
            /* filtrace */
            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                // The enum member name of the filter id serves as the column name. For example, a
                // filter id named psc becomes the condition column ginspsc.psc.
                string column_name = filter.FilterId.ToString();
                GWhere gWhere = new GWhere(filter);
                // platny sloupec
                if ((column_name == "aktivita") || (column_name == "stat") || (column_name == "psc"))
                {
                    gWhere.Column = "ginspsc." + filter.FilterId.ToString();
                    where_build.Add(gWhere);
                }
                else
                {
                    // A filter on any column other than aktivita, stat or psc aborts the whole
                    // request. The rejected name is passed along in the exception's argument
                    // array.
                    throw new GNotImplementedException(33000006, 21300104, new object[] { column_name });
                }

            }

            /* pridat podminky */
            if (where_build.Count > 0)
            {
                // The base query already contains WHERE, so the built conditions are joined with
                // AND. With no filters nothing is appended and every joined row is listed. Each
                // filter adds its own condition, so two filters on psc produce two conditions.
                sql_select = sql_select + " AND " + where_build.WhereQM;
            }

            GDataList list;

            // Runs the query with the SQL text built from WhereQM, passing the collected condition
            // values as a GDbTypeList.
            list = MakeDataListFromSqlSelect(21300616, sql_select, new GDbTypeList(where_build.WhereValues), a_pozadavek);
            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.typ_obj = (short)GGincobjEnumShort.Ginspsc;
            // Make_DataAccessRight receives the typ_obj assigned on the line above, so these two
            // assignments must keep this order.
            list.list_description.data_right = Make_DataAccessRight(list.list_description.typ_obj);
            list.list_description.detail_name = "detail_ginspsc_full";
            list.list_description.list_caption = (this.GetResourceText<GAdmDataListFactory>(29802653));

            // Adds the text column priz_indiv_prir_txt, computed from priz_indiv_prir by
            // TransformationCisPrizAnoNe. The raw flag is hidden just below, and the computed name
            // is the one used in the field order.
            AddComputeField(list, "priz_indiv_prir", "priz_indiv_prir_txt", TypeCode.String, TransformationCisPrizAnoNe, null);
            SetCanVisible(list.list_description.list_fields, "stat", false);
            SetCanVisible(list.list_description.list_fields, "zmenu_prov", false);
            SetCanVisible(list.list_description.list_fields, "dat_mpd", false);
            SetCanVisible(list.list_description.list_fields, "ixs_lpc", false);
            SetCanVisible(list.list_description.list_fields, "priz_indiv_prir", false);

            // The captions dictionary stays empty; SetCaptions also receives the list name and the
            // object type name.
            Dictionary<string, string> captions = new Dictionary<string, string>();

            list.SetCaptions(captions, a_pozadavek.list_name, nameof(GGincobjEnumShort.Ginspsc));

            // Rows are identified by the pair stat and psc, not by psc alone.
            list.list_description.list_pk_fields.Add("stat");
            list.list_description.list_pk_fields.Add("psc");

            SetBaseType(list.list_description.list_fields, "dat_zmena", GFieldBaseTypeEnum.DateTime);

            // The order string names SELECT aliases and the computed priz_indiv_prir_txt. Renaming
            // any of them in the SQL or in AddComputeField requires the same change here.
            SetFieldstOrder(list.list_description.list_fields, "stat_txt,psc,posta,ofic_nazev,priz_indiv_prir_txt,dat_zmena,zmenu_provedl");

            return list;
        }
        /// <summary>
        /// Builds the wflcpos list. The changer name comes from a LEFT JOIN on ginszmp, so a row
        /// whose zmenu_prov has no ginszmp entry is still listed, with a null zmenu_prov_txt.
        /// </summary>
        private GDataList Make_seznam_wflcpos_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            string sql_select = @"
SELECT 
wflcpos.post_sluzba,
       wflcpos.post_sluzba_zkr,
       wflcpos.post_sluzba_txt,
       wflcpos.post_sluzba_poz,
       wflcpos.priz_doruc,
       wflcpos.filtr_format,
       wflcpos.aktivita,
       wflcpos.dat_zmena,
       wflcpos.zmenu_prov,
       wflcpos.ess_xml,
       ginszmp.nazev_ref AS zmenu_prov_txt
 FROM vas.wflcpos wflcpos
 LEFT JOIN vas.ginszmp ON wflcpos.zmenu_prov = ginszmp.ixs_zmp
  ";

            GWhereBuilder where_build = new GWhereBuilder();
            /* filtrace */
            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                string column_name = filter.FilterId.ToString();
                GWhere gWhere = new GWhere(filter);
                // platny sloupec
                if ((column_name == "post_sluzba") || (column_name == "aktivita"))
                {
                    // Only post_sluzba and aktivita are accepted filters; both are qualified with
                    // the wflcpos alias.
                    gWhere.Column = "wflcpos." + filter.FilterId.ToString();
                    where_build.Add(gWhere);
                }
                else
                {
                    throw new GNotImplementedException(33000075, 21300104, new object[] { column_name });
                }

            }

            /* pridat podminky */
            if (where_build.Count > 0)
            {
                // The base query has no WHERE, so the conditions start one. With no filters, all
                // wflcpos rows are returned.
                sql_select = sql_select + " WHERE " + where_build.WhereQM;
            }

            GDataList list;

            list = MakeDataListFromSqlSelect(21300616, sql_select, new GDbTypeList(where_build.WhereValues), a_pozadavek);

            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.typ_obj = (short)GGincobjEnumShort.Wflcpos;
            list.list_description.data_right = Make_DataAccessRight(list.list_description.typ_obj);
            list.list_description.detail_name = "detail_wflcpos_full";
            list.list_description.list_caption = (this.GetResourceText<GAdmDataListFactory>(29809214));
            // Loads the priz_doruc to text pairs from wflcpdo as a short-keyed lookup for the
            // computed priz_doruc_txt field. This lookup query runs again on each call of the
            // method.
            var list_ciselnik = MakeDataEnumShortFromSqlSelect(33000068,
                                                    "SELECT priz_doruc, priz_doruc_txt FROM vas.wflcpdo",
                                                    null);
            AddComputeField(list, "priz_doruc", "priz_doruc_txt", TypeCode.String, TransformationShortDictionary, list_ciselnik);
            // priz_zamek nema cenu posilat, jeden zamek hlida adm a druhy rozsiril int
            list.list_description.list_fields.Add(new GDataFieldDescription("zamek", TypeCode.Int16, null));
            SetCanVisible(list.list_description.list_fields, "priz_doruc", false);
            Dictionary<string, string> captions = new Dictionary<string, string>();

            list.SetCaptions(captions, a_pozadavek.list_name, nameof(GGincobjEnumShort.Wflcpos));

            // post_sluzba alone is the row key.
            list.list_description.list_pk_fields.Add("post_sluzba");

            return list;
        }

        /// <summary>
        /// Builds the ginspro list restricted to rows with priz_vir equal to 0. The SQL computes
        /// priz_ixs_rpp as 1 when ixs_rpp has a value and 0 when it is null; it is later marked
        /// Boolean, so a row with a null ixs_rpp shows false.
        /// </summary>
        private GDataList Make_seznam_ginspro_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            string sql_select = @"
SELECT 
ginspro.ixs_pro,
       ginspro.nazev,
       ginspro.zkratka,
       ginspro.aktivita,
       ginspro.ixb_det,
       ginspro.ixb_sez,
       ginspro.dat_zmena,
       ginspro.zmenu_prov,
       ginspro.priz_vir,
       ginspro.kod,
       ginspro.ixs_for,
       ginspro.ixs_rpp,
       CAST( CASE WHEN ginspro.ixs_rpp IS NULL THEN 0 ELSE 1 END AS int) as priz_ixs_rpp
 FROM vas.ginspro ginspro
  ";

            GWhereBuilder where_build = new GWhereBuilder();
            /* filtrace */
            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                string column_name = filter.FilterId.ToString();
                GWhere gWhere = new GWhere(filter);
                // platny sloupec
                if ((column_name == "ixs_pro") || (column_name == "aktivita"))
                {
                    gWhere.Column = "ginspro." + filter.FilterId.ToString();
                    where_build.Add(gWhere);
                }
                else
                {
                    throw new GNotImplementedException(21300764, 21300104, new object[] { column_name });
                }

            }

            // This condition is added after the filter loop whatever the filters are, so the
            // builder always has a condition and WHERE is always appended. priz_vir is not an
            // accepted filter, so rows with any other priz_vir value cannot be listed through this
            // method.
            where_build.Add("ginspro.priz_vir", OperatorEnum.Equals, new GInt16(0));

            /* pridat podminky */
            if (where_build.Count > 0)
            {
                sql_select = sql_select + " WHERE " + where_build.WhereQM;
            }

            GDataList list;

            list = MakeDataListFromSqlSelect(21300616, sql_select, new GDbTypeList(where_build.WhereValues), a_pozadavek);

            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.typ_obj = (short)GGincobjEnumShort.Ginspro;
            list.list_description.data_right = Make_DataAccessRight(list.list_description.typ_obj);
            list.list_description.detail_name = "detail_ginspro_full";
            list.list_description.list_caption = (this.GetResourceText<GAdmDataListFactory>(29802650));
            // Two string-keyed lookups map ixs_for and ixs_rpp to names. COALESCE turns a null
            // name into an empty string, so a key that matches a row without a name shows as empty
            // text. The raw keys are hidden afterwards.
            var list_ciselnik = MakeDataEnumStringFromSqlSelect(21300761,
                                                    "SELECT ixs_for, COALESCE(nazev, '') AS ixs_for_txt FROM vas.ginsfor",
                                                    null);
            AddComputeField(list, "ixs_for", "ixs_for_txt", TypeCode.String, TransformationStringDictionary, list_ciselnik);
            var list_ciselnik_rpp = MakeDataEnumStringFromSqlSelect(21300762,
                                                    "SELECT ixs_rpp, COALESCE(nazev, '') AS ixs_rpp_txt FROM vas.wflsrpp",
                                                    null);
            AddComputeField(list, "ixs_rpp", "ixs_rpp_txt", TypeCode.String, TransformationStringDictionary, list_ciselnik_rpp);
            SetCanVisible(list.list_description.list_fields, "priz_vir", false);
            SetCanVisible(list.list_description.list_fields, "ixs_for", false);
            SetCanVisible(list.list_description.list_fields, "ixs_rpp", false);
            SetCanVisible(list.list_description.list_fields, "ixb_det", false);
            SetCanVisible(list.list_description.list_fields, "ixb_sez", false);

            Dictionary<string, string> captions = new Dictionary<string, string>();

            list.SetCaptions(captions, a_pozadavek.list_name, nameof(GGincobjEnumShort.Ginspro));

            list.list_description.list_pk_fields.Add("ixs_pro");
            // The 0/1 priz_ixs_rpp column is presented as a Boolean. It stays visible and shows
            // whether an ixs_rpp is assigned.
            SetBaseType(list.list_description.list_fields, "priz_ixs_rpp", GFieldBaseTypeEnum.Boolean);
            return list;
        }
        /// <summary>
        /// Builds the gindpro list, using LEFT JOINs to ginspro and ginsstv for their names. Rows
        /// without a matching parent still appear, with a null ixs_pro_txt or ixs_stv_txt.
        /// </summary>
        private GDataList Make_seznam_gindpro_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // Decides whether the priz_vir = 0 condition is added after the loop. Only the kodNull
            // filter clears it.
            bool b_priz_vir = true;

            string sql_select = @"
                SELECT 
                gindpro.ixs_pro,
                       gindpro.ixs_stv,
                       gindpro.nazev,
                       gindpro.aktivita,
                       gindpro.priz_pov,
                       gindpro.priz_pole,
                       gindpro.priz_edit,
                       gindpro.dat_zmena,
                       gindpro.zmenu_prov,
                       gindpro.priz_ro,
                       gindpro.kod,
                       gindpro.priz_vir,
                       gindpro.k_v,
                       gindpro.kod_form,
                       ginspro.nazev ixs_pro_txt,
                       ginsstv.nazev ixs_stv_txt
                 FROM vas.gindpro gindpro
                 LEFT JOIN vas.ginspro ON gindpro.ixs_pro = ginspro.ixs_pro
                 LEFT JOIN vas.ginsstv ON gindpro.ixs_stv = ginsstv.ixs_stv
                  ";

            GWhereBuilder where_build = new GWhereBuilder();
            /* filtrace */
            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                string column_name = filter.FilterId.ToString();
                GWhere gWhere = new GWhere(filter);
                // platny sloupec
                switch (column_name)
                {
                    case "ixs_pro":
                    case "ixs_stv":
                    case "aktivita":
                        // ixs_pro, ixs_stv and aktivita become ordinary conditions on gindpro
                        // columns.
                        gWhere.Column = "gindpro." + filter.FilterId.ToString();
                        where_build.Add(gWhere);
                        break;
                        // kodNull has no column of that name. It adds a fixed condition that
                        // selects rows whose kod is empty or null, and lifts the priz_vir
                        // restriction, so those rows are listed whatever their priz_vir value. The
                        // filter's own value and its GWhere are not used in this case.
                        case "kodNull":
                        b_priz_vir = false;
                        where_build.Add("gindpro.kod = '' OR gindpro.kod IS NULL");
                        break;
                        default:
                            throw new GNotImplementedException(21300769, 21300104, new object[] { column_name });
                      

                }

            }
            // One of the two conditions is always present: either this priz_vir condition or the
            // kodNull condition. The count checked below is therefore always above zero.
            if (b_priz_vir)
            {
                where_build.Add("gindpro.priz_vir", OperatorEnum.Equals, new GInt16(0));
            }

            /* pridat podminky */
            if (where_build.Count > 0)
            {
                // ORDER BY k_v is appended only together with WHERE. Given the check above,
                // results always come sorted by k_v ascending.
                sql_select = sql_select + " WHERE " + where_build.WhereQM + " ORDER BY k_v ASC";
            }

            GDataList list;

            list = MakeDataListFromSqlSelect(21300616, sql_select, new GDbTypeList(where_build.WhereValues), a_pozadavek);
            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.typ_obj = (short)GGincobjEnumShort.Gindpro;
            // The access right is computed from the Ginspro object type, while the list's typ_obj
            // is Gindpro.
            list.list_description.data_right = Make_DataAccessRight((short)GGincobjEnumShort.Ginspro);
             list.list_description.detail_name = "detail_gindpro_full";
            list.list_description.list_caption = (this.GetResourceText<GAdmDataListFactory>(29802249));
            SetCanVisible(list.list_description.list_fields, "nazev", false);
            SetCanVisible(list.list_description.list_fields, "priz_pole", false);
            SetCanVisible(list.list_description.list_fields, "priz_edit", false);
            SetCanVisible(list.list_description.list_fields, "priz_ro", false);
            SetCanVisible(list.list_description.list_fields, "priz_vir", false);
            SetCanVisible(list.list_description.list_fields, "kod", false);
            SetCanVisible(list.list_description.list_fields, "ixs_stv", false);

            Dictionary<string, string> captions = new Dictionary<string, string>();

            list.SetCaptions(captions, a_pozadavek.list_name, nameof(GGincobjEnumShort.Gindpro));

            // Rows are keyed by the pair ixs_pro and ixs_stv.
            list.list_description.list_pk_fields.Add("ixs_pro");
            list.list_description.list_pk_fields.Add("ixs_stv");

            SetBaseType(list.list_description.list_fields, "dat_zmena", GFieldBaseTypeEnum.DateTime);
            // priz_pov is presented as a Boolean, while the hidden priz_ flags keep their raw
            // type.
            SetBaseType(list.list_description.list_fields, "priz_pov", GFieldBaseTypeEnum.Boolean);

            SetFieldstOrder(list.list_description.list_fields, "ixs_stv_txt,aktivita_txt,k_v,kod_form");

            return list;
        }

        /// <summary>
        /// Builds the ssldden list, with number ranges taken from sslrdcj joined on both sslden and
        /// rok. por_cislo_od and por_cislo_max are shown one higher than stored, and por_cislo_do
        /// is shown unchanged. For example, a stored od of 0 and max of 41 appear as 1 and 42. When
        /// no sslrdcj row matches, the LEFT JOIN gives null, and null + 1 stays null.
        /// </summary>
        private GDataList Make_seznam_ssldden_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            string sql_select = @"
                SELECT 
                ssldden.sslden,
                       ssldden.rok,
                       sslrdcj.por_cislo_od + 1  por_cislo_od,
                       sslrdcj.por_cislo_do por_cislo_do,
                       sslrdcj.por_cislo_max + 1 por_cislo_max,
                       ssldden.dat_zmena,
                       ssldden.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ssldden ssldden
                 LEFT JOIN vas.sslrdcj sslrdcj ON ssldden.sslden = sslrdcj.sslden AND ssldden.rok = sslrdcj.rok
                 LEFT JOIN vas.ginszmp ON ssldden.zmenu_prov = ginszmp.ixs_zmp 
                  ";

            GWhereBuilder where_build = new GWhereBuilder();
            /* filtrace */
            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                string column_name = filter.FilterId.ToString();
                GWhere gWhere = new GWhere(filter);
                // platny sloupec
                if ((column_name == "sslden") || (column_name == "rok"))
                {
                    // Only sslden and rok are accepted filters, the same two columns that form the
                    // row key.
                    gWhere.Column = "ssldden." + filter.FilterId.ToString();
                    where_build.Add(gWhere);
                }
                else
                {
                    throw new GNotImplementedException(33000272, 21300104, new object[] { column_name });
                }

            }

            /* pridat podminky */
            if (where_build.Count > 0)
            {
                // With no filters, every ssldden row is returned, including rows without a range.
                sql_select = sql_select + " WHERE " + where_build.WhereQM;
            }

            GDataList list;

            list = MakeDataListFromSqlSelect(21300616, sql_select, new GDbTypeList(where_build.WhereValues), a_pozadavek);
            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.typ_obj = (short)GGincobjEnumShort.Ssldden;
            list.list_description.data_right = Make_DataAccessRight(list.list_description.typ_obj);
            list.list_description.detail_name = "detail_ssldden_full";
            list.list_description.list_caption = (this.GetResourceText<GAdmDataListFactory>(29808026));

            Dictionary<string, string> captions = new Dictionary<string, string>();

            list.SetCaptions(captions, a_pozadavek.list_name, nameof(GGincobjEnumShort.Ssldden));

            // The key pair sslden and rok matches the columns used to join sslrdcj.
            list.list_description.list_pk_fields.Add("sslden");
            list.list_description.list_pk_fields.Add("rok");

            return list;
        }
        /// <summary>
        /// Builds the ginssag list; the changer name comes from a LEFT JOIN on ginszmp, so
        /// unmatched rows stay with a null zmenu_prov_txt.
        /// </summary>
        private GDataList Make_seznam_ginssag_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {

            string sql_select = @"
SELECT 
ginssag.soubor,
       ginssag.cesta,
       ginssag.popis,
       ginssag.kopie,
       ginssag.aktivita,
       ginssag.dat_zmena,
       ginssag.zmenu_prov,
       ginszmp.nazev_ref AS zmenu_prov_txt
 FROM vas.ginssag ginssag
 LEFT JOIN vas.ginszmp ginszmp ON ginssag.zmenu_prov = ginszmp.ixs_zmp
  ";

            GWhereBuilder where_build = new GWhereBuilder();
            /* filtrace */
            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                string column_name = filter.FilterId.ToString();
                GWhere gWhere = new GWhere(filter);
                // platny sloupec
                if ((column_name == "soubor") || (column_name == "cesta") || (column_name == "aktivita"))
                {
                    // soubor, cesta and aktivita are the only accepted filters; soubor and cesta
                    // together also form the row key below.
                    gWhere.Column = "ginssag." + filter.FilterId.ToString();
                    where_build.Add(gWhere);
                }
                else
                {
                    throw new GNotImplementedException(23400014, 21300104, new object[] { column_name });
                }

            }

            /* pridat podminky */
            if (where_build.Count > 0)
            {
                // With no filters, all ginssag rows are returned.
                sql_select = sql_select + " WHERE " + where_build.WhereQM;
            }

            GDataList list;

            list = MakeDataListFromSqlSelect(21300616, sql_select, new GDbTypeList(where_build.WhereValues), a_pozadavek);

            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.typ_obj = (short)GGincobjEnumShort.Ginssag;
            list.list_description.data_right = Make_DataAccessRight(list.list_description.typ_obj);
            list.list_description.detail_name = "detail_ginssag_full";
            list.list_description.list_caption = (this.GetResourceText<GAdmDataListFactory>(33000045));

            Dictionary<string, string> captions = new Dictionary<string, string>();

            list.SetCaptions(captions, a_pozadavek.list_name, nameof(GGincobjEnumShort.Ginssag));

            list.list_description.list_pk_fields.Add("soubor");
            list.list_description.list_pk_fields.Add("cesta");

            return list;
        }
        /// <summary>
        /// Builds the wflsssl list. druh_zas_txt comes from wflcdrz and the changer name from
        /// ginszmp, both through LEFT JOINs, so rows without a match remain with nulls in those
        /// columns.
        /// </summary>
        private GDataList Make_seznam_wflsssl_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            string sql_select = @"
SELECT 
wflsssl.druh_zas,
       wflcdrz.druh_zas_txt,
       wflsssl.sablona_sluzeb,
       wflsssl.sablona_sluzeb_txt,
       wflsssl.zkratka,
       wflsssl.nazev,
       wflsssl.aktivita,
       wflsssl.dat_zmena,
       wflsssl.zmenu_prov,
       wflsssl.filtr_format,
       wflsssl.soubor_obr_m,
       wflsssl.soubor_obr_v,
       ginszmp.nazev_ref zmenu_prov_txt
 FROM vas.wflsssl wflsssl 
 LEFT JOIN vas.ginszmp ginszmp ON wflsssl.zmenu_prov = ginszmp.ixs_zmp
 LEFT JOIN vas.wflcdrz wflcdrz ON wflsssl.druh_zas = wflcdrz.druh_zas
  ";

            GWhereBuilder where_build = new GWhereBuilder();
            /* filtrace */
            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                string column_name = filter.FilterId.ToString();
                GWhere gWhere = new GWhere(filter);
                // platny sloupec
                if ((column_name == "sablona_sluzeb") || (column_name == "druh_zas") || (column_name == "aktivita"))
                {
                    // sablona_sluzeb, druh_zas and aktivita are accepted; any other filter throws
                    // before the query runs.
                    gWhere.Column = "wflsssl." + filter.FilterId.ToString();
                    where_build.Add(gWhere);
                }
                else
                {
                    throw new GNotImplementedException(33000095, 21300104, new object[] { column_name });
                }

            }

            /* pridat podminky */
            if (where_build.Count > 0)
            {
                sql_select = sql_select + " WHERE " + where_build.WhereQM;
            }

            GDataList list;

            list = MakeDataListFromSqlSelect(21300616, sql_select, new GDbTypeList(where_build.WhereValues), a_pozadavek);

            list.list_description.list_name = a_pozadavek.list_name;
            list.list_description.typ_obj = (short)GGincobjEnumShort.Wflsssl;
            list.list_description.data_right = Make_DataAccessRight(list.list_description.typ_obj);
            list.list_description.detail_name = "detail_wflsssl_full";
            list.list_description.list_caption = (this.GetResourceText<GAdmDataListFactory>(29809521));
            // Loads the aktivita to text pairs from gincakt as a short-keyed lookup and adds the
            // computed aktivita_txt field. The raw aktivita column is not hidden here.
            var list_ciselnik = MakeDataEnumShortFromSqlSelect(21300613,
                                                    "SELECT aktivita, aktivita_txt FROM vas.gincakt",
                                                    null);
            AddComputeField(list, "aktivita", "aktivita_txt", TypeCode.String, TransformationShortDictionary, list_ciselnik);

            Dictionary<string, string> captions = new Dictionary<string, string>();

            list.SetCaptions(captions, a_pozadavek.list_name, nameof(GGincobjEnumShort.Wflsssl));

            // Rows are keyed by druh_zas together with sablona_sluzeb; both are also accepted
            // filters.
            list.list_description.list_pk_fields.Add("druh_zas");
            list.list_description.list_pk_fields.Add("sablona_sluzeb");

            return list;
        }
    }
}
