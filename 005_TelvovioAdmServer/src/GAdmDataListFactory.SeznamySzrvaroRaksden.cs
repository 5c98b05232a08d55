/*
 * Builds server-side list definitions for several lookup tables. Each Make_seznam_*_full method
 * puts together a SELECT with LEFT JOINs that bring in display texts, turns the request's filters
 * into conditions on a GWhereBuilder, and appends a WHERE to the SQL. It then runs the SQL through
 * MakeDataListFromSqlSelect and fills the returned list's description: name, object type, access
 * right, detail name, caption, captions, primary key fields and field base types. Only a fixed set
 * of filter names is accepted per table, and any other name throws. Some lists also get computed
 * text columns from lookup dictionaries; these are added only after the data list exists.
 */
using System;
using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
	public partial class GAdmDataListFactory
	{
#region SOLO_LISTS

#region LIST_INFO

#region /* LIST_INFO */

///<summary>
/// LIST_INFO
///</summary>
private GDataList Make_seznam_szrvaro_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
{
	// The s_prist_aiseop column is spliced into the column list only when IsPovolenaEvidenceOP
	// returns true, so the result set has one column fewer when that check fails.
	var lo_sql = @"
                SELECT 
                       szrvaro.ixs_fun,
                       ginsfun.nazev_rf ixs_fun_txt,
                       szrvaro.agenda,
                       szrsage.nazev agenda_txt,
                       szrvaro.aktivita,
                       szrvaro.ixs_lpc,
                       szrvaro.dat_zmena,
                       szrvaro.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt,
                       szrvaro.priz_agr,
                       szrvaro.s_prist_aiseo,
                       szrvaro.s_prist_isep,
                       szrvaro.s_prist_aisc
                       " + (IsPovolenaEvidenceOP() ? @", szrvaro.s_prist_aiseop" : "") + @"
                 FROM vas.szrvaro szrvaro
                 LEFT JOIN vas.szrsage szrsage ON szrvaro.agenda = szrsage.agenda
                 LEFT JOIN vas.ginsfun ginsfun ON szrvaro.ixs_fun = ginsfun.ixs_fun
                 LEFT JOIN vas.ginszmp ginszmp ON szrvaro.zmenu_prov = ginszmp.ixs_zmp
                  ";

	// Collects every condition for this query, both the request's filters and the fixed aktivita
	// condition added after the loop.
	var lo_where = new GWhereBuilder();

	// Each filter's FilterId enum member name doubles as the column name, so the enum used for
	// TFilterId must name its members after real szrvaro columns.
	foreach (var lo_aktualni_filter in a_pozadavek.list_filters)
	{
		var ls_nazev_filtru = lo_aktualni_filter.FilterId.ToString();

		// The GWhere is created from the request filter, which carries the operator and value;
		// only the column is filled in below.
		var lo_Where = new GWhere(lo_aktualni_filter);

		switch (ls_nazev_filtru)
		{
			case "aktivita":
			case "ixs_fun":
			case "agenda":
				// Qualifies the column with the table alias, e.g. FilterId agenda becomes
				// "szrvaro.agenda", so it cannot clash with the same-named columns of the joined
				// tables.
				lo_Where.Column = "szrvaro." + lo_aktualni_filter.FilterId;
				lo_where.Add(lo_Where);
				break;
			default:
				// Any filter name not listed above aborts the whole request. A new filter member
				// therefore needs its own case here before it can be used.
				throw new GNotImplementedException(33000416, 21300104, ls_nazev_filtru);
		}
	}

	// A fixed condition on the joined agenda's aktivita column with the value 100 as a GInt16.
	// Rows whose agenda has no szrsage match have a null aktivita and fail this test, despite the
	// LEFT JOIN.
	GWhere WhereInsertdokum = new GWhere("szrsage.aktivita", OperatorEnum.Equals, new GInt16(100));
	lo_where.Add(WhereInsertdokum);

	// The WHERE keyword is added only when the builder holds conditions. WhereQM and WhereValues
	// come from the same builder, so the SQL text and the value list describe the same conditions.
	if (lo_where.Count > 0)
	{
		//Pridat Where
		lo_sql += " WHERE " + lo_where.WhereQM;
	}

	// The request is passed on with the SQL and values, and the returned list is then filled with
	// its metadata below.
	var lo_data_list = MakeDataListFromSqlSelect(21300616, lo_sql, new GDbTypeList(lo_where.WhereValues), a_pozadavek);

	lo_data_list.list_description.list_name = a_pozadavek.list_name;
	lo_data_list.list_description.typ_obj = (short) GGincobjEnumShort.Szrvaro;
	// The access right is derived from the Ginsfun object type, not from the Szrvaro type set as
	// typ_obj on the line above.
	lo_data_list.list_description.data_right = Make_DataAccessRight(GGincobjEnumShort.Ginsfun.Value);
	lo_data_list.list_description.detail_name = "detail_szrvaro_full";
	lo_data_list.list_description.list_caption = this.GetResourceText(29808473);

	// An empty table dictionary is passed, so SetCaptions works only from the list name and the
	// "szrvaro" table name.
	var dictionaryTables = new Dictionary<string, string>();
	lo_data_list.SetCaptions(dictionaryTables, a_pozadavek.list_name, "szrvaro");

	// Rows are identified by the pair ixs_fun and agenda. Both columns are selected in the SQL
	// above.
	lo_data_list.list_description.list_pk_fields.Add("ixs_fun");
	lo_data_list.list_description.list_pk_fields.Add("agenda");

	// The s_prist_* flag columns are marked as Boolean base type so they are typed as flags rather
	// than raw numbers.
	SetBaseType(lo_data_list.list_description.list_fields, "s_prist_aiseo", GFieldBaseTypeEnum.Boolean);
	SetBaseType(lo_data_list.list_description.list_fields, "s_prist_isep", GFieldBaseTypeEnum.Boolean);
	SetBaseType(lo_data_list.list_description.list_fields, "s_prist_aisc", GFieldBaseTypeEnum.Boolean);
	SetBaseType(lo_data_list.list_description.list_fields, "s_prist_aiseop", GFieldBaseTypeEnum.Boolean);	

	return lo_data_list;
}

/// <summary>
/// Decides whether the optional s_prist_aiseop column is selected in Make_seznam_szrvaro_full.
/// </summary>
public bool IsPovolenaEvidenceOP()
{
    // Delegates to ServerContext.TestMinDbVersion with the three parts 390, 4 and 35 and returns
    // its result unchanged.
    return this.ServerContext.TestMinDbVersion(390, 4, 35);
}

///<summary>
/// LIST_INFO
///</summary>
private GDataList Make_seznam_szrvfar_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
{
	// Only szrsage gets an alias in the joins. The other joined tables are referred to by their
	// plain names in the column list.
	var lo_sql = @"
               SELECT 
                szrvfar.ixs_fun,
                ginsfun.nazev_rf ixs_fun_txt,
                       szrvfar.agenda,
                       szrsage.nazev agenda_txt,
                       szrvfar.agendova_role,
                       szrsaro.nazev agendova_role_txt,
                       szrvfar.aktivita,
                       szrvfar.ixs_lpc,
                       szrvfar.dat_zmena,
                       szrvfar.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.szrvfar szrvfar
                 LEFT JOIN vas.szrsaro ON szrvfar.agendova_role = szrsaro.agendova_role
                 LEFT JOIN vas.ginsfun ON szrvfar.ixs_fun = ginsfun.ixs_fun
                 LEFT JOIN vas.ginszmp ON szrvfar.zmenu_prov = ginszmp.ixs_zmp
                 LEFT JOIN vas.szrsage szrsage ON szrvfar.agenda = szrsage.agenda
                  ";

	var lo_where = new GWhereBuilder();

	foreach (var lo_aktualni_filter in a_pozadavek.list_filters)
	{
		string ls_nazev_filtru = lo_aktualni_filter.FilterId.ToString();

		GWhere lo_Where = new GWhere(lo_aktualni_filter);

		// Four filter names are accepted here: ixs_fun, agenda, agendova_role and aktivita. Each
		// maps to the szrvfar column of the same name.
		switch (ls_nazev_filtru)
		{
			case "ixs_fun":
			case "agenda":
			case "agendova_role":
			case "aktivita":
				lo_Where.Column = "szrvfar." + lo_aktualni_filter.FilterId;
				lo_where.Add(lo_Where);
				break;
			default:
				throw new GNotImplementedException(33000408, 21300104, ls_nazev_filtru);
		}
	}

	// The same fixed agenda activity condition as in the szrvaro list is added after the request
	// filters.
	GWhere WhereInsertdokum = new GWhere("szrsage.aktivita", OperatorEnum.Equals, new GInt16(100));
	lo_where.Add(WhereInsertdokum);

	if (lo_where.Count > 0)
	{
		//Pridat Where
		lo_sql += " WHERE " + lo_where.WhereQM;
	}

	var lo_data_list = MakeDataListFromSqlSelect(21300616, lo_sql, new GDbTypeList(lo_where.WhereValues), a_pozadavek);

	lo_data_list.list_description.list_name = a_pozadavek.list_name;
	lo_data_list.list_description.typ_obj = (short) GGincobjEnumShort.Szrvfar;
	// The access right is again built from the Ginsfun object type, here cast to short explicitly.
	lo_data_list.list_description.data_right = Make_DataAccessRight((short)GGincobjEnumShort.Ginsfun);
	lo_data_list.list_description.detail_name = "detail_szrvfar_full";
	lo_data_list.list_description.list_caption = this.GetResourceText(29808479);

	var dictionaryTables = new Dictionary<string, string>();
	lo_data_list.SetCaptions(dictionaryTables, a_pozadavek.list_name, "szrvfar");

	// The key is the triple ixs_fun, agenda and agendova_role, one more part than the szrvaro list
	// uses.
	lo_data_list.list_description.list_pk_fields.Add("ixs_fun");
	lo_data_list.list_description.list_pk_fields.Add("agenda");
	lo_data_list.list_description.list_pk_fields.Add("agendova_role");

	return lo_data_list;
}

///<summary>
/// LIST_INFO
///</summary>
private GDataList Make_seznam_wflstys_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
{
	var lo_sql = @"
                SELECT 
                wflstys.typ_soub,
                       wflstys.priz_podp,
                       wflstys.poznamka,
                       wflstys.aktivita,
                       wflstys.dat_zmena,
                       wflstys.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.wflstys wflstys
                 LEFT JOIN vas.ginszmp ON wflstys.zmenu_prov = ginszmp.ixs_zmp
                  ";

	var lo_where = new GWhereBuilder();

	foreach (var lo_aktualni_filter in a_pozadavek.list_filters)
	{
		var ls_nazev_filtru = lo_aktualni_filter.FilterId.ToString();

		var lo_Where = new GWhere(lo_aktualni_filter);

		// Only typ_soub and aktivita can be filtered on; each maps to the wflstys column of the
		// same name.
		switch (ls_nazev_filtru)
		{
			case "typ_soub":
			case "aktivita":
				lo_Where.Column = "wflstys." + lo_aktualni_filter.FilterId;
				lo_where.Add(lo_Where);
				break;
			default:
				throw new GNotImplementedException(33001121, 21300104, ls_nazev_filtru);
		}
	}


	// With no request filters the builder stays empty and the SQL runs without a WHERE.
	if (lo_where.Count > 0)
	{
		//Pridat Where
		lo_sql += " WHERE " + lo_where.WhereQM;
	}

	var lo_data_list = MakeDataListFromSqlSelect(21300616, lo_sql, new GDbTypeList(lo_where.WhereValues), a_pozadavek);

	lo_data_list.list_description.list_name = a_pozadavek.list_name;
	lo_data_list.list_description.typ_obj = (short) GGincobjEnumShort.Wflstys;
	// The access right is derived from typ_obj set on the line before, so these two assignments
	// must stay in this order.
	lo_data_list.list_description.data_right = Make_DataAccessRight(lo_data_list.list_description.typ_obj);
	lo_data_list.list_description.detail_name = "detail_wflstys_full";
	lo_data_list.list_description.list_caption = this.GetResourceText(29809531);
	
	// Loads the priz_podp code-to-text pairs from wflcprp once per call.
	var dataDictionary_priz_podp = MakeDataEnumShortFromSqlSelect(33001118, "SELECT priz_podp, priz_podp_txt FROM vas.wflcprp");
	// Adds priz_podp_txt as a computed string column, filled by looking up each row's priz_podp in
	// the dictionary with TransformationShortDictionary.
	this.AddComputeField(lo_data_list, "priz_podp", "priz_podp_txt", TypeCode.String, TransformationShortDictionary, dataDictionary_priz_podp);

	var dictionaryTables = new Dictionary<string, string>();
	lo_data_list.SetCaptions(dictionaryTables, a_pozadavek.list_name, "wflstys");

	lo_data_list.list_description.list_pk_fields.Add("typ_soub");

	return lo_data_list;
}

///<summary>
/// LIST_INFO
///</summary>
private GDataList Make_seznam_ginsdbp_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
{
	var lo_sql = @"
                SELECT 
                ginsdbp.dbprofil,
                ginsdbp.poznamka,
                ginsdbp.aktivita,
                ginsdbp.dat_zmena,
                ginsdbp.zmenu_prov,
                ginsdbp.auto_inst,
                ginsdbp.priz_msm,
                ginsdbp.priz_ginis,
                ginsdbp.nazev,
                ginsdbp.priz_akt,
                ginsdbp.lic,
                ginsdbp.priz_zast,
                ginsdbp.priz_mat,
                ginsdbp.priz_slg,
                ginsdbp.priz_zip,
                ginszmp.nazev_rf zmenu_prov_txt
                FROM vas.ginsdbp ginsdbp
                LEFT JOIN vas.ginszmp ginszmp ON ginsdbp.zmenu_prov = ginszmp.ixs_zmp
                ";

	var lo_where = new GWhereBuilder();

	foreach (var lo_aktualni_filter in a_pozadavek.list_filters)
	{
		var ls_nazev_filtru = lo_aktualni_filter.FilterId.ToString();

		var lo_Where = new GWhere(lo_aktualni_filter);

		switch (ls_nazev_filtru)
		{
			case "dbprofil":
			case "aktivita":
				lo_Where.Column = "ginsdbp." + lo_aktualni_filter.FilterId;
				lo_where.Add(lo_Where);
				break;
			default:
				throw new GNotImplementedException(33050063, 21300104, ls_nazev_filtru);
		}
	}

	if (lo_where.Count > 0)
	{
		//Pridat Where
		lo_sql += " WHERE " + lo_where.WhereQM ;
	}

	// The list is created first; the metadata, key and base types below are set on this returned
	// object.
	var lo_data_list = MakeDataListFromSqlSelect(21300616, lo_sql, new GDbTypeList(lo_where.WhereValues), a_pozadavek);

	lo_data_list.list_description.list_name = a_pozadavek.list_name;
	lo_data_list.list_description.typ_obj = (short) GGincobjEnumShort.Ginsdbp;
	lo_data_list.list_description.data_right = Make_DataAccessRight(lo_data_list.list_description.typ_obj);
	lo_data_list.list_description.detail_name = "detail_ginsdbp_full";
	lo_data_list.list_description.list_caption = this.GetResourceText(29802525);

	var dictionaryTables = new Dictionary<string, string>();
	lo_data_list.SetCaptions(dictionaryTables, a_pozadavek.list_name, "ginsdbp");

	// Each profile row is identified by dbprofil alone.
	lo_data_list.list_description.list_pk_fields.Add("dbprofil");

	// Five of the priz_* columns are marked as Boolean. The remaining selected flags, such as
	// priz_msm and priz_zip, keep their default type.
	SetBaseType(lo_data_list.list_description.list_fields, "priz_akt", GFieldBaseTypeEnum.Boolean);
	SetBaseType(lo_data_list.list_description.list_fields, "priz_ginis", GFieldBaseTypeEnum.Boolean);
	SetBaseType(lo_data_list.list_description.list_fields, "priz_zast", GFieldBaseTypeEnum.Boolean);
	SetBaseType(lo_data_list.list_description.list_fields, "priz_mat", GFieldBaseTypeEnum.Boolean);
	SetBaseType(lo_data_list.list_description.list_fields, "priz_slg", GFieldBaseTypeEnum.Boolean);

	return lo_data_list;
}

///<summary>
/// LIST_INFO
///</summary>
private GDataList Make_seznam_ginvfms_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
{
	var lo_sql = @"
                SELECT 
                ginvfms.pronom_id_puv,
                       ginvfms.pronom_id_konc,
                       ginvfms.url_migr_sluzby_1,
                       ginvfms.url_migr_sluzby_2,
                       ginvfms.url_migr_sluzby_3,
                       ginvfms.url_migr_sl_alt_1,
                       ginvfms.url_migr_sl_alt_2,
                       ginvfms.url_migr_sl_alt_3,
                       ginvfms.proc_ztrat,
                       ginvfms.proc_ztrat_alt,
                       ginvfms.priz_vidim,
                       ginvfms.priz_vidim_alt,
                       ginvfms.priorita,
                       ginvfms.dat_do,
                       ginvfms.aktivita,
                       ginvfms.dat_zmena,
                       ginvfms.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ginvfms ginvfms
                 LEFT JOIN vas.ginszmp ginszmp ON ginvfms.zmenu_prov = ginszmp.ixs_zmp
                  ";

	var lo_where = new GWhereBuilder();

	foreach (var lo_aktualni_filter in a_pozadavek.list_filters)
	{
		var ls_nazev_filtru = lo_aktualni_filter.FilterId.ToString();

		var lo_Where = new GWhere(lo_aktualni_filter);

		switch (ls_nazev_filtru)
		{
			// Both id columns and aktivita can be filtered; each name maps to the ginvfms column
			// of the same name.
			case "pronom_id_puv":
			case "pronom_id_konc":
			case "aktivita":
				lo_Where.Column = "ginvfms." + lo_aktualni_filter.FilterId;
				lo_where.Add(lo_Where);
				break;
			default:
				throw new GNotImplementedException(33000818, 21300104, ls_nazev_filtru);
		}
	}


	if (lo_where.Count > 0)
	{
		//Pridat Where
		lo_sql += " WHERE " + lo_where.WhereQM;
	}

	var lo_data_list = MakeDataListFromSqlSelect(21300616, lo_sql, new GDbTypeList(lo_where.WhereValues), a_pozadavek);

	lo_data_list.list_description.list_name = a_pozadavek.list_name;
	lo_data_list.list_description.typ_obj = (short) GGincobjEnumShort.Ginvfms;
	lo_data_list.list_description.data_right = Make_DataAccessRight(lo_data_list.list_description.typ_obj);
	lo_data_list.list_description.detail_name = "detail_ginvfms_full";
	lo_data_list.list_description.list_caption = "";

	// One dictionary from ginsfsp maps pronom_id to its name, and it serves both id columns below.
	var dataDictionary_pronom_id_puv = MakeDataEnumShortFromSqlSelect(33000819, "SELECT pronom_id, nazev FROM vas.ginsfsp");
	// pronom_id_puv_txt and pronom_id_konc_txt are computed from the same dictionary, so both ids
	// are resolved against the same set of names.
	this.AddComputeField(lo_data_list, "pronom_id_puv", "pronom_id_puv_txt", TypeCode.String, TransformationShortDictionary, dataDictionary_pronom_id_puv);
	this.AddComputeField(lo_data_list, "pronom_id_konc", "pronom_id_konc_txt", TypeCode.String, TransformationShortDictionary, dataDictionary_pronom_id_puv);

	var dictionaryTables = new Dictionary<string, string>();
	lo_data_list.SetCaptions(dictionaryTables, a_pozadavek.list_name, "ginvfms");

	// A row is identified by the pair pronom_id_puv and pronom_id_konc.
	lo_data_list.list_description.list_pk_fields.Add("pronom_id_puv");
	lo_data_list.list_description.list_pk_fields.Add("pronom_id_konc");

	SetBaseType(lo_data_list.list_description.list_fields, "priz_vidim", GFieldBaseTypeEnum.Boolean);
	SetBaseType(lo_data_list.list_description.list_fields, "priz_vidim_alt", GFieldBaseTypeEnum.Boolean);
	// dat_do is marked as DateTime, in addition to the two Boolean visibility flags.
	SetBaseType(lo_data_list.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.DateTime);

	return lo_data_list;
}

///<summary>
/// LIST_INFO
///</summary>
private GDataList Make_seznam_raksden_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
{
	var lo_sql = @"
                SELECT 
                raksden.ixp_den,
                       raksden.nazev,
                       raksden.zkratka,
                       raksden.dat_od,
                       raksden.dat_do,
                       raksden.por_cislo_max,
                       raksden.por_cislo_do,
                       raksden.poznamka,
                       raksden.aktivita,
                       raksden.dat_zmena,
                       raksden.zmenu_prov,
                       raksden.typ_dk,
                       raksden.ico,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.raksden raksden
                 LEFT JOIN vas.ginszmp ginszmp ON raksden.zmenu_prov = ginszmp.ixs_zmp
                  ";

	var lo_where = new GWhereBuilder();

	foreach (var lo_aktualni_filter in a_pozadavek.list_filters)
	{
		var ls_nazev_filtru = lo_aktualni_filter.FilterId.ToString();

		var lo_Where = new GWhere(lo_aktualni_filter);

		switch (ls_nazev_filtru)
		{
			case "ixp_den":
			case "aktivita":
				lo_Where.Column = "raksden." + lo_aktualni_filter.FilterId;
				lo_where.Add(lo_Where);
				break;
			default:
				throw new GNotImplementedException(33000882, 21300104, ls_nazev_filtru);
		}
	}


	if (lo_where.Count > 0)
	{
		//Pridat Where
		lo_sql += " WHERE " + lo_where.WhereQM;
	}

	var lo_data_list = MakeDataListFromSqlSelect(21300616, lo_sql, new GDbTypeList(lo_where.WhereValues), a_pozadavek);

	lo_data_list.list_description.list_name = a_pozadavek.list_name;
	lo_data_list.list_description.typ_obj = (short) GGincobjEnumShort.Raksden;
	lo_data_list.list_description.data_right = Make_DataAccessRight(lo_data_list.list_description.typ_obj);	
	lo_data_list.list_description.detail_name = "detail_raksden_full";
	lo_data_list.list_description.list_caption = "";
	
	// The aktivita texts come from gincakt, so this list gets aktivita_txt as a computed column
	// and does not join it in the SQL.
	var dataDictionary_aktivita = MakeDataEnumShortFromSqlSelect(21300613, "SELECT aktivita, aktivita_txt FROM vas.gincakt");
	this.AddComputeField(lo_data_list, "aktivita", "aktivita_txt", TypeCode.String, TransformationShortDictionary, dataDictionary_aktivita);
	// typ_dk texts are loaded from rakcden and exposed as typ_dk_txt by the same short-dictionary
	// transformation.
	var dataDictionary_typ_dk = MakeDataEnumShortFromSqlSelect(33000873, "SELECT typ_dk, typ_dk_txt FROM vas.rakcden");
	this.AddComputeField(lo_data_list, "typ_dk", "typ_dk_txt", TypeCode.String, TransformationShortDictionary, dataDictionary_typ_dk);

	var dictionaryTables = new Dictionary<string, string>();
	lo_data_list.SetCaptions(dictionaryTables, a_pozadavek.list_name, "raksden");

	lo_data_list.list_description.list_pk_fields.Add("ixp_den");

	// The validity dates dat_od and dat_do are both marked as DateTime.
	SetBaseType(lo_data_list.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.DateTime);
	SetBaseType(lo_data_list.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.DateTime);
	
	return lo_data_list;
}

///<summary>
/// LIST_INFO
///</summary>
private GDataList Make_seznam_rakvden_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
{
	var lo_sql = @"
                SELECT 
                rakvden.ixp_den,
                       rakvden.ixs_fun,
                       rakvden.dat_od,
                       rakvden.dat_do,
                       rakvden.poznamka,
                       rakvden.aktivita,
                       rakvden.dat_zmena,
                       rakvden.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.rakvden rakvden
                 LEFT JOIN vas.ginszmp ginszmp ON rakvden.zmenu_prov = ginszmp.ixs_zmp
                  ";

	var lo_where = new GWhereBuilder();

	foreach (var lo_aktualni_filter in a_pozadavek.list_filters)
	{
		var ls_nazev_filtru = lo_aktualni_filter.FilterId.ToString();

		var lo_Where = new GWhere(lo_aktualni_filter);

		switch (ls_nazev_filtru)
		{
			case "ixp_den":
			case "ixs_fun":
			case "aktivita":
				lo_Where.Column = "rakvden." + lo_aktualni_filter.FilterId;
				lo_where.Add(lo_Where);
				break;
			default:
				throw new GNotImplementedException(33000883, 21300104, ls_nazev_filtru);
		}
	}


	if (lo_where.Count > 0)
	{
		//Pridat Where
		lo_sql += " WHERE " + lo_where.WhereQM;
	}

	var lo_data_list = MakeDataListFromSqlSelect(21300616, lo_sql, new GDbTypeList(lo_where.WhereValues), a_pozadavek);

	lo_data_list.list_description.list_name = a_pozadavek.list_name;
	lo_data_list.list_description.typ_obj = (short) GGincobjEnumShort.Rakvden;
	lo_data_list.list_description.data_right = Make_DataAccessRight(lo_data_list.list_description.typ_obj);	
	lo_data_list.list_description.detail_name = "detail_rakvden_full";
	lo_data_list.list_description.list_caption = "";
	
	// These lookups use the string-keyed dictionary builder and TransformationStringDictionary,
	// unlike the short-keyed ones in the other lists. Each dictionary must be paired with the
	// transformation of the same key kind.
	var dataDictionary_ixp_den = MakeDataEnumStringFromSqlSelect(33000878, "SELECT ixp_den, nazev FROM vas.raksden");
	// ixp_den_txt is resolved against raksden names, the same table the raksden list above reads.
	this.AddComputeField(lo_data_list, "ixp_den", "ixp_den_txt", TypeCode.String, TransformationStringDictionary, dataDictionary_ixp_den);
	// ixs_fun_txt is resolved from ginsfun.nazev_rf, the column the szrvaro and szrvfar lists join
	// in directly.
	var dataDictionary_ixs_fun = MakeDataEnumStringFromSqlSelect(33000879, "SELECT ixs_fun, nazev_rf FROM vas.ginsfun");
	this.AddComputeField(lo_data_list, "ixs_fun", "ixs_fun_txt", TypeCode.String, TransformationStringDictionary, dataDictionary_ixs_fun);

	var dictionaryTables = new Dictionary<string, string>();
	lo_data_list.SetCaptions(dictionaryTables, a_pozadavek.list_name, "rakvden");

	// A row is identified by the pair ixp_den and ixs_fun.
	lo_data_list.list_description.list_pk_fields.Add("ixp_den");
	lo_data_list.list_description.list_pk_fields.Add("ixs_fun");
	
	SetBaseType(lo_data_list.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.DateTime);
	SetBaseType(lo_data_list.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.DateTime);
	
	return lo_data_list;
}

///<summary>
/// LIST_INFO
///</summary>
private GDataList Make_seznam_ginsurp_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
{
	var lo_sql = @"
                SELECT 
                ginsurp.ur_pri,
                       ginsurp.ur_pri_txt,
                       ginsurp.popis,
                       ginsurp.poznamka,
                       ginsurp.aktivita,
                       ginsurp.dat_zmena,
                       ginsurp.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ginsurp ginsurp
                 LEFT JOIN vas.ginszmp ginszmp ON ginsurp.zmenu_prov = ginszmp.ixs_zmp
                  ";

	var lo_where = new GWhereBuilder();

	foreach (var lo_aktualni_filter in a_pozadavek.list_filters)
	{
		var ls_nazev_filtru = lo_aktualni_filter.FilterId.ToString();

		var lo_Where = new GWhere(lo_aktualni_filter);

		switch (ls_nazev_filtru)
		{
			case "ur_pri":
			case "aktivita":
				lo_Where.Column = "ginsurp." + lo_aktualni_filter.FilterId;
				lo_where.Add(lo_Where);
				break;
			default:
				throw new GNotImplementedException(33001053, 21300104, ls_nazev_filtru);
		}
	}


	if (lo_where.Count > 0)
	{
		//Pridat Where
		lo_sql += " WHERE " + lo_where.WhereQM + " ORDER BY ur_pri";
	}

	var lo_data_list = MakeDataListFromSqlSelect(21300616, lo_sql, new GDbTypeList(lo_where.WhereValues), a_pozadavek);

	lo_data_list.list_description.list_name = a_pozadavek.list_name;
	lo_data_list.list_description.typ_obj = (short) GGincobjEnumShort.Ginsurp;
	lo_data_list.list_description.data_right = Make_DataAccessRight(lo_data_list.list_description.typ_obj);
	lo_data_list.list_description.detail_name = "detail_ginsurp_full";
	lo_data_list.list_description.list_caption = this.GetResourceText(29802738);

	var dictionaryTables = new Dictionary<string, string>();
	lo_data_list.SetCaptions(dictionaryTables, a_pozadavek.list_name, "ginsurp");

	// Each row is identified by ur_pri alone.
	lo_data_list.list_description.list_pk_fields.Add("ur_pri");

	return lo_data_list;
}

#endregion
#endregion

#endregion
	}
}
