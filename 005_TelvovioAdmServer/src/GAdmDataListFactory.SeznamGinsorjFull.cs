/*
 * Builds the full list of organisational units from vas.ginsorj. Make_seznam_ginsorj_full adds the
 * parent unit's name through a self-join and the changer's name through a left join. It filters by
 * ico, ixs_orj or aktivita, and passes the SQL with its bound values to MakeDataListFromSqlSelect.
 * It then fills the list description, derives a level text from the level code through a loaded
 * code table, hides the raw code columns and marks the validity dates as dates.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using System;
using System.Collections.Generic;

namespace Telvovio.Adm.Server
{
    public partial class GAdmDataListFactory
    {
        /// <summary>
        /// Sestavi vystup datoveho seznamu pro seznam SeznamGinsorjFull.
        /// </summary>
        /// <param name="a_pozadavek">Parametry pozadavku na sestaveni datoveho seznamu</param>
        private GDataList Make_seznam_ginsorj_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // The second ginsorj alias is the parent unit, matched on ixs_nad, and supplies
            // ixs_nad_txt. Units without a parent keep an empty parent name because the join is a
            // left join.
            string m_sql_select = @"SELECT ginsorj.ixs_orj,
         ginsorj.zkratka,   
         ginsorj.nazev,   
         ginsorj.poznamka,
         ginsorj.aktivita,
         ginsorj.ofic_nazev,
         ginsorj.dat_od dat_od,
         ginsorj.dat_do dat_do,
         ginsorj.ixs_nad ixs_nad,
         ginsorj.dat_zmena dat_zmena,
         ginsorj.zmenu_prov zmenu_prov,
         ginszmp.nazev_rf   zmenu_prov_txt,
         ginsorj.ico        ico,
         ginsorj.uroven_orj uroven_orj,
         ginsorj2.nazev    ixs_nad_txt
  FROM vas.ginsorj ginsorj
  LEFT JOIN vas.ginszmp ginszmp ON ginsorj.zmenu_prov = ginszmp.ixs_zmp
  LEFT JOIN vas.ginsorj ginsorj2 ON ginsorj.ixs_nad = ginsorj2.ixs_orj 
  ";

            GWhereBuilder m_sql_where = new GWhereBuilder();

            // Unlike the event list, no filter is required here. An empty filter array returns all
            // units.
            foreach (GFilter<TFilterId> m_filter in a_pozadavek.list_filters)
            {
                string lc_filter_name = m_filter.FilterId.ToString();

                GWhere p_where = new GWhere(m_filter);

                // Each accepted filter name is also the ginsorj column name. Any other name
                // throws.
                switch (lc_filter_name)
                {
                    case "ico":
                    case "ixs_orj":
                        p_where.Column = "ginsorj." + m_filter.FilterId;
                        m_sql_where.Add(p_where);
                        break;

                    case "aktivita":
                        p_where.Column = "ginsorj." + m_filter.FilterId;
                        m_sql_where.Add(p_where);
                        break;

                    default: throw new GNotImplementedException("GAdmDataListFactory.Make_seznam_ginsorj_full - unknown filter field");
                }
            }

            // The WHERE keyword is added only when at least one condition exists.
            if (m_sql_where.Count > 0)
                m_sql_select = m_sql_select + " WHERE " + m_sql_where.WhereQM;

            // The builder's values are passed along with the SQL text, so they bind to the
            // placeholders in WhereQM.
            GDataList m_dl = this.MakeDataListFromSqlSelect(m_sql_select, m_sql_where.WhereValues, a_pozadavek);

            m_dl.list_description.list_name = a_pozadavek.list_name;
            m_dl.list_description.isl_list_dto_name = "GOrganizacniJednotkaListDto";
            m_dl.list_description.isl_detail_dto_name = "GOrganizacniJednotkaDto";
            m_dl.list_description.typ_obj = GGincobjEnumShort.Ginsorj;
            m_dl.list_description.data_right = this.Make_DataAccessRight(m_dl.list_description.typ_obj);
            m_dl.list_description.detail_name = "detail_ginsorj_full";
            m_dl.list_description.list_caption = this.GetResourceText("organizationalUnitFullList");

            // Loads the level code-to-text table once. AddComputeField then derives uroven_orj_txt
            // from each row's uroven_orj by dictionary lookup.
            Dictionary<int, string> permancodes = this.MakeDataEnumShortFromSqlSelect("SQL_detail_gincorj_vystupROONK_3", "SELECT uroven_orj, uroven_orj_txt FROM vas.gincorj");
            this.AddComputeField(m_dl
                , "uroven_orj"
                , "uroven_orj_txt"
                , System.TypeCode.String
                , this.TransformationShortDictionary
                , new object[] { permancodes }
                );
            // The raw code columns are hidden but kept in the data, because uroven_orj_txt is
            // computed from uroven_orj.
            this.SetCanVisible(m_dl.list_description.list_fields, "zmenu_prov", false);
            this.SetCanVisible(m_dl.list_description.list_fields, "uroven_orj", false);
            var captionGroups = new Dictionary<string, string>();
            m_dl.SetCaptions(captionGroups, a_pozadavek.list_name, "ginsorj");
            m_dl.list_description.list_pk_fields.Add("ixs_orj");
            // The validity bounds are marked as plain dates.
            this.SetBaseType(m_dl.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            this.SetBaseType(m_dl.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);

            return m_dl;
        }
    }
}
