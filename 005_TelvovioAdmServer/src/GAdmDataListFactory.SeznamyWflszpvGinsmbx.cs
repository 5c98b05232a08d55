/*
 * Builds the data lists for five administrative tables, each from its own SQL query. Every method
 * follows the same path. It assembles a SELECT that fetches display text through joins or scalar
 * subqueries, turns the request's filters into conditions with a GWhereBuilder, and runs the query
 * through MakeDataListFromSqlSelect. It then fills the list description with the object type,
 * access right, detail form, caption and key fields. After the list exists, code columns get text
 * companions through AddComputeField, some raw columns are hidden, and any filter id a method does
 * not accept raises GNotImplementedException.
 */
using System;
using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;

#pragma warning disable IDE0060 // Nepoužívaný parametr

namespace Telvovio.Adm.Server
{
	public partial class GAdmDataListFactory
	{
		/// <summary>
		/// Lists wflszpv rows with three scalar subqueries for texts and a LEFT JOIN to ginszmp, so
		/// a row with no matching ginszmp entry still appears, with a null zmenu_prov_txt. Each
		/// scalar subquery gives null when nothing matches. The base query has no WHERE of its own,
		/// so filters are introduced with " WHERE ". Unlike the other methods here, it passes the
		/// whole request on to MakeDataListFromSqlSelect.
		/// </summary>
		private GDataList Make_seznam_wflszpv_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
			where TFilterId : Enum
		{
			// sestaveni SELECTu
			string query = @"
                    SELECT 
                    wflszpv.ixs_zpv,
                           wflszpv.nazev,
                           wflszpv.popis,
                           wflszpv.ktg_zve,
                           wflszpv.zpusob_dor,
                           wflszpv.termin_zve,
                           wflszpv.ixs_esu,
                           wflszpv.priz_edit,
                           wflszpv.priz_aut_zve,
                           wflszpv.aktivita,
                           wflszpv.dat_zmena,
                           wflszpv.zmenu_prov,
                           wflszpv.max_pocet_soub,
                           wflszpv.max_velikost_soub,
                           wflszpv.xml_namespace,
                           wflszpv.id_rejstriku,
                           wflszpv.povol_typ_soub,
                           wflszpv.ixs_ulz,
                           wflszpv.ico,
                           wflszpv.poc_dni_sej,
                           wflszpv.mailbox,
                           wflszpv.ucs,
                           ( SELECT esu_txt FROM vas.ginsesu ginsesu WHERE ginsesu.ixs_esu = wflszpv.ixs_esu )	ixs_esu_txt,
                           ( SELECT nazev FROM vas.ekosico WHERE ekosico.ico = wflszpv.ico)	ico_txt,
			               ( SELECT ginsesu.zkratka FROM vas.ginsesu ginsesu, vas.ekosico ekosico WHERE ekosico.ico = wflszpv.ico AND ginsesu.ixs_esu = ekosico.ixs_esu )	ico_zkratka,
                           ginszmp.nazev_rf zmenu_prov_txt
                     FROM vas.wflszpv wflszpv
                     LEFT JOIN vas.ginszmp ginszmp ON wflszpv.zmenu_prov = ginszmp.ixs_zmp
                      ";

			// filtry

			GWhereBuilder wb = new GWhereBuilder();

			// filtry uzivatele
			foreach (GFilter<TFilterId> flt in a_pozadavek.list_filters)
			{
				// The enum member name is the filter's identity, so a filter id matches only if
				// its member is named exactly like one of the accepted columns.
				string ss = flt.FilterId.ToString();
				// The condition is built from the filter before its column is known; the column is
				// set below only for accepted ids.
				GWhere where = new GWhere(flt);

				// Only ixs_zpv and aktivita are accepted; any other id reaches the throw below, so
				// one unsupported filter fails the whole request.
				if ((ss == "ixs_zpv") || (ss == "aktivita"))
				{
					where.Column = "wflszpv." + flt.FilterId.ToString();
					// The column is qualified with the table alias so it cannot clash with a
					// same-named column from the joined ginszmp table.
					wb.Add(where);
				}
				else
					throw new GNotImplementedException(33050026, 21300104, ss);
			}

			// a pridame do query
			if (wb.Count > 0)
				query += " WHERE " + wb.WhereQM;
			// vytvorime ho 
			GDataList data_list = MakeDataListFromSqlSelect(21300616,
														   query,
														   new GDbTypeList(wb.WhereValues),
														   a_pozadavek);
			// popis dat
			data_list.list_description.list_name = a_pozadavek.list_name;
			// The object type must be set before the next line, which derives the access right
			// from it.
			data_list.list_description.typ_obj = (short)GGincobjEnumShort.Wflszpv;
			// Make_DataAccessRight reads typ_obj, so reordering these two lines would compute the
			// right from an unset value.
			data_list.list_description.data_right = Make_DataAccessRight(data_list.list_description.typ_obj);
			// Names the detail form the client opens for a row of this list.
			data_list.list_description.detail_name = "detail_wflszpv_full";
			// The caption is fetched from resources by id, not hard-coded.
			data_list.list_description.list_caption = this.GetResourceText(29809541);

			// zobrazovaci hodnoty pro enumcislo

			Dictionary<int, string> ktg_zve_dict = MakeDataEnumShortFromSqlSelect(33050002,
																	   @"SELECT ktg_zve, ktg_zve_txt FROM vas.wflczve",
																	   null);
			// Adds ktg_zve_txt, computed from ktg_zve through the dictionary just loaded; a code
			// stored as 2 shows the text stored with 2 in wflczve.
			AddComputeField(data_list, "ktg_zve", "ktg_zve_txt", TypeCode.String, TransformationShortDictionary, ktg_zve_dict);

			// Each lookup dictionary costs one extra query, run after the main list is built.
			Dictionary<int, string> zpusob_dor_dict = MakeDataEnumShortFromSqlSelect(33050001,
																	   @"SELECT zpusob_dor, zpusob_dor_txt FROM vas.wflczpd",
																	   null);
			// zpusob_dor_txt is computed the same way as ktg_zve_txt, but from the wflczpd pairs.
			AddComputeField(data_list, "zpusob_dor", "zpusob_dor_txt", TypeCode.String, TransformationShortDictionary, zpusob_dor_dict);

			// ixs_ulz is a string key, so this lookup uses the string-keyed loader and
			// transformation rather than the short-keyed ones.
			Dictionary<string, string> ixs_ulz_dict = MakeDataEnumStringFromSqlSelect(33050003,
																	   @"SELECT ixs_ulz, nazev FROM vas.wflsulz",
																	   null);
			// The target name ixs_ulz_txt is not in the SELECT; the field exists only as this
			// computed column.
			AddComputeField(data_list, "ixs_ulz", "ixs_ulz_txt", TypeCode.String, TransformationStringDictionary, ixs_ulz_dict);

			// userfields
			Dictionary<string, string> userfields = new Dictionary<string, string>();

			// nastavime u vsech fields likopis a nastevni can_
			data_list.SetCaptions(userfields, a_pozadavek.list_name, "wflszpv");

			// nastavime klicova pole
			data_list.list_description.list_pk_fields.Add("ixs_zpv");

			// "priz_edit"
			SetBaseType(data_list.list_description.list_fields, "priz_edit", GFieldBaseTypeEnum.Boolean);

			// "priz_aut_zve"
			SetBaseType(data_list.list_description.list_fields, "priz_aut_zve", GFieldBaseTypeEnum.Boolean);

			// Besides the computed texts, priz_edit and priz_aut_zve now carry the Boolean base
			// type set above.
			return data_list;
		}

		/// <summary>
		/// Lists wflsser rows. Listing ginszmp in FROM with an equality in WHERE acts as an inner
		/// join, so a server whose zmenu_prov has no ginszmp row is left out. Because the base
		/// query already has a WHERE, filters are appended with " AND ".
		/// </summary>
		private GDataList Make_seznam_wflsser_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
			where TFilterId : Enum
		{
			// sestaveni SELECTu
			string query = @"
                SELECT 
                wflsser.server_name,
                       wflsser.nazev,
                       wflsser.poznamka,
                       wflsser.typ_srv,
                       wflsser.ldb,
                       wflsser.pdb,
                       wflsser.priorita,
                       wflsser.aktivita,
                       wflsser.dat_zmena,
                       wflsser.zmenu_prov,
                       wflsser.typ_eps,
                       wflsser.server_name_fyz,
                       wflsser.srv_cert,
                       wflsser.ixs_lpc,
                       ginszmp.nazev_rf    zmenu_prov_txt
                 FROM vas.wflsser wflsser, 
                      vas.ginszmp    ginszmp
                 WHERE wflsser.zmenu_prov = ginszmp.ixs_zmp  ";
			// filtry

			GWhereBuilder wb = new GWhereBuilder();

			// filtry uzivatele
			foreach (GFilter<TFilterId> flt in a_pozadavek.list_filters)
			{
				// As in the other methods, the filter id's enum member name decides how the filter
				// is handled.
				string ss = flt.FilterId.ToString();
				GWhere where = new GWhere(flt);

				// Only server_name and aktivita are accepted here; anything else throws below.
				if ((ss == "server_name") || (ss == "aktivita"))
				{
					where.Column = "wflsser." + flt.FilterId.ToString();
					// Qualifying with wflsser keeps the condition unambiguous next to the ginszmp
					// table.
					wb.Add(where);
				}
				else
					throw new GNotImplementedException(21300624, 21300104, ss);
			}

			// a pridame do query
			if (wb.Count > 0)
				query += " AND " + wb.WhereQM;
			// vytvorime ho 
			GDataList data_list = MakeDataListFromSqlSelect(21300625,
																   query,
																   new GDbTypeList(wb.WhereValues));
			// popis dat
			data_list.list_description.list_name = a_pozadavek.list_name;
			// Set before the access right on the next line, which is derived from it.
			data_list.list_description.typ_obj = (short)GGincobjEnumShort.Wflsser;
			data_list.list_description.data_right = Make_DataAccessRight(data_list.list_description.typ_obj);
			data_list.list_description.detail_name = "detail_wflsser_full";
			data_list.list_description.list_caption = this.GetResourceText(29809512);

			// zobrazovaci hodnoty pro enumcislo

			Dictionary<int, string> typ_eps_dict = MakeDataEnumShortFromSqlSelect(21300627,
																		 @"SELECT typ_eps, typ_eps_txt FROM vas.wflceps",
																		 null);
			// typ_eps_txt comes from the wflceps pairs; the raw typ_eps column is hidden further
			// down.
			AddComputeField(data_list, "typ_eps", "typ_eps_txt", TypeCode.String, TransformationShortDictionary, typ_eps_dict);

			// Loads the typ_srv code-to-text pairs from wflctsr.
			Dictionary<int, string> typ_srv_dict = MakeDataEnumShortFromSqlSelect(21300628,
																		 @"SELECT typ_srv, typ_srv_txt FROM vas.wflctsr",
																		 null);
			// typ_srv_txt is computed from typ_srv through that dictionary.
			AddComputeField(data_list, "typ_srv", "typ_srv_txt", TypeCode.String, TransformationShortDictionary, typ_srv_dict);


			// prevod login -> login_txt
			AddComputeField(data_list, "ldb", "login", TypeCode.String, TransformationF51String);

			// Psi se nezobrazuji
			SetCanVisible(data_list.list_description.list_fields, "typ_eps", false);    // na FE se dohleda enumslng
			// typ_srv stays in the data for the key lookup but is not displayed.
			SetCanVisible(data_list.list_description.list_fields, "typ_srv", false);    // na FE se dohleda enumslng
			// ldb is hidden after its value has been turned into the computed login field above.
			SetCanVisible(data_list.list_description.list_fields, "ldb", false);        // na FE se dohleda enumslng

			// userfields
			Dictionary<string, string> userfields = new Dictionary<string, string>();

			// nastavime u vsech fields likopis a nastevni can_
			data_list.SetCaptions(userfields, a_pozadavek.list_name, "wflsser");

			// nastavime klicova pole
			data_list.list_description.list_pk_fields.Add("server_name");

			// server_name alone is the key of each row in this list.
			return data_list;
		}

		/// <summary>
		/// Lists wflsdis disk rows. Three tables are inner-joined in WHERE, so a row appears only
		/// when its ixs_ulz, server_name and zmenu_prov all find a match. server_name_txt is simply
		/// the joined wflsser.server_name. Results are ordered by priorita, highest first.
		/// </summary>
		private GDataList Make_seznam_wflsdis_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
			where TFilterId : Enum
		{
			// sestaveni SELECTu
			string query = @"
                SELECT 
                wflsdis.server_name,
                       wflsdis.disk_name,
                       wflsdis.poznamka,
                       wflsdis.vel_max,
                       wflsdis.vel_free,
                       wflsdis.vel_min,
                       wflsdis.files_max,
                       wflsdis.dir_vel_max,
                       wflsdis.dir_vel_min,
                       wflsdis.priorita,
                       wflsdis.s_trans,
                       wflsdis.dat_zmena,
                       wflsdis.disk_name_wo,
                       wflsdis.disk_name_fyz,
                       wflsdis.typ_db,
                       wflsdis.db_name,
                       wflsdis.servername32,
                       wflsdis.ixs_lpc,
                       wflsdis.dat_od,
                       wflsdis.dat_do,
                       wflsdis.typ_media,
                       wflsdis.aktivita,
                       wflsdis.priz_ro,
                       wflsdis.typ_zip,
                       wflsulz.nazev    ixs_ulz_txt,
                       wflsser.server_name    server_name_txt,
                       ginszmp.nazev_rf    zmenu_prov_txt
                 FROM vas.wflsdis wflsdis, 
                      vas.wflsulz    wflsulz, 
                      vas.wflsser    wflsser, 
                      vas.ginszmp    ginszmp
                 WHERE wflsdis.ixs_ulz = wflsulz.ixs_ulz
                   AND wflsdis.server_name = wflsser.server_name
                   AND wflsdis.zmenu_prov = ginszmp.ixs_zmp  ";
			// filtry

			GWhereBuilder wb = new GWhereBuilder();

			// filtry uzivatele
			foreach (GFilter<TFilterId> flt in a_pozadavek.list_filters)
			{
				// The enum member name of the filter id is matched against the accepted column
				// names.
				string ss = flt.FilterId.ToString();
				GWhere where = new GWhere(flt);

				// Accepts server_name, disk_name and aktivita; the table prefix set below matters,
				// since wflsser also has server_name and wflsdis is joined to it.
				if ((ss == "server_name") || (ss == "disk_name") || (ss == "aktivita"))
				{
					where.Column = "wflsdis." + flt.FilterId.ToString();
					// Accepted conditions accumulate in wb and are joined into one clause after
					// the loop.
					wb.Add(where);
				}
				else
					throw new GNotImplementedException(21300646, 21300104, ss);
			}

			// a pridame do query
			if (wb.Count > 0)
				query += " AND " + wb.WhereQM;

			// ORDER BY is appended after any filter conditions, because it has to follow the whole
			// WHERE clause.
			query += " ORDER BY priorita DESC ";

			// vytvorime ho 
			GDataList data_list = MakeDataListFromSqlSelect(21300640,
																   query,
																   new GDbTypeList(wb.WhereValues));
			// popis dat
			data_list.list_description.list_name = a_pozadavek.list_name;
			// typ_obj is set first because the access right on the next line depends on it.
			data_list.list_description.typ_obj = (short)GGincobjEnumShort.Wflsdis;
			data_list.list_description.data_right = Make_DataAccessRight(data_list.list_description.typ_obj);
			data_list.list_description.detail_name = "detail_wflsdis_full";
			data_list.list_description.list_caption = this.GetResourceText(29809466);

			// zobrazovaci hodnoty pro enumcislo

			Dictionary<int, string> aktivita_dict = MakeDataEnumShortFromSqlSelect(21300641,
																		 @"SELECT aktivita, aktivita_txt FROM vas.gincakt",
																		 null);
			// Unlike the other lists, aktivita here gets a text column, looked up in gincakt.
			AddComputeField(data_list, "aktivita", "aktivita_txt", TypeCode.String, TransformationShortDictionary, aktivita_dict);

			// Loads the priz_ro code-to-text pairs from wflcpro.
			Dictionary<int, string> priz_ro_dict = MakeDataEnumShortFromSqlSelect(21300643,
																		 @"SELECT priz_ro, priz_ro_txt FROM vas.wflcpro",
																		 null);
			// priz_ro_txt is computed from priz_ro through that dictionary; the raw column is
			// hidden below.
			AddComputeField(data_list, "priz_ro", "priz_ro_txt", TypeCode.String, TransformationShortDictionary, priz_ro_dict);

			// Loads the typ_media code-to-text pairs from wflctme.
			Dictionary<int, string> typ_media_dict = MakeDataEnumShortFromSqlSelect(21300644,
																		 @"SELECT typ_media, typ_media_txt FROM vas.wflctme",
																		 null);
			// typ_media_txt is computed from typ_media through that dictionary.
			AddComputeField(data_list, "typ_media", "typ_media_txt", TypeCode.String, TransformationShortDictionary, typ_media_dict);


			// Loads the typ_zip code-to-text pairs from wflczip.
			Dictionary<int, string> typ_zip_dict = MakeDataEnumShortFromSqlSelect(21300645,
																		 @"SELECT typ_zip, typ_zip_txt FROM vas.wflczip",
																		 null);
			// typ_zip_txt is computed from typ_zip through that dictionary.
			AddComputeField(data_list, "typ_zip", "typ_zip_txt", TypeCode.String, TransformationShortDictionary, typ_zip_dict);


			// Psi se nezobrazuji
			SetCanVisible(data_list.list_description.list_fields, "priz_ro", false);    // na FE se dohleda enumslng
			// The raw code is kept in the data but not shown.
			SetCanVisible(data_list.list_description.list_fields, "typ_media", false);    // na FE se dohleda enumslng
			// The raw code is kept in the data but not shown.
			SetCanVisible(data_list.list_description.list_fields, "typ_zip", false);        // na FE se dohleda enumslng

			// userfields
			Dictionary<string, string> userfields = new Dictionary<string, string>();

			// nastavime u vsech fields likopis a nastevni can_
			data_list.SetCaptions(userfields, a_pozadavek.list_name, "wflsdis");

			// nastavime klicova pole
			data_list.list_description.list_pk_fields.Add("server_name");
			// The key is composite: a disk row is identified by server_name together with
			// disk_name.
			data_list.list_description.list_pk_fields.Add("disk_name");

			// The caller receives rows ordered by descending priorita, with four code columns
			// turned into text.
			return data_list;
		}
		/// <summary>
		/// Lists wflsfsk rows. The SELECT depends on two database version checks: one adds the
		/// ixs_slo column, the other adds a self-join that fetches the name of the row referenced
		/// by ixs_fsk_do. For example, when only db_version_2 holds, the query gets ",
		/// wflsfsk.ixs_slo " and neither the join nor ixs_fsk_do_txt.
		/// </summary>
		private GDataList Make_seznam_wflsfsk_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
			where TFilterId : Enum
		{
			// Gates both the ixs_fsk_do_txt column and the LEFT JOIN to wflsfsk_dol; the two must
			// switch together, or the column would refer to an alias the query lacks.
			bool good_db_version = ServerContext.TestMinDbVersion(390, 4, 35, 390, 5, 11);
			// Gates ixs_slo in the SELECT and, further down, the ixs_slo_txt computed field that
			// reads it.
			bool db_version_2 = ServerContext.TestMinDbVersion(390, 3, 30, 390, 4, 7);

			#region Sql
			// sestaveni SELECTu
			string query = @"SELECT   wflsfsk.ixs_fsk,
                       wflsfsk.eform_id, 
                       wflsfsk.eformversion, 
                       wflsfsk.nazev, 
                       wflsfsk.typ_zarazeni, 
                       wflsfsk.aktivita, 
                       wflsfsk.dat_zmena, 
                       wflsfsk.zmenu_prov,
                       ginszmp.nazev_ref zmenu_prov_txt
                      " + (db_version_2 ? ", wflsfsk.ixs_slo " : "") + @"
                      " + (good_db_version ? ", wflsfsk_dol.nazev ixs_fsk_do_txt " : "") + @" 
                  FROM vas.wflsfsk wflsfsk 
                  LEFT JOIN vas.ginszmp ginszmp ON wflsfsk.zmenu_prov = ginszmp.ixs_zmp 
                  " + (good_db_version ? " LEFT JOIN vas.wflsfsk wflsfsk_dol ON wflsfsk.ixs_fsk_do = wflsfsk_dol.ixs_fsk " : "");

			#endregion


			// filtry

			GWhereBuilder wb = new GWhereBuilder();
			// The request's filter array is read once into a local before the loop.
			GFilter<TFilterId>[] flts = a_pozadavek.list_filters;

			// filtry uzivatele
			foreach (GFilter<TFilterId> flt in flts)
			{
				// The enum member name of the filter id decides acceptance, as in the other
				// methods.
				string ss = flt.FilterId.ToString();
				GWhere where = new GWhere(flt);

				// Only ixs_fsk and aktivita are accepted; the prefix matters because the
				// wflsfsk_dol self-join has the same columns.
				if ((ss == "ixs_fsk") || (ss == "aktivita"))
				{
					where.Column = "wflsfsk." + flt.FilterId.ToString();
				}
				else
					throw new GNotImplementedException(21300604, 21300104, ss);

				// Reached only for accepted filters, since the else branch throws.
				wb.Add(where);
			}

			// a pridame do query
			if (wb.Count > 0)
				query = " " + query + " WHERE " + wb.WhereQM;
			// vytvorime ho 
			GDataList data_list = MakeDataListFromSqlSelect(21300605,
																   query,
																   new GDbTypeList(wb.WhereValues));
			// popis dat
			data_list.list_description.typ_obj = (short)GGincobjEnumShort.Wflsfsk;
			// Depends on typ_obj, which is set on the line above.
			data_list.list_description.data_right = Make_DataAccessRight(data_list.list_description.typ_obj);
			// The list name is copied from the request.
			data_list.list_description.list_name = a_pozadavek.list_name;
			// Names the detail form the client opens for a row of this list.
			data_list.list_description.detail_name = "detail_wflsfsk_full";
			data_list.list_description.list_caption = this.GetResourceText(21300254); // "Asociace služeb plnění formulářů"

			// zobrazovaci hodnoty pro enumcislo

			Dictionary<int, string> typ_zarazeni_dict = MakeDataEnumShortFromSqlSelect(21300592,
																		 @"SELECT typ_zarazeni, typ_zarazeni_txt FROM vas.wflcfsk ",
																		 null);
			// typ_zarazeni_txt comes from the wflcfsk pairs; the raw column is hidden below.
			AddComputeField(data_list, "typ_zarazeni", "typ_zarazeni_txt", TypeCode.String, TransformationShortDictionary, typ_zarazeni_dict);

			// Skipped on older databases, where ixs_slo was not selected and so no source column
			// exists.
			if (db_version_2)
			{
				// ixs_slo is a string key, so the string-keyed loader is used.
				Dictionary<string, string> ixs_slo_dict = MakeDataEnumStringFromSqlSelect(33000566,
																				 @"SELECT ixs_slo, nazev FROM vas.wflsssk ",
																				 null);
				// ixs_slo_txt is computed from ixs_slo through the string dictionary.
				AddComputeField(data_list, "ixs_slo", "ixs_slo_txt", TypeCode.String, TransformationStringDictionary, ixs_slo_dict);
			}

			// The raw typ_zarazeni code is kept in the data but not displayed.
			SetCanVisible(data_list.list_description.list_fields, "typ_zarazeni", false);    // na FE se dohleda enumslng

			// userfields
			Dictionary<string, string> userfields = new Dictionary<string, string>();

			// nastavime u vsech fields likopis a nastevni can_
			data_list.SetCaptions(userfields, a_pozadavek.list_name, "wflsfsk");

			// nastavime klicova pole
			data_list.list_description.list_pk_fields.Add("ixs_fsk");

			// The key is ixs_fsk alone, whichever version branch built the query.
			return data_list;
		}
		/// <summary>
		/// Lists mailboxes joined to ginspod for the owner name. The mailbox type condition depends
		/// on a database parameter, and AddMyIcoConditionToWhere adds its own condition on
		/// ginspod.ico after the user filters. Most columns are hidden, and userfields is passed to
		/// SetCaptions as null here rather than as an empty dictionary.
		/// </summary>
		private GDataList Make_seznam_ginsmbx_ds<TFilterId>(GDataListRequest<TFilterId> a_pozadavek)
			where TFilterId : Enum
		{

			// With gin_upsr_povol equal to 1 this yields "( ginsmbx.typ_mbx = 30 OR
			// ginsmbx.typ_mbx = 50 )", otherwise only the type 30 test. If the parameter is
			// absent, 0 is passed as the fallback. The parentheses keep the OR from binding with
			// the neighbouring AND conditions.
			string gin_upsr_povol_soucast = " ( ginsmbx.typ_mbx = 30 " + (Configuration.GetDatabaseParameter("gin_upsr_povol", 0) == 1 ? " OR ginsmbx.typ_mbx = 50 " : " ") + " )";

			// The MAX in the two ixs_su_main subqueries reduces several matching ginvmbx rows to
			// one value, so each scalar subquery returns at most one row; both count only rows
			// with aktivita 100 and typ_mbx 30.
			string query = "SELECT ginsmbx.mailbox			mailbox,\r\n" +
				"        ginsmbx.ixs_su				ixs_su,\r\n" +
				"        ginsmbx.typ_mbx			    typ_mbx,\r\n" +
				"        ginsmbx.server_name		    server_name,\r\n" +
				"		ginsmbx.port				port,\r\n" +
				"		ginsmbx.priz_ba			    priz_ba,\r\n" +
				"		ginsmbx.aktivita			aktivita,\r\n" +
				"		ginsmbx.nazev				nazev,\r\n" +
				"		ginsmbx.poznamka			poznamka,\r\n" +
				"		ginsmbx.priz_automat		priz_automat,\r\n" +
				"		ginsmbx.priz_main			priz_main,\r\n" +
				"		ginsmbx.dat_start			dat_start,\r\n" +
				"		ginsmbx.dat_stop			dat_stop,\r\n" +
				"		ginsmbx.txt_err_uziv		txt_err_uziv,\r\n" +
				"		ginsmbx.txt_err			    txt_err,\r\n" +
				"		ginsmbx.gor_err			    gor_err,\r\n" +
				"		ginsmbx.db_err				db_err,\r\n" +
				"		ginsmbx.dat_err			    dat_err,\r\n" +
				"		ginsmbx.lok_err			    lok_err,\r\n" +
				"		ginspod.nazev				nazev_su,\r\n" +
				"		( SELECT MAX(ginvmbx.ixs_su_main) FROM vas.ginvmbx ginvmbx WHERE ginvmbx.ixs_su = ginsmbx.ixs_su AND ginvmbx.aktivita = 100 AND ginvmbx.typ_mbx = 30 ) ixs_su_main,\r\n" +
				"		( SELECT MAX(ginspod.nazev) FROM vas.ginvmbx ginvmbx, vas.ginspod ginspod WHERE ginvmbx.ixs_su = ginsmbx.ixs_su AND ginvmbx.aktivita = 100 AND ginspod.ixs_su = ginvmbx.ixs_su_main AND ginvmbx.typ_mbx = 30 ) nazev_su_main,\r\n" +
				"		ginsmbx.typ_aute			typ_aute,\r\n" +
				"		ginsmbx.ixs_cer			    ixs_cer,\r\n" +
				"		( SELECT wflscer.jmeno FROM vas.wflscer wflscer WHERE wflscer.ixs_cer = ginsmbx.ixs_cer ) 		jmeno,\r\n" +
				"		( SELECT wflscer.otisk FROM vas.wflscer wflscer WHERE wflscer.ixs_cer = ginsmbx.ixs_cer )		otisk\r\n" +
				"    FROM vas.ginsmbx		ginsmbx,\r\n" +
				"		 vas.ginspod		ginspod\r\n" +
				"	WHERE ginsmbx.ixs_su		= ginspod.ixs_su\r\n" +
				"	  AND " + gin_upsr_povol_soucast + "\r\n" +
				"  ";

			// filtry

			GWhereBuilder wb = new GWhereBuilder();

			// filtry uzivatele
			foreach (GFilter<TFilterId> flt in a_pozadavek.list_filters)
			{
				// The condition object is created from the filter before its id is checked.
				GWhere where = new GWhere(flt);
				// Accepts ixs_su, aktivita and mailbox; any other id throws below.
				if ((flt.FilterId.ToString() == "ixs_su") ||
					(flt.FilterId.ToString() == "aktivita") ||
					(flt.FilterId.ToString() == "mailbox"))
				{
					where.Column = "ginsmbx." + flt.FilterId.ToString();
					// Accepted conditions are qualified with ginsmbx, since ginspod also takes
					// part in the query.
					wb.Add(where);
				}
				else
					throw new GNotImplementedException(21300197, 21300104, flt.FilterId.ToString());
			}

			// Called after the user filters but before the count check, so whatever it adds to wb
			// is appended with them and its values join WhereValues.
			AddMyIcoConditionToWhere(ref wb, "ginspod.ico", false);

			// a pridame do query
			if (wb.Count > 0)
				query += " AND " + wb.WhereQM;
			// vytvorime ho 
			GDataList data_list = MakeDataListFromSqlSelect(21300325,
																   query,
																   new GDbTypeList(wb.WhereValues));
			// popis dat
			data_list.list_description.list_name = a_pozadavek.list_name;
			// The object type is set before the access right, which is derived from it.
			data_list.list_description.typ_obj = (short)GGincobjEnumShort.GinsmbxDs;
			// The access right is derived from the object type set on the line above.
			data_list.list_description.data_right = Make_DataAccessRight(data_list.list_description.typ_obj);
			// Names the detail form the client opens for a mailbox row.
			data_list.list_description.detail_name = "detail_ginsmbx_ds";
			data_list.list_description.list_caption = this.GetResourceText(21300205);  // Schránky uživatelských složek

			// priz_...
			AddComputeField(data_list, "priz_automat", "priz_automat_txt", TypeCode.String, TransformationDbEnumShortToXml, new object[] { typeof(GGincpanEnumShort) });
			// Same transformation as for priz_automat: the enum type is passed in the argument
			// array, and the text is produced from it instead of a lookup query.
			AddComputeField(data_list, "priz_main", "priz_main_txt", TypeCode.String, TransformationDbEnumShortToXml, new object[] { typeof(GGincpanEnumShort) });


			// Psi se nezobrazuji
			SetCanVisible(data_list.list_description.list_fields, "priz_automat", false);   // na FE se dohleda enumslng
			// The raw flag is kept in the data but not displayed.
			SetCanVisible(data_list.list_description.list_fields, "priz_main", false);      // na FE se dohleda enumslng
			// The remaining columns stay in the data but are hidden from the list view.
			SetCanVisible(data_list.list_description.list_fields, "server_name", false);
			// Hidden from the list view.
			SetCanVisible(data_list.list_description.list_fields, "port", false);
			// Hidden from the list view.
			SetCanVisible(data_list.list_description.list_fields, "typ_mbx", false);
			// Hidden from the list view.
			SetCanVisible(data_list.list_description.list_fields, "priz_ba", false);
			// Hidden from the list view.
			SetCanVisible(data_list.list_description.list_fields, "dat_start", false);
			// Hidden from the list view.
			SetCanVisible(data_list.list_description.list_fields, "dat_stop", false);
			// Hidden from the list view.
			SetCanVisible(data_list.list_description.list_fields, "txt_err_uziv", false);
			// Hidden from the list view.
			SetCanVisible(data_list.list_description.list_fields, "txt_err", false);
			// Hidden from the list view.
			SetCanVisible(data_list.list_description.list_fields, "gor_err", false);
			// Hidden from the list view.
			SetCanVisible(data_list.list_description.list_fields, "db_err", false);
			// Hidden from the list view.
			SetCanVisible(data_list.list_description.list_fields, "dat_err", false);
			// Hidden from the list view.
			SetCanVisible(data_list.list_description.list_fields, "lok_err", false);
			// Hidden from the list view.
			SetCanVisible(data_list.list_description.list_fields, "typ_aute", false);
			// ixs_cer is hidden, while jmeno and otisk, taken from wflscer by that id, stay
			// visible.
			SetCanVisible(data_list.list_description.list_fields, "ixs_cer", false);
			// The main index is hidden, while its name nazev_su_main remains visible.
			SetCanVisible(data_list.list_description.list_fields, "ixs_su_main", false);

			// userfields
			Dictionary<string, string> userfields = null;

			// nastavime u vsech fields likopis a nastevni can_
			data_list.SetCaptions(userfields, a_pozadavek.list_name, "ginsmbx");

			// nastavime klicova pole
			data_list.list_description.list_pk_fields.Add("mailbox");

			// Each mailbox row is identified by mailbox alone.
			return data_list;
		}

	}
}
