/*
 * Builds administrative data lists for several register tables. Each private method writes a SQL
 * SELECT with LEFT JOINs for display texts and turns the request's filters into a WHERE clause
 * with GWhereBuilder. It runs the query through MakeDataListFromSqlSelect and then fills the list
 * description: object type, access right, detail name, caption, column captions and primary-key
 * fields. Some methods also add computed text columns from lookup tables, hide raw code columns or
 * reorder fields. The ekovuvl list goes further and matches its rows in memory against records
 * read from several configured tables, then filters them by the allowed ico values.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Telvovio.Adm.Server
{
	public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
	{
		/// <summary>
		/// Returns the ekovuvl list, enriched with book data. It runs the SQL, declares five fields
		/// that the SQL does not return, fills those fields per row from records in the tables
		/// enabled in configuration, drops rows with no matching record, and then applies the ico
		/// restriction.
		/// </summary>
		private GDataList Make_seznam_ekovuvl_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
		{
			// The LEFT JOINs keep an ekovuvl row even when it has no ginszmp or ekosuvl match;
			// zmenu_prov_txt, bu_aktivita and bu_txt are then null. The ekosuvl join needs bu_vl,
			// sk_vl and rok all equal.
			string sqlSelect = "\r\n                SELECT\r\n                  ekovuvl.ixp_den,\r\n                        ekovuvl.rok,\r\n                        ekovuvl.bu_vl,\r\n                        ekovuvl.sk_vl,\r\n                        ekovuvl.aktivita,\r\n                        ekovuvl.dat_zmena,\r\n                        ekovuvl.zmenu_prov,\r\n                        ginszmp.nazev_rf zmenu_prov_txt,\r\n                        ekosuvl.aktivita bu_aktivita,\r\n                        ekosuvl.bu_txt \r\n                    FROM vas.ekovuvl ekovuvl\r\n                    LEFT JOIN vas.ginszmp ginszmp ON ekovuvl.zmenu_prov = ginszmp.ixs_zmp\r\n                    LEFT JOIN vas.ekosuvl ekosuvl ON ekovuvl.bu_vl = ekosuvl.bu_vl AND ekovuvl.sk_vl = ekosuvl.sk_vl AND ekovuvl.rok = ekosuvl.rok\r\n                    ";
			GWhereBuilder gWhereBuilder = new GWhereBuilder(new GWhere[0]);
			// Each filter id is compared by its enum name. Only the five listed names are bound to
			// ekovuvl columns. Any other name throws GNotImplementedException, so one unsupported
			// filter fails the whole request rather than being ignored.
			foreach (GFilter<TFilterId> list_filter in a_pozadavek.list_filters)
			{
				String val = list_filter.FilterId.ToString();
				GWhere gWhere = new GWhere(list_filter);
				if (val == "ixp_den" || val == "rok" || val == "bu_vl" || val == "sk_vl" || val == "aktivita")
				{
					gWhere.Column = "ekovuvl." + list_filter.FilterId.ToString();
					gWhereBuilder.Add(gWhere);
					continue;
				}
				throw new GNotImplementedException(33000773, 21300104, val);
			}
			// WHERE is appended only when at least one condition was added, so a request with no
			// filters reads every row.
			if (((System.Collections.ArrayList)gWhereBuilder).Count > 0)
			{
				sqlSelect = sqlSelect + " WHERE " + gWhereBuilder.WhereQM;
			}
			// The parameter values come from the same builder as the WHERE text, which keeps each
			// condition paired with its value.
			GDataList result = MakeDataListFromSqlSelect(21300616, sqlSelect, new GDbTypeList(gWhereBuilder.WhereValues), a_pozadavek);
			result.list_description.list_name = ((GDataListRequestBase)a_pozadavek).list_name;
			result.list_description.typ_obj = (short)GGincobjEnumShort.Ekovuvl;
			result.list_description.data_right = Make_DataAccessRight(result.list_description.typ_obj);
			result.list_description.detail_name = "detail_ekovuvl_full";
			result.list_description.list_caption = this.GetResourceText<GAdmDataListFactory>(29801231, Array.Empty<object>());
			// The five fields described from here on have no column in the SQL above. Their values
			// are added to each row further down from the matched record, so any new field here
			// needs a matching item.Add below.
			result.list_description.list_fields.Add(new GDataFieldDescription
			{
				field_base_type = GFieldBaseTypeEnum.String,
				field_caption = GResources.GetResourceText(33000219),
				field_is_pk = false,
				field_mandatory = false,
				field_max_data_size = 254,
				field_name = "ixp_den_txt",
				field_visible = true
			});
			result.list_description.list_fields.Add(new GDataFieldDescription
			{
				field_base_type = GFieldBaseTypeEnum.Long,
				field_caption = GResources.GetResourceText(33000220),
				field_is_pk = false,
				field_mandatory = false,
				field_name = "ixp_den_rok",
				field_visible = true
			});
			result.list_description.list_fields.Add(new GDataFieldDescription
			{
				field_base_type = GFieldBaseTypeEnum.Long,
				field_caption = GResources.GetResourceText(33000221),
				field_is_pk = false,
				field_mandatory = false,
				field_name = "ixp_den_aktivita",
				field_visible = true
			});
			result.list_description.list_fields.Add(new GDataFieldDescription
			{
				field_base_type = GFieldBaseTypeEnum.String,
				field_caption = GResources.GetResourceText(33000222),
				field_is_pk = false,
				field_mandatory = false,
				field_max_data_size = 12,
				field_name = "ixp_den_ico",
				field_visible = true
			});
			result.list_description.list_fields.Add(new GDataFieldDescription
			{
				field_base_type = GFieldBaseTypeEnum.String,
				field_caption = GResources.GetResourceText(33000223),
				field_is_pk = false,
				field_mandatory = false,
				field_max_data_size = 3,
				field_name = "agenda",
				field_visible = true
			});
			// This is true unless onlyMetadata and onlyCount are both set. For example,
			// onlyMetadata=true with onlyCount=false still runs the enrichment and filtering.
			if (!a_pozadavek.onlyMetadata || !a_pozadavek.onlyCount)
			{
				// Each key is a table name to read records from; each value is the submodel code
				// checked against configuration before that table is queried.
				Dictionary<string, string> dictionary = new Dictionary<string, string>();
				dictionary.Add("bucsden", "EKO");
				dictionary.Add("kdfsden", "BPL");
				dictionary.Add("kofsden", "BPL");
				dictionary.Add("pousden", "BPL");
				dictionary.Add("presden", "BPL");
				dictionary.Add("smlsden", "SML");
				dictionary.Add("poksden", "HPL");
				dictionary.Add("rcnsden", "PSC");
				dictionary.Add("pscsden", "PSC");
				IGConfiguration db = ServerContext.GetConfiguration();
				List<GEkoKnihaDto> knihy = new List<GEkoKnihaDto>();
				foreach (KeyValuePair<string, string> item in dictionary)
				{
					// Tables are read only when configuration reports a subversion other than -1
					// for the submodel, so tables of submodels reported as -1 are not queried.
					if (db.GetSubmodelSubversion(item.Value) != -1)
					{
						// Each table is read with the same five columns plus a literal agenda
						// column. That literal is the first three letters of the table name in
						// upper case, not the dictionary value: "bucsden" gives 'BUC', while
						// "pscsden" gives 'PSC'.
						knihy.AddRange(FillDto<GEkoKnihaDto>(new GSelectBuilder().Add("ixp_den", null).Add("rok", null).Add("ico", null).Add("nazev", null).Add("aktivita", null)
							.Add("'" + item.Key.Substring(0, 3).ToUpper() + "'", "agenda")
							.From("vas." + item.Key)).ToList());
					}
				}
				// Rows without a match are collected here and removed only after the ForEach,
				// because removing them inside it would change the list being iterated.
				List<Dictionary<string, object>> oldIndexies = new List<Dictionary<string, object>>();
				((List<Dictionary<string, object>>)result.list_data).ForEach(delegate(Dictionary<string, object> item)
				{
					object value2;
					// A row with no ixp_den key is neither enriched nor removed at this step.
					if (item.TryGetValue("ixp_den", out value2))
					{
						string valueStr2 = value2.ToString().Trim();
						// Both sides are trimmed before comparing, so values that differ only in
						// padding still match. Find returns the first matching record, so when
						// several tables hold the same ixp_den, the table read first supplies the
						// data.
						GEkoKnihaDto gEkoKnihaDto = knihy.Find((GEkoKnihaDto kniha) => kniha.ixp_den.Trim() == (GString)valueStr2);
						if (gEkoKnihaDto != null)
						{
							item.Add("ixp_den_txt", gEkoKnihaDto.nazev);
							item.Add("ixp_den_rok", gEkoKnihaDto.rok);
							item.Add("ixp_den_aktivita", gEkoKnihaDto.aktivita);
							item.Add("ixp_den_ico", gEkoKnihaDto.ico);
							item.Add("agenda", gEkoKnihaDto.agenda);
						}
						else
						{
							oldIndexies.Add(item);
						}
					}
				});
				oldIndexies.ForEach(delegate(Dictionary<string, object> item)
				{
					result.list_data.Remove(item);
				});
				// An empty result means no ico restriction applies and every remaining row is
				// kept.
				GString[] allowIcos = GetAllowIcos(false);
				if (allowIcos.Length != 0)
				{
					// Only rows whose ixp_den_ico value, trimmed, is in the allowed set are kept.
					// Rows that never received ixp_den_ico, such as rows without ixp_den, are
					// dropped here. The result replaces list_data with a new list.
					result.list_data = result.list_data.Where(delegate(Dictionary<string, object> item)
					{
						object value;
						if (item.TryGetValue("ixp_den_ico", out value))
						{
							GString ico = new GString(value.ToString().Trim());
							return allowIcos.Contains(ico);
						}
						return false;
					}).ToList();
				}
			}
			// An empty translation dictionary is passed, so captions come only from the list name
			// and the table name given to SetCaptions.
			Dictionary<string, string> tran = new Dictionary<string, string>();
			result.SetCaptions(tran, ((GDataListRequestBase)a_pozadavek).list_name, "ekovuvl");
			// The four-column key ixp_den, rok, bu_vl, sk_vl identifies an ekovuvl row; bu_vl,
			// sk_vl and rok are the same three columns the ekosuvl join uses.
			result.list_description.list_pk_fields.Add("ixp_den");
			result.list_description.list_pk_fields.Add("rok");
			result.list_description.list_pk_fields.Add("bu_vl");
			result.list_description.list_pk_fields.Add("sk_vl");
			return result;
		}

		/// <summary>
		/// Returns the ekosose list and adds four text columns resolved from lookup tables. Only
		/// ixs_ose and aktivita can be filtered.
		/// </summary>
		private GDataList Make_seznam_ekosose_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
		{
			// Only ginszmp is joined. The other code columns (typ_ose, ixs_kto, priz_osv,
			// typ_elem) are turned into text after the query through the computed fields below.
			string sqlSelect = "\r\n            SELECT \r\n            ekosose.ixs_ose,\r\n                   ekosose.aktivita,\r\n                   ekosose.arw,\r\n                   ekosose.poznamka,\r\n                   ekosose.dat_od,\r\n                   ekosose.dat_do,\r\n                   ekosose.nazev,\r\n                   ekosose.zkratka,\r\n                   ekosose.priz_osv,\r\n                   ekosose.typ_elem,\r\n                   ekosose.typ_ose,\r\n                   ekosose.wradek1,\r\n                   ekosose.wradek2,\r\n                   ekosose.wradek3,\r\n                   ekosose.wradek4,\r\n                   ekosose.dat_zmena,\r\n                   ekosose.zmenu_prov,\r\n                   ekosose.h_elem_od,\r\n                   ekosose.h_elem_do,\r\n                   ekosose.ixs_dwd,\r\n                   ekosose.ixs_kto,\r\n                   ekosose.rokmes_od,\r\n                   ekosose.rokmes_do,\r\n                   ginszmp.nazev_rf zmenu_prov_txt\r\n             FROM vas.ekosose ekosose\r\n             LEFT JOIN vas.ginszmp ginszmp ON ekosose.zmenu_prov = ginszmp.ixs_zmp\r\n              ";
			GWhereBuilder gWhereBuilder = new GWhereBuilder(new GWhere[0]);
			foreach (GFilter<TFilterId> list_filter in a_pozadavek.list_filters)
			{
				String val = list_filter.FilterId.ToString();
				GWhere gWhere = new GWhere(list_filter);
				// Any filter name other than ixs_ose or aktivita throws, and the whole list
				// request fails.
				if (val == "ixs_ose" || val == "aktivita")
				{
					gWhere.Column = "ekosose." + list_filter.FilterId.ToString();
					gWhereBuilder.Add(gWhere);
					continue;
				}
				throw new GNotImplementedException(33000623, 21300104, val);
			}
			if (((System.Collections.ArrayList)gWhereBuilder).Count > 0)
			{
				sqlSelect = sqlSelect + " WHERE " + gWhereBuilder.WhereQM;
			}
			GDataList gDataList = MakeDataListFromSqlSelect(21300616, sqlSelect, new GDbTypeList(gWhereBuilder.WhereValues), a_pozadavek);
			gDataList.list_description.list_name = ((GDataListRequestBase)a_pozadavek).list_name;
			gDataList.list_description.typ_obj = (short)GGincobjEnumShort.Ekosose;
			gDataList.list_description.data_right = Make_DataAccessRight(gDataList.list_description.typ_obj);
			gDataList.list_description.detail_name = "detail_ekosose_full";
			gDataList.list_description.list_caption = this.GetResourceText<GAdmDataListFactory>(29801119, Array.Empty<object>());
			// Each lookup query loads a code-to-text map, and AddComputeField adds a *_txt column
			// derived from the source column with that map. typ_ose, priz_osv and typ_elem use the
			// short-keyed transformation; ixs_kto uses the string-keyed one.
			Dictionary<int, string> transformDictionary = MakeDataEnumShortFromSqlSelect(33000619, "SELECT typ_ose, typ_ose_txt FROM vas.ekoctyg");
			AddComputeField(gDataList, "typ_ose", "typ_ose_txt", TypeCode.String, TransformationShortDictionary, transformDictionary);
			Dictionary<string, string> transformDictionary2 = MakeDataEnumStringFromSqlSelect(33000620, "SELECT ixs_kto, nazev FROM vas.ekoskto");
			AddComputeField(gDataList, "ixs_kto", "ixs_kto_txt", TypeCode.String, TransformationStringDictionary, transformDictionary2);
			Dictionary<int, string> transformDictionary3 = MakeDataEnumShortFromSqlSelect(33000621, "SELECT priz_osv, priz_osv_txt FROM vas.ekocpov");
			AddComputeField(gDataList, "priz_osv", "priz_osv_txt", TypeCode.String, TransformationShortDictionary, transformDictionary3);
			Dictionary<int, string> transformDictionary4 = MakeDataEnumShortFromSqlSelect(33000622, "SELECT typ_elem, typ_elem_txt FROM vas.ekoctel");
			AddComputeField(gDataList, "typ_elem", "typ_elem_txt", TypeCode.String, TransformationShortDictionary, transformDictionary4);
			Dictionary<string, string> tran = new Dictionary<string, string>();
			gDataList.SetCaptions(tran, ((GDataListRequestBase)a_pozadavek).list_name, "ekosose");
			// ixs_ose alone is the primary key of this list.
			gDataList.list_description.list_pk_fields.Add("ixs_ose");
			return gDataList;
		}

		/// <summary>
		/// Returns the srvstip list. The zdroj_dok and typ_spec columns, their lookups, their
		/// visibility and their place in the field order all depend on two flags computed at the
		/// start.
		/// </summary>
		private GDataList Make_seznam_srvstip_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
		{
			// flag needs both the database version test and the licence certificate check to pass.
			// It controls every use of zdroj_dok below.
			bool flag = base.ServerContext.TestMinDbVersion(524, 1, 17, 524, 2, 13) && SharedLogic.LicencniCertifikatExists("1221", "301");
			// flag2 depends only on the database version test and controls every use of typ_spec
			// below.
			bool flag2 = base.ServerContext.TestMinDbVersion(524, 2, 54, 524, 3, 39);
			// Each optional column carries its own trailing comma and is followed by
			// zmenu_prov_txt. The select list stays valid SQL whether both, one or none of the
			// optional columns are included.
			string text = "\r\n                SELECT \r\n                srvstip.ixs_tip,\r\n                       srvstip.nazev,\r\n                       srvstip.aktivita,\r\n                       srvstip.ixs_typ,\r\n                       sslstyp.nazev as ixs_typ_txt,\r\n                       srvstip.dat_zmena,\r\n                       srvstip.zmenu_prov,\r\n                       srvstip.k_v,\r\n                       srvstip.rezim_real,\r\n                       srvstip.priz_nevyzad,\r\n                       " + (flag ? " zdroj_dok, " : "") + "\r\n                       " + (flag2 ? " typ_spec, " : "") + "\r\n                       ginszmp.nazev_rf zmenu_prov_txt\r\n                 FROM vas.srvstip srvstip\r\n                 LEFT JOIN vas.sslstyp sslstyp ON srvstip.ixs_typ = sslstyp.ixs_typ\r\n                 LEFT JOIN vas.ginszmp ginszmp ON srvstip.zmenu_prov = ginszmp.ixs_zmp\r\n                  ";
			GWhereBuilder gWhereBuilder = new GWhereBuilder(new GWhere[0]);
			foreach (GFilter<TFilterId> list_filter in a_pozadavek.list_filters)
			{
				String val = list_filter.FilterId.ToString();
				GWhere gWhere = new GWhere(list_filter);
				if (val == "ixs_tip" || val == "aktivita")
				{
					gWhere.Column = "srvstip." + list_filter.FilterId.ToString();
					gWhereBuilder.Add(gWhere);
					continue;
				}
				throw new GNotImplementedException(33000050, 21300104, val);
			}
			if (((System.Collections.ArrayList)gWhereBuilder).Count > 0)
			{
				// A trailing space is added so the ORDER BY appended next stays separated. ORDER
				// BY must follow WHERE, so the order of these two steps matters.
				text = text + " WHERE " + gWhereBuilder.WhereQM + " ";
			}
			text += " ORDER BY srvstip.k_v ";
			GDataList gDataList = MakeDataListFromSqlSelect(21300616, text, new GDbTypeList(gWhereBuilder.WhereValues), a_pozadavek);
			gDataList.list_description.list_name = ((GDataListRequestBase)a_pozadavek).list_name;
			gDataList.list_description.typ_obj = (short)GGincobjEnumShort.Srvstip;
			gDataList.list_description.data_right = Make_DataAccessRight(gDataList.list_description.typ_obj);
			gDataList.list_description.detail_name = "detail_srvstip_full";
			gDataList.list_description.list_caption = this.GetResourceText<GAdmDataListFactory>(29807955, Array.Empty<object>());
			// priz_nevyzad_txt uses a fixed transformation rather than a lookup table.
			AddComputeField(gDataList, "priz_nevyzad", "priz_nevyzad_txt", TypeCode.String, TransformationCisPrizAnoNe);
			Dictionary<int, string> transformDictionary = MakeDataEnumShortFromSqlSelect(33000543, "SELECT rezim_real, rezim_real_txt FROM vas.srvcrre");
			AddComputeField(gDataList, "rezim_real", "rezim_real_txt", TypeCode.String, TransformationShortDictionary, transformDictionary);
			// The lookup for zdroj_dok is built only when the column was selected; otherwise the
			// computed field would have no source column.
			if (flag)
			{
				Dictionary<int, string> transformDictionary2 = MakeDataEnumShortFromSqlSelect(33000676, "SELECT zdroj_dok, zdroj_dok_txt FROM vas.srvczdd");
				AddComputeField(gDataList, "zdroj_dok", "zdroj_dok_txt", TypeCode.String, TransformationShortDictionary, transformDictionary2);
			}
			if (flag2)
			{
				Dictionary<int, string> transformDictionary3 = MakeDataEnumShortFromSqlSelect(33001031, "SELECT typ_spec, typ_spec_txt FROM vas.srvctsp");
				AddComputeField(gDataList, "typ_spec", "typ_spec_txt", TypeCode.String, TransformationShortDictionary, transformDictionary3);
			}
			// The raw code columns and ixs_typ_txt are marked not visible. The two optional text
			// columns are visible exactly when their source column was selected.
			SetCanVisible(gDataList.list_description.list_fields, "zmenu_prov", false);
			SetCanVisible(gDataList.list_description.list_fields, "rezim_real", false);
			SetCanVisible(gDataList.list_description.list_fields, "ixs_typ", false);
			SetCanVisible(gDataList.list_description.list_fields, "zdroj_dok", false);
			SetCanVisible(gDataList.list_description.list_fields, "typ_spec", false);
			SetCanVisible(gDataList.list_description.list_fields, "ixs_typ_txt", false);
			SetCanVisible(gDataList.list_description.list_fields, "zdroj_dok_txt", flag);
			SetCanVisible(gDataList.list_description.list_fields, "typ_spec_txt", flag2);
			Dictionary<string, string> tran = new Dictionary<string, string>();
			gDataList.SetCaptions(tran, ((GDataListRequestBase)a_pozadavek).list_name, "srvstip");
			gDataList.list_description.list_pk_fields.Add("ixs_tip");
			// priz_nevyzad is given the Boolean base type after the computed text field has been
			// added.
			SetBaseType(gDataList.list_description.list_fields, "priz_nevyzad", GFieldBaseTypeEnum.Boolean);
			// The order string follows the flags. With both false it is
			// "aktivita,nazev,priz_nevyzad_txt,k_v,rezim_real_txt"; with both true, zdroj_dok_txt
			// and typ_spec_txt come between k_v and rezim_real_txt.
			SetFieldstOrder(gDataList.list_description.list_fields, "aktivita,nazev,priz_nevyzad_txt,k_v," + (flag ? "zdroj_dok_txt," : "") + (flag2 ? "typ_spec_txt," : "") + "rezim_real_txt");
			return gDataList;
		}

		/// <summary>
		/// Returns the srvvtyp list of ixs_typ and ixs_tip pairs, showing the names of both sides.
		/// </summary>
		private GDataList Make_seznam_srvvtyp_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
		{
			// zmenu_prov_txt comes from a correlated subquery here rather than a join. It yields
			// null when no ginszmp row matches.
			string sqlSelect = "\r\nSELECT \r\n       srvvtyp.ixs_typ,\r\n       sslstyp.nazev as ixs_typ_txt,\r\n       srvvtyp.ixs_tip,\r\n       srvstip.nazev as ixs_tip_txt,\r\n       srvvtyp.aktivita,\r\n       srvvtyp.dat_zmena,\r\n       srvvtyp.zmenu_prov,\r\n       (SELECT nazev_rf FROM vas.ginszmp WHERE ixs_zmp = srvvtyp.zmenu_prov) as zmenu_prov_txt\r\n FROM vas.srvvtyp srvvtyp\r\n LEFT JOIN vas.srvstip srvstip ON srvvtyp.ixs_tip = srvstip.ixs_tip\r\n LEFT JOIN vas.sslstyp sslstyp ON srvvtyp.ixs_typ = sslstyp.ixs_typ\r\n  ";
			GWhereBuilder gWhereBuilder = new GWhereBuilder(new GWhere[0]);
			foreach (GFilter<TFilterId> list_filter in a_pozadavek.list_filters)
			{
				String val = list_filter.FilterId.ToString();
				GWhere gWhere = new GWhere(list_filter);
				// Only ixs_typ, ixs_tip and aktivita can be filtered; any other filter name
				// throws.
				if (val == "ixs_typ" || val == "ixs_tip" || val == "aktivita")
				{
					gWhere.Column = "srvvtyp." + list_filter.FilterId.ToString();
					gWhereBuilder.Add(gWhere);
					continue;
				}
				throw new GNotImplementedException(33000052, 21300104, val);
			}
			if (((System.Collections.ArrayList)gWhereBuilder).Count > 0)
			{
				sqlSelect = sqlSelect + " WHERE " + gWhereBuilder.WhereQM;
			}
			GDataList gDataList = MakeDataListFromSqlSelect(21300616, sqlSelect, new GDbTypeList(gWhereBuilder.WhereValues), a_pozadavek);
			gDataList.list_description.list_name = ((GDataListRequestBase)a_pozadavek).list_name;
			gDataList.list_description.typ_obj = (short)GGincobjEnumShort.Srvvtyp;
			gDataList.list_description.data_right = Make_DataAccessRight(gDataList.list_description.typ_obj);
			gDataList.list_description.detail_name = "detail_srvvtyp_full";
			gDataList.list_description.list_caption = this.GetResourceText<GAdmDataListFactory>(29810274, Array.Empty<object>());
			// The code columns are hidden because their names are shown through ixs_typ_txt and
			// ixs_tip_txt.
			SetCanVisible(gDataList.list_description.list_fields, "ixs_typ", false);
			SetCanVisible(gDataList.list_description.list_fields, "ixs_tip", false);
			SetCanVisible(gDataList.list_description.list_fields, "zmenu_prov", false);
			Dictionary<string, string> tran = new Dictionary<string, string>();
			gDataList.SetCaptions(tran, ((GDataListRequestBase)a_pozadavek).list_name, "srvvtyp");
			// The pair ixs_typ and ixs_tip together form the key, so neither column alone
			// identifies a row.
			gDataList.list_description.list_pk_fields.Add("ixs_typ");
			gDataList.list_description.list_pk_fields.Add("ixs_tip");
			SetFieldstOrder(gDataList.list_description.list_fields, "aktivita,ixs_tip_txt,ixs_typ_txt");
			return gDataList;
		}

		/// <summary>
		/// Returns the srvvipp list with names and activity flags from the related tables. Unless
		/// the request filters on ixs_pla, it adds an ico condition to the WHERE clause.
		/// </summary>
		private GDataList Make_seznam_srvvipp_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
		{
			// The srvvtip join needs both ixs_pla and ixs_tip to match, and provides
			// ixs_pla_ixs_tip_aktivita for that pair.
			string sqlSelect = "\r\n                SELECT \r\n                srvvipp.ixs_pla,\r\n                       srvvipp.ixs_tip,\r\n                       srvvipp.ixs_fun,\r\n                       srvvipp.aktivita,\r\n                       srvvipp.dat_zmena,\r\n                       srvvipp.zmenu_prov,\r\n                       ginszmp.nazev_rf zmenu_prov_txt,\r\n                       srvspla.nazev ixs_pla_txt,\r\n                       srvspla.ico ico,\r\n                       srvspla.rok rok,\r\n                       srvspla.aktivita ixs_pla_aktivita,\r\n                       srvstip.nazev ixs_tip_txt,\r\n                       srvstip.aktivita ixs_tip_aktivita,\r\n                       ginsfun.nazev_rf ixs_fun_txt,\r\n                       srvvtip.aktivita ixs_pla_ixs_tip_aktivita\r\n                 FROM vas.srvvipp srvvipp\r\n                 LEFT JOIN vas.ginszmp ginszmp ON srvvipp.zmenu_prov = ginszmp.ixs_zmp\r\n                 LEFT JOIN vas.srvspla srvspla ON srvvipp.ixs_pla = srvspla.ixs_pla\r\n                 LEFT JOIN vas.srvstip srvstip ON srvvipp.ixs_tip = srvstip.ixs_tip\r\n                 LEFT JOIN vas.ginsfun ginsfun ON srvvipp.ixs_fun = ginsfun.ixs_fun\r\n                 LEFT JOIN vas.srvvtip srvvtip ON (srvvipp.ixs_pla = srvvtip.ixs_pla AND srvvipp.ixs_tip = srvvtip.ixs_tip)\r\n                  ";
			// Records whether the request named ixs_pla explicitly, which decides below whether
			// the ico condition is added.
			bool filtrIxsPla = false;
			GWhereBuilder gWhereBuilder = new GWhereBuilder(new GWhere[0]);
			foreach (GFilter<TFilterId> list_filter in a_pozadavek.list_filters)
			{
				String val = list_filter.FilterId.ToString();
				GWhere gWhere = new GWhere(list_filter);
				// The default branch throws, so only ixs_pla, ixs_tip, ixs_fun and aktivita are
				// accepted; all four are bound to srvvipp columns.
				switch (val)
				{
				default:
					throw new GNotImplementedException(33000545, 21300104, val);
				case "ixs_pla":
					filtrIxsPla = true;
					gWhere.Column = "srvvipp." + list_filter.FilterId.ToString();
					gWhereBuilder.Add(gWhere);
					break;
				case "ixs_tip":
				case "ixs_fun":
				case "aktivita":
					gWhere.Column = "srvvipp." + list_filter.FilterId.ToString();
					gWhereBuilder.Add(gWhere);
					break;
				}
			}
			// This runs after the filter loop and before the WHERE text is built, so the ico
			// condition becomes part of the same clause and parameter list. It is passed by ref,
			// so the builder may be replaced.
			if (!filtrIxsPla)
			{
				AddMyIcoConditionToWhere(ref gWhereBuilder, "srvspla.ico");
			}
			if (((System.Collections.ArrayList)gWhereBuilder).Count > 0)
			{
				sqlSelect = sqlSelect + " WHERE " + gWhereBuilder.WhereQM;
			}
			GDataList gDataList = MakeDataListFromSqlSelect(21300616, sqlSelect, new GDbTypeList(gWhereBuilder.WhereValues), a_pozadavek);
			gDataList.list_description.list_name = ((GDataListRequestBase)a_pozadavek).list_name;
			gDataList.list_description.typ_obj = (short)GGincobjEnumShort.Srvvipp;
			gDataList.list_description.data_right = Make_DataAccessRight(gDataList.list_description.typ_obj);
			gDataList.list_description.detail_name = "detail_srvvipp_full";
			gDataList.list_description.list_caption = this.GetResourceText<GAdmDataListFactory>(29807975, Array.Empty<object>());
			Dictionary<string, string> tran = new Dictionary<string, string>();
			gDataList.SetCaptions(tran, ((GDataListRequestBase)a_pozadavek).list_name, "srvvipp");
			// The three columns ixs_pla, ixs_tip and ixs_fun together form the key of a srvvipp
			// row.
			gDataList.list_description.list_pk_fields.Add("ixs_pla");
			gDataList.list_description.list_pk_fields.Add("ixs_tip");
			gDataList.list_description.list_pk_fields.Add("ixs_fun");
			return gDataList;
		}
	}
}
