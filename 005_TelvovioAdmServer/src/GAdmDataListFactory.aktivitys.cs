/*
 * Three private builders each produce a GDataList for one table. Each builder writes a SELECT with
 * LEFT JOINs for readable text columns and turns the request filters into a WHERE clause through
 * GWhereBuilder. It runs the query with MakeDataListFromSqlSelect and then fills in the list
 * description: object type, access right, detail name, computed *_txt columns, hidden columns, key
 * fields, base types and column order. The srvvtip and srvvprr builders read the database version
 * once and use that one flag to add the same extra columns to the SELECT, the computed fields, the
 * base types and the field order. Any filter id a builder does not handle throws
 * GNotImplementedException.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationServer;
using static Telvovio.Adm.Interface.GAdmDataTransformation;
using System.Data.SqlClient;
using Telvovio.Support.Database;
using Telvovio.Security.Service;
//using Telvovio.General.ApplicationStructure; // namespace declared by no part
//using static Telvovio.General.TextResource; // type declared by no part

namespace Telvovio.Adm.Server
{
	public partial class GAdmDataListFactory
	{
		/// <summary>
		/// Lists srvvtip rows with text columns from srvspla, srvstip and ginszmp. Only the
		/// ixs_pla, ixs_tip and aktivita filters are accepted. When no ixs_pla filter is given,
		/// AddMyIcoConditionToWhere restricts the rows by srvspla.ico.
		/// </summary>
		private GDataList Make_seznam_srvvtip_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
		{
			// Evaluated once and reused for the SELECT columns, the computed fields, the base
			// types and the field order. All four places test the same flag, so the description
			// names only columns the query actually returned.
			bool IsVersionVP2 = ServerContext.TestMinDbVersion(524, 1, 17, 524, 2, 13);

			// The interpolated block adds seven columns only when the flag is set, and it ends
			// with its own trailing comma. When the flag is false the text before it still ends
			// with "priz_pov_kompl," followed by "srvspla.nazev", so the column list stays valid
			// in both cases. The joins are LEFT, so a srvvtip row without a matching srvspla,
			// srvstip or ginszmp row still appears, with null text columns. The string ends after
			// the last JOIN because a WHERE may be appended below.
			string sql = $@"
                SELECT 
                srvvtip.ixs_pla,
                       srvvtip.ixs_tip,
                       srvvtip.priz_pov,
                       srvvtip.priz_pov_ixb,
                       srvvtip.aktivita,
                       srvvtip.dat_zmena,
                       srvvtip.zmenu_prov,
                       srvvtip.priz_nevyzad,
                       srvvtip.ixs_sro_predklad,
                       srvvtip.ixs_sro_schvalov,
                       srvvtip.ixs_tip_next,
                       srvvtip.priz_pov_zapl,
                       srvvtip.priz_pov_kompl,
                       {(IsVersionVP2 ? $@"
                          srvvtip.zpusob_schv,
                          srvvtip.priz_blok_vp,
                          srvvtip.priz_blok_rz,
                          srvvtip.priz_blok_sdp,
                          srvvtip.priz_blok_eds,
                          srvvtip.priz_blok_rv,
                          srvvtip.priz_blok_pri,
                       " : "")}
                       srvspla.nazev ixs_pla_txt,
                       srvspla.rok,
                       srvspla.ico,
                       srvspla.aktivita ixs_pla_aktivita,
                       srvstip.nazev ixs_tip_txt,
                       srvstip.aktivita ixs_tip_aktivita,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.srvvtip srvvtip
                 LEFT JOIN vas.srvspla srvspla ON srvvtip.ixs_pla = srvspla.ixs_pla  
                 LEFT JOIN vas.srvstip srvstip ON srvvtip.ixs_tip = srvstip.ixs_tip  
                 LEFT JOIN vas.ginszmp ginszmp ON srvvtip.zmenu_prov = ginszmp.ixs_zmp
                  ";

			// Records whether the caller narrowed the list by ixs_pla. If not, the ico condition
			// is added after the loop.
			bool nalezeno_ixs_pla = false;
			GWhereBuilder whereb = new GWhereBuilder();
			// Each request filter becomes one GWhere that is bound to a column explicitly
			// qualified with "srvvtip.". The prefix matters because srvspla and srvstip also have
			// aktivita, ixs_pla or ixs_tip columns in this query.
			foreach (var filtr in a_pozadavek.list_filters)
			{
				string nazev = filtr.FilterId.ToString();
				GWhere wb = new GWhere(filtr);
				// The switch compares the enum member's name as a string. Any other member of
				// TFilterId reaches the default branch and throws, so a new filter needs its own
				// case here.
				switch (nazev)
				{
					case "ixs_pla":
						nalezeno_ixs_pla = true;
						wb.Column = "srvvtip." + filtr.FilterId.ToString();
						whereb.Add(wb);
						break;
					case "ixs_tip":
					case "aktivita":
						wb.Column = "srvvtip." + filtr.FilterId.ToString();
						whereb.Add(wb);
						break;
					default:
						throw new GNotImplementedException(33000037, 21300104, nazev);
				}
			}
			// Example: a request with only an aktivita filter gets the ico condition on
			// srvspla.ico, while a request that includes an ixs_pla filter does not.
			if (!nalezeno_ixs_pla)
			{
				AddMyIcoConditionToWhere(ref whereb, "srvspla.ico", false);
			}
			// Only the condition text from the builder goes into the SQL. The filter values are
			// passed separately as a GDbTypeList built from WhereValues, and that parameter list
			// is what the condition text is run with.
			if (whereb.Count > 0)
			{
				sql += " WHERE " + whereb.WhereQM;
			}
			// The request is passed on together with the SQL and its values.
			GDataList lresult = MakeDataListFromSqlSelect(21300616, sql, new GDbTypeList(whereb.WhereValues), a_pozadavek);

			lresult.list_description.list_name = a_pozadavek.list_name;
			// The object type cast to short also selects the access right computed on the next
			// line.
			lresult.list_description.typ_obj = (short)GGincobjEnumShort.Srvvtip;
			lresult.list_description.data_right = Make_DataAccessRight(lresult.list_description.typ_obj);
			lresult.list_description.detail_name = "detail_srvvtip_full";
			lresult.list_description.list_caption = this.GetResourceText(29807982);

			// Each call pairs a source column from the SELECT with a new *_txt column that the
			// transformation fills. These five take the flag columns that every database version
			// returns.
			AddComputeField(lresult, "priz_pov", "priz_pov_txt", TypeCode.String, TransformationCisPrizAnoNe);
			AddComputeField(lresult, "priz_pov_ixb", "priz_pov_ixb_txt", TypeCode.String, TransformationCisPrizAnoNe);
			AddComputeField(lresult, "priz_nevyzad", "priz_nevyzad_txt", TypeCode.String, TransformationCisPrizAnoNe);
			AddComputeField(lresult, "priz_pov_zapl", "priz_pov_zapl_txt", TypeCode.String, TransformationCisPrizAnoNe);
			AddComputeField(lresult, "priz_pov_kompl", "priz_pov_kompl_txt", TypeCode.String, TransformationCisPrizAnoNe);

			// The wflssro lookup is loaded once into a dictionary and shared by both the submitter
			// and approver columns, so it costs one extra query instead of two.
			Dictionary<string, string> dict_sro = MakeDataEnumStringFromSqlSelect(33000038, "SELECT ixs_sro, nazev FROM vas.wflssro");
			AddComputeField(lresult, "ixs_sro_predklad", "ixs_sro_predklad_txt", TypeCode.String, TransformationStringDictionary, dict_sro);
			AddComputeField(lresult, "ixs_sro_schvalov", "ixs_sro_schvalov_txt", TypeCode.String, TransformationStringDictionary, dict_sro);

			// ixs_tip_next has no JOIN in the SELECT, so its text comes from a dictionary built
			// over the same srvstip table that the JOIN uses for ixs_tip_txt.
			Dictionary<string, string> dict_tip = MakeDataEnumStringFromSqlSelect(33000039, "SELECT ixs_tip, nazev FROM vas.srvstip");
			AddComputeField(lresult, "ixs_tip_next", "ixs_tip_next_txt", TypeCode.String, TransformationStringDictionary, dict_tip);

			// These fields are added only under the same flag that put zpusob_schv and the
			// priz_blok_* columns into the SELECT. zpusob_schv is translated through an int-keyed
			// dictionary from srvczps.
			if (IsVersionVP2)
			{
				Dictionary<int, string> dict_zpusobs = MakeDataEnumShortFromSqlSelect(33000672, "SELECT zpusob_schv, zpusob_schv_txt FROM vas.srvczps");
				AddComputeField(lresult, "zpusob_schv", "zpusob_schv_txt", TypeCode.String, TransformationShortDictionary, dict_zpusobs);
				AddComputeField(lresult, "priz_blok_vp", "priz_blok_vp_txt", TypeCode.String, TransformationCisPrizAnoNe);
				AddComputeField(lresult, "priz_blok_rz", "priz_blok_rz_txt", TypeCode.String, TransformationCisPrizAnoNe);
				AddComputeField(lresult, "priz_blok_sdp", "priz_blok_sdp_txt", TypeCode.String, TransformationCisPrizAnoNe);
				AddComputeField(lresult, "priz_blok_eds", "priz_blok_eds_txt", TypeCode.String, TransformationCisPrizAnoNe);
				AddComputeField(lresult, "priz_blok_rv", "priz_blok_rv_txt", TypeCode.String, TransformationCisPrizAnoNe);
				AddComputeField(lresult, "priz_blok_pri", "priz_blok_pri_txt", TypeCode.String, TransformationCisPrizAnoNe);
			}

			Dictionary<string, string> captions = new Dictionary<string, string>();
			// SetCaptions receives an empty dictionary together with the list name and the table
			// name.
			lresult.SetCaptions(captions, a_pozadavek.list_name, "srvvtip");

			// Hides raw code and key columns whose readable *_txt counterparts are shown, together
			// with the joined rok, ico and *_aktivita columns.
			SetCanVisible(lresult.list_description.list_fields, "ixs_tip_aktivita", false);
			SetCanVisible(lresult.list_description.list_fields, "ixs_pla_aktivita", false);
			SetCanVisible(lresult.list_description.list_fields, "ico", false);
			SetCanVisible(lresult.list_description.list_fields, "rok", false);
			SetCanVisible(lresult.list_description.list_fields, "ixs_pla", false);
			SetCanVisible(lresult.list_description.list_fields, "ixs_tip", false);
			SetCanVisible(lresult.list_description.list_fields, "ixs_tip", false);
			SetCanVisible(lresult.list_description.list_fields, "zmenu_prov", false);
			SetCanVisible(lresult.list_description.list_fields, "ixs_sro_predklad", false);
			SetCanVisible(lresult.list_description.list_fields, "ixs_sro_schvalov", false);
			SetCanVisible(lresult.list_description.list_fields, "ixs_tip_next", false);

			// The composite key of a row is ixs_pla followed by ixs_tip, which matches the two
			// columns srvvtip is joined on.
			lresult.list_description.list_pk_fields.Add("ixs_pla");
			lresult.list_description.list_pk_fields.Add("ixs_tip");

			// The flag columns are marked with base type Cis. The priz_blok_* columns are marked
			// only when the version flag put them into the SELECT.
			SetBaseType(lresult.list_description.list_fields, "priz_pov", GFieldBaseTypeEnum.Cis);
			SetBaseType(lresult.list_description.list_fields, "priz_pov_ixb", GFieldBaseTypeEnum.Cis);
			SetBaseType(lresult.list_description.list_fields, "priz_nevyzad", GFieldBaseTypeEnum.Cis);
			SetBaseType(lresult.list_description.list_fields, "priz_pov_zapl", GFieldBaseTypeEnum.Cis);
			SetBaseType(lresult.list_description.list_fields, "priz_pov_kompl", GFieldBaseTypeEnum.Cis);
			SetBaseType(lresult.list_description.list_fields, "priz_pov_predklad", GFieldBaseTypeEnum.Cis);
			SetBaseType(lresult.list_description.list_fields, "priz_pov_schvalov", GFieldBaseTypeEnum.Cis);
			if (IsVersionVP2)
			{
				SetBaseType(lresult.list_description.list_fields, "priz_blok_vp", GFieldBaseTypeEnum.Cis);
				SetBaseType(lresult.list_description.list_fields, "priz_blok_rz", GFieldBaseTypeEnum.Cis);
				SetBaseType(lresult.list_description.list_fields, "priz_blok_sdp", GFieldBaseTypeEnum.Cis);
				SetBaseType(lresult.list_description.list_fields, "priz_blok_eds", GFieldBaseTypeEnum.Cis);
				SetBaseType(lresult.list_description.list_fields, "priz_blok_rv", GFieldBaseTypeEnum.Cis);
				SetBaseType(lresult.list_description.list_fields, "priz_blok_pri", GFieldBaseTypeEnum.Cis);
			}

			// The order is one comma-separated string. The optional segment ends with a comma, so
			// "aktivita_txt" follows correctly whether or not the version flag is set.
			SetFieldstOrder(lresult.list_description.list_fields, "aktivita," +
				"ixs_pla_txt," +
				"ixs_tip_txt," +
				"priz_pov_txt," +
				"priz_pov_ixb_txt," +
				"priz_nevyzad_txt," +
				"priz_pov_zapl_txt," +
				"priz_pov_kompl_txt," +
				"priz_pov_predklad_txt," +
				"priz_pov_schvalov_txt," +
				"ixs_tip_next_txt," +
				"ixs_sro_predklad_txt," +
				"ixs_sro_schvalov_txt," +

				(IsVersionVP2 ? "zpusob_schv_txt,priz_blok_vp_txt,priz_blok_rz_txt,priz_blok_sdp_txt,priz_blok_eds_txt,priz_blok_rv_txt,priz_blok_pri_txt," : "") +
				"aktivita_txt"
				);

			return lresult;
		}

		/// <summary>
		/// Lists srvvprr rows with text columns from srvsprr, srvstip and ginszmp. Unlike the
		/// srvvtip builder it adds no ico restriction, and it also returns priz_pov_schv. The
		/// filters ixs_prr, ixs_tip and aktivita are accepted.
		/// </summary>
		private GDataList Make_seznam_srvvprr_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
		{
			// The same version test as the srvvtip builder. The flag again governs the SELECT, the
			// computed fields, the base types and the order string together.
			bool IsVersionVP2 = ServerContext.TestMinDbVersion(524, 1, 17, 524, 2, 13);
			// Here the optional block sits after ixs_prr_txt and again carries its own trailing
			// comma, so srvstip.nazev follows it in both cases.
			string sql = $@"
                    SELECT 
                    srvvprr.ixs_prr,
                           srvvprr.ixs_tip,
                           srvvprr.priz_pov,
                           srvvprr.priz_pov_ixb,
                           srvvprr.aktivita,
                           srvvprr.dat_zmena,
                           srvvprr.zmenu_prov,
                           srvvprr.priz_nevyzad,
                           srvvprr.ixs_sro_predklad,
                           srvvprr.ixs_sro_schvalov,
                           srvvprr.ixs_tip_next,
                           srvvprr.priz_pov_zapl,
                           srvvprr.priz_pov_kompl,
                           srvvprr.priz_pov_schv,
                           srvsprr.nazev as ixs_prr_txt,
                           {(IsVersionVP2 ? $@"
                              srvvprr.zpusob_schv,
                              srvvprr.priz_blok_vp,
                              srvvprr.priz_blok_rz,
                              srvvprr.priz_blok_sdp,
                              srvvprr.priz_blok_eds,
                              srvvprr.priz_blok_rv,
                              srvvprr.priz_blok_pri,
                           " : "")}
                           srvstip.nazev as ixs_tip_txt,
                           ginszmp.nazev_rf zmenu_prov_txt
                     FROM vas.srvvprr srvvprr
                     LEFT JOIN vas.srvsprr srvsprr ON srvvprr.ixs_prr = srvsprr.ixs_prr
                     LEFT JOIN vas.srvstip srvstip ON srvvprr.ixs_tip = srvstip.ixs_tip
                     LEFT JOIN vas.ginszmp ginszmp ON srvvprr.zmenu_prov = ginszmp.ixs_zmp
                      ";

			GWhereBuilder whereb = new GWhereBuilder();
			foreach (var filtr in a_pozadavek.list_filters)
			{
				string nazev = filtr.FilterId.ToString();
				GWhere wb = new GWhere(filtr);
				// An if/else replaces the switch but follows the same rule: every accepted filter
				// is bound to a srvvprr column, and any other name throws.
				if (nazev == "ixs_prr" || nazev == "ixs_tip" || nazev == "aktivita")
				{
					wb.Column = "srvvprr." + filtr.FilterId.ToString();
					whereb.Add(wb);
				}
				else
				{
					throw new GNotImplementedException(33000063, 21300104, nazev);
				}
			}
			// No condition is added outside the filters here. With an empty filter list the SELECT
			// has no WHERE and returns every srvvprr row.
			if (whereb.Count > 0)
			{
				sql += " WHERE " + whereb.WhereQM;
			}
			GDataList lresult = MakeDataListFromSqlSelect(21300616, sql, new GDbTypeList(whereb.WhereValues), a_pozadavek);

			lresult.list_description.list_name = a_pozadavek.list_name;
			lresult.list_description.typ_obj = (short)GGincobjEnumShort.Srvvprr;
			lresult.list_description.data_right = Make_DataAccessRight(lresult.list_description.typ_obj);
			lresult.list_description.detail_name = "detail_srvvprr_full";
			lresult.list_description.list_caption = this.GetResourceText(33000017);

			AddComputeField(lresult, "priz_pov", "priz_pov_txt", TypeCode.String, TransformationCisPrizAnoNe);
			AddComputeField(lresult, "priz_pov_ixb", "priz_pov_ixb_txt", TypeCode.String, TransformationCisPrizAnoNe);
			AddComputeField(lresult, "priz_nevyzad", "priz_nevyzad_txt", TypeCode.String, TransformationCisPrizAnoNe);
			AddComputeField(lresult, "priz_pov_zapl", "priz_pov_zapl_txt", TypeCode.String, TransformationCisPrizAnoNe);
			AddComputeField(lresult, "priz_pov_kompl", "priz_pov_kompl_txt", TypeCode.String, TransformationCisPrizAnoNe);

			// These are the same two lookups as in the srvvtip builder, loaded again on each call.
			Dictionary<string, string> dict_sro = MakeDataEnumStringFromSqlSelect(33000038, "SELECT ixs_sro, nazev FROM vas.wflssro");
			AddComputeField(lresult, "ixs_sro_predklad", "ixs_sro_predklad_txt", TypeCode.String, TransformationStringDictionary, dict_sro);
			AddComputeField(lresult, "ixs_sro_schvalov", "ixs_sro_schvalov_txt", TypeCode.String, TransformationStringDictionary, dict_sro);

			Dictionary<string, string> dict_tip = MakeDataEnumStringFromSqlSelect(33000039, "SELECT ixs_tip, nazev FROM vas.srvstip");
			AddComputeField(lresult, "ixs_tip_next", "ixs_tip_next_txt", TypeCode.String, TransformationStringDictionary, dict_tip);

			// Added only when the version flag put these columns into the SELECT.
			if (IsVersionVP2)
			{
				Dictionary<int, string> dict_zpusobs = MakeDataEnumShortFromSqlSelect(33000673, "SELECT zpusob_schv, zpusob_schv_txt FROM vas.srvczps");
				AddComputeField(lresult, "zpusob_schv", "zpusob_schv_txt", TypeCode.String, TransformationShortDictionary, dict_zpusobs);
				AddComputeField(lresult, "priz_blok_vp", "priz_blok_vp_txt", TypeCode.String, TransformationCisPrizAnoNe);
				AddComputeField(lresult, "priz_blok_rz", "priz_blok_rz_txt", TypeCode.String, TransformationCisPrizAnoNe);
				AddComputeField(lresult, "priz_blok_sdp", "priz_blok_sdp_txt", TypeCode.String, TransformationCisPrizAnoNe);
				AddComputeField(lresult, "priz_blok_eds", "priz_blok_eds_txt", TypeCode.String, TransformationCisPrizAnoNe);
				AddComputeField(lresult, "priz_blok_rv", "priz_blok_rv_txt", TypeCode.String, TransformationCisPrizAnoNe);
				AddComputeField(lresult, "priz_blok_pri", "priz_blok_pri_txt", TypeCode.String, TransformationCisPrizAnoNe);
			}

			// Hides the raw key and code columns. Their readable counterparts come from the JOINs
			// or from the computed fields above.
			SetCanVisible(lresult.list_description.list_fields, "ixs_prr", false);
			SetCanVisible(lresult.list_description.list_fields, "ixs_tip", false);
			SetCanVisible(lresult.list_description.list_fields, "zmenu_prov", false);
			SetCanVisible(lresult.list_description.list_fields, "ixs_sro_predklad", false);
			SetCanVisible(lresult.list_description.list_fields, "ixs_tip_next", false);
			SetCanVisible(lresult.list_description.list_fields, "ixs_sro_schvalov", false);

			Dictionary<string, string> captions = new Dictionary<string, string>();
			lresult.SetCaptions(captions, a_pozadavek.list_name, "srvvprr");
			// The composite key is ixs_prr followed by ixs_tip.
			lresult.list_description.list_pk_fields.Add("ixs_prr");
			lresult.list_description.list_pk_fields.Add("ixs_tip");

			SetBaseType(lresult.list_description.list_fields, "priz_pov_ixb", GFieldBaseTypeEnum.Cis);
			SetBaseType(lresult.list_description.list_fields, "priz_pov", GFieldBaseTypeEnum.Cis);
			SetBaseType(lresult.list_description.list_fields, "priz_pov_zapl", GFieldBaseTypeEnum.Cis);
			SetBaseType(lresult.list_description.list_fields, "priz_pov_kompl", GFieldBaseTypeEnum.Cis);
			SetBaseType(lresult.list_description.list_fields, "priz_pov_schv", GFieldBaseTypeEnum.Cis);
			SetBaseType(lresult.list_description.list_fields, "priz_nevyzad", GFieldBaseTypeEnum.Cis);

			// Marked only under the same version flag that added the columns.
			if (IsVersionVP2)
			{
				SetBaseType(lresult.list_description.list_fields, "priz_blok_vp", GFieldBaseTypeEnum.Cis);
				SetBaseType(lresult.list_description.list_fields, "priz_blok_rz", GFieldBaseTypeEnum.Cis);
				SetBaseType(lresult.list_description.list_fields, "priz_blok_sdp", GFieldBaseTypeEnum.Cis);
				SetBaseType(lresult.list_description.list_fields, "priz_blok_eds", GFieldBaseTypeEnum.Cis);
				SetBaseType(lresult.list_description.list_fields, "priz_blok_rv", GFieldBaseTypeEnum.Cis);
				SetBaseType(lresult.list_description.list_fields, "priz_blok_pri", GFieldBaseTypeEnum.Cis);
			}

			// The order string has the same shape as in the srvvtip builder. The optional segment
			// ends with a comma so that "aktivita_txt" always stays the last entry.
			SetFieldstOrder(lresult.list_description.list_fields, "aktivita," +
				"ixs_prr_txt," +
				"ixs_tip_txt," +
				"priz_pov_txt," +
				"priz_pov_ixb_txt," +
				"priz_nevyzad_txt," +
				"priz_pov_zapl_txt," +
				"priz_pov_kompl_txt," +
				"priz_pov_predklad_txt," +
				"priz_pov_schvalov_txt," +
				"ixs_tip_next_txt," +
				"ixs_sro_predklad_txt," +
				"ixs_sro_schvalov_txt," +

				(IsVersionVP2 ? "zpusob_schv_txt,priz_blok_vp_txt,priz_blok_rz_txt,priz_blok_sdp_txt,priz_blok_eds_txt,priz_blok_rv_txt,priz_blok_pri_txt," : "") +
				"aktivita_txt"
				);

			return lresult;
		}

		/// <summary>
		/// Lists ekoskto rows. There is no version test and no ico restriction, and only the
		/// ixs_kto and aktivita filters are accepted.
		/// </summary>
		private GDataList Make_seznam_ekoskto_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
		{
			// The single LEFT JOIN only supplies zmenu_prov_txt. An ekoskto row without a matching
			// ginszmp row is still returned, with a null text column.
			string sql = $@"
                SELECT 
                ekoskto.ixs_kto,
                       ekoskto.nazev,
                       ekoskto.zkratka,
                       ekoskto.poznamka,
                       ekoskto.aktivita,
                       ekoskto.dat_zmena,
                       ekoskto.zmenu_prov,
                       ekoskto.max_typ_ose,
                       ekoskto.rokmes_od,
                       ekoskto.rokmes_do,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.ekoskto ekoskto
                 LEFT JOIN vas.ginszmp ginszmp ON ekoskto.zmenu_prov = ginszmp.ixs_zmp
                  ";

			GWhereBuilder whereb = new GWhereBuilder();
			foreach (var filtr in a_pozadavek.list_filters)
			{
				string nazev = filtr.FilterId.ToString();
				GWhere wb = new GWhere(filtr);
				// Accepted filters are bound to ekoskto columns, and any other filter id throws.
				if (nazev == "ixs_kto" || nazev == "aktivita")
				{
					wb.Column = "ekoskto." + filtr.FilterId.ToString();
					whereb.Add(wb);
				}
				else
				{
					throw new GNotImplementedException(33000582, 21300104, nazev);
				}
			}
			// With no filters, no WHERE is appended and all ekoskto rows are selected.
			if (whereb.Count > 0)
			{
				sql += " WHERE " + whereb.WhereQM;
			}
			GDataList lresult = MakeDataListFromSqlSelect(21300616, sql, new GDbTypeList(whereb.WhereValues), a_pozadavek);

			lresult.list_description.list_name = a_pozadavek.list_name;
			lresult.list_description.typ_obj = (short)GGincobjEnumShort.Ekoskto;
			lresult.list_description.data_right = Make_DataAccessRight(lresult.list_description.typ_obj);
			lresult.list_description.detail_name = "detail_ekoskto_full";
			lresult.list_description.list_caption = "";

			// max_typ_ose holds a code, and its text comes from an int-keyed dictionary built over
			// ekoctyo.
			Dictionary<int, string> dic_typ_ose = MakeDataEnumShortFromSqlSelect(33000579, "SELECT typ_ose, typ_ose_txt FROM vas.ekoctyo");
			AddComputeField(lresult, "max_typ_ose", "max_typ_ose_txt", TypeCode.String, TransformationShortDictionary, dic_typ_ose);

			Dictionary<string, string> captions = new Dictionary<string, string>();
			lresult.SetCaptions(captions, a_pozadavek.list_name, "ekoskto");
			// The key is the single column ixs_kto.
			lresult.list_description.list_pk_fields.Add("ixs_kto");

			return lresult;
		}
	}
}
