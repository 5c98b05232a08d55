/*
 * Builds the server-side data lists (GDataList) for several named lists of the GAdmDataListFactory
 * partial class. Each method does the same four steps in order: it reads the request's filters
 * into SQL parameters or WHERE conditions, builds one SELECT, runs it through
 * MakeDataListFromSqlSelect, and then fills the result's list_description. That description holds
 * the list name, typ_obj, the access right derived from typ_obj, the detail form name, the
 * caption, hidden columns, computed display columns and primary key fields. Filters a method does
 * not recognise raise GNotImplementedException rather than being silently ignored.
 */
using Telvovio.Adm.Interface;
using Telvovio.Adm.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System;
using System.Collections.Generic;

namespace Telvovio.Adm.Server
{
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {
        #region seznam_ginhobj_full
        /// <summary>
        /// Returns at most the 20 newest ginhobj rows for one sxs/typ_obj pair whose dat_zmena lies
        /// between a fixed start date and the current date. TOP 20 combined with ORDER BY dat_zmena
        /// DESC is what makes them the newest 20 rather than an arbitrary 20. Only the filters
        /// "sxs" (GString) and "typ_obj" (GInt16) are understood.
        /// </summary>
        private GDataList Make_seznam_ginhobj_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            GDataList ldt_result;
            // Spliced into the SQL text by interpolation, not bound as a parameter, so it must
            // stay a constant and never take request input.
            string ls_order_by = "dat_zmena DESC";
            // The correlated subqueries add the object type text from gincobj and the subject name
            // from ginsobj; NVL yields '.....' when no ginsobj row matches. The INNER JOIN to
            // ginszmp drops any ginhobj row whose zmenu_prov has no ginszmp row. The :a_
            // placeholders are filled by name from the anonymous object built below.
            string ls_sql_select = "SELECT TOP 20 \r\n         ginhobj.sxs                sxs, \r\n\t\t ginhobj.typ_obj            typ_obj, \r\n\t\t ginhobj.por_cislo          por_cislo, \r\n\t\t ginhobj.dat_zmena          dat_zmena, \r\n\t\t ( SELECT typ_obj_txt FROM vas.gincobj gincobj WHERE gincobj.typ_obj = ginhobj.typ_obj ) typ_obj_txt,\r\n\t\t NVL( ( SELECT ginsobj.nazev FROM vas.ginsobj ginsobj WHERE ginsobj.typ_obj = ginhobj.typ_obj AND ginsobj.sxs = ginhobj.sxs ), '.....' ) nazev_subj\r\n  FROM   vas.ginhobj ginhobj\r\n  INNER JOIN vas.ginszmp ginszmp ON ginhobj.zmenu_prov = ginszmp.ixs_zmp\r\n"
                                        + "WHERE ginhobj.sxs = :a_sxs\r\n   AND ginhobj.typ_obj = :a_typ_obj\r\n   AND ginhobj.dat_zmena BETWEEN :a_dat_od AND :a_dat_do\r\n"
                                        + $"ORDER BY {ls_order_by}\r\n  ";
            string? ls_sxs = null;
            int? li_typ_obj = null;

            foreach (GFilter<TFilterId> ldb_filtr in a_pozadavek.list_filters)
            {
                // Matches on the enum member's name, so the filter enum must have members spelled
                // exactly "sxs" and "typ_obj".
                switch (ldb_filtr.FilterId.ToString()!)
                {
                    case "sxs":
                        // The filter value is converted through GString to a plain string for the
                        // a_sxs parameter.
                        ls_sxs = (string)(GString)ldb_filtr.Value;
                        break;
                    case "typ_obj":
                        // The GInt16 filter value is widened to int so it fits the nullable int
                        // parameter.
                        li_typ_obj = (int)(GInt16)ldb_filtr.Value;
                        break;
                    default:
                        // Any other filter id aborts the request, and the offending id is passed
                        // along for the message.
                        throw new GNotImplementedException(21300181, 21300104, ldb_filtr.FilterId.ToString()!);
                }
            }
            DateTime ldt_from_date = new DateTime(1999, 1, 1);

            GWhereBuilder ldb_where = new GWhereBuilder();
            // The anonymous object's property names become the parameter names. Renaming one here
            // without renaming its :a_ placeholder in the SQL breaks the binding. a_dat_do uses
            // GDateCurrent, so the upper bound is the current date at execution.
            GDbTypeDictionary ldt_query_values = new GDbTypeDictionary(new
            {
                a_sxs = ls_sxs,
                a_typ_obj = li_typ_obj,
                a_dat_od = new GDateTime(ldt_from_date),
                a_dat_do = new GDateCurrent()
            });

            // Produces the final SQL text and, through the out parameter, the value list that
            // belongs to that text. The two must be passed on together.
            string ls_sql_query = new GSqlBuilder(Database).PrepareSqlCommand(21300465,
                                                                               ls_sql_select, ldt_query_values,
                                                                               out GDbTypeList ldt_sql_values);
            // The SELECT is written with NVL. On Sybase every "NVL(" in the prepared text is
            // rewritten to "ISNULL(" after preparation, just before execution.
            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Sybase)
                ls_sql_query = ls_sql_query.Replace("NVL(", "ISNULL("); // a musím zde provést "mini přejmenování klauzule..."

            // Unlike the other methods here, this call also passes the request itself to
            // MakeDataListFromSqlSelect.
            ldt_result = MakeDataListFromSqlSelect(21300318, ls_sql_query,
                                                   ldt_sql_values, a_pozadavek);

            // list_description only exists once the rows are loaded, so all metadata is set after
            // the query.
            ldt_result.list_description.list_name = a_pozadavek.list_name;
            ldt_result.list_description.typ_obj = (Int16)GGincobjEnumShort.Ginhobj;
            // Make_DataAccessRight reads the typ_obj assigned on the previous line, so the two
            // assignments must stay in this order.
            ldt_result.list_description.data_right = Make_DataAccessRight(ldt_result.list_description.typ_obj);
            ldt_result.list_description.detail_name = "detail_ginhobj_full";
            ldt_result.list_description.list_caption = this.GetResourceText(21300197);

            // The key columns are hidden from display but stay in the data, because they are
            // registered as primary key fields below and the detail form needs them.
            SetCanVisible(ldt_result.list_description.list_fields, "por_cislo", false);
            SetCanVisible(ldt_result.list_description.list_fields, "sxs", false);
            SetCanVisible(ldt_result.list_description.list_fields, "typ_obj", false);

            Dictionary<string, string> ldn_change_captions = new Dictionary<string, string>
            {
                { "dat_zmena", 21300122 }
            };
            ldt_result.SetCaptions(ldn_change_captions, a_pozadavek.list_name, "ginhobj");
            // sxs plus typ_obj together identify a row; for example, the row with sxs "A1" and
            // typ_obj 5 opens its detail with exactly those two values.
            ldt_result.list_description.list_pk_fields.Add("sxs");
            ldt_result.list_description.list_pk_fields.Add("typ_obj");

            return ldt_result;
        }
        #endregion seznam_ginhobj_full


        #region seznam_gindpoz_full
        /// <summary>
        /// Lists the active notes (aktivita = 100) from gindpoz for one sxs/typ_obj pair, highest
        /// por_cislo first. Unlike the ginhobj list, both filters are mandatory here.
        /// </summary>
        private GDataList Make_seznam_xxxxxx_one_gindpoz_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            GDataList ldt_result;
            string ls_sql_select = "SELECT gindpoz.poznamka           poznamka,\r\n         gindpoz.sxs                sxs, \r\n\t\t gindpoz.typ_obj            typ_obj, \r\n\t\t gindpoz.por_cislo          por_cislo, \r\n\t\t gindpoz.dat_zmena          dat_zmena\r\n"
                                        + "  FROM  vas.gindpoz gindpoz\r\n WHERE\tgindpoz.typ_obj\t\t= :a_typ_obj\r\n   AND\tgindpoz.sxs\t\t    = :a_sxs\r\n   AND  gindpoz.aktivita    = 100\r\nORDER BY por_cislo DESC\r\n  ";
            string? ls_sxs = null;
            int? li_typ_obj = null;

            foreach (GFilter<TFilterId> ldb_filtr in a_pozadavek.list_filters)
            {
                // Only "sxs" and "typ_obj" are accepted, with the same conversions as in the
                // ginhobj list.
                switch (ldb_filtr.FilterId.ToString()!)
                {
                    case "sxs":
                        ls_sxs = (string)(GString)ldb_filtr.Value;
                        break;
                    case "typ_obj":
                        li_typ_obj = (int)(GInt16)ldb_filtr.Value;
                        break;
                    default:
                        throw new GNotImplementedException(21300428, 21300104, ldb_filtr.FilterId.ToString()!);
                }
            }
            // Both values are required; if either filter is missing the request is rejected,
            // naming the list and the filters it needs.
            if (ls_sxs is null || li_typ_obj is null)
                throw new GNotImplementedException(21300426, 21300105, a_pozadavek.list_name, "sxs,typ_obj");

            // The property names a_sxs and a_typ_obj must match the :a_sxs and :a_typ_obj
            // placeholders in the SQL.
            GDbTypeDictionary ldt_query_values = new GDbTypeDictionary(new { a_sxs = ls_sxs, a_typ_obj = li_typ_obj });
            string ls_sql_query = new GSqlBuilder(Database).PrepareSqlCommand(21300466, ls_sql_select, ldt_query_values, out GDbTypeList ldt_sql_values);

            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Sybase)
                ls_sql_query = ls_sql_query.Replace("NVL(", "ISNULL("); // a musím zde provést "mini přejmenování klauzule..."

            // This overload takes only the SQL and its values, without the request.
            ldt_result = base.MakeDataListFromSqlSelect(21300427, ls_sql_query,
                                                        ldt_sql_values);

            ldt_result.list_description.list_name = a_pozadavek.list_name;
            ldt_result.list_description.typ_obj = (Int16)GGincobjEnumShort.Ginhobj;
            ldt_result.list_description.data_right = Make_DataAccessRight(ldt_result.list_description.typ_obj);
            ldt_result.list_description.detail_name = "detail_gindpoz_full";
            ldt_result.list_description.list_caption = this.GetResourceText(21300198);

            SetCanVisible(ldt_result.list_description.list_fields, "por_cislo", false);
            SetCanVisible(ldt_result.list_description.list_fields, "sxs", false);
            SetCanVisible(ldt_result.list_description.list_fields, "typ_obj", false);
            // dat_zmena is also hidden here, so poznamka is the only visible column.
            SetCanVisible(ldt_result.list_description.list_fields, "dat_zmena", false);

            Dictionary<string, string> ldn_change_captions = new Dictionary<string, string> { { "dat_zmena", 21300122 } };
            ldt_result.SetCaptions(ldn_change_captions, a_pozadavek.list_name, "gindpoz");
            // The three key fields together identify one note: por_cislo tells apart the notes
            // that share the same sxs and typ_obj.
            ldt_result.list_description.list_pk_fields.Add("sxs");
            ldt_result.list_description.list_pk_fields.Add("typ_obj");
            ldt_result.list_description.list_pk_fields.Add("por_cislo");

            return ldt_result;
        }
        #endregion seznam_gindpoz_full
        #region vyber_sslsden_full
        /// <summary>
        /// Lists the active (aktivita = 100) sslsden records, with a text column computed from
        /// priz_den_cj and an "Aktivita" column computed from aktivita.
        /// </summary>
        private GDataList Make_vyber_sslsden_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            GDataList ldt_result;
            string ls_sql_select = "SELECT\tsslsden.sslden,\r\n\t\t\tsslsden.nazev,\r\n\t\t\tsslsden.poznamka, \r\n\t\t\tsslsden.aktivita,\r\n\t\t\tsslsden.dat_od,\r\n\t\t\tsslsden.dat_do,\r\n\t\t\tsslsden.priz_den_cj " + "\r\n" +
                                        "\t" + "FROM \tvas.sslsden\t\tsslsden " + "\r\n" +
                                        "\t" + "WHERE sslsden.aktivita = 100 " + "\r\n  ";
            GWhereBuilder ldb_where = new GWhereBuilder();

            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                string ls_filter_id = filter.FilterId.ToString()!;
                GWhere ldb_where_item = new GWhere(filter);

                { throw new GNotImplementedException(21300235, 21300104, ls_filter_id); }
            }
            // The base SELECT already ends with a WHERE clause, so any extra conditions are joined
            // with AND.
            if (ldb_where.Count > 0)
                ls_sql_select += $" AND {ldb_where.WhereQM}";

            // The values collected by the builder are passed in the order that matches the
            // placeholders in WhereQM.
            ldt_result = base.MakeDataListFromSqlSelect(21300319, ls_sql_select, new GDbTypeList(ldb_where.WhereValues));

            ldt_result.list_description.list_name = a_pozadavek.list_name;
            ldt_result.list_description.typ_obj = (Int16)GGincobjEnumShort.Sslsden;
            ldt_result.list_description.data_right = Make_DataAccessRight(ldt_result.list_description.typ_obj);
            ldt_result.list_description.detail_name = "detail_sslsden_full";
            ldt_result.list_description.list_caption = this.GetResourceText(21300199);

            // Maps each stored priz_den_cj code (0 to 3) to its display text; for example, a row
            // holding 2 gets the third text in priz_den_cj_txt.
            Dictionary<int, string> INDEXERS_priz_den_cj = new Dictionary<int, string>
            {
                { 0, "Číselná řada spisů" },
                { 1, "Číselná řada dokumentů" },
                { 2, "Číselná řada dokumentů a spisů" },
                { 3, "Číselná řada spisů odvozená od dokumentů" }
            };

            // Adds priz_den_cj_txt, filled from priz_den_cj through the dictionary above. The raw
            // code column is hidden further down, so users see only the text.
            AddComputeField(ldt_result, "priz_den_cj", "priz_den_cj_txt", TypeCode.String,
                            TransformationShortDictionary, INDEXERS_priz_den_cj);
            // Turns the numeric aktivita into an "Aktivita" column using the GGincaktEnumShort
            // enum. The raw aktivita column is hidden below.
            AddComputeField(ldt_result, "aktivita", "Aktivita", TypeCode.String,
                            TransformationDbEnumShortToXml, typeof(GGincaktEnumShort));

            SetCanVisible(ldt_result.list_description.list_fields, "aktivita", false);
            SetCanVisible(ldt_result.list_description.list_fields, "dat_od", false);
            SetCanVisible(ldt_result.list_description.list_fields, "dat_do", false);
            SetCanVisible(ldt_result.list_description.list_fields, "priz_den_cj", false);

            // An empty mapping means SetCaptions changes no caption explicitly.
            Dictionary<string, string> ldn_change_captions = new Dictionary<string, string>();
            ldt_result.SetCaptions(ldn_change_captions, a_pozadavek.list_name, "sslsden");
            ldt_result.list_description.list_pk_fields.Add("sslden");
            // Marks dat_od and dat_do with the Date base type so they are handled as dates rather
            // than full timestamps.
            SetBaseType(ldt_result.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            SetBaseType(ldt_result.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);

            return ldt_result;
        }
        #endregion vyber_sslsden_full

        #region vyber_ginsusr_for_ginvinu_full
        /// <summary>
        /// Lists ginsusr rows restricted to typ_usr = 0. Callers may narrow them further with the
        /// filters ixs_usr, aktivita or typ_usr.
        /// </summary>
        private GDataList Make_vyber_ginsusr_for_ginvinu_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            GDataList ldt_result;
            string ls_sql_select = "SELECT ginsusr.ixs_usr,\r\n\t\t ginsusr.nazev,\r\n\t\t ginsusr.poznamka, \r\n\t\t ginsusr.aktivita\r\n"
                                        + "\tFROM vas.ginsusr\t\tginsusr\r\n   WHERE ginsusr.typ_usr = 0 \r\n" + "  ";
            GWhereBuilder ldb_where = new GWhereBuilder();

            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                string ls_filter_id = filter.FilterId.ToString()!;
                GWhere ldb_where_item = new GWhere(filter);

                // Each accepted filter becomes one condition on the ginsusr column of the same
                // name; any other filter id rejects the request.
                if (ls_filter_id == "ixs_usr" || ls_filter_id == "aktivita" || ls_filter_id == "typ_usr")
                {
                    // The column is qualified with the ginsusr alias so the condition matches the
                    // alias used in the FROM clause.
                    ldb_where_item.Column = $"ginsusr.{filter.FilterId.ToString()}";
                    ldb_where.Add(ldb_where_item);
                }
                else
                { throw new GNotImplementedException(21300189, 21300104, ls_filter_id); }
            }

            // AND is used because the base SELECT already carries WHERE ginsusr.typ_usr = 0.
            if (ldb_where.Count > 0)
                ls_sql_select += $" AND {ldb_where.WhereQM}";

            ldt_result = base.MakeDataListFromSqlSelect(21300320, ls_sql_select, new GDbTypeList(ldb_where.WhereValues));

            ldt_result.list_description.list_name = a_pozadavek.list_name;
            ldt_result.list_description.typ_obj = (Int16)GGincobjEnumShort.Ginsusr;
            ldt_result.list_description.data_right = Make_DataAccessRight(ldt_result.list_description.typ_obj);
            ldt_result.list_description.detail_name = "detail_ginsusr_full";
            ldt_result.list_description.list_caption = this.GetResourceText(21300200);

            // Adds the "Aktivita" display text from the enum; the numeric source column is hidden
            // next.
            AddComputeField(ldt_result, "aktivita", "Aktivita", TypeCode.String, TransformationDbEnumShortToXml,
                            typeof(GGincaktEnumShort));

            SetCanVisible(ldt_result.list_description.list_fields, "aktivita", false);

            Dictionary<string, string> ldn_change_captions = new Dictionary<string, string>();
            ldt_result.SetCaptions(ldn_change_captions, a_pozadavek.list_name, "ginsusr");
            // ixs_usr alone is the key that opens detail_ginsusr_full.
            ldt_result.list_description.list_pk_fields.Add("ixs_usr");
            SetBaseType(ldt_result.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            SetBaseType(ldt_result.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);

            return ldt_result;
        }
        #endregion vyber_ginsusr_for_ginvinu_full
        #region vyber_sslstyp_for_ginsvla_full
        /// <summary>
        /// Lists every sslstyp row, optionally narrowed by the filters ixs_typ or aktivita.
        /// </summary>
        private GDataList Make_vyber_sslstyp_for_ginsvla_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            GDataList ldt_result;
            string ls_sql_select = "SELECT\tsslstyp.nazev,\r\n            sslstyp.ixs_typ,\r\n\t\t\tsslstyp.poznamka, \r\n\t\t\tsslstyp.aktivita" + "\r\n" +
                                        "\t" + "FROM \tvas.sslstyp\t\tsslstyp" + "\r\n" + "  ";
            GWhereBuilder ldb_where = new GWhereBuilder();

            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                string ls_filter_id = filter.FilterId.ToString()!;
                GWhere ldb_where_item = new GWhere(filter);

                // Only ixs_typ and aktivita are accepted, each as a condition on the sslstyp
                // column of the same name.
                if (ls_filter_id == "ixs_typ" || ls_filter_id == "aktivita")
                {
                    ldb_where_item.Column = $"sslstyp.{filter.FilterId.ToString()}";
                    ldb_where.Add(ldb_where_item);
                }
                else
                { throw new GNotImplementedException(21300288, 21300104, ls_filter_id); }
            }

            // The base SELECT has no WHERE clause, so the first condition has to open one. Copying
            // the " AND " form from the ginsusr lists here would produce invalid SQL.
            if (ldb_where.Count > 0)
                ls_sql_select += $" WHERE {ldb_where.WhereQM}";

            ldt_result = base.MakeDataListFromSqlSelect(21300321, ls_sql_select, new GDbTypeList(ldb_where.WhereValues));

            ldt_result.list_description.list_name = a_pozadavek.list_name;
            ldt_result.list_description.typ_obj = (Int16)GGincobjEnumShort.Sslstyp;
            ldt_result.list_description.data_right = Make_DataAccessRight(ldt_result.list_description.typ_obj);
            ldt_result.list_description.detail_name = "detail_sslstyp_full";
            ldt_result.list_description.list_caption = this.GetResourceText(21300201);

            // The numeric aktivita is shown as the "Aktivita" text from GGincaktEnumShort.
            AddComputeField(ldt_result, "aktivita", "Aktivita", TypeCode.String, TransformationDbEnumShortToXml,
                            typeof(GGincaktEnumShort));

            SetCanVisible(ldt_result.list_description.list_fields, "aktivita", false);

            Dictionary<string, string> ldn_change_captions = new Dictionary<string, string>
            {
                { "nazev", 21300150 }
            };
            ldt_result.SetCaptions(ldn_change_captions, a_pozadavek.list_name, "sslstyp");
            // ixs_typ is the key that opens detail_sslstyp_full.
            ldt_result.list_description.list_pk_fields.Add("ixs_typ");

            return ldt_result;
        }
        #endregion vyber_sslstyp_for_ginsvla_full
        #region vyber_ginsins_for_ginvinu_full
        /// <summary>
        /// Lists every ginsins row, optionally narrowed by the filters ixs_ins or aktivita.
        /// </summary>
        private GDataList Make_vyber_ginsins_for_ginvinu_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            GDataList ldt_result;
            string ls_sql_select = "SELECT\tginsins.ixs_ins,\r\n\t\t\tginsins.nazev,\r\n\t\t\tginsins.poznamka, \r\n\t\t\tginsins.aktivita" + "\r\n" +
                                        "\t" + "FROM \tvas.ginsins\t\tginsins" + "\r\n" + "  ";
            GWhereBuilder ldb_where = new GWhereBuilder();

            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                string ls_filter_id = filter.FilterId.ToString()!;
                GWhere ldb_where_item = new GWhere(filter);

                // Only ixs_ins and aktivita are accepted, each as a condition on the ginsins
                // column of the same name.
                if (ls_filter_id == "ixs_ins" || ls_filter_id == "aktivita")
                {
                    ldb_where_item.Column = $"ginsins.{filter.FilterId.ToString()}";
                    ldb_where.Add(ldb_where_item);
                }
                else
                { throw new GNotImplementedException(21300242, 21300104, ls_filter_id); }
            }

            // No WHERE exists in the base SELECT, so the builder's conditions are introduced with
            // WHERE.
            if (ldb_where.Count > 0)
                ls_sql_select += $" WHERE {ldb_where.WhereQM}";

            ldt_result = base.MakeDataListFromSqlSelect(21300322, ls_sql_select, new GDbTypeList(ldb_where.WhereValues));

            ldt_result.list_description.list_name = a_pozadavek.list_name;
            ldt_result.list_description.typ_obj = (Int16)GGincobjEnumShort.Ginsins;
            ldt_result.list_description.data_right = Make_DataAccessRight(ldt_result.list_description.typ_obj);
            ldt_result.list_description.detail_name = "detail_ginsins_full";
            ldt_result.list_description.list_caption = this.GetResourceText(21300200);

            // The numeric aktivita is shown as the "Aktivita" text; the raw column is hidden
            // below.
            AddComputeField(ldt_result, "aktivita", "Aktivita", TypeCode.String, TransformationDbEnumShortToXml,
                            typeof(GGincaktEnumShort));

            SetCanVisible(ldt_result.list_description.list_fields, "aktivita", false);

            Dictionary<string, string> ldn_change_captions = new Dictionary<string, string>();
            ldt_result.SetCaptions(ldn_change_captions, a_pozadavek.list_name, "ginsins");
            // ixs_ins is the key that opens detail_ginsins_full.
            ldt_result.list_description.list_pk_fields.Add("ixs_ins");
            SetBaseType(ldt_result.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            SetBaseType(ldt_result.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);

            return ldt_result;
        }
        #endregion vyber_ginsins_for_ginvinu_full
        #region vyber_ginsfun_for_ginvusr_full
        /// <summary>
        /// Lists every ginsfun row, including nazev_rf. Only the aktivita filter is allowed.
        /// </summary>
        private GDataList Make_vyber_ginsfun_for_ginvusr_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            GDataList ldt_result;
            string ls_sql_select = "SELECT\tginsfun.ixs_fun,\r\n\t\t\tginsfun.nazev,\r\n            ginsfun.nazev_rf,\r\n\t\t\tginsfun.poznamka, \r\n\t\t\tginsfun.aktivita" + "\r\n" +
                                        "\t" + "FROM \tvas.ginsfun\t\tginsfun" + "\r\n" + "  ";
            GWhereBuilder ldb_where = new GWhereBuilder();

            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                string ls_filter_id = filter.FilterId.ToString()!;
                GWhere ldb_where_item = new GWhere(filter);

                // Any filter other than aktivita rejects the request.
                if (ls_filter_id == "aktivita")
                {
                    ldb_where_item.Column = $"ginsfun.{filter.FilterId.ToString()}";
                    ldb_where.Add(ldb_where_item);
                }
                else
                { throw new GNotImplementedException(21300238, 21300104, ls_filter_id); }
            }

            // The base SELECT has no WHERE, so the aktivita condition opens one.
            if (ldb_where.Count > 0)
                ls_sql_select += $" WHERE {ldb_where.WhereQM}";

            ldt_result = base.MakeDataListFromSqlSelect(21300323, ls_sql_select, new GDbTypeList(ldb_where.WhereValues));

            ldt_result.list_description.list_name = a_pozadavek.list_name;
            ldt_result.list_description.typ_obj = (Int16)GGincobjEnumShort.Ginsfun;
            ldt_result.list_description.data_right = Make_DataAccessRight(ldt_result.list_description.typ_obj);
            ldt_result.list_description.detail_name = "detail_ginsfun_full";
            ldt_result.list_description.list_caption = this.GetResourceText(21300202);

            // The numeric aktivita is shown as the "Aktivita" text.
            AddComputeField(ldt_result, "aktivita", "Aktivita", TypeCode.String, TransformationDbEnumShortToXml,
                            typeof(GGincaktEnumShort));

            SetCanVisible(ldt_result.list_description.list_fields, "aktivita", false);

            Dictionary<string, string> ldn_change_captions = new Dictionary<string, string>();
            ldt_result.SetCaptions(ldn_change_captions, a_pozadavek.list_name, "ginsfun");
            // ixs_fun is the key that opens detail_ginsfun_full.
            ldt_result.list_description.list_pk_fields.Add("ixs_fun");

            return ldt_result;
        }
        #endregion vyber_ginsfun_for_ginvusr_full
        #region vyber_ginvusr_for_ginsfun_full
        /// <summary>
        /// Lists ginsusr rows with typ_usr = 0, like the ginsusr list above, but only the aktivita
        /// filter is allowed. It opens the same detail_ginsusr_full form.
        /// </summary>
        private GDataList Make_vyber_ginvusr_for_ginsfun_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            GDataList ldt_result;
            string ls_sql_select = "SELECT ginsusr.ixs_usr,\r\n\t\t ginsusr.nazev,\r\n         ginsusr.poznamka, \r\n\t\t ginsusr.aktivita\r\n"
                                        + "\tFROM vas.ginsusr\t\tginsusr\r\n   WHERE ginsusr.typ_usr = 0 \r\n" + "  ";
            GWhereBuilder ldb_where = new GWhereBuilder();

            foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
            {
                string ls_filter_id = filter.FilterId.ToString()!;
                GWhere ldb_where_item = new GWhere(filter);

                // Any filter other than aktivita rejects the request.
                if (ls_filter_id == "aktivita")
                {
                    ldb_where_item.Column = $"ginsusr.{filter.FilterId.ToString()}";
                    ldb_where.Add(ldb_where_item);
                }
                else
                { throw new GNotImplementedException(21300261, 21300104, ls_filter_id); }
            }

            // AND is used because the base SELECT already filters on typ_usr = 0.
            if (ldb_where.Count > 0)
                ls_sql_select += $" AND {ldb_where.WhereQM}";

            ldt_result = base.MakeDataListFromSqlSelect(21300324, ls_sql_select, new GDbTypeList(ldb_where.WhereValues));

            ldt_result.list_description.list_name = a_pozadavek.list_name;
            ldt_result.list_description.typ_obj = (Int16)GGincobjEnumShort.Ginsusr;
            ldt_result.list_description.data_right = Make_DataAccessRight(ldt_result.list_description.typ_obj);
            ldt_result.list_description.detail_name = "detail_ginsusr_full";
            ldt_result.list_description.list_caption = this.GetResourceText(21300200);

            // The numeric aktivita is shown as the "Aktivita" text.
            AddComputeField(ldt_result, "aktivita", "Aktivita", TypeCode.String, TransformationDbEnumShortToXml,
                            typeof(GGincaktEnumShort));

            SetCanVisible(ldt_result.list_description.list_fields, "aktivita", false);

            Dictionary<string, string> ldn_change_captions = new Dictionary<string, string>();
            ldt_result.SetCaptions(ldn_change_captions, a_pozadavek.list_name, "ginsusr");
            // ixs_usr is the key passed to detail_ginsusr_full.
            ldt_result.list_description.list_pk_fields.Add("ixs_usr");

            return ldt_result;
        }
        #endregion vyber_ginvusr_for_ginsfun_full

    }
}
