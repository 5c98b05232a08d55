/*
 * Builds two read-only data lists for the admin server. The first holds ginvzas rows inner-joined
 * to their function, reference, phase and change-author texts. The second holds ginstre rows with
 * a left-joined change-author text and several lookup-based text fields. Each method turns request
 * filters into table-qualified conditions in a GWhereBuilder and adds the ico condition through
 * AddMyIcoConditionToWhere. It then runs the SQL through MakeDataListFromSqlSelect with the
 * builder's values and fills the list description: name, object type, access right, detail name,
 * captions, hidden fields, primary keys and date types. A filter name with no branch throws
 * GNotImplementedException.
 */
using System;
using System.Collections.Generic;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Adm.Server
{
    #region Class GAdmDataListFactory
    //**********************************************************************
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {
        #region ReadData

        /// <summary>
        /// Rows are identified by the triple ixs_fun, ixs_ref, faze (see the primary-key fields
        /// below), so the same function/reference pair can appear once per phase.
        /// </summary>
        private GDataList Make_seznam_ginvzas_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            #region SELECT

            // The comma joins with their conditions in WHERE act as inner joins, so a ginvzas row
            // lacking a matching ginsfun, ginsref, gincfaz or ginszmp row is left out. Because
            // this text already ends inside a WHERE clause, extra conditions are appended with
            // AND, not WHERE.
            String sql = @"
SELECT ginvzas.ixs_fun, 
       ginvzas.ixs_ref, 
       ginvzas.faze, 
       ginvzas.mimo_faze, 
       ginvzas.aktivita, 
       ginvzas.dat_od, 
       ginvzas.dat_do, 
       ginvzas.dat_zmena, 
       ginvzas.zmenu_prov, 
       ginsfun.nazev             ixs_fun_txt,
       ginsfun.nazev_ref         ixs_fun_ref_txt,
       ginsref.nazev             ixs_ref_txt,
       gincfaz.faze_txt          faze_txt,
       ginsfun.ico               ico,
       ginszmp.nazev_rf          zmenu_prov_txt
  FROM vas.ginvzas ginvzas,
       vas.ginsfun ginsfun,
       vas.ginsref ginsref,
       vas.gincfaz gincfaz,
       vas.ginszmp ginszmp
 WHERE ginvzas.ixs_fun      = ginsfun.ixs_fun
   AND ginvzas.ixs_ref      = ginsref.ixs_ref
   AND ginvzas.faze         = gincfaz.faze
   AND ginvzas.zmenu_prov   = ginszmp.ixs_zmp
  ";

            #endregion

            var where = new GWhereBuilder();
            // Filters are matched by their enum member name, and that same name becomes the column
            // name, so a filter member must be spelled exactly like the ginvzas column. Any other
            // name, for example dat_od, throws below, so a new filter needs its own branch here.
            foreach (var item in a_pozadavek.list_filters)
            {
                if (item.FilterId.ToString() == "ixs_fun")
                {
                    var whereItem = new GWhere(item);
                    // The alias prefix is required because ixs_fun, ixs_ref and faze also exist in
                    // the joined tables ginsfun, ginsref and gincfaz, and an unqualified name
                    // would be ambiguous.
                    whereItem.Column = "ginvzas." + item.FilterId.ToString(); // rozšíření názvu sloupce o 'ginvzas.'
                    where.Add(whereItem);
                }
                else if (item.FilterId.ToString() == "ixs_ref")
                {
                    var whereItem = new GWhere(item);
                    whereItem.Column = "ginvzas." + item.FilterId.ToString(); // rozšíření názvu sloupce o 'ginvzas.'
                    where.Add(whereItem);
                }
                else if (item.FilterId.ToString() == "faze")
                {
                    var whereItem = new GWhere(item);
                    whereItem.Column = "ginvzas." + item.FilterId.ToString(); // rozšíření názvu sloupce o 'ginvzas.'
                    where.Add(whereItem);
                }
                else if (item.FilterId.ToString() == "aktivita")
                {
                    var whereItem = new GWhere(item);
                    // aktivita must be qualified too, since gincfaz also has an aktivita column
                    // (the phase subquery below reads it).
                    whereItem.Column = "ginvzas." + item.FilterId.ToString(); // rozšíření názvu sloupce o 'ginvzas.'
                    where.Add(whereItem);
                }
                else
                {
                    throw new GNotImplementedException(21300647, 21300104, item.FilterId.ToString());
                }
            }

            // Passed by ref so the helper may replace the builder, not only add to it. The ico
            // check is made on ginsfun.ico, so it filters by the function row, not by ginvzas
            // itself.
            AddMyIcoConditionToWhere(ref where, "ginsfun.ico");

            #region Všechny záznamy musí mít některou z nadřízených fází (GINISALL) nebo být aktivní

            where.Add("( ginvzas.faze = ? OR ginvzas.faze IN ( SELECT faze FROM vas.gincfaz WHERE aktivita = ? ))", new GString("GINISALL"), new GInt16(100));

            #endregion

            // The phase condition above is always added, so Count is at least 1 here and this
            // branch always runs in this method. A row passes when its phase is GINISALL or is one
            // of the gincfaz phases with aktivita 100.
            if (where.Count > 0)
            {
                // The ? placeholders in this text are bound from where.WhereValues on the next
                // line, so both must come from the same builder and keep its order.
                sql += " AND " + where.WhereQM;
            }
            // Unlike the ginstre list, the request itself is passed along with the SQL and its
            // values.
            var list_result = MakeDataListFromSqlSelect(21300608, sql, new GDbTypeList(where.WhereValues), a_pozadavek);

            list_result.list_description.list_name = a_pozadavek.list_name;
            list_result.list_description.typ_obj = (short)GGincobjEnumShort.Ginvzas;
            // The access right is derived from typ_obj, so typ_obj must be set before this call.
            list_result.list_description.data_right = Make_DataAccessRight(list_result.list_description.typ_obj);

            // These names are plain strings, not checked here, so they must match the detail and
            // DTO names used elsewhere exactly.
            list_result.list_description.detail_name = "detail_ginvzas_full";
            list_result.list_description.isl_list_dto_name = "GZastupDto";
            list_result.list_description.isl_detail_dto_name = "GZastupDto";
            list_result.list_description.list_caption = this.GetResourceText(21300255);
            // The raw keys are hidden. Their readable text stays visible through ixs_fun_txt,
            // ixs_ref_txt and zmenu_prov_txt from the joins.
            SetCanVisible(list_result.list_description.list_fields, "ixs_fun", false);
            SetCanVisible(list_result.list_description.list_fields, "ixs_ref", false);
            SetCanVisible(list_result.list_description.list_fields, "zmenu_prov", false);

            var computeDict = new Dictionary<String, string>();
            // An empty dictionary is passed, so no computed-field captions are supplied for this
            // list.
            list_result.SetCaptions(computeDict, a_pozadavek.list_name, "ginvzas");
            list_result.list_description.list_pk_fields.Add("ixs_fun");
            list_result.list_description.list_pk_fields.Add("ixs_ref");
            list_result.list_description.list_pk_fields.Add("faze");
            // Only dat_od and dat_do are forced to DateTime. dat_zmena keeps whatever type the
            // select step assigned it.
            SetBaseType(list_result.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.DateTime);
            SetBaseType(list_result.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.DateTime);

            // The comma-separated list names the four fields to lead the column order: the two
            // texts, then the phase code and its text.
            SetFieldstOrder(list_result.list_description.list_fields, "ixs_fun_txt,ixs_ref_txt,faze,faze_txt");

            return list_result;
        }
        /// <summary>
        /// Podrobný seznam těžebních agend
        /// </summary>
        /// <param name="a_pozadavek"></param>
        /// <returns></returns>
        private GDataList Make_seznam_ginstre_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            #region SELECT

            // The LEFT JOIN keeps ginstre rows that have no ginszmp match; their zmenu_prov_txt is
            // then null. The text has no WHERE of its own, so filters are appended with WHERE
            // below.
            var sql = @"
                SELECT 
                ginstre.ixs_tre,
                       ginstre.zkratka,
                       ginstre.nazev,
                       ginstre.poznamka,
                       ginstre.dat_od,
                       ginstre.dat_do,
                       ginstre.aktivita,
                       ginstre.dat_zmena,
                       ginstre.zmenu_prov,
                       ginstre.ixs_lpc,
                       ginstre.ixs_isu,
                       ginstre.spis_pl,
                       ginstre.spis_znak,
                       ginstre.spis_znak_spis,
                       ginstre.spis_znak_kopie,
                       ginstre.ixs_su_pod,
                       ginstre.ixs_fun_pod,
                       ginstre.spis_graf,
                       ginstre.spis_graf_v,
                       ginstre.ico,
                       ginstre.ixs_ext_ess,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ginstre ginstre
                 LEFT JOIN vas.ginszmp ginszmp ON ginstre.zmenu_prov = ginszmp.ixs_zmp
                  ";

            #endregion

            var where = new GWhereBuilder();
            foreach (var item in a_pozadavek.list_filters)
            {
                // Only ixs_tre and aktivita are accepted; any other filter name throws.
                if (item.FilterId.ToString() == "ixs_tre")
                {
                    var whereItem = new GWhere(item);
                    whereItem.Column = "ginstre." + item.FilterId.ToString(); // rozšíření názvu sloupce o 'ginstre.'
                    where.Add(whereItem);
                }
                else if (item.FilterId.ToString() == "aktivita")
                {
                    var whereItem = new GWhere(item);
                    whereItem.Column = "ginstre." + item.FilterId.ToString(); // rozšíření názvu sloupce o 'ginstre.'
                    where.Add(whereItem);
                }
                else
                {
                    throw new GNotImplementedException(21300818, 21300104, item.FilterId.ToString());
                }
            }
            // The ico condition here uses the ginstre row's own ico column.
            AddMyIcoConditionToWhere(ref where, "ginstre.ico");

            // When there are no filters and the ico helper adds nothing, the query runs with no
            // WHERE and returns all ginstre rows.
            if (where.Count > 0)
            {
                sql += " WHERE " + where.WhereQM;
            }
            var list_result = MakeDataListFromSqlSelect(21300616, sql, new GDbTypeList(where.WhereValues));

            list_result.list_description.list_name = a_pozadavek.list_name;
            list_result.list_description.typ_obj = (short)GGincobjEnumShort.Ginstre;
            list_result.list_description.data_right = Make_DataAccessRight(list_result.list_description.typ_obj);
            list_result.list_description.detail_name = "detail_ginstre_full";
            list_result.list_description.list_caption = this.GetResourceText(29802703);

            #region Compute

            // spis_graf
            var spis_graf = MakeDataEnumStringFromSqlSelect(21300613, "SELECT spis_graf, nazev AS spis_graf_txt FROM vas.wflsgra");
            // Each lookup is read by its own query and handed with a transformation to
            // AddComputeField, which adds the named text field for the source column. The aliases
            // in these SELECTs make the key name match the list column, for example ixs_ext AS
            // ixs_ext_ess and ixs_esu AS ixs_isu.
            AddComputeField(list_result, "spis_graf", "spis_graf_txt", TypeCode.String, TransformationStringDictionary, spis_graf);

            // ixs_fun_pod
            var ixs_fun_pod = MakeDataEnumStringFromSqlSelect(21300613, "SELECT ixs_fun, nazev AS ixs_fun_pod_txt FROM vas.ginsfun");
            AddComputeField(list_result, "ixs_fun_pod", "ixs_fun_pod_txt", TypeCode.String, TransformationStringDictionary, ixs_fun_pod);

            // ixs_ext_ess
            var ixs_ext_ess = MakeDataEnumStringFromSqlSelect(21300613, "SELECT ixs_ext AS ixs_ext_ess, nazev AS ixs_ext_ess_txt FROM vas.intsext");
            AddComputeField(list_result, "ixs_ext_ess", "ixs_ext_ess_txt", TypeCode.String, TransformationStringDictionary, ixs_ext_ess);

            // ixs_isu
            var ixs_isu = MakeDataEnumStringFromSqlSelect(21300613, "SELECT ixs_esu AS ixs_isu, nazev AS ixs_isu_txt FROM vas.ginsesu");
            AddComputeField(list_result, "ixs_isu", "ixs_isu_txt", TypeCode.String, TransformationStringDictionary, ixs_isu);

            // aktivita
            var aktivita = MakeDataEnumShortFromSqlSelect(21300613, "SELECT aktivita, aktivita_txt FROM vas.gincakt");
            // aktivita uses the short-keyed lookup and TransformationShortDictionary, while the
            // added aktivita_txt field is still typed as String.
            AddComputeField(list_result, "aktivita", "aktivita_txt", TypeCode.String, TransformationShortDictionary, aktivita);

            #endregion

            // Key columns with a computed text field are hidden so that only the text shows.
            // ixs_lpc and ixs_su_pod are hidden as well, though no text field is added for them.
            SetCanVisible(list_result.list_description.list_fields, "spis_graf", false);
            SetCanVisible(list_result.list_description.list_fields, "zmenu_prov", false);
            SetCanVisible(list_result.list_description.list_fields, "ixs_fun_pod", false);
            SetCanVisible(list_result.list_description.list_fields, "ixs_lpc", false);
            SetCanVisible(list_result.list_description.list_fields, "ixs_ext_ess", false);
            SetCanVisible(list_result.list_description.list_fields, "ixs_isu", false);
            SetCanVisible(list_result.list_description.list_fields, "ixs_su_pod", false);

            var computeDict = new Dictionary<String, string>();
            // As in the ginvzas list, no computed captions are passed; captions are set for the
            // list name with the ginstre table name.
            list_result.SetCaptions(computeDict, a_pozadavek.list_name, "ginstre");
            list_result.list_description.list_pk_fields.Add("ixs_tre");
            // Only dat_od and dat_do are set to DateTime; dat_zmena keeps its default type.
            SetBaseType(list_result.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.DateTime);
            SetBaseType(list_result.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.DateTime);

            return list_result;
        }
        #endregion
    }
    #endregion
}
