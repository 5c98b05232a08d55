/*
 * Builds the admin data lists for several tables: each Make_seznam_*_full method runs one SELECT,
 * then describes the result so the client can show and edit it. Every method walks the request's
 * filters through a switch that allows only named columns, collects them in a GWhereBuilder, and
 * appends a WHERE clause only when at least one filter was accepted; an unknown filter id throws
 * before any query runs. MakeDataListFromSqlSelect turns the SQL and bound values into a
 * GDataList, whose list_description then gets the object type, access rights, detail name,
 * captions, key fields and type overrides. The GDT log list and the role list also rework their
 * rows in memory afterwards: the first merges package rows by ixs_gdt, the second goes through
 * ConvertResultData for agenda resolution, sorting and agenda filtering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
//using Telvovio.Adx.Interface; // namespace declared by no part

using DataRow = System.Collections.Generic.Dictionary<string, object>;

namespace Telvovio.Adm.Server
{
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {

        /// <summary>
        /// Vytvori seznam typů podání z (GINSOBD)
        /// </summary>
        private GDataList Make_seznam_ginsobd_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            // Selects every ginsobd row; the LEFT JOIN keeps rows whose zmenu_prov has no ginszmp
            // match, and zmenu_prov_txt is then null.
            String l_sql = @"
                    SELECT 
                    ginsobd.ixs_obd,
                           ginsobd.ico,
                           ginsobd.ixs_ext,
                           ginsobd.nazev,
                           ginsobd.dat_od,
                           ginsobd.dat_do,
                           ginsobd.aktivita,
                           ginsobd.dat_zmena,
                           ginsobd.zmenu_prov,
                           ginsobd.por_cislo_obd_max,
                           ginszmp.nazev_rf zmenu_prov_txt
                     FROM vas.ginsobd ginsobd
                     LEFT JOIN vas.ginszmp ginszmp ON ginsobd.zmenu_prov = ginszmp.ixs_zmp
                      "; //End of SQL Description

            //Složka pro složení dynamického where
            GWhereBuilder l_where = new GWhereBuilder();

            //Info pokud je více filtrů - lze spojit s dalšími WHERE podmínkami příslušnými k dp
            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {

                // The enum member name is the filter key, so it must equal a column name in the
                // switch below for the filter to be accepted.
                string l_filterNazevFiltru = filtr.FilterId.ToString();
                //V GiNIS se má zavolat funkce KONVERZE _XXXX…. pokud se jedná o PID – převod JUH v IXSZIS
                GWhere l_where_part = new GWhere(filtr);

                // Only the listed ids are allowed. Each becomes a column prefixed with the ginsobd
                // alias, which keeps it unambiguous next to the joined ginszmp table; any other id
                // aborts the whole list with GNotImplementedException.
                switch (l_filterNazevFiltru)
                {

                    case "ixs_obd":
                    case "aktivita":
                    case "ico":
                        // Only the column is set here; the comparison and value come from the
                        // GFilter given to the GWhere constructor, and WhereValues passes the
                        // values to the query apart from the SQL text.
                        l_where_part.Column = "ginsobd." + filtr.FilterId.ToString() ;
                        l_where.Add(l_where_part);
                        break;

                    default:
                        throw new GNotImplementedException(33000896, 21300104, l_filterNazevFiltru);
                }

            } //end foreach filter

            // With no filters the SQL stays unfiltered and all ginsobd rows are returned.
            if (l_where.Count > 0)
            {
                // Several accepted filters are joined into one condition text by the builder. For
                // example, filters ico and aktivita give two parts on ginsobd.ico and
                // ginsobd.aktivita.
                l_sql = l_sql + " WHERE " + l_where.WhereQM;
            }

            // The WHERE text and the WhereValues taken from the same builder must stay paired; the
            // request is passed along as well.
            GDataList l_ret = this.MakeDataListFromSqlSelect(DlgGinisTexty._MSG.CODE_021300616_GENERAL, l_sql, l_where.WhereValues, a_pozadavek);

            l_ret.list_description.list_name = a_pozadavek.list_name;
            l_ret.list_description.typ_obj = (short)GGincobjEnumShort.Ginsobd;

            // Access rights are computed for the Ginsisu object type, not for the Ginsobd type set
            // as typ_obj just above.
            l_ret.list_description.data_right = Make_DataAccessRight((short)GGincobjEnumShort.Ginsisu);

            // This name links the list to the detail definition the client opens for one row.
            l_ret.list_description.detail_name = "detail_ginsobd_full";

            l_ret.list_description.list_caption = "";
            
            // An empty caption dictionary is passed, so SetCaptions gets only the list name and
            // the table name to work from.
            Dictionary<String, String> l_captions = new Dictionary<string, string>();
            l_ret.SetCaptions(l_captions, a_pozadavek.list_name, "ginsobd");

            //definice klicovych poli
            l_ret.list_description.list_pk_fields.Add("ixs_obd");


            // These type settings act on list_fields, so they must run after
            // MakeDataListFromSqlSelect has produced the field descriptions.
            SetBaseType(l_ret.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date); //Z nějakého důvodu se to bere jako string
            SetBaseType(l_ret.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);




            // The list is keyed only by ixs_obd.
            return l_ret;
        }


        /// <summary>
        /// Vytvori seznam podporovaných formátů
        /// </summary>
        private GDataList Make_seznam_ginsfsp_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            // Lists supported file formats from ginsfsp, with the name of whoever made the last
            // change taken from ginszmp by LEFT JOIN.
            String l_sql = @"
                SELECT 
                ginsfsp.pronom_id,
                       ginsfsp.puid,
                       ginsfsp.nazev,
                       ginsfsp.verze,
                       ginsfsp.mimetype,
                       ginsfsp.koncovky,
                       ginsfsp.aktivita,
                       ginsfsp.dat_zmena,
                       ginsfsp.zmenu_prov,
                       ginsfsp.priz_arch_form,
                       ginsfsp.priz_migr_form,
                       ginsfsp.priz_povol_nda,
                       ginsfsp.konv_pdf_s_pri,
                       ginsfsp.povol_pri_do_pdf,
                       ginsfsp.priz_arch_mimetype,
                       ginsfsp.mimetype_arch,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ginsfsp ginsfsp
                 LEFT JOIN vas.ginszmp ginszmp ON ginsfsp.zmenu_prov = ginszmp.ixs_zmp
                  "; //End of SQL Description

            //Složka pro složení dynamického where
            GWhereBuilder l_where = new GWhereBuilder();

            //Info pokud je více filtrů - lze spojit s dalšími WHERE podmínkami příslušnými k dp
            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {

                // As in the other lists, the enum member name is the filter key and must match a
                // case below.
                string l_filterNazevFiltru = filtr.FilterId.ToString();
                //V GiNIS se má zavolat funkce KONVERZE _XXXX…. pokud se jedná o PID – převod JUH v IXSZIS
                GWhere l_where_part = new GWhere(filtr);

                // Only pronom_id and aktivita can be filtered; any other id throws before the
                // query runs.
                switch (l_filterNazevFiltru)
                {

                    case "pronom_id":
                    case "aktivita":
                        // Prefixing with the ginsfsp alias keeps the column unambiguous next to
                        // the joined ginszmp table.
                        l_where_part.Column = "ginsfsp." + filtr.FilterId.ToString();
                        l_where.Add(l_where_part);
                        break;

                    default:
                        throw new GNotImplementedException(33000792, 21300104, l_filterNazevFiltru);
                }

            } //end foreach filter

            // The ORDER BY is part of this branch, so rows are sorted by pronom_id only when at
            // least one filter was accepted.
            if (l_where.Count > 0)
            {
                l_sql = l_sql + " WHERE " + l_where.WhereQM + " ORDER BY pronom_id ASC";
            }

            // The WHERE text and WhereValues from the same builder are passed together.
            GDataList l_ret = this.MakeDataListFromSqlSelect(DlgGinisTexty._MSG.CODE_021300616_GENERAL, l_sql, l_where.WhereValues, a_pozadavek);

            l_ret.list_description.list_name = a_pozadavek.list_name;
            l_ret.list_description.typ_obj = (short)GGincobjEnumShort.Ginsfsp;



            // Rights are derived from the list's own typ_obj, which therefore has to be set first.
            l_ret.list_description.data_right = Make_DataAccessRight(l_ret.list_description.typ_obj);

            l_ret.list_description.detail_name = "detail_ginsfsp_full";

            // Unlike ginsobd, this list gets a caption from the resource texts.
            l_ret.list_description.list_caption = GetResourceText(MessageId.CODE_029802550_GENERAL);

            // Reads all rows of gincakt into a short-to-text map; the map is built on each call,
            // with no bound values (null).
            Dictionary<int, String> l_dictionaryAktivita = MakeDataEnumShortFromSqlSelect(DlgGinisTexty._MSG.CODE_021300613_GENERAL, "SELECT aktivita, aktivita_txt FROM vas.gincakt",null);

            // Adds aktivita_txt as a computed column derived from aktivita through
            // TransformationShortDictionary and the map just loaded.
            AddComputeField(l_ret, "aktivita", "aktivita_txt", TypeCode.String, TransformationShortDictionary, l_dictionaryAktivita); 


            // The same lookup pattern for priz_povol_nda, with its texts taken from gincpna.
            Dictionary<int, String> l_dictionarypriz_povol_nda = MakeDataEnumShortFromSqlSelect(DlgGinisTexty._MSG.CODE_033000785_GENERAL, "SELECT priz_povol_nda, priz_povol_nda_txt FROM vas.gincpna", null);

            // Adds priz_povol_nda_txt derived from priz_povol_nda with the gincpna map.
            AddComputeField(l_ret, "priz_povol_nda", "priz_povol_nda_txt", TypeCode.String, TransformationShortDictionary, l_dictionarypriz_povol_nda);


            //Caption pro pole v seznamu
            Dictionary<string, string> l_captions = new Dictionary<string, string>();
            // An empty caption dictionary is passed, with the list name and ginsfsp as the table
            // name.
            l_ret.SetCaptions(l_captions, a_pozadavek.list_name, "ginsfsp");

            //definice klicovych poli
            l_ret.list_description.list_pk_fields.Add("pronom_id");


            // As with the date fields in ginsobd, these overrides act on list_fields and need the
            // description built earlier.
            SetBaseType(l_ret.list_description.list_fields, "priz_arch_form", GFieldBaseTypeEnum.Short); //Z nějakého důvodu se to bere jako string
            SetBaseType(l_ret.list_description.list_fields, "priz_migr_form", GFieldBaseTypeEnum.Short);
            SetBaseType(l_ret.list_description.list_fields, "konv_pdf_s_pri", GFieldBaseTypeEnum.Short);
            SetBaseType(l_ret.list_description.list_fields, "povol_pri_do_pdf", GFieldBaseTypeEnum.Short);



            // The result is keyed only by pronom_id.
            return l_ret;
        }

        /// <summary>
        /// Vytvori seznam vadí a jejich priorit z (GINVADI)
        /// </summary>
        private GDataList Make_seznam_ginvadi_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            // Only a session whose IxsFun equals this exact identifier may read the list; any
            // other session gets a non-fatal exception before any SQL runs or any filter is
            // checked.
            if (this.SessionInfo.IxsFun != "0000SF00002P")
            {
                throw new GNonFatalException(33000964, DlgGinisTexty._MSG.CODE_033000151_ENINSFUN);
            }

            // Three LEFT JOINs add the function name, the organisation name and the name of the
            // last changer; a ginvadi row with no match in any of them is still returned, with
            // that text null.
            String l_sql = @"
                SELECT 
                       ginvadi.ixs_fun,
                       ginsfun.nazev_rf ixs_fun_txt,
                       ginvadi.ico,
                       ginvadi.urpri_fico,
                       ginvadi.poznamka,
                       ginvadi.aktivita,
                       ginvadi.dat_zmena,
                       ginvadi.zmenu_prov,
                       ginsico.nazev ico_txt,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ginvadi ginvadi
                 LEFT JOIN vas.ginsfun ginsfun ON ginvadi.ixs_fun = ginsfun.ixs_fun
                 LEFT JOIN vas.ginszmp ginszmp ON ginvadi.zmenu_prov = ginszmp.ixs_zmp
                 LEFT JOIN vas.ginsico ginsico ON ginvadi.ico = ginsico.ico
                  "; //End of SQL Description

            //Složka pro složení dynamického where
            GWhereBuilder l_where = new GWhereBuilder();

            //Info pokud je více filtrů - lze spojit s dalšími WHERE podmínkami příslušnými k dp
            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {

                // The enum member name serves as the column key in the switch.
                string l_filterNazevFiltru = filtr.FilterId.ToString();
                //V GiNIS se má zavolat funkce KONVERZE _XXXX…. pokud se jedná o PID – převod JUH v IXSZIS
                GWhere l_where_part = new GWhere(filtr);

                // ixs_fun, ico and aktivita are accepted; any other filter id throws.
                switch (l_filterNazevFiltru)
                {

                    case "ixs_fun":
                    case "ico":
                    case "aktivita":
                        // The ginvadi alias is required because ico and ixs_fun also exist in the
                        // joined ginsico and ginsfun tables.
                        l_where_part.Column = "ginvadi." + filtr.FilterId.ToString();
                        l_where.Add(l_where_part);
                        break;

                    default:
                        throw new GNotImplementedException(33000969, 21300104, l_filterNazevFiltru);
                }

            } //end foreach filter

            // With no accepted filter the whole ginvadi table is listed.
            if (l_where.Count > 0)
            {
                l_sql = l_sql + " WHERE " + l_where.WhereQM;
            }

            // The SQL and the values from the same where builder are passed as a pair.
            GDataList l_ret = this.MakeDataListFromSqlSelect(DlgGinisTexty._MSG.CODE_021300616_GENERAL, l_sql, l_where.WhereValues, a_pozadavek);

            l_ret.list_description.list_name = a_pozadavek.list_name;
            l_ret.list_description.typ_obj = (short)GGincobjEnumShort.Ginvadi;

            // Rights follow the Ginvadi type set just above.
            l_ret.list_description.data_right = Make_DataAccessRight(l_ret.list_description.typ_obj);  

            l_ret.list_description.detail_name = "detail_ginvadi_full";

            l_ret.list_description.list_caption = ""; 


            // Loads the gincadi code-to-text map used to translate urpri_fico.
            Dictionary<int, String> l_dictionaryUrpriFico = MakeDataEnumShortFromSqlSelect(DlgGinisTexty._MSG.CODE_033000963_ENINSFUN, "SELECT urpri_fico, urpri_fico_txt FROM vas.gincadi", null);

            // Adds urpri_fico_txt derived from urpri_fico; the raw column comes from the SELECT
            // above.
            AddComputeField(l_ret, "urpri_fico", "urpri_fico_txt", TypeCode.String, TransformationShortDictionary, l_dictionaryUrpriFico);


            // An empty caption dictionary is passed, with ginvadi as the table name.
            Dictionary<String, String> l_captions = new Dictionary<string, string>();
            l_ret.SetCaptions(l_captions, a_pozadavek.list_name, "ginvadi");

            //definice klicovych poli
            l_ret.list_description.list_pk_fields.Add("ixs_fun");
            // The key is composite: a row is identified by ixs_fun together with ico.
            l_ret.list_description.list_pk_fields.Add("ico");



            // No type overrides are applied to this list.
            return l_ret;
        }

        /// <summary>
        /// GDT protokoly
        /// </summary>
        private GDataList Make_seznam_ginlgdt_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            // Reads the GDT run log from ginlgdt alone; package details are merged into the rows
            // later, in memory.
            String l_sql = @"
                SELECT 
                ginlgdt.ixs_gdt,
                       ginlgdt.dat_start,
                       ginlgdt.dat_stop,
                       ginlgdt.vysledek_txt,
                       ginlgdt.verze,
                       ginlgdt.run_id,
                       ginlgdt.pc_name,
                       ginlgdt.user_name,
                       ginlgdt.verze_adt,
                       ginlgdt.revize,
                       ginlgdt.log_por_cislo,
                       ginlgdt.nazev_rf,
                       ginlgdt.vysledek
                 FROM vas.ginlgdt ginlgdt
                  "; //End of SQL Description

            //Složka pro složení dynamického where
            GWhereBuilder l_where = new GWhereBuilder();

            //Info pokud je více filtrů - lze spojit s dalšími WHERE podmínkami příslušnými k dp
            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {

                // The enum member name is the filter key.
                string l_filterNazevFiltru = filtr.FilterId.ToString();
                //V GiNIS se má zavolat funkce KONVERZE _XXXX…. pokud se jedná o PID – převod JUH v IXSZIS
                GWhere l_where_part = new GWhere(filtr);

                // Only ixs_gdt and dat_start can be filtered; any other id throws.
                switch (l_filterNazevFiltru)
                {

                    case "ixs_gdt":
                    case "dat_start":
                        // The alias prefix matches the FROM clause, although no table is joined
                        // here.
                        l_where_part.Column = "ginlgdt." + filtr.FilterId.ToString();
                        l_where.Add(l_where_part);
                        break;

                    default:
                        throw new GNotImplementedException(33001066, 21300104, l_filterNazevFiltru);
                }

            } //end foreach filter

            // Without filters every log row is read.
            if (l_where.Count > 0)
            {
                l_sql = l_sql + " WHERE " + l_where.WhereQM;
            }

            // The SQL and the where values are passed together.
            GDataList l_ret = this.MakeDataListFromSqlSelect(DlgGinisTexty._MSG.CODE_021300616_GENERAL, l_sql, l_where.WhereValues, a_pozadavek);

            l_ret.list_description.list_name = a_pozadavek.list_name;
            l_ret.list_description.typ_obj = (short)GGincobjEnumShort.Ginlgdt;

            // The list is fixed to read-only; Make_DataAccessRight is not used here, so the
            // session rights do not change this.
            l_ret.list_description.data_right = new GDataAccessRightsEnum()
            {
                Create = false,
                Read = true,
                Delete = false,
                Write = false
            };

            // This name links the list to the detail definition the client opens for one row.
            l_ret.list_description.detail_name = "detail_ginlgdt_full";
            // The caption comes from the resource texts.
            l_ret.list_description.list_caption = GetResourceText(MessageId.CODE_029802343_GENERAL);

            // Detail nema sablonu ui-control-group-v a proto moc nezobrazoval, takze jsem pridal definici poli
            l_ret.list_description.list_fields.AddRange(new System.Collections.Generic.List<GDataFieldDescription>()
            {
                new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.String, field_is_pk = false, field_mandatory = false, field_max_data_size = 254, field_name = "nazev", field_visible = true},
                new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.String, field_is_pk = false, field_mandatory = false, field_max_data_size = 254, field_name = "popis", field_visible = true},
                new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.Short, field_is_pk = false, field_mandatory = false, field_max_data_size = 254, field_name = "priz_public", field_visible = true},
                new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.Short, field_is_pk = false, field_mandatory = false, field_max_data_size = 254, field_name = "priz_log_db", field_visible = true},
                new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.Integer, field_is_pk = false, field_mandatory = false, field_max_data_size = 254, field_name = "verze_db", field_visible = true},
                new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.Integer, field_is_pk = false, field_mandatory = false, field_max_data_size = 254, field_name = "sub_verze_db", field_visible = true},
                new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.String, field_is_pk = false, field_mandatory = false, field_max_data_size = 50, field_name = "typ_gdt_txt", field_visible = true},
                new GDataFieldDescription() { field_base_type = GFieldBaseTypeEnum.String, field_is_pk = false, field_mandatory = false, field_max_data_size = 50, field_name = "priorita_gdt_txt", field_visible = true},
            });

            //Konkretni data
            if (a_pozadavek.onlyMetadata == false)
            {
                // Loads every ginsgdt package with its type and priority texts; the query has no
                // filter, so all packages are read whatever log rows were selected.
                GSelectBuilder l_selectBalikyGdz = new GSelectBuilder()
                    .Add("ginsgdt.ixs_gdt")
                    .Add("ginsgdt.nazev")
                    .Add("ginsgdt.popis")
                    .Add("ginsgdt.typ_gdt")
                    .Add("ginsgdt.priorita_gdt")
                    .Add("ginsgdt.priz_public")
                    .Add("ginsgdt.priz_log_db")
                    .Add("ginsgdt.verze_db")
                    .Add("ginsgdt.sub_verze_db")
                    .Add("ginctyg.typ_gdt_txt")
                    .Add("gincprg.priorita_gdt_txt")
                    .From("vas.ginsgdt ginsgdt")
                    .LeftJoin("vas.ginctyg ginctyg", "ginsgdt.typ_gdt = ginctyg.typ_gdt")
                    .LeftJoin("vas.gincprg gincprg", "ginsgdt.priorita_gdt = gincprg.priorita_gdt");

                // The packages are loaded into typed DTOs so that the loop below can match them by
                // key.
                var l_balikyGdz = FillDto<GGinsgdtExtDto>(l_selectBalikyGdz);

                //pomoci linqa rozsirime každý objekt (Dictionary) v seznamu o priorita_gdt_txt a typ_gdt_txt  
                l_ret.list_data.ForEach(ll =>
                {
                    //nemelo by byt null, ale pro jistotu
                    var l_ginsgdtKey = ll["ixs_gdt"];
                    // A row whose ixs_gdt is null is skipped and keeps only its log columns.
                    if (l_ginsgdtKey != null)
                    {
                        // Each row with a non-null ixs_gdt gets the values of the ginsgdt record
                        // matching the row's own ixs_gdt key; rows without a match are left as they are.
                        var l_gdt = l_balikyGdz.FirstOrDefault(g => Convert.ToString(g.ixs_gdt) == Convert.ToString(l_ginsgdtKey));
                        // These assignments add new keys to the row dictionary; a row with no
                        // matching package lacks these columns entirely, not just holds null in
                        // them.
                        if (l_gdt != null)
                        {
                            // These are the columns declared in the AddRange above, so the field
                            // descriptions and the row keys use the same names.
                            ll["nazev"] = l_gdt.nazev;
                            ll["popis"] = l_gdt.popis;
                            ll["priz_public"] = l_gdt.priz_public;
                            ll["priz_log_db"] = l_gdt.priz_log_db;
                            ll["verze_db"] = l_gdt.verze_db;
                            ll["sub_verze_db"] = l_gdt.sub_verze_db;
                            ll["typ_gdt_txt"] = l_gdt.typ_gdt_txt;
                            ll["priorita_gdt_txt"] = l_gdt.priorita_gdt_txt;
                        }
                    }
                });
            }


            // An empty caption dictionary is passed, with ginlgdt as the table name.
            Dictionary<String, String> l_captions = new Dictionary<string, string>();
            l_ret.SetCaptions(l_captions, a_pozadavek.list_name, "ginlgdt");

            //definice klicovych poli
            l_ret.list_description.list_pk_fields.Add("ixs_gdt");
            // The key is composite: ixs_gdt together with dat_start identifies one log run.
            l_ret.list_description.list_pk_fields.Add("dat_start");

            // The package columns are filled only when onlyMetadata is false; the field
            // descriptions are added in both cases.
            return l_ret;
        }

        /// <summary>
        /// Vytvori seznam role z (szrsaro)
        /// </summary>
        private GDataList Make_seznam_szrsaro_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            // Each role gets two candidate agendas from subqueries. agenda is the largest agenda
            // among the role's links where szrsagr and szrsage both have aktivita = 100; agenda1
            // is the largest agenda among the remaining links whose dat_zmena equals the role's
            // latest link change date. The two seznam_udaju columns are blank placeholders that
            // ConvertResultData overwrites.
            String l_sql = @"
               SELECT 
                    szrsaro.agendova_role, 
                    szrsaro.nazev, 
                    szrsaro.poznamka, 
                    szrsaro.aktivita, 
                    (SELECT MAX(szrsagr.agenda) FROM vas.szrsagr szrsagr, vas.szrsage szrsage where szrsagr.agendova_role = szrsaro.agendova_role and szrsagr.agenda = szrsage.agenda and szrsage.aktivita = 100 and szrsagr.aktivita = 100 ) agenda, 
                    (SELECT MAX(szrsagr.agenda) FROM vas.szrsagr szrsagr , vas.szrsage szrsage where szrsagr.agendova_role = szrsaro.agendova_role and szrsagr.agenda = szrsage.agenda and not (szrsage.aktivita = 100 and szrsagr.aktivita = 100) and szrsagr.dat_zmena in (select max(szrsagr.dat_zmena) from vas.szrsagr szrsagr , vas.szrsage szrsage where szrsagr.agendova_role = szrsaro.agendova_role and szrsagr.agenda = szrsage.agenda ) ) agenda1,
                    ' ' seznam_udaju, 
                    ' ' seznam_udaju_ros, 
                    szrsaro.dat_zmena,
                    ginszmp.nazev_rf zmenu_prov_txt
                FROM vas.szrsaro szrsaro
                LEFT JOIN vas.ginszmp ginszmp ON szrsaro.zmenu_prov = ginszmp.ixs_zmp
                  "; //End of SQL Description

            //Složka pro složení dynamického where
            GWhereBuilder l_where = new GWhereBuilder();

            // Stays empty unless an agenda filter arrives; ConvertResultData then leaves the rows
            // unfiltered.
            string agenda = "";

            //Info pokud je více filtrů - lze spojit s dalšími WHERE podmínkami příslušnými k dp
            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {

                // The enum member name is the filter key.
                string l_filterNazevFiltru = filtr.FilterId.ToString();
                //V GiNIS se má zavolat funkce KONVERZE _XXXX…. pokud se jedná o PID – převod JUH v IXSZIS
                GWhere l_where_part = new GWhere(filtr);

                // agendova_role and aktivita go into SQL, agenda is kept aside, and any other
                // filter id throws.
                switch (l_filterNazevFiltru)
                {

                    case "agendova_role":
                    case "aktivita":
                        // The szrsaro alias keeps these columns apart from the same-named columns
                        // in the subqueries.
                        l_where_part.Column = "szrsaro." + filtr.FilterId.ToString();
                        l_where.Add(l_where_part);
                        break;

                    case "agenda":
                        // agenda is a computed column, so it is filtered in memory after the
                        // query, not in the WHERE clause; with several agenda filters the last one
                        // wins.
                        agenda = filtr.Value.ToString();
                        break;

                    default:
                        throw new GNotImplementedException(33000394, 21300104, l_filterNazevFiltru);
                }

            } //end foreach filter

            // The WHERE is appended after the subqueries and applies to the outer szrsaro rows.
            if (l_where.Count > 0)
            {
                l_sql = l_sql + " WHERE " + l_where.WhereQM;
            }

            // The SQL and the where values are passed together.
            GDataList l_ret = this.MakeDataListFromSqlSelect(DlgGinisTexty._MSG.CODE_021300616_GENERAL, l_sql, l_where.WhereValues, a_pozadavek);

            //Konkretni data
            if (a_pozadavek.onlyMetadata == false)
            {
                // The agenda filter is applied only in this branch, so a metadata-only request
                // skips it.
                ConvertResultData(l_ret, agenda);
            }

            l_ret.list_description.list_name = a_pozadavek.list_name;
            l_ret.list_description.typ_obj = (short)GGincobjEnumShort.Szrsaro;

            // Rights follow the Szrsaro type set just above.
            l_ret.list_description.data_right = Make_DataAccessRight(l_ret.list_description.typ_obj);

            l_ret.list_description.detail_name = "detail_szrsaro_full";

            // The caption comes from the resource texts.
            l_ret.list_description.list_caption = GetResourceText(MessageId.CODE_029808392_GENERAL);

            //Caption pro pole v seznamu
            Dictionary<string, string> l_captions = new Dictionary<string, string>();
            // An empty caption dictionary is passed, with szrsaro as the table name.
            l_ret.SetCaptions(l_captions, a_pozadavek.list_name, "szrsaro");

            //definice klicovych poli
            l_ret.list_description.list_pk_fields.Add("agendova_role");

            // The list is keyed by agendova_role alone.
            return l_ret;
        }

        /// <summary>
        /// Changes the rows in place, in this order: fills in a missing agenda, copies the data
        /// item lists, drops agenda1, sorts by agenda, then applies the agenda filter. Sorting and
        /// filtering come last because they read the agenda resolved in the loop. For example, rows
        /// with agenda "A2", "A1" and null (the null row having agenda1 null too) sort as null,
        /// "A1", "A2", and the filter "A1" keeps only the middle row.
        /// </summary>
        private GDataList ConvertResultData(GDataList data, string agendaFilter) {
            // Reads all szrsagr links without a filter, whether active or not.
            String l_sqlAgendaRole = "SELECT "
                    + "agenda"
                    + ", agendova_role"
                    + ", seznam_udaju"
                    + ", seznam_udaju_ros"
                    + " FROM vas.szrsagr szrsagr";

            // The whole link table is held in memory and searched once per role row.
            List<GSzrsagrDto> l_szrsagr = FillDto<GSzrsagrDto>(l_sqlAgendaRole);

            // The loop relies on each row holding the agenda, agenda1 and agendova_role keys
            // produced by the SELECT in Make_seznam_szrsaro_full.
            foreach (DataRow item in data.list_data)
            {
                // pokud ma agenda NULL tak dame agendu z role agenda
                item["agenda"] = (item["agenda"] == null) ? item["agenda1"] : item["agenda"];

                // Kazde agendove roli odekryme agendu
                GSzrsagrDto l_roleAgenda = l_szrsagr.Find(delegate (GSzrsagrDto roleAgenda)
                {
                    // List.Find returns the first link for the role, whatever its agenda, so a
                    // role with several links takes the item lists from whichever link szrsagr
                    // returned first.
                    return roleAgenda.agendova_role == item["agendova_role"].ToString(); });

                // Without a matching link the row keeps the blank placeholders from the SQL.
                if (l_roleAgenda != null)
                {
                    item["seznam_udaju"] = l_roleAgenda.seznam_udaju;
                    item["seznam_udaju_ros"] = l_roleAgenda.seznam_udaju_ros;
                };
                // agenda1 is only a fallback input and is removed so that it does not reach the
                // returned rows.
                item.Remove("agenda1");
            }

            //tridíme list podle klice agenda
            data.list_data.Sort(delegate (DataRow x, DataRow y) 
            {
                // A null agenda compares below any string, so rows without an agenda sort first.
                return string.Compare(x["agenda"]?.ToString(), y["agenda"]?.ToString());
            });

            // Exact string match: a row whose agenda is null never passes a non-empty filter.
            if (agendaFilter != "")
            {
                // Replaces list_data with a new filtered list, not trimming the sorted one in
                // place.
                data.list_data = data.list_data.Where(o => o["agenda"]?.ToString() == agendaFilter).ToList();
            }

            // The same GDataList that was passed in is returned, now changed.
            return data;
        }

        /// <summary>
        /// Vytvori seznam vazby nad element agenda
        /// </summary>
        private GDataList Make_seznam_szrvags_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : System.Enum
        {
            // Lists agenda links from szrvags, with texts for the tree node, the ur_pri value and
            // the last changer taken from LEFT JOINs, so rows without a match are kept with that
            // text null.
            String l_sql = @"
            SELECT 
            szrvags.ixs_tre,
                   ginstre.nazev ixs_tre_txt,
                   szrvags.agenda,
                   szrvags.ur_pri,
                   ginsurp.ur_pri_txt,
                   szrvags.aktivita,
                   szrvags.dat_zmena,
                   szrvags.zmenu_prov,
                   ginszmp.nazev_rf zmenu_prov_txt
             FROM vas.szrvags szrvags
             LEFT JOIN vas.ginstre ginstre ON szrvags.ixs_tre = ginstre.ixs_tre
             LEFT JOIN vas.ginsurp ginsurp ON szrvags.ur_pri = ginsurp.ur_pri
             LEFT JOIN vas.ginszmp ginszmp ON szrvags.zmenu_prov = ginszmp.ixs_zmp
              "; //End of SQL Description

            //Složka pro složení dynamického where
            GWhereBuilder l_where = new GWhereBuilder();

            //Info pokud je více filtrů - lze spojit s dalšími WHERE podmínkami příslušnými k dp
            foreach (GFilter<TFilterId> filtr in a_pozadavek.list_filters)
            {

                // The enum member name is the filter key.
                string l_filterNazevFiltru = filtr.FilterId.ToString();
                //V GiNIS se má zavolat funkce KONVERZE _XXXX…. pokud se jedná o PID – převod JUH v IXSZIS
                GWhere l_where_part = new GWhere(filtr);

                // ixs_tre, agenda and aktivita are accepted; any other id throws.
                switch (l_filterNazevFiltru)
                {

                    case "ixs_tre":
                    case "agenda":
                    case "aktivita":
                        // The szrvags alias is needed because ixs_tre and ur_pri also exist in the
                        // joined tables.
                        l_where_part.Column = "szrvags." + filtr.FilterId.ToString();
                        l_where.Add(l_where_part);
                        break;

                    default:
                        throw new GNotImplementedException(33000406, 21300104, l_filterNazevFiltru);
                }

            } //end foreach filter

            // Without an accepted filter every link is listed.
            if (l_where.Count > 0)
            {
                l_sql = l_sql + " WHERE " + l_where.WhereQM;
            }

            // The SQL and the where values are passed together.
            GDataList l_ret = this.MakeDataListFromSqlSelect(DlgGinisTexty._MSG.CODE_021300616_GENERAL, l_sql, l_where.WhereValues, a_pozadavek);

            l_ret.list_description.list_name = a_pozadavek.list_name;
            l_ret.list_description.typ_obj = (short)GGincobjEnumShort.Szrvags;

            // Rights are taken from the Szrsage object type rather than the Szrvags type set as
            // typ_obj.
            l_ret.list_description.data_right = Make_DataAccessRight((short)GGincobjEnumShort.Szrsage);  

            l_ret.list_description.detail_name = "detail_szrvags_full";

            // The caption comes from the resource texts.
            l_ret.list_description.list_caption = GetResourceText(MessageId.CODE_029808463_GENERAL);

            Dictionary<String, String> l_captions = new Dictionary<string, string>();
            // An empty caption dictionary is passed, with szrvags as the table name.
            l_ret.SetCaptions(l_captions, a_pozadavek.list_name, "szrvags");

            //definice klicovych poli
            l_ret.list_description.list_pk_fields.Add("ixs_tre");
            // The key is composite: ixs_tre together with agenda identifies a link.
            l_ret.list_description.list_pk_fields.Add("agenda");


            // No type overrides or computed fields are added to this list.
            return l_ret;
        }

    }
}
