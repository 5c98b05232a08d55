/*
 * Builds read-only data lists for several administration tables: gindstv, the wflvcer certificate
 * view, sslsump, sslsumi and ginsvau. Each builder follows the same path. It starts from a fixed
 * SQL SELECT with joins for display texts, turns the request's filters into a WHERE clause through
 * GWhereBuilder, and runs the query via MakeDataListFromSqlSelect. It then decorates the resulting
 * list description with object type, access right, detail form name, caption, computed text
 * columns, hidden fields, primary-key fields and column order. Filters are accepted only for a
 * fixed set of names per list, and any other name raises GNotImplementedException before any SQL
 * runs.
 */
namespace Telvovio.Adm.Server
{
    using System;
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Adm.Interface;
    using Telvovio.Adm.Server;
    using Telvovio.Ginis.DbModel;
    using static Telvovio.Adm.Interface.IGAdmDataListFactory;
    using G = Telvovio.Adm.Interface.GAdmDataTransformation;
    using static Telvovio.General.GExtensionMethods;

	public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
	{
        /// <summary>
        /// Lists gindstv rows together with the names of their ixs_stv and ixs_vla references and
        /// of the user who made the last change. Only rows whose priz_vir is 0 are returned,
        /// ordered by k_v.
        /// </summary>
        private GDataList Make_seznam_gindstv_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // LEFT JOINs keep gindstv rows even when a referenced code is missing; the joined name
            // columns are then NULL.
            const string fields = @"
SELECT 
gindstv.ixs_stv,
       gindstv.ixs_vla,
       gindstv.aktivita,
       gindstv.dat_zmena,
       gindstv.zmenu_prov,
       gindstv.k_v,
       gindstv.k_s,
       gindstv.kod,
       gindstv.priz_vir,
       gindstv.kod_form,
       ginsstv.nazev ixs_stv_txt,
       ginsvla.nazev ixs_vla_txt,
       ginszmp.nazev_ref zmenu_provedl
 FROM vas.gindstv gindstv
 LEFT JOIN vas.ginsstv ginsstv ON gindstv.ixs_stv = ginsstv.ixs_stv 
 LEFT JOIN vas.ginsvla ginsvla ON gindstv.ixs_vla = ginsvla.ixs_vla 
 LEFT JOIN vas.ginszmp ginszmp ON gindstv.zmenu_prov = ginszmp.ixs_zmp 
  ";
            string sqlSelect = fields;
            // Collects conditions so the SQL text (WhereQM) and the parameter values (WhereValues)
            // stay separate; values are passed to the query as a GDbTypeList rather than spliced
            // into the string.
            var wb = new GWhereBuilder();
            foreach (var filter in a_pozadavek.list_filters)
            {
                // FilterId is an enum, so ToString yields the member name, which is then matched
                // against the allowed column names.
                var id = filter.FilterId.ToString();
                GWhere where = new GWhere(filter);

                // Only enum names listed here can reach the SQL text, and each is qualified with
                // the gindstv alias so it cannot collide with joined columns of the same name.
                switch (id)
                {
                    case "ixs_stv":
                    case "ixs_vla":
                    case "aktivita":
                        where.Column = $"gindstv.{filter.FilterId.ToString()}";
                        wb.Add(where);
                        break;
                    default:
                        // An unknown filter stops the whole request instead of being ignored, so a
                        // caller never gets an unfiltered list by mistake.
                        throw new GNotImplementedException(21300772, 21300104, id);
                }

            }
            // This condition is added after the request filters on every call, so wb.Count is
            // never zero here and the WHERE ... ORDER BY k_v branch below always runs.
            wb.Add("gindstv.priz_vir", OperatorEnum.Equals, new GInt16(0));

            if (wb.Count > 0) sqlSelect = $"{sqlSelect} WHERE {wb.WhereQM} ORDER BY k_v ASC";

            // The request itself is passed along as well, so the helper receives whatever else it
            // carries besides the filters.
            var l_list = MakeDataListFromSqlSelect(21300616, sqlSelect, new GDbTypeList(wb.WhereValues), a_pozadavek);
            l_list.list_description.list_name = a_pozadavek.list_name;
            l_list.list_description.typ_obj = (short)GGincobjEnumShort.Gindstv;
            // The access right is derived from the Ginsstv object type, while typ_obj above uses
            // Gindstv.
            l_list.list_description.data_right = Make_DataAccessRight((short)GGincobjEnumShort.Ginsstv);
            l_list.list_description.detail_name = "detail_gindstv_full";
            l_list.list_description.list_caption = this.GetResourceText(29802275);

            // Loads the ixs_vla to name pairs from ginsvla once per call, as the lookup table for
            // the computed field below.
            var enumIxsVla = MakeDataEnumStringFromSqlSelect(21300770, "SELECT ixs_vla, nazev AS ixs_vla_txt FROM vas.ginsvla", null);
            // Adds ixs_vla_txt as a computed string column whose value comes from looking ixs_vla
            // up in enumIxsVla through TransformationStringDictionary.
            AddComputeField(l_list, "ixs_vla", "ixs_vla_txt", TypeCode.String,
                new G.GTransformacniFunkce(this.TransformationStringDictionary), enumIxsVla);

            // These columns stay in the data but are not offered for display.
            SetCanVisible(l_list.list_description.list_fields, "k_s", false);
            SetCanVisible(l_list.list_description.list_fields, "kod", false);
            SetCanVisible(l_list.list_description.list_fields, "priz_vir", false);
            Dictionary<string, string> aliasToGinsic = new();
            l_list.SetCaptions(aliasToGinsic, a_pozadavek.list_name, "gindstv");
            // ixs_stv and ixs_vla together identify a row; both keys are needed to open the detail
            // form.
            l_list.list_description.list_pk_fields.Add("ixs_stv");
            l_list.list_description.list_pk_fields.Add("ixs_vla");
            // Marks dat_zmena as DateTime so that the time part is kept, unlike the Date-only
            // columns used in other lists.
            SetBaseType(l_list.list_description.list_fields, "dat_zmena", GFieldBaseTypeEnum.DateTime);
            SetFieldstOrder(l_list.list_description.list_fields, "ixs_vla_txt,aktivita_txt,k_v,kod_form");

            return l_list;
        }

        /// <summary>
        /// Lists certificate assignments from wflvcer together with certificate and issuer details.
        /// The query unions two branches, one for certificates that have an issuer and one for
        /// those without, wraps the union as a derived table and applies the filters to it.
        /// </summary>
        private GDataList Make_seznam_wflvcex_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // The database version decides whether the priz_wsl column is selected; either of the
            // two version checks passing is enough.
            bool septimaSupportsWlZmenaOtisku = ServerContext.TestMinDbVersion(390, 4, 57, 390, 5, 12) || ServerContext.TestMinDbVersion(524, 1, 29, 524, 2, 13);

            // definice I. - základní sloupečky
            const string cz_fieldsList_phase1 = @"ixs_cer, ixs, lic, por_zast, ix, poznamka, dat_od, dat_do, aktivita, dat_zmena, zmenu_prov, ixb, dat_zadost, dat_schval, dat_zam, zmenu_prov_zadost, zmenu_prov_schval, zmenu_prov_zam, dat_mpd2, jmeno_cer, otisk_cer, email_cer, ulice_cer, obec_cer, firma_cer, adresa_cer, dat_od_cer, dat_do_cer, id_cer, tel_cer, typ_cer, typ_cer_txt, aktivita_cer_txt, aktivita_cer,  utvar_cer, alg_h_cer, ixs_cau, priz_wsl, jmeno_cau, id_cert_cau, otisk_cau, priz_akr_cau, adresa_cau, ucel";
            // kompozice I. - spojovací úkol - 
            string sql = "SELECT " + cz_fieldsList_phase1 + " FROM (";

            // definice II.- dotaz pro certifikát patřící účetní jednotce
            const string cz_queryPart_phase2a = @"SELECT 
		                wflvcer.ixs_cer,
                        wflvcer.ixs,
                        wflvcer.lic,
                        wflvcer.por_zast,
                        wflvcer.ix,
                        wflvcer.poznamka,
                        wflvcer.dat_od,
                        wflvcer.dat_do,
                        wflvcer.aktivita,
                        wflvcer.dat_zmena,
                        wflvcer.zmenu_prov,
                        wflvcer.ixb,
                        wflvcer.dat_zadost,
                        wflvcer.dat_schval,
                        wflvcer.dat_zam,
                        wflvcer.zmenu_prov_zadost,
                        wflvcer.zmenu_prov_schval,
                        wflvcer.zmenu_prov_zam,
                        wflvcer.dat_mpd2,
	                    wflscer.jmeno					jmeno_cer,
	                    wflscer.otisk					otisk_cer,
		                wflscer.email					email_cer,
	                    wflscer.ulice					ulice_cer,
		                wflscer.obec					obec_cer,
		                wflscer.firma					firma_cer,
		                wflscer.adresa					adresa_cer, 
		                wflscer.dat_od					dat_od_cer,
		                wflscer.dat_do					dat_do_cer,
		                wflscer.id_cert					id_cer, 
		                wflscer.tel						tel_cer,
		                wflscer.typ_cer					typ_cer,
                        ( SELECT typ_cer_txt FROM vas.ginccer WHERE typ_cer = wflscer.typ_cer) typ_cer_txt,
	                    ( SELECT aktivita_txt FROM vas.gincakt WHERE aktivita = wflscer.aktivita ) aktivita_cer_txt,
                        wflscer.aktivita            aktivita_cer,
                        wflscer.utvar					utvar_cer,
		                wflscer.alg_h					alg_h_cer,
		                wflscer.ixs_cau					ixs_cau,
                        {0}
		                wflscau.jmeno					jmeno_cau,
		                wflscau.id_cert					id_cert_cau,
		                wflscau.otisk					otisk_cau,
		                wflscau.priz_akr				priz_akr_cau,
		                wflscau.adresa					adresa_cau,
		                ( SELECT poznamka FROM vas.wflvcex wflvcex WHERE wflvcex.ixs_cer = wflvcer.ixs_cer ) ucel
                       FROM vas.wflvcer	wflvcer,
	                    vas.wflscer     wflscer,
	                    vas.wflscau	wflscau
                       WHERE wflvcer.ixs = '0000AIE00006'
                       AND	 wflvcer.ixs_cer = wflscer.ixs_cer
                       AND wflscer.ixs_cau = wflscau.ixs_cau
                UNION
                  ";

            // definice II.- dotaz pro certifikát nepatřící účetní jednotce
            const string cz_queryPart_phase2b = @"SELECT 
		                wflvcer.ixs_cer,
                        wflvcer.ixs,
                        wflvcer.lic,
                        wflvcer.por_zast,
                        wflvcer.ix,
                        wflvcer.poznamka,
                        wflvcer.dat_od,
                        wflvcer.dat_do,
                        wflvcer.aktivita,
                        wflvcer.dat_zmena,
                        wflvcer.zmenu_prov,
                        wflvcer.ixb,
                        wflvcer.dat_zadost,
                        wflvcer.dat_schval,
                        wflvcer.dat_zam,
                        wflvcer.zmenu_prov_zadost,
                        wflvcer.zmenu_prov_schval,
                        wflvcer.zmenu_prov_zam,
                        wflvcer.dat_mpd2,
	                    wflscer.jmeno					jmeno_cer,
	                    wflscer.otisk					otisk_cer,
		                wflscer.email					email_cer,
	                    wflscer.ulice					ulice_cer,
		                wflscer.obec					obec_cer,
		                wflscer.firma					firma_cer,
		                wflscer.adresa					adresa_cer, 
		                wflscer.dat_od					dat_od_cer,
		                wflscer.dat_do					dat_do_cer,
		                wflscer.id_cert					id_cer, 
		                wflscer.tel						tel_cer,
		                wflscer.typ_cer					typ_cer,
                        ( SELECT typ_cer_txt FROM vas.ginccer WHERE typ_cer = wflscer.typ_cer) typ_cer_txt,
	                    ( SELECT aktivita_txt FROM vas.gincakt WHERE aktivita = wflscer.aktivita ) aktivita_cer_txt,
                        wflscer.aktivita            aktivita_cer,
                        wflscer.utvar					utvar_cer,
		                wflscer.alg_h					alg_h_cer,
		                wflscer.ixs_cau					ixs_cau,
                        {0}
		                '-'				            jmeno_cau,
		                '-'				            id_cert_cau,
		                '-'				            otisk_cau,
		                0				                priz_akr_cau,
		                '-'         	                adresa_cau,
		                ( SELECT poznamka FROM vas.wflvcex wflvcex WHERE wflvcex.ixs_cer = wflvcer.ixs_cer ) ucel
                        FROM vas.wflvcer	wflvcer,
	                     vas.wflscer    wflscer
                       WHERE wflvcer.ixs = '0000AIE00006'
                       AND	 wflvcer.ixs_cer = wflscer.ixs_cer
                       AND   wflscer.ixs_cau Is Null 
                 ) result ";

            // Inserted at the {0} placeholder in both branches, so the two SELECTs keep the same
            // column count and UNION stays valid; the trailing comma joins it to the next column.
            string septimaOnlyFields = septimaSupportsWlZmenaOtisku ? "wflscer.priz_wsl," : "";
            // The outer SELECT opens a parenthesis, branch A ends with UNION, and branch B closes
            // it as the alias result. UNION, not UNION ALL, also drops fully identical rows.
            sql = sql + string.Format(cz_queryPart_phase2a, septimaOnlyFields) + string.Format(cz_queryPart_phase2b, septimaOnlyFields);

            var l_filters = a_pozadavek.list_filters;

            var wb = new GWhereBuilder();

            // The filter names match the column aliases of the derived table, so no table prefix
            // is used here, unlike in the other lists.
            foreach (var filter in l_filters)
            {
                var id = filter.FilterId.ToString();
                GWhere where = new GWhere(filter);

                // Only these five names are accepted; any other raises GNotImplementedException
                // with this list's own message id.
                switch (id)
                {
                    case "ixs_cer":
                    case "ixs":
                    case "lic":
                    case "por_zast":
                    case "aktivita":
                        where.Column = filter.FilterId.ToString();
                        wb.Add(where);
                        break;
                    default:
                        throw new GNotImplementedException(33000237, 21300104, id);
                }
                wb.Add(where);
            }
            // The WHERE is appended after the closing "result" alias, so it filters the combined
            // union output rather than either branch.
            if (wb.Count > 0) sql = $"{sql} WHERE {wb.WhereQM}";

            var l_list = MakeDataListFromSqlSelect(21300480, sql, new GDbTypeList(wb.WhereValues),
                a_pozadavek);
            // The object type is Wflscer, and the access right is derived from that same value.
            l_list.list_description.typ_obj = (short)GGincobjEnumShort.Wflscer;
            l_list.list_description.data_right = Make_DataAccessRight(l_list.list_description.typ_obj);
            l_list.list_description.list_name = a_pozadavek.list_name;
            l_list.list_description.detail_name = "detail_wflvcer_full";
            l_list.list_description.list_caption = this.GetResourceText(21300186);

            Dictionary<string, string> aliasToGinsic = new();
            l_list.SetCaptions(aliasToGinsic, a_pozadavek.list_name, "wflscer");
            // Four columns form the key of a row: ixs_cer, ixs, lic and por_zast.
            l_list.list_description.list_pk_fields.Add("ixs_cer");
            l_list.list_description.list_pk_fields.Add("ixs");
            l_list.list_description.list_pk_fields.Add("lic");
            l_list.list_description.list_pk_fields.Add("por_zast");

            // dat_od and dat_do are shown as dates only; the other date columns keep the type the
            // query delivers.
            SetBaseType(l_list.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
            SetBaseType(l_list.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);

            return l_list;
        }

        /// <summary>
        /// Lists sslsump locations with the text of their parent location, the responsible function
        /// and the user who made the last change, and adds text columns for aktivita and priz_oper.
        /// </summary>
        private GDataList Make_seznam_sslsump_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // The second sslsump alias is a self-join on umisteni_nad to fetch the parent's
            // umisteni_txt; a top-level location without a parent gets NULL in umisteni_nad_txt.
            const string fields = @"
SELECT 
sslsump.umisteni,
       sslsump.umisteni_nad,
       sslsump2.umisteni_txt as umisteni_nad_txt,
       sslsump.aktivita,
       sslsump.poznamka,
       sslsump.dat_zmena,
       sslsump.zmenu_prov,
       sslsump.umisteni_txt,
       sslsump.priz_oper,
       sslsump.ixs_fun_zodp,
       sslsump.budova_kod,
       sslsump.segment_kod,
       sslsump.mistnost_kod,
       ginszmp.nazev_rf as zmenu_provedl,
       ginsfun.nazev_rf as ixs_fun_zodp_txt
 FROM vas.sslsump sslsump
 LEFT JOIN vas.ginszmp ginszmp ON sslsump.zmenu_prov = ginszmp.ixs_zmp
 LEFT JOIN vas.ginsfun ginsfun ON sslsump.ixs_fun_zodp = ginsfun.ixs_fun
 LEFT JOIN vas.sslsump sslsump2 ON sslsump.umisteni_nad = sslsump2.umisteni
  ";
            string sqlSelect = fields;
            var wb = new GWhereBuilder();
            foreach (var filter in a_pozadavek.list_filters)
            {
                var id = filter.FilterId.ToString();
                GWhere where = new GWhere(filter);

                switch (id)
                {
                    // Only umisteni can be filtered. It is qualified with the sslsump alias
                    // because the self-joined sslsump2 has the same column.
                    case "umisteni":
                        where.Column = $"sslsump.{filter.FilterId.ToString()}";
                        wb.Add(where);
                        break;
                    default:
                        throw new GNotImplementedException(33000028, 21300104, id);
                }

            }

            // Without filters, no WHERE is added and every location is returned in the order the
            // database delivers them.
            if (wb.Count > 0) sqlSelect = $"{sqlSelect} WHERE {wb.WhereQM}";

            var l_list = MakeDataListFromSqlSelect(21300616, sqlSelect, new GDbTypeList(wb.WhereValues), a_pozadavek);
            l_list.list_description.list_name = a_pozadavek.list_name;
            l_list.list_description.typ_obj = (short)GGincobjEnumShort.Sslsump;
            l_list.list_description.data_right = Make_DataAccessRight(l_list.list_description.typ_obj);
            l_list.list_description.detail_name = "detail_sslsump_full";
            l_list.list_description.list_caption = this.GetResourceText(29808074);

            // aktivita codes are mapped to aktivita_txt through the gincakt table, which is loaded
            // on each call.
            var enumIxsVla = MakeDataEnumShortFromSqlSelect(21300613, "SELECT aktivita, aktivita_txt FROM vas.gincakt", null);
            AddComputeField(l_list, "aktivita", "aktivita_txt", TypeCode.String,
                new G.GTransformacniFunkce(this.TransformationShortDictionary), enumIxsVla);

            // Fixed two-value lookup: a row with priz_oper 1 gets the text of resource 33000011 in
            // priz_oper_txt, and 0 gets resource 33000010.
            var priz_oper = new Dictionary<Int32, string>();
            priz_oper.Add(0, GResources.GetResourceText(33000010));
            priz_oper.Add(1, GResources.GetResourceText(33000011));
            AddComputeField(l_list, "priz_oper", "priz_oper_txt", TypeCode.String, new G.GTransformacniFunkce(this.TransformationShortDictionary), priz_oper);

            // The raw code and key columns are hidden while their text counterparts (aktivita_txt,
            // priz_oper_txt, ixs_fun_zodp_txt, zmenu_provedl, umisteni_nad_txt) stay visible.
            SetCanVisible(l_list.list_description.list_fields, "aktivita", false);
            SetCanVisible(l_list.list_description.list_fields, "priz_oper", false);
            SetCanVisible(l_list.list_description.list_fields, "budova_kod", false);
            SetCanVisible(l_list.list_description.list_fields, "segment_kod", false);
            SetCanVisible(l_list.list_description.list_fields, "mistnost_kod", false);
            SetCanVisible(l_list.list_description.list_fields, "ixs_fun_zodp", false);
            SetCanVisible(l_list.list_description.list_fields, "zmenu_prov", false);
            SetCanVisible(l_list.list_description.list_fields, "umisteni_nad", false);
            Dictionary<string, string> aliasToGinsic = new();
            l_list.SetCaptions(aliasToGinsic, a_pozadavek.list_name, "sslsump");
            l_list.list_description.list_pk_fields.Add("umisteni");
            // Sets the column order; the computed _txt columns appear in place of the hidden raw
            // codes.
            SetFieldstOrder(l_list.list_description.list_fields,
                "umisteni,umisteni_nad_txt,umisteni_txt,poznamka,priz_oper_txt,ixs_fun_zodp_txt,aktivita_txt,dat_zmena,zmenu_provedl");

            return l_list;
        }

        /// <summary>
        /// Lists sslsumi rows, linking each ixs_su to a location, with the name from ginspod, the
        /// location text from sslsump, the responsible function and the user who made the last
        /// change.
        /// </summary>
        private GDataList Make_seznam_sslsumi_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // sslsumi.umisteni_txt and the joined sslsump.umisteni_txt are both selected, so the
            // latter is aliased sslsump_umisteni_txt to keep the column names distinct.
            const string fields = @"
SELECT 
ginspod.nazev as nazev_su,
sslsump.umisteni_txt as sslsump_umisteni_txt,
sslsumi.umisteni,
sslsumi.ixs_su,
sslsumi.aktivita,
sslsumi.poznamka,
sslsumi.dat_zmena,
sslsumi.zmenu_prov,
sslsumi.umisteni_txt,
sslsumi.priz_oper,
ginsfun.nazev_rf as ixs_fun_zodp_txt,
ginszmp.nazev_rf as zmenu_provedl
FROM vas.sslsumi sslsumi
LEFT JOIN vas.ginspod ginspod ON sslsumi.ixs_su = ginspod.ixs_su
LEFT JOIN vas.sslsump sslsump ON sslsumi.umisteni = sslsump.umisteni
LEFT JOIN vas.ginsfun ginsfun ON sslsumi.ixs_fun_zodp = ginsfun.ixs_fun
LEFT JOIN vas.ginszmp ginszmp ON sslsumi.zmenu_prov = ginszmp.ixs_zmp
  ";
            string sqlSelect = fields;
            var wb = new GWhereBuilder();
            foreach (var filter in a_pozadavek.list_filters)
            {
                var id = filter.FilterId.ToString();
                GWhere where = new GWhere(filter);

                switch (id)
                {
                    // Both accepted filter names are qualified with the sslsumi alias, because
                    // sslsump also has an umisteni column.
                    case "ixs_su":
                    case "umisteni":
                        where.Column = $"sslsumi.{filter.FilterId.ToString()}";
                        wb.Add(where);
                        break;
                    default:
                        throw new GNotImplementedException(33000029, 21300104, id);
                }

            }

            if (wb.Count > 0) sqlSelect = $"{sqlSelect} WHERE {wb.WhereQM}";

            var l_list = MakeDataListFromSqlSelect(21300616, sqlSelect, new GDbTypeList(wb.WhereValues), a_pozadavek);
            l_list.list_description.list_name = a_pozadavek.list_name;
            l_list.list_description.typ_obj = (short)GGincobjEnumShort.Sslsumi;
            l_list.list_description.data_right = Make_DataAccessRight(l_list.list_description.typ_obj);
            l_list.list_description.detail_name = "detail_sslsumi_full";
            l_list.list_description.list_caption = this.GetResourceText(29808073);

            // Same aktivita and priz_oper lookups as in the sslsump list, so both lists show
            // identical texts for the same codes.
            var enumIxsVla = MakeDataEnumShortFromSqlSelect(21300613, "SELECT aktivita, aktivita_txt FROM vas.gincakt", null);
            AddComputeField(l_list, "aktivita", "aktivita_txt", TypeCode.String,
                new G.GTransformacniFunkce(this.TransformationShortDictionary), enumIxsVla);

            var priz_oper = new Dictionary<Int32, string>();
            priz_oper.Add(0, GResources.GetResourceText(33000010));
            priz_oper.Add(1, GResources.GetResourceText(33000011));
            AddComputeField(l_list, "priz_oper", "priz_oper_txt", TypeCode.String, new G.GTransformacniFunkce(this.TransformationShortDictionary), priz_oper);

            // sslsump_umisteni_txt is fetched but hidden, so only sslsumi's own umisteni_txt is
            // shown.
            SetCanVisible(l_list.list_description.list_fields, "aktivita", false);
            SetCanVisible(l_list.list_description.list_fields, "priz_oper", false);
            SetCanVisible(l_list.list_description.list_fields, "zmenu_prov", false);
            SetCanVisible(l_list.list_description.list_fields, "sslsump_umisteni_txt", false);
            Dictionary<string, string> aliasToGinsic = new();
            l_list.SetCaptions(aliasToGinsic, a_pozadavek.list_name, "sslsumi");
            // The key is the pair ixs_su and umisteni.
            l_list.list_description.list_pk_fields.Add("ixs_su");
            l_list.list_description.list_pk_fields.Add("umisteni");
            SetFieldstOrder(l_list.list_description.list_fields,
                "nazev_su,umisteni_txt,poznamka,priz_oper_txt,ixs_fun_zodp_txt,aktivita_txt,dat_zmena,zmenu_provedl");

            return l_list;
        }

        /// <summary>
        /// Lists ginsvau rows with the type text, the ginsoap name and the name of the user who
        /// made the last change, and adds the highest poradi in the table as an extra column.
        /// </summary>
        private GDataList Make_seznam_ginsvau_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // max_poradi is a subquery over all of ginsvau, unaffected by the filters, so every
            // returned row carries the same value. For example, with poradi values 1, 2 and 5 in
            // the table, each row has max_poradi 5 even if only one row is returned.
            const string fields = @"
                SELECT 
                ginsvau.ixs_vau,
                       ginsvau.poradi,
                       ginsvau.typ_vau,
                       ginsvau.nazev,
                       ginsvau.nazev_azure,
                       ginsvau.ixs_oap,
                       ginsvau.path,
                       ginsvau.aktivita,
                       ginsvau.poznamka,
                       ginsvau.dat_zmena,
                       ginsvau.zmenu_prov,
                       gincvau.typ_vau_txt,
                       ginsoap.nazev ixs_oap_txt,
                       ginszmp.nazev_ref zmenu_prov_txt,
                       (SELECT MAX(poradi) FROM vas.ginsvau) max_poradi
                 FROM vas.ginsvau ginsvau
                 LEFT JOIN vas.gincvau ON ginsvau.typ_vau = gincvau.typ_vau
                 LEFT JOIN vas.ginsoap ON ginsvau.ixs_oap = ginsoap.ixs_oap
                 LEFT JOIN vas.ginszmp ON ginsvau.zmenu_prov = ginszmp.ixs_zmp
                  ";
            string sqlSelect = fields;
            var wb = new GWhereBuilder();
            foreach (var filter in a_pozadavek.list_filters)
            {
                var id = filter.FilterId.ToString();
                GWhere where = new GWhere(filter);

                switch (id)
                {
                    // Filter columns are qualified with ginsvau; the joined tables are referenced
                    // by their own names, since they have no aliases.
                    case "ixs_vau":
                    case "aktivita":
                        where.Column = $"ginsvau.{filter.FilterId.ToString()}";
                        wb.Add(where);
                        break;
                    default:
                        throw new GNotImplementedException(33000232, 21300104, id);
                }
            }

            // ORDER BY is appended only together with WHERE, so an unfiltered request returns rows
            // in the order the database delivers them rather than sorted by poradi.
            if (wb.Count > 0) sqlSelect = $"{sqlSelect} WHERE {wb.WhereQM} ORDER BY poradi ASC";

            var l_list = MakeDataListFromSqlSelect(21300616, sqlSelect, new GDbTypeList(wb.WhereValues), a_pozadavek);
            l_list.list_description.list_name = a_pozadavek.list_name;
            l_list.list_description.typ_obj = (short)GGincobjEnumShort.Ginsvau;
            l_list.list_description.data_right = Make_DataAccessRight(l_list.list_description.typ_obj);
            l_list.list_description.detail_name = "detail_ginsvau_full";
            // This list gets an empty caption instead of a resource text.
            l_list.list_description.list_caption = "";

            Dictionary<string, string> aliasToGinsic = new();
            l_list.SetCaptions(aliasToGinsic, a_pozadavek.list_name, "ginsvau");
            // ixs_vau alone identifies a row.
            l_list.list_description.list_pk_fields.Add("ixs_vau");

            return l_list;
        }
    }
}
