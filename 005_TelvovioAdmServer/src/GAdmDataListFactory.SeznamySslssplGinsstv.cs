//using Telvovio.Adm.Implementation; // namespace declared by no part
using Telvovio.Adm.Interface;
using static Telvovio.Adm.Interface.GAdmDataTransformation;
//using Telvovio.Adm.Interface.PraceVed; // namespace declared by no part
using Telvovio.AdmIsl.Interface;
//using Telvovio.AdmIsl.Interface.WorkingCondition; // namespace declared by no part
//using Telvovio.Adx.Interface; // namespace declared by no part
//using Telvovio.Adx.Server; // namespace declared by no part
//using Telvovio.Benefitik.Internal.Interface; // namespace declared by no part
//using Telvovio.Benefitik.Internal.Server; // namespace declared by no part
//using Telvovio.FastUDI.Interface; // namespace declared by no part
//using Telvovio.FastUDI.Server; // namespace declared by no part
//using Telvovio.FastUDI.Server.Import; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
//using Telvovio.Int.Interface; // namespace declared by no part
//using Telvovio.Int.Server; // namespace declared by no part
using Telvovio.Support.AdtEvaluationEngine;
//using Telvovio.Support.AppLogicToAdt; // namespace declared by no part
//using Telvovio.Support.Cohort.Server; // namespace declared by no part
//using Telvovio.Support.CommandPost.Server; // namespace declared by no part
//using Telvovio.Support.DatabaseModelUpdate.Server; // namespace declared by no part
using Telvovio.Support.EvaluationEngine;
//using Telvovio.Support.Export.Server; // namespace declared by no part
//using Telvovio.Support.Localization; // namespace declared by no part
//using Telvovio.Support.Report.Server; // namespace declared by no part
//using Telvovio.Support.Report.Server.Export; // namespace declared by no part
//using Telvovio.Support.Scheduler.Server; // namespace declared by no part
//using Telvovio.Support.SPLToADT; // namespace declared by no part
//using Telvovio.Support.Workflow; // namespace declared by no part
using System;
using System.Collections.Generic;
//using static Telvovio.General.GXmlExtensions; // type declared by no part
//using static Telvovio.General.Zip.GZipExtensions; // type declared by no part

namespace Telvovio.Adm.Server
{
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {
        #region spivmis
        /// <summary>
        /// Builds six data lists, each from one database table (spivmis, sslsspl, sslvspl, ginspod,
        /// gincsta, ginsstv), through private generic methods that all follow the same sequence.
        /// Each method starts from fixed SQL text and turns every request filter into a condition
        /// on a table-qualified column through a GWhereBuilder. It appends those conditions to the
        /// text and runs the query with MakeDataListFromSqlSelect, passing the builder's values
        /// separately from the SQL. It then fills the list description: name, object type, the
        /// access right computed from that type, detail name and caption, followed by computed text
        /// columns, hidden columns, captions, primary key fields and base types. A filter that a
        /// method does not recognise aborts the whole list with GNotImplementedException.
        /// </summary>
        private GDataList Make_seznam_spivmis_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // The joins are inner, so a spivmis row appears only when it has a matching spisspi
            // row and a ginsmis row that matches on all four of ico, budova_kod, segment_kod and
            // mistnost_kod. The text ends inside the WHERE clause, so filter conditions are added
            // with AND.
            string v_select = @"
SELECT 
spivmis.ixs_spi,
       spivmis.ico,
       spivmis.budova_kod,
       spivmis.segment_kod,
       spivmis.mistnost_kod,
       spivmis.aktivita,
       spivmis.dat_zmena,
       spivmis.zmenu_prov,
       spisspi.nazev    ixs_spi_txt,
       ginsmis.mistnost_naz    mistnost_kod_txt
 FROM vas.spivmis spivmis, 
      vas.spisspi    spisspi, 
      vas.ginsmis    ginsmis
 WHERE spivmis.ixs_spi = spisspi.ixs_spi
   AND spivmis.ico = ginsmis.ico
   AND spivmis.budova_kod = ginsmis.budova_kod
   AND spivmis.segment_kod = ginsmis.segment_kod
   AND spivmis.mistnost_kod = ginsmis.mistnost_kod  ";

            // vytvorteni where podminek  
            GWhereBuilder v_where = new GWhereBuilder();
            // An empty filter list leaves the builder empty, and the query then returns every
            // joined row.
            foreach (GFilter<TFilterId> v_filtr in a_pozadavek.list_filters)
            {
                // Filters are matched by enum member name, so a TFilterId member must be spelled
                // exactly like the column, with the same case, for one of the cases below to
                // match.
                string v_filter_id = v_filtr.FilterId.ToString();
                // The condition is created from the filter itself; the switch below only supplies
                // the column it applies to.
                GWhere v_where_prvek = new GWhere(v_filtr);
                switch (v_filter_id)
                {
                    // Each of these five key columns also appears in spisspi or ginsmis in the
                    // join conditions, so the spivmis prefix is needed to keep the column
                    // unambiguous in the joined query.
                    case "ixs_spi":
                        v_where_prvek.Column = "spivmis." + v_filtr.FilterId.ToString();
                        v_where.Add(v_where_prvek);
                        break;
                    case "ico":
                        v_where_prvek.Column = "spivmis." + v_filtr.FilterId.ToString();
                        v_where.Add(v_where_prvek);
                        break;
                    case "budova_kod":
                        v_where_prvek.Column = "spivmis." + v_filtr.FilterId.ToString();
                        v_where.Add(v_where_prvek);
                        break;
                    case "segment_kod":
                        v_where_prvek.Column = "spivmis." + v_filtr.FilterId.ToString();
                        v_where.Add(v_where_prvek);
                        break;
                    case "mistnost_kod":
                        v_where_prvek.Column = "spivmis." + v_filtr.FilterId.ToString();
                        v_where.Add(v_where_prvek);
                        break;

                    // Any other filter id, including one for a text column such as ixs_spi_txt, is
                    // rejected rather than ignored, so the caller gets an exception and no list.
                    default:
                        throw new GNotImplementedException(21300825/*Filtr {0} není v této implementaci podporován*/, 21300104, v_filter_id);
                }
            }
            // The condition text is joined with AND because the base text already has a WHERE. For
            // example, filters ico and budova_kod yield the four join conditions plus two filter
            // conditions. The request is passed on to MakeDataListFromSqlSelect together with the
            // builder's values.
            if (v_where.Count > 0)
            {
                v_select += " AND " + v_where.WhereQM;
            }


            // spusteni selectu
            GDataList o_seznam = MakeDataListFromSqlSelect
                (21300828, v_select, new GDbTypeList(v_where.WhereValues), a_pozadavek);

            // dopinim specificke informace do metadat
            o_seznam.list_description.list_name = a_pozadavek.list_name;
            // typ_obj must be set before the next line, which reads it back to compute the access
            // right for this object type.
            o_seznam.list_description.typ_obj = (short)GGincobjEnumShort.Spivmis;
            o_seznam.list_description.data_right = Make_DataAccessRight(o_seznam.list_description.typ_obj);
            // The detail name follows the same detail_<table>_full pattern used by every list in
            // this part.
            o_seznam.list_description.detail_name = "detail_spivmis_full";
            // nacteni nazvu seznamu z resourcefiles
            o_seznam.list_description.list_caption = GetResourceText<GAdmDataListFactory>(29807747); /*Seznam vte*/

            // naplneni nazvu polozek instancnimi
            Dictionary<int, string> v_cis_aktivita = MakeDataEnumShortFromSqlSelect(21300613, "SELECT aktivita, aktivita_txt FROM vas.gincakt");

            // dopocty
            AddComputeField(o_seznam, "aktivita", "aktivita_txt", TypeCode.String,
                            TransformationShortDictionary, v_cis_aktivita);
            // The code column aktivita is hidden once aktivita_txt has been computed from the
            // gincakt lookup. The list therefore shows the text but still carries the code.
            SetCanVisible(o_seznam.list_description.list_fields, "aktivita", false);

            // dopnuti zkratek polozek podle schemat
            Dictionary<string, string> v_zkratky_schema = new Dictionary<string, string>();
            // The schema dictionary is empty, so SetCaptions gets only the list name and the table
            // name spivmis.
            o_seznam.SetCaptions(v_zkratky_schema, a_pozadavek.list_name, "spivmis");

            // dopinim PKs
            o_seznam.list_description.list_pk_fields.Add("ixs_spi");
            // The key is composite. These five fields, added in the same order as in the SELECT,
            // together form list_pk_fields.
            o_seznam.list_description.list_pk_fields.Add("ico");
            o_seznam.list_description.list_pk_fields.Add("budova_kod");
            o_seznam.list_description.list_pk_fields.Add("segment_kod");
            o_seznam.list_description.list_pk_fields.Add("mistnost_kod");

            return o_seznam;
        }
        #endregion spivmis
        #region sslsspl
        /// <summary>
        /// Lists sslsspl rows with the name of whoever made the last change, and accepts only
        /// aktivita and spis_pl as filters.
        /// </summary>
        private GDataList Make_seznam_sslsspl_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // The LEFT JOIN keeps an sslsspl row even when zmenu_prov has no ginszmp match, and
            // zmenu_prov_txt is then null. The text has no WHERE, so filter conditions are
            // appended with WHERE below.
            string v_select = @"SELECT sslsspl.spis_pl                spis_pl,
        sslsspl.popis                   popis,   
        sslsspl.nazev                   nazev,   
        sslsspl.poznamka                poznamka,
		sslsspl.aktivita                aktivita,
		sslsspl.dat_od					dat_od,
		sslsspl.dat_do					dat_do,
		sslsspl.dat_zmena				dat_zmena,
		sslsspl.zmenu_prov				zmenu_prov,
		sslsspl.priz_vycet				priz_vycet,
        ginszmp.nazev_rf                zmenu_prov_txt
    FROM vas.sslsspl sslsspl
    LEFT JOIN vas.ginszmp ginszmp ON sslsspl.zmenu_prov = ginszmp.ixs_zmp
  ";

            // vytvorteni where podminek  
            GWhereBuilder v_where = new GWhereBuilder();
            foreach (GFilter<TFilterId> v_filtr in a_pozadavek.list_filters)
            {
                string v_filter_id = v_filtr.FilterId.ToString();
                GWhere v_where_prvek = new GWhere(v_filtr);
                switch (v_filter_id)
                {
                    // Both filters share one branch and are qualified with the sslsspl alias, so
                    // the condition stays on that table in the joined query.
                    case "aktivita":
                    case "spis_pl":
                        v_where_prvek.Column = "sslsspl." + v_filtr.FilterId.ToString();
                        v_where.Add(v_where_prvek);
                        break;

                    // Filters for other columns, such as nazev or dat_od, end here with an
                    // exception.
                    default:
                        throw new GNotImplementedException(21300255/*Filtr {0} v této implementaci není podporován*/, 21300104, v_filter_id);
                }
            }
            // With no filters, no WHERE is added and every sslsspl row is returned. In this method
            // the last argument to MakeDataListFromSqlSelect is null instead of the request.
            if (v_where.Count > 0)
            {
                // For example, filters aktivita and spis_pl give " WHERE " followed by the
                // builder's text for both conditions.
                v_select += " WHERE " + v_where.WhereQM;
            }

            // spusteni selectu
            GDataList o_seznam = MakeDataListFromSqlSelect
                (21300301, v_select, new GDbTypeList(v_where.WhereValues), null);

            // dopinim specificke informace do metadat
            o_seznam.list_description.list_name = a_pozadavek.list_name;
            // typ_obj precedes the access right call, which reads it.
            o_seznam.list_description.typ_obj = (short)GGincobjEnumShort.Sslsspl;
            o_seznam.list_description.data_right = Make_DataAccessRight(o_seznam.list_description.typ_obj);
            // Here aktivita_txt is computed further down from the GGincaktEnumShort enum type with
            // TransformationDbEnumShort, not from a gincakt query, and the aktivita code column is
            // left visible.
            o_seznam.list_description.detail_name = "detail_sslsspl_full";
            // nacteni nazvu seznamu z resourcefiles
            o_seznam.list_description.list_caption = GetResourceText<GAdmDataListFactory>(29808065); //Seznam forem sociální pomoci

            // dopocty
            AddComputeField(o_seznam, "aktivita", "aktivita_txt", TypeCode.String,
                            TransformationDbEnumShort, typeof(GGincaktEnumShort));

            // dopnuti zkratek polozek podle schemat
            Dictionary<string, string> v_zkratky_schema = new Dictionary<string, string>();
            // No extra caption entries are given, only the list name and the table name sslsspl.
            o_seznam.SetCaptions(v_zkratky_schema, a_pozadavek.list_name, "sslsspl");

            // dopinim PKs
            o_seznam.list_description.list_pk_fields.Add("spis_pl");

            //priznaky
            SetBaseType(o_seznam.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            // dat_od and dat_do are marked as Date and priz_vycet as Boolean. priz_vycet gets no
            // computed text column here.
            SetBaseType(o_seznam.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);
            SetBaseType(o_seznam.list_description.list_fields, "priz_vycet", GFieldBaseTypeEnum.Boolean);

            return o_seznam;
        }
        #endregion sslsspl
        #region sslvspl
        /// <summary>
        /// Lists sslvspl rows, each pairing an ixs_tre with a spis_pl, together with the name of
        /// each side and of the last changer.
        /// </summary>
        private GDataList Make_seznam_sslvspl_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // All three joins are inner, so a row is dropped when its ixs_tre, spis_pl or
            // zmenu_prov has no match in ginstre, sslsspl or ginszmp. The text ends inside the
            // WHERE clause, so filters are added with AND.
            string v_select = @"
SELECT 
sslvspl.ixs_tre,
       sslvspl.spis_pl,
       sslvspl.poznamka,
       sslvspl.aktivita,
       sslvspl.dat_zmena,
       sslvspl.zmenu_prov,
       ginstre.nazev    ixs_tre_txt,
       sslsspl.nazev    spis_pl_txt,
       ginszmp.nazev_rf zmenu_prov_txt
 FROM vas.sslvspl sslvspl, 
      vas.ginstre    ginstre, 
      vas.sslsspl    sslsspl,
      vas.ginszmp    ginszmp
 WHERE sslvspl.ixs_tre = ginstre.ixs_tre
   AND sslvspl.spis_pl = sslsspl.spis_pl 
   AND sslvspl.zmenu_prov = ginszmp.ixs_zmp
";

            // vytvorteni where podminek  
            GWhereBuilder v_where = new GWhereBuilder();
            foreach (GFilter<TFilterId> v_filtr in a_pozadavek.list_filters)
            {
                string v_filter_id = v_filtr.FilterId.ToString();
                GWhere v_where_prvek = new GWhere(v_filtr);
                switch (v_filter_id)
                {
                    // These names also exist in joined tables (ginstre.ixs_tre, sslsspl.spis_pl
                    // and sslsspl.aktivita), so the sslvspl prefix is needed to avoid an ambiguous
                    // column.
                    case "ixs_tre":
                    case "spis_pl":
                    case "aktivita":
                        v_where_prvek.Column = "sslvspl." + v_filtr.FilterId.ToString();
                        v_where.Add(v_where_prvek);
                        break;

                    // Any other filter, such as poznamka, aborts the list.
                    default:
                        throw new GNotImplementedException(21300740/*Filtr {0} není v této implementaci podporován*/, 21300104, v_filter_id);
                }
            }
            // As in spivmis, filters are joined with AND. For example, a single spis_pl filter
            // adds one condition after the three join conditions.
            if (v_where.Count > 0)
            {
                v_select += " AND " + v_where.WhereQM;
            }


            // spusteni selectu
            GDataList o_seznam = MakeDataListFromSqlSelect
                (21300616, v_select, new GDbTypeList(v_where.WhereValues), a_pozadavek);

            // dopinim specificke informace do metadat
            o_seznam.list_description.list_name = a_pozadavek.list_name;
            // Set before the access right call, which reads it.
            o_seznam.list_description.typ_obj = (short)GGincobjEnumShort.Sslvspl;
            o_seznam.list_description.data_right = Make_DataAccessRight(o_seznam.list_description.typ_obj);
            o_seznam.list_description.detail_name = "detail_sslvspl_full";
            // nacteni nazvu seznamu z resourcefiles
            o_seznam.list_description.list_caption = GetResourceText<GAdmDataListFactory>(21300292); /*Seznam vazby druhu žijících v domácnosti na formu sociální pomoci*/

            // naplneni nazvu polozek instancnimi
            Dictionary<int, string> v_cis_aktivita = MakeDataEnumShortFromSqlSelect(21300613, "SELECT aktivita, aktivita_txt FROM vas.gincakt");

            // dopocty
            AddComputeField(o_seznam, "aktivita", "aktivita_txt", TypeCode.String,
                            TransformationShortDictionary, v_cis_aktivita);

            // dopnuti zkratek polozek podle schemat
            Dictionary<string, string> v_zkratky_schema = new Dictionary<string, string>();
            // No extra caption entries are given, only the list name and the table name sslvspl.
            o_seznam.SetCaptions(v_zkratky_schema, a_pozadavek.list_name, "sslvspl");

            // dopinim PKs
            o_seznam.list_description.list_pk_fields.Add("ixs_tre");
            // The key is the pair ixs_tre and spis_pl, the same two columns that link each row to
            // ginstre and sslsspl.
            o_seznam.list_description.list_pk_fields.Add("spis_pl");

            return o_seznam;
        }
        #endregion sslvspl
        #region ginspod
        /// <summary>
        /// Lists ginspod rows limited by AddMyIcoConditionToWhere on ico, turns seven flag columns
        /// into text, and fetches the parent, function and last-changer names through subqueries.
        /// </summary>
        private GDataList Make_seznam_ginspod_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // Scalar subqueries are used instead of joins, so every ginspod row is kept.
            // ixs_nad_txt, ixs_fun_txt or zmenu_prov_txt is null when no row matches, for example
            // when ixs_nad is null. The text has no WHERE, so conditions are appended with WHERE.
            string v_select = @"SELECT ginspod.ixs_su             ixs_su,
                     ginspod.zkratka            zkratka,   
                     ginspod.nazev              nazev,   
                     ginspod.poznamka           poznamka,
            		 ginspod.aktivita           aktivita,
            		 ginspod.ofic_nazev         ofic_nazev,
             		 ginspod.dat_od				dat_od,
            		 ginspod.dat_do				dat_do,
             		 ginspod.lic_adr			lic_adr,
            		 ginspod.ixs_tre			ixs_tre,
            		 ginspod.priz_pod			priz_pod, 
            		 ginspod.priz_vyp			priz_vyp, 
            		 ginspod.ixs_nad			ixs_nad, 
            		 ginspod.mail				mail, 
            		 ginspod.url				url, 
            		 ginspod.priz_kur			priz_kur, 
            		 ginspod.ixs_fun			ixs_fun, 
            		 ginspod.priz_evy			priz_evy, 
            		 ginspod.z_int				z_int, 
            		 ginspod.priz_prut			priz_prut, 
            		 ginspod.priz_servis		priz_servis, 
            		 ginspod.tel				tel, 
            		 ginspod.fax				fax, 
            		 ( SELECT ginspod_nad.nazev FROM vas.ginspod ginspod_nad WHERE ginspod_nad.ixs_su = ginspod.ixs_nad ) ixs_nad_txt,
            		 ( SELECT nazev_rf FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = ginspod.ixs_fun ) ixs_fun_txt,
                     ( SELECT nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = ginspod.zmenu_prov ) zmenu_prov_txt,
                     ginspod.dat_zmena          dat_zmena,
                     ginspod.ico                ico
                FROM vas.ginspod			    ginspod
              ";
            // vytvorteni where podminek  
            GWhereBuilder v_where = new GWhereBuilder();
            foreach (GFilter<TFilterId> v_filtr in a_pozadavek.list_filters)
            {
                string v_filter_id = v_filtr.FilterId.ToString();
                GWhere v_where_prvek = new GWhere(v_filtr);
                switch (v_filter_id)
                {
                    // Only ixs_su and aktivita can be filtered. Flag or date filters fall to the
                    // default and throw.
                    case "ixs_su":
                    case "aktivita":
                        v_where_prvek.Column = "ginspod." + v_filtr.FilterId.ToString();
                        v_where.Add(v_where_prvek);
                        break;

                    default:
                        throw new GNotImplementedException(21300734/*Filtr {0} v této implementaci není podporován*/, 21300104, v_filter_id);
                }
            }

            //můj IČO
            AddMyIcoConditionToWhere(ref v_where, "ginspod.ico", false);

            // Just before this test, AddMyIcoConditionToWhere receives the builder by reference
            // and can add a condition on ginspod.ico. A WHERE can therefore appear even when the
            // request has no filters.
            if (v_where.Count > 0)
            {
                v_select += " WHERE " + v_where.WhereQM;
            }


            // spusteni selectu
            GDataList o_seznam = MakeDataListFromSqlSelect
                (21300616, v_select, new GDbTypeList(v_where.WhereValues), null);

            // dopinim specificke informace do metadat
            o_seznam.list_description.list_name = a_pozadavek.list_name;
            // Set before the access right call, which reads it.
            o_seznam.list_description.typ_obj = (short)GGincobjEnumShort.Ginspod;
            o_seznam.list_description.data_right = Make_DataAccessRight(o_seznam.list_description.typ_obj);
            o_seznam.list_description.detail_name = "detail_ginspod_full";
            // nacteni nazvu seznamu z resourcefiles
            o_seznam.list_description.list_caption = GetResourceText<GAdmDataListFactory>(29802637); /*Seznam stálých pracovišť*/

            // naplneni nazvu polozek instancnimi
            Dictionary<int, string> v_cis_aktivita = MakeDataEnumShortFromSqlSelect(21300613, "SELECT aktivita, aktivita_txt FROM vas.gincakt");

            // dopocty
            AddComputeField(o_seznam, "aktivita", "aktivita_txt", TypeCode.String,
                            TransformationShortDictionary, v_cis_aktivita);
            // priz_pod and priz_vyp use TransformationCisPrizAno10Ne, while priz_kur, priz_evy,
            // z_int, priz_prut and priz_servis use TransformationCisPrizAnoNe. None of them takes
            // a lookup dictionary, so null is passed.
            AddComputeField(o_seznam, "priz_pod", "priz_pod_txt", TypeCode.String,
                            TransformationCisPrizAno10Ne, null);
            AddComputeField(o_seznam, "priz_vyp", "priz_vyp_txt", TypeCode.String,
                            TransformationCisPrizAno10Ne, null);
            AddComputeField(o_seznam, "priz_kur", "priz_kur_txt", TypeCode.String,
                            TransformationCisPrizAnoNe, null);
            AddComputeField(o_seznam, "priz_evy", "priz_evy_txt", TypeCode.String,
                            TransformationCisPrizAnoNe, null);
            AddComputeField(o_seznam, "z_int", "z_int_txt", TypeCode.String,
                            TransformationCisPrizAnoNe, null);
            AddComputeField(o_seznam, "priz_prut", "priz_prut_txt", TypeCode.String,
                            TransformationCisPrizAnoNe, null);
            AddComputeField(o_seznam, "priz_servis", "priz_servis_txt", TypeCode.String,
                            TransformationCisPrizAnoNe, null);

            // skryti sloupcu
            SetCanVisible(o_seznam.list_description.list_fields, "ixs_fun", false);
            // ixs_fun, ixs_nad, ixs_tre and zmenu_prov are hidden. The query supplies a readable
            // _txt column for three of them but not for ixs_tre.
            SetCanVisible(o_seznam.list_description.list_fields, "ixs_nad", false);
            SetCanVisible(o_seznam.list_description.list_fields, "ixs_tre", false);
            SetCanVisible(o_seznam.list_description.list_fields, "zmenu_prov", false);

            // dopnuti zkratek polozek podle schemat
            Dictionary<string, string> v_zkratky_schema = new Dictionary<string, string>();
            // Unlike the other lists, caption entries are supplied here for ixs_fun, ixs_nad_txt
            // and ixs_fun_txt before SetCaptions runs.
            v_zkratky_schema.Add("ixs_fun", 21300123);
            v_zkratky_schema.Add("ixs_nad_txt", 21300124);
            v_zkratky_schema.Add("ixs_fun_txt", 21300125);

            // Captions are applied with these entries, the list name and the table name ginspod.
            o_seznam.SetCaptions(v_zkratky_schema, a_pozadavek.list_name, "ginspod");

            // dopinim PKs
            o_seznam.list_description.list_pk_fields.Add("ixs_su");

            //priznaky
            SetBaseType(o_seznam.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            // dat_od and dat_do are marked as Date, and each of the seven flag columns is marked
            // as Boolean next to its computed text column.
            SetBaseType(o_seznam.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);
            SetBaseType(o_seznam.list_description.list_fields, "priz_pod", GFieldBaseTypeEnum.Boolean);
            SetBaseType(o_seznam.list_description.list_fields, "priz_vyp", GFieldBaseTypeEnum.Boolean);
            SetBaseType(o_seznam.list_description.list_fields, "priz_kur", GFieldBaseTypeEnum.Boolean);
            SetBaseType(o_seznam.list_description.list_fields, "priz_evy", GFieldBaseTypeEnum.Boolean);
            SetBaseType(o_seznam.list_description.list_fields, "z_int", GFieldBaseTypeEnum.Boolean);
            SetBaseType(o_seznam.list_description.list_fields, "priz_prut", GFieldBaseTypeEnum.Boolean);
            SetBaseType(o_seznam.list_description.list_fields, "priz_servis", GFieldBaseTypeEnum.Boolean);
            return o_seznam;
        }
        #endregion ginspod
        #region gincsta
        /// <summary>
        /// Lists gincsta rows with the name of whoever last changed each one. Only aktivita and
        /// stat can be filtered.
        /// </summary>
        private GDataList Make_seznam_gincsta_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // The inner join with ginszmp drops a row whose zmenu_prov has no match. The text
            // already ends with a WHERE, so filters follow with AND. The changer's name comes out
            // as zmenu_provedl, not zmenu_prov_txt.
            string v_select = @"
SELECT 
gincsta.stat,
       gincsta.stat_txt,
       gincsta.stat_txt_orig,
       gincsta.stat_zkr,
       gincsta.k_v,
       gincsta.k_s,
       gincsta.stat_sis_aa,
       gincsta.stat_sis_aaa,
       gincsta.stat_sis_nnn,
       gincsta.aktivita,
       gincsta.dat_zmena,
       gincsta.zmenu_prov,
       gincsta.cs_stat_txt,
       gincsta.priz_eu,
       gincsta.kod_zeme_eu,
       gincsta.svetadil,
       gincsta.priz_iban,
       gincsta.stat_csu,
       gincsta.stat_mf,
       gincsta.ixs_lpc,
       gincsta.stat_zkr_orig,
       gincsta.priz_sepa,
       ginszmp.nazev_rf as zmenu_provedl
 FROM vas.gincsta gincsta,
vas.ginszmp ginszmp
WHERE ginszmp.ixs_zmp = gincsta.zmenu_prov
  ";

            // vytvorteni where podminek  
            GWhereBuilder v_where = new GWhereBuilder();
            foreach (GFilter<TFilterId> v_filtr in a_pozadavek.list_filters)
            {
                string v_filter_id = v_filtr.FilterId.ToString();
                GWhere v_where_prvek = new GWhere(v_filtr);
                switch (v_filter_id)
                {
                    // Both filters refer to gincsta columns and are qualified with its alias.
                    case "aktivita":
                    case "stat":
                        v_where_prvek.Column = "gincsta." + v_filtr.FilterId.ToString();
                        v_where.Add(v_where_prvek);
                        break;

                    default:
                        // Any other filter, such as svetadil or priz_eu, aborts the list.
                        throw new GNotImplementedException(33000004/*Filtr {0} není v této implementaci podporován*/, 21300104, v_filter_id);
                }
            }
            // For example, a stat filter adds one AND condition after the ginszmp join condition.
            if (v_where.Count > 0)
            {
                v_select += " AND " + v_where.WhereQM;
            }


            // spusteni selectu
            GDataList o_seznam = MakeDataListFromSqlSelect
                (21300616, v_select, new GDbTypeList(v_where.WhereValues), a_pozadavek);

            // dopinim specificke informace do metadat
            o_seznam.list_description.list_name = a_pozadavek.list_name;
            // Set before the access right call, which reads it.
            o_seznam.list_description.typ_obj = (short)GGincobjEnumShort.Gincsta;
            o_seznam.list_description.data_right = Make_DataAccessRight(o_seznam.list_description.typ_obj);
            o_seznam.list_description.detail_name = "detail_gincsta_full";
            // nacteni nazvu seznamu z resourcefiles
            o_seznam.list_description.list_caption = GetResourceText<GAdmDataListFactory>(29802073); /*Seznam států*/

            // naplneni nazvu polozek instancnimi
            Dictionary<int, string> v_cis_svetadil = MakeDataEnumShortFromSqlSelect(21300613, "SELECT svetadil, svetadil_txt FROM vas.gincsve");
            
            // dopocty
            AddComputeField(o_seznam, "svetadil", "svetadil_txt", TypeCode.String,
                            TransformationShortDictionary, v_cis_svetadil);

            // priz_eu and priz_iban get the text columns priz_eu_txt and priz_iban_txt. Their code
            // columns are hidden below, so only the text is shown.
            AddComputeField(o_seznam, "priz_eu", "priz_eu_txt", TypeCode.String,
                            TransformationCisPrizAnoNe);
            
            AddComputeField(o_seznam, "priz_iban", "priz_iban_txt", TypeCode.String,
                            TransformationCisPrizAnoNe);
            
            // skryti sloupcu
            SetCanVisible(o_seznam.list_description.list_fields, "stat_txt_orig", false);
            // Together with stat_txt_orig above, thirteen columns are hidden. svetadil, priz_eu
            // and priz_iban stay readable through their computed _txt columns.
            SetCanVisible(o_seznam.list_description.list_fields, "k_v", false);
            SetCanVisible(o_seznam.list_description.list_fields, "k_s", false);
            SetCanVisible(o_seznam.list_description.list_fields, "cs_stat_txt", false);
            SetCanVisible(o_seznam.list_description.list_fields, "priz_iban", false);
            SetCanVisible(o_seznam.list_description.list_fields, "priz_eu", false);
            SetCanVisible(o_seznam.list_description.list_fields, "stat_csu", false);
            SetCanVisible(o_seznam.list_description.list_fields, "stat_mf", false);
            SetCanVisible(o_seznam.list_description.list_fields, "stat_zkr_orig", false);
            SetCanVisible(o_seznam.list_description.list_fields, "priz_sepa", false);
            SetCanVisible(o_seznam.list_description.list_fields, "ixs_lpc", false);
            SetCanVisible(o_seznam.list_description.list_fields, "zmenu_prov", false);
            SetCanVisible(o_seznam.list_description.list_fields, "svetadil", false);

            // dopnuti zkratek polozek podle schemat
            Dictionary<string, string> v_zkratky_schema = new Dictionary<string, string>();

            // The schema dictionary is empty. After the key and the DateTime base type for
            // dat_zmena, the field order string lists twelve fields, including the computed
            // svetadil_txt, priz_eu_txt and priz_iban_txt, so it has to run after the
            // AddComputeField calls that create them.
            o_seznam.SetCaptions(v_zkratky_schema, a_pozadavek.list_name, "gincsta");

            // dopinim PKs
            o_seznam.list_description.list_pk_fields.Add("stat");

            //priznaky
            SetBaseType(o_seznam.list_description.list_fields, "dat_zmena", GFieldBaseTypeEnum.DateTime);

            // dopinim poradi fieldu
            SetFieldstOrder(o_seznam.list_description.list_fields, "stat,stat_txt,stat_zkr,stat_sis_aa,stat_sis_aaa,stat_sis_nnn,svetadil_txt,priz_eu_txt,kod_zeme_eu,priz_iban_txt,dat_zmena,zmenu_provedl");

            return o_seznam;
        }
        #endregion gincsta
        #region ginsstv
        /// <summary>
        /// Lists ginsstv rows, leaving out those with priz_vir set, together with the last
        /// changer's name from ginszmp.
        /// </summary>
        private GDataList Make_seznam_ginsstv_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // The LEFT JOIN keeps rows that have no ginszmp match. priz_pov comes from a gindpro
            // subquery and is null when no row matches. The text has no WHERE, so conditions are
            // appended with WHERE.
            string v_select = @"
SELECT 
ginsstv.ixs_stv,
       ginsstv.nazev,
       ginsstv.zkratka,
       ginsstv.kod,
       ginsstv.aktivita,
       ginsstv.dat_zmena,
       ginsstv.zmenu_prov,
       ginsstv.priz_vir,
       (SELECT gindpro.priz_pov FROM vas.gindpro gindpro WHERE ixs_pro = ginsstv.ixs_stv AND ixs_stv = ginsstv.ixs_stv) as priz_pov,
       ginszmp.nazev_ref zmenu_provedl
 FROM vas.ginsstv ginsstv
 LEFT JOIN vas.ginszmp ginszmp ON ginsstv.zmenu_prov = ginszmp.ixs_zmp 
  ";

            // vytvorteni where podminek  
            GWhereBuilder v_where = new GWhereBuilder();
            foreach (GFilter<TFilterId> v_filtr in a_pozadavek.list_filters)
            {
                string v_filter_id = v_filtr.FilterId.ToString();
                GWhere v_where_prvek = new GWhere(v_filtr);
                switch (v_filter_id)
                {
                    // Both filters are qualified with the ginsstv alias. Any other id throws
                    // below.
                    case "ixs_stv":
                    case "aktivita":
                        v_where_prvek.Column = "ginsstv." + v_filtr.FilterId.ToString();
                        v_where.Add(v_where_prvek);
                        break;

                    default:
                        throw new GNotImplementedException(21300766/*Filtr {0} není v této implementaci podporován*/, 21300104, v_filter_id);
                }
            }
            //odstrani systemove subjektu
            v_where.Add("ginsstv.priz_vir", OperatorEnum.Equals, new GInt16(0));
            // The priz_vir = 0 condition is always added just above, so this count is never zero
            // and the WHERE is always appended. For example, an aktivita filter gives two
            // conditions.
            if (v_where.Count > 0)
            {
                v_select += " WHERE " + v_where.WhereQM;
            }


            // spusteni selectu
            GDataList o_seznam = MakeDataListFromSqlSelect
                (21300616, v_select, new GDbTypeList(v_where.WhereValues), a_pozadavek);

            // dopinim specificke informace do metadat
            o_seznam.list_description.list_name = a_pozadavek.list_name;
            // Set before the access right call, which reads it.
            o_seznam.list_description.typ_obj = (short)GGincobjEnumShort.Ginsstv;
            o_seznam.list_description.data_right = Make_DataAccessRight(o_seznam.list_description.typ_obj);
            o_seznam.list_description.detail_name = "detail_ginsstv_full";
            // nacteni nazvu seznamu z resourcefiles
            o_seznam.list_description.list_caption = GetResourceText<GAdmDataListFactory>(29802692); /*Seznam služeb*/

            // dopnuti zkratek polozek podle schemat
            Dictionary<string, string> v_zkratky_schema = new Dictionary<string, string>();

            // No extra caption entries are given, only the list name and the table name ginsstv.
            o_seznam.SetCaptions(v_zkratky_schema, a_pozadavek.list_name, "ginsstv");

            // dopinim PKs
            o_seznam.list_description.list_pk_fields.Add("ixs_stv");

            //priznaky
            SetBaseType(o_seznam.list_description.list_fields, "dat_zmena", GFieldBaseTypeEnum.DateTime);
            // dat_zmena is marked as DateTime, and priz_vir and priz_pov as Boolean. Neither flag
            // gets a computed text column in this list.
            SetBaseType(o_seznam.list_description.list_fields, "priz_vir", GFieldBaseTypeEnum.Boolean);
            SetBaseType(o_seznam.list_description.list_fields, "priz_pov", GFieldBaseTypeEnum.Boolean);
            
            return o_seznam;
        }
        #endregion ginsstv
    }
}
