/*
 * Builds the server-side lists for several administration tables. Each method starts from a fixed
 * SQL SELECT and turns the request's filters into parameterized conditions with GWhereBuilder. It
 * runs the SQL through MakeDataListFromSqlSelect, then fills in the list description: name, object
 * type, access right, detail form, caption, column captions, key fields and field types or
 * visibility. A filter is accepted only if its enum name is on the method's own case list, and any
 * other name throws GNotImplementedException, so column names put into the SQL come only from
 * those lists. The ginsfun and ginvusr lists also pass the builder to AddMyIcoConditionToWhere,
 * the ginsisu list adds the current ico itself, and the ginsisu list joins three SELECTs with
 * UNION, binding its condition values once per SELECT.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
//using Telvovio.Adm.Interface.BusinessObjects.AutoRuleCondition; // namespace declared by no part
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
	public partial class GAdmDataListFactory
	{
		/// <summary>
		/// Lists wflcdrz rows. The LEFT JOIN keeps rows that have no ginszmp match for zmenu_prov,
		/// and their zmenu_prov_txt is then null.
		/// </summary>
		GDataList Make_seznam_wflcdrz_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
		{
			string cmd = @"
SELECT 
wflcdrz.druh_zas,
       wflcdrz.druh_zas_txt,
       wflcdrz.k_v,
       wflcdrz.k_s,
       wflcdrz.aktivita,
       wflcdrz.k_xml,
       wflcdrz.druh_zas_zkr,
       wflcdrz.priz_zahr,
       wflcdrz.priz_doruc,
       wflcdrz.filtr_format,
       wflcdrz.povol_sl,
       wflcdrz.dat_zmena,
       wflcdrz.zmenu_prov,
       wflcdrz.ixs_lpc,
       wflcdrz.druh_zas_rsx,
       ginszmp.nazev_ref AS zmenu_prov_txt
 FROM vas.wflcdrz wflcdrz
 LEFT JOIN vas.ginszmp ON wflcdrz.zmenu_prov = ginszmp.ixs_zmp
  ";

			GWhereBuilder l_where = new GWhereBuilder();
			foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
			{
				// The filter name is the enum member's name, so renaming an enum member changes
				// which branch below accepts it.
				String name = filter.FilterId.ToString();
				GWhere where = new GWhere(filter);
				// Only aktivita and druh_zas are accepted. The column is qualified with the
				// wflcdrz alias so that the condition names this table's column after the join.
				// The rest of the GWhere comes from the filter itself.
				if (name == "aktivita" || name == "druh_zas")
				{
					where.Column = "wflcdrz." + filter.FilterId.ToString();
					l_where.Add(where);
				}
				else
				{
					// An unsupported filter aborts the whole list rather than being skipped, so a
					// client cannot get an unfiltered result by mistake.
					throw new GNotImplementedException(33000077, 21300104, name);
				}
			}

			// WHERE is appended only when at least one condition exists. WhereQM gives the
			// condition text with ? placeholders, and WhereValues holds their values in the same
			// order.
			if (l_where.Count > 0)
			{
				cmd += " WHERE " + l_where.WhereQM;
			}

			// Values are bound by position, so their order must match the placeholders appended to
			// cmd.
			GDataList l_result = MakeDataListFromSqlSelect(21300616, cmd, new GDbTypeList(l_where.WhereValues), a_pozadavek);

			l_result.list_description.list_name = a_pozadavek.list_name;
			l_result.list_description.typ_obj = (short)GGincobjEnumShort.Wflcdrz;
			l_result.list_description.data_right = Make_DataAccessRight(l_result.list_description.typ_obj);
			l_result.list_description.detail_name = "detail_wflcdrz_full";
			l_result.list_description.list_caption = this.GetResourceText(29809161);
			// A zamek field of type Int16 is declared in the description, though the SELECT above
			// has no such column.
			l_result.list_description.list_fields.Add(new GDataFieldDescription("zamek", System.TypeCode.Int16, null));

			//přejmenování sloupečků 
			var languages = new System.Collections.Generic.Dictionary<string, string>() { };
			// No caption overrides are supplied here. Only the list name and the table key
			// "wflcdrz" are passed.
			l_result.SetCaptions(languages, a_pozadavek.list_name, "wflcdrz");

			// druh_zas is registered as the only key field of a row.
			l_result.list_description.list_pk_fields.Add("druh_zas");

			// The flag columns priz_zahr and priz_doruc are given the Boolean base type.
			SetBaseType(l_result.list_description.list_fields, "priz_zahr", GFieldBaseTypeEnum.Boolean);
			SetBaseType(l_result.list_description.list_fields, "priz_doruc", GFieldBaseTypeEnum.Boolean);
			return l_result;
		}

		/// <summary>
		/// Lists ginsfun rows. Besides plain column filters it supports a free-text search, and it
		/// is limited to the current office through the ico column.
		/// </summary>
		GDataList Make_seznam_ginsfun_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
		{
			string cmd = @"SELECT ginsfun.ixs_fun ixs_fun, 
                ginsfun.zkratka zkratka, 
                ginsfun.nazev nazev, 
                ginsfun.poznamka poznamka,
                ginsfun.aktivita aktivita,
                ginsfun.nazev_ref nazev_ref,    
                ginsfun.fc fc,    
                ginsfun.ofic_nazev ofic_nazev, 
                ginsfun.dat_od dat_od,    
                ginsfun.dat_do dat_do,    
                ginsfun.ixs_su ixs_su, 
                ginsfun.ixs_orj ixs_orj,    
                ginsfun.nazev_su nazev_su, 
                ginsfun.nazev_orj nazev_orj, 
                ginsfun.ixs_ref ixs_ref, 
                ginsfun.dat_zmena dat_zmena, 
                ginsfun.zmenu_prov,    
                ginsfun.barva barva,
                ginsfun.priorita_max,
                ginsfun.ico
                FROM vas.ginsfun ginsfun
                ";

			var filters = a_pozadavek.list_filters;

			GWhereBuilder l_where = new GWhereBuilder();
			foreach (GFilter<TFilterId> filtr in filters)
			{
				String name = filtr.FilterId.ToString();
				GWhere where = new GWhere(filtr);
				switch (name)
				{
					// These plain filters keep the GWhere built from the filter and only get the
					// column qualified with the ginsfun alias.
					case "aktivita":
					case "ixs_fun":
					case "ixs_ref":
					case "ixs_su":
						where.Column = "ginsfun." + filtr.FilterId.ToString();
						break;
					// Search replaces the filter's own GWhere entirely, so its operator is
					// ignored. For example, the value "AbC" becomes "%abc%", and that one GString
					// is bound to three placeholders. This gives a case-insensitive substring
					// match on ixs_fun, nazev or nazev_ref.
					case "search":
						GString filterValue = new GString((((String)$"%{filtr.Value}%").Lower()));
						where = new GWhere("(LOWER(ixs_fun) LIKE ? OR LOWER(nazev) LIKE ? OR LOWER(nazev_ref) LIKE ?)", filterValue, filterValue, filterValue);
						break;
					default:
						// Any other filter name throws, so the search and the four columns above
						// are the only filters allowed.
						throw new GNotImplementedException(21300216, 21300104, name);
				}
				// Both the column and the search branch reach this Add. The default branch never
				// does.
				l_where.Add(where);
			}

			//Filtr na úřad
			AddMyIcoConditionToWhere(ref l_where, "ginsfun.ico");

			// Count is checked after the ginsfun.ico office restriction has been applied to
			// l_where by reference, so WHERE covers both.
			if (l_where.Count > 0)
			{
				cmd += " WHERE " + l_where.WhereQM;
			}

			GDataList l_result = MakeDataListFromSqlSelect(21300291, cmd, new GDbTypeList(l_where.WhereValues), a_pozadavek);

			l_result.list_description.list_name = a_pozadavek.list_name;
			l_result.list_description.typ_obj = (short)GGincobjEnumShort.Ginsfun;
			l_result.list_description.data_right = Make_DataAccessRight(l_result.list_description.typ_obj);
			l_result.list_description.detail_name = "detail_ginsfun_full";
			l_result.list_description.list_caption = this.GetResourceText(21300172);

			// Loads a lookup from gincpri that maps priorita_max codes to their text.
			// AddComputeField uses it with TransformationShortDictionary to derive a String
			// column, priorita_max_txt, from priorita_max.
			var dicPriorita = MakeDataEnumShortFromSqlSelect(21300410, "SELECT priorita_max, priorita_max_txt FROM vas.gincpri");
			AddComputeField(l_result, "priorita_max", "priorita_max_txt", System.TypeCode.String, TransformationShortDictionary, dicPriorita);

			// These columns stay in the data but are not shown. The raw priorita_max is hidden
			// because its text form was added above.
			SetCanVisible(l_result.list_description.list_fields, "zmenu_prov", false);
			SetCanVisible(l_result.list_description.list_fields, "dat_zmena", false);
			SetCanVisible(l_result.list_description.list_fields, "barva", false);
			SetCanVisible(l_result.list_description.list_fields, "priorita_max", false);
			SetCanVisible(l_result.list_description.list_fields, "ixs_su", false);//zobrazim nadrazeny us jen v prohlizeci, aby nebylo nutne ladit vyhledava podle par is, jako u sluzeb
			SetCanVisible(l_result.list_description.list_fields, "ixs_orj", false);//zobrazim nadrazenou jednotku jen v prohlizeci, aby nebylo nutne ladit vyhledava podle par is, jako u sluzeb
			SetCanVisible(l_result.list_description.list_fields, "ixs_ref", false);//zobrazim refer jen v prohlizeci, aby nebylo nutne ladit vyhledava podle par is, jako u sluzeb

			//přejmenování sloupečků 
			var languages = new System.Collections.Generic.Dictionary<string, string>() { };
			l_result.SetCaptions(languages, a_pozadavek.list_name, "ginsfun");

			// ixs_fun is the key, matching the detail_ginsfun_full detail form.
			l_result.list_description.list_pk_fields.Add("ixs_fun");

			// Marks the validity range columns dat_od and dat_do as dates.
			SetBaseType(l_result.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
			SetBaseType(l_result.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);

			return l_result;
		}

		/// <summary>
		/// Lists user-to-function assignments from ginvusr, with the user and function names
		/// attached. The joins are written as WHERE equalities, so they act as inner joins. An
		/// assignment appears only if its user, its function and its zmenu_prov row in ginszmp all
		/// exist, and only users with typ_usr = 0 are included.
		/// </summary>
		GDataList Make_seznam_ginsfun_one_ginsusr_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
		{
			string cmd = @"SELECT ginsusr.nazev              ixs_usr_txt,
         ginsfun.nazev_rf           ixs_fun_txt,
         ginvusr.ixs_usr            ixs_usr,
         ginvusr.ixs_fun            ixs_fun,
		 ginvusr.aktivita           aktivita,
         ginvusr.zmenu_prov         zmenu_prov,
         ( SELECT nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = ginvusr.zmenu_prov ) zmenu_prov_txt,
         ginvusr.dat_zmena          dat_zmena,
         ginsfun.ico                ico,
         ginszmp.nazev_ref          zmenu_provedl
    FROM vas.ginvusr			    ginvusr,
         vas.ginsusr                ginsusr,
         vas.ginsfun                ginsfun,
         vas.ginszmp                ginszmp
   WHERE ginvusr.ixs_usr = ginsusr.ixs_usr
     AND ginvusr.ixs_fun = ginsfun.ixs_fun
     AND ginvusr.zmenu_prov = ginszmp.ixs_zmp
     AND ginsusr.typ_usr = 0 
  ";
			var filters = a_pozadavek.list_filters;
			GWhereBuilder l_where = new GWhereBuilder();
			foreach (GFilter<TFilterId> filtr in filters)
			{
				String name = filtr.FilterId.ToString();
				GWhere where = new GWhere(filtr);
				switch (name)
				{
					case "ixs_usr":
					case "ixs_fun":
					// Filters apply to the ginvusr columns, not to the joined tables.
					case "aktivita":
						where.Column = "ginvusr." + filtr.FilterId.ToString();
						break;
					default:
						// Any other filter name throws before the query runs.
						throw new GNotImplementedException(21300259, 21300104, name);

				}
				l_where.Add(where);
			}

			//Filtr na úřad
			AddMyIcoConditionToWhere(ref l_where, "ginsfun.ico");

			// The base query already ends with a WHERE clause, so extra conditions are joined with
			// AND instead of a new WHERE.
			if (l_where.Count > 0)
			{
				cmd += " AND " + l_where.WhereQM;
			}

			GDataList l_result = MakeDataListFromSqlSelect(21300315, cmd, new GDbTypeList(l_where.WhereValues));

			l_result.list_description.list_name = a_pozadavek.list_name;
			l_result.list_description.typ_obj = (short)GGincobjEnumShort.Ginvusr;
			l_result.list_description.data_right = Make_DataAccessRight(l_result.list_description.typ_obj);
			l_result.list_description.detail_name = "detail_ginvusr_full";
			l_result.list_description.list_caption = this.GetResourceText(21300194);

			// The numeric ids are hidden and the name columns are shown in their place. The ids
			// still serve as key fields below.
			SetCanVisible(l_result.list_description.list_fields, "ixs_usr", false);
			SetCanVisible(l_result.list_description.list_fields, "ixs_fun", false);
			SetCanVisible(l_result.list_description.list_fields, "zmenu_prov", false);

			//přejmenování sloupečků 
			var languages = new System.Collections.Generic.Dictionary<string, string>() {
			   {"ico" , "IČO" },
			};

			// Only ico gets an explicit caption here.
			l_result.SetCaptions(languages, a_pozadavek.list_name, "ginvusr");

			// The key is the pair of ixs_fun and ixs_usr, so one row stands for one user–function
			// assignment.
			l_result.list_description.list_pk_fields.Add("ixs_fun");
			l_result.list_description.list_pk_fields.Add("ixs_usr");

			return l_result;
		}

		/// <summary>
		/// Lists ginsesu units that appear in ginsisu with priz_int = 10, built as a UNION of three
		/// SELECTs that share one column list. Each SELECT requires a parent row in ginsesu_nad
		/// through ixs_nad. A unit whose parent is missing is in none of them.
		/// </summary>
		GDataList Make_seznam_ginsisu_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
		{
			// First part: the unit has an ekosico row that matches both its ixs_esu and its ico.
			// ico is read from ekosico and priz_main is 1.
			string cmd1 = @"select 
	                ginsesu.ixs_esu,
	                ginsesu.zkratka, 
	                ginsesu.nazev, 
	                ginsesu.poznamka, 
	                ginsesu.aktivita, 
	                ekosico.ico, 
	                ginsesu.dic,
	                1	priz_main, 
	                ginsesu.ob_jmeno	ob_jmeno, 
	                ginsesu.ulice	ulice, 
	                ginsesu.cor	cor, 
	                ginsesu.cpop	cpop, 
	                ginsesu.cast_obce	cast_obce, 
	                ginsesu.obec	obec, 
	                ginsesu.psc	psc, 
	                ginsesu.tel	tel, 
	                ginsesu.mail	mail, 
	                ginsesu.fax	fax, 
	                ginsesu.st1	st1, 
	                ginsesu.st2	st2, 
	                ginsesu.st3	st3, 
	                ginsesu.st4	st4, 
	                ginsesu.st5	st5, 
	                ginsesu.st6	st6, 
	                ginsesu.st7	st7, 
                    ginsesu.typ_esu typ_esu,
                    ginsesu.typ_org typ_org,
	                ginsesu.dat_zmena	dat_zmena, 
	                ginsesu.zmenu_prov	zmenu_prov, 
                    ginsesu_nad.esu_txt    ixs_nad_txt,
	                (select nazev_rf from vas.ginszmp ginszmp where ginszmp.ixs_zmp = ginsesu.zmenu_prov ) zmenu_prov_txt 
                from 
	                vas.ginsesu ginsesu , 
	                vas.ginsisu ginsisu , 
	                vas.ekosico ekosico ,
                    vas.ginsesu    ginsesu_nad
                where 
	                ginsesu.ixs_esu	= ginsisu.ixs_esu	and 
	                ginsesu.priz_int = 10 and 
	                ekosico.ico	= ginsesu.ico and 
                    ginsesu.ixs_nad = ginsesu_nad.ixs_esu and
	                ekosico.ixs_esu = ginsesu.ixs_esu";

			// Second part: some ekosico row has the unit's ico, but no ekosico row carries its
			// ixs_esu. priz_main is 0.
			string cmd2 = @"select 
	                ginsesu.ixs_esu,
	                ginsesu.zkratka, 
	                ginsesu.nazev, 
	                ginsesu.poznamka, 
	                ginsesu.aktivita, 
	                ginsesu.ico, 
	                ginsesu.dic, 
	                0	priz_main, 
	                ginsesu.ob_jmeno	ob_jmeno, 
	                ginsesu.ulice	ulice, 
	                ginsesu.cor	cor, 
	                ginsesu.cpop	cpop, 
	                ginsesu.cast_obce	cast_obce, 
	                ginsesu.obec	obec, 
	                ginsesu.psc	psc, 
	                ginsesu.tel	tel, 
	                ginsesu.mail	mail, 
	                ginsesu.fax	fax, 
	                ginsesu.st1	st1, 
	                ginsesu.st2	st2, 
	                ginsesu.st3	st3, 
	                ginsesu.st4	st4, 
	                ginsesu.st5	st5, 
	                ginsesu.st6	st6, 
	                ginsesu.st7	st7, 
                    ginsesu.typ_esu typ_esu,
                    ginsesu.typ_org typ_org,
                    ginsesu.dat_zmena	dat_zmena, 
	                ginsesu.zmenu_prov	zmenu_prov, 	
                    ginsesu_nad.esu_txt    ixs_nad_txt,
	                (select nazev_rf from vas.ginszmp ginszmp where ginszmp.ixs_zmp = ginsesu.zmenu_prov ) zmenu_prov_txt 
                from 
	                vas.ginsesu ginsesu , 
	                vas.ginsisu ginsisu , 
	                vas.ekosico ekosico ,
                    vas.ginsesu    ginsesu_nad
                where 
	                ginsesu.ixs_esu	= ginsisu.ixs_esu	and 
	                ginsesu.priz_int = 10 and ekosico.ico	= ginsesu.ico and 
                    ginsesu.ixs_nad = ginsesu_nad.ixs_esu and
	                not exists (select ico from vas.ekosico b where b.ixs_esu = ginsesu.ixs_esu )";

			// Third part: the unit has no ico, or its ico is in no ekosico row. ekosico is not in
			// this FROM, and priz_main is 0.
			string cmd3 = @"select ginsesu.ixs_esu, 
	            ginsesu.zkratka, 
	            ginsesu.nazev, 
	            ginsesu.poznamka, 
	            ginsesu.aktivita, 
	            ginsesu.ico, 
	            ginsesu.dic, 
	            0	priz_main, 
	            ginsesu.ob_jmeno	ob_jmeno, 
	            ginsesu.ulice	ulice, 
	            ginsesu.cor	cor, 
	            ginsesu.cpop	cpop, 
	            ginsesu.cast_obce	cast_obce, 
	            ginsesu.obec	obec, 
	            ginsesu.psc	psc, 
	            ginsesu.tel	tel, 
	            ginsesu.mail	mail, 
	            ginsesu.fax	fax, 
	            ginsesu.st1	st1, 
	            ginsesu.st2	st2, 
	            ginsesu.st3	st3, 
	            ginsesu.st4	st4, 
	            ginsesu.st5	st5, 
	            ginsesu.st6	st6, 
	            ginsesu.st7	st7, 
                ginsesu.typ_esu typ_esu,
                ginsesu.typ_org typ_org,
	            ginsesu.dat_zmena	dat_zmena, 
	            ginsesu.zmenu_prov	zmenu_prov, 
                ginsesu_nad.esu_txt    ixs_nad_txt,
	            (select nazev_rf from vas.ginszmp ginszmp where ginszmp.ixs_zmp = ginsesu.zmenu_prov ) zmenu_prov_txt 
            from 
	            vas.ginsesu ginsesu , 
	            vas.ginsisu ginsisu ,
                vas.ginsesu    ginsesu_nad
            where 
	            ginsesu.ixs_esu	= ginsisu.ixs_esu	and 
	            ginsesu.priz_int = 10 and 
                ginsesu.ixs_nad = ginsesu_nad.ixs_esu and
	            (ginsesu.ico is null or not exists (select ico from vas.ekosico b where b.ico = ginsesu.ico ))";

			var filters = a_pozadavek.list_filters;
			GWhereBuilder l_where = new GWhereBuilder();
			foreach (GFilter<TFilterId> filter in filters)
			{
				String name = filter.FilterId.ToString();
				GWhere where = new GWhere(filter);

				switch (name)
				{
					// Every part aliases the unit table as ginsesu, so one qualified condition
					// text fits all three.
					case "ixs_esu":
					case "aktivita":
						where.Column = "ginsesu." + filter.FilterId.ToString();
						break;

					default:
						// Any other filter name throws before the command is built.
						throw new GNotImplementedException(21300745, 21300104, name);
				}
				l_where.Add(where);
			}

			// The current office ico is always added as a condition. l_where therefore never ends
			// up empty, and each " AND " below is always followed by a condition.
			l_where.Add(new GWhere("ginsesu.ico", OperatorEnum.Equals, this.GetCurrentIco()));

			// The same condition text is appended to each part. UNION drops rows that are exactly
			// the same across parts. For example, with an aktivita filter WhereQM holds two
			// placeholders, aktivita and ico, so the full command has six.
			String cmd = cmd1 + $" AND {l_where.WhereQM}" + " UNION " + cmd2 + $" AND {l_where.WhereQM}" + " UNION " + cmd3 + $" AND {l_where.WhereQM}";

			var where_values = new System.Collections.Generic.List<IGDbType>();
			// i runs 0, 1 and 2, so the values are copied three times, once per SELECT. With
			// values [a, ico] the list becomes [a, ico, a, ico, a, ico], which matches the
			// placeholders in order.
			for (int i = 0; i <= 2; i++)
			{
				foreach (IGDbType l_value in l_where.WhereValues)
				{
					where_values.Add(l_value);
				}
			}

			GDataList l_result = MakeDataListFromSqlSelect(21300616, cmd, new GDbTypeList(where_values.ToArray()), a_pozadavek);

			l_result.list_description.list_name = a_pozadavek.list_name;
			l_result.list_description.typ_obj = (short)GGincobjEnumShort.Ginsisu;
			l_result.list_description.data_right = Make_DataAccessRight(l_result.list_description.typ_obj);
			l_result.list_description.detail_name = "detail_ginsisu_full";
			l_result.list_description.list_caption = this.GetResourceText(29802534);

			// Code-to-text lookups from gincakt, gincesu and ginctyo add the computed String
			// columns aktivita_txt, typ_esu_txt and typ_org_txt next to their codes.
			var dicakt = MakeDataEnumShortFromSqlSelect(21300613, "SELECT aktivita, aktivita_txt FROM vas.gincakt");
			AddComputeField(l_result, "aktivita", "aktivita_txt", System.TypeCode.String, TransformationShortDictionary, dicakt);
			var dicTyp_esu = MakeDataEnumShortFromSqlSelect(21300614, "SELECT typ_esu, typ_esu_txt FROM vas.gincesu");
			AddComputeField(l_result, "typ_esu", "typ_esu_txt", System.TypeCode.String, TransformationShortDictionary, dicTyp_esu);
			var dicTyp_org = MakeDataEnumShortFromSqlSelect(21300614, "SELECT typ_org, typ_org_txt FROM vas.ginctyo");
			AddComputeField(l_result, "typ_org", "typ_org_txt", System.TypeCode.String, TransformationShortDictionary, dicTyp_org);

			// Hides the raw typ_org and typ_esu codes, whose text forms were added above. The list
			// also hides ixs_nad.
			SetCanVisible(l_result.list_description.list_fields, "ixs_nad", false);//zobrazim nadřízený ÚS až v prohlížeči
			SetCanVisible(l_result.list_description.list_fields, "typ_org", false);//sloupec nemůže bejt, protože nemůžu filtrovat podle těchto spec. vlastností
			SetCanVisible(l_result.list_description.list_fields, "typ_esu", false);//sloupec nemůže bejt, protože nemůžu filtrovat podle těchto spec. vlastností

			//přejmenování sloupečků 
			var languages = new System.Collections.Generic.Dictionary<string, string>() {
			   {"typ_esu_txt" , this.GetResourceText(21300294) },
			   {"typ_org_txt" , this.GetResourceText(21300295) }
			};
			// Captions are keyed by "ginsesu", the table the columns come from. The two computed
			// text columns get captions from the resource texts set just above.
			l_result.SetCaptions(languages, a_pozadavek.list_name, "ginsesu");

			// ixs_esu is the key. The UNION yields each unit from only one part, since the three
			// parts' ekosico conditions exclude each other.
			l_result.list_description.list_pk_fields.Add("ixs_esu");

			// priz_main is 1 for rows from the first SELECT and 0 otherwise, and it is shown as a
			// Boolean.
			SetBaseType(l_result.list_description.list_fields, "priz_main", GFieldBaseTypeEnum.Boolean);

			// Sets the display order from a comma-separated list of field names.
			SetFieldstOrder(l_result.list_description.list_fields, "ixs_esu,zkratka,nazev,ob_jmeno,dic,poznamka,ulice,cor,cpop,cast_obce,obec,stat_txt,psc_txt");

			return l_result;
		}

		/// <summary>
		/// Lists szrsage rows. Like the wflcdrz list, it LEFT JOINs ginszmp, here for the nazev_rf
		/// text of zmenu_prov, so rows without a match stay in the result.
		/// </summary>
		private GDataList Make_seznam_szrsage_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
		{
			string cmd = @"
            SELECT 
            szrsage.agenda,
                   szrsage.nazev,
                   szrsage.aktivita,
                   szrsage.poznamka,
                   szrsage.ixs_lpc,
                   szrsage.dat_zmena,
                   szrsage.zmenu_prov,
                   szrsage.ur_pri,
                   szrsage.priz_agr,
                   szrsage.ag_role_num,
                   szrsage.ag_role_status,
                   szrsage.cs2_ag_role,
                   szrsage.seznam_udaju,
                   szrsage.s_prist_rob,
                   szrsage.seznam_udaju_ros,
                   ginszmp.nazev_rf zmenu_prov_txt
             FROM vas.szrsage szrsage
             LEFT JOIN vas.ginszmp ginszmp ON szrsage.zmenu_prov = ginszmp.ixs_zmp
              ";

			GWhereBuilder l_where = new GWhereBuilder();
			foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
			{
				String name = filter.FilterId.ToString();
				GWhere where = new GWhere(filter);
				// Only agenda and aktivita are accepted, qualified with the szrsage alias. Any
				// other name throws.
				if (name == "agenda" || name == "aktivita")
				{
					where.Column = "szrsage." + filter.FilterId.ToString();
					l_where.Add(where);
				}
				else
				{
					throw new GNotImplementedException(33000015, 21300104, name);
				}
			}

			// With no filters the query runs unrestricted. Unlike the ginsfun list, no office
			// condition is added.
			if (l_where.Count > 0)
			{
				cmd += " WHERE " + l_where.WhereQM;
			}

			GDataList l_result = MakeDataListFromSqlSelect(21300616, cmd, new GDbTypeList(l_where.WhereValues), a_pozadavek);

			l_result.list_description.list_name = a_pozadavek.list_name;
			l_result.list_description.typ_obj = (short)GGincobjEnumShort.Szrsage;
			l_result.list_description.data_right = Make_DataAccessRight(l_result.list_description.typ_obj);
			l_result.list_description.detail_name = "detail_szrsage_full";
			l_result.list_description.list_caption = this.GetResourceText(29808385);

			//přejmenování sloupečků 
			var languages = new System.Collections.Generic.Dictionary<string, string>() { };
			l_result.SetCaptions(languages, a_pozadavek.list_name, "szrsage");

			// agenda is the only key field.
			l_result.list_description.list_pk_fields.Add("agenda");

			// s_prist_rob is given the Boolean base type.
			SetBaseType(l_result.list_description.list_fields, "s_prist_rob", GFieldBaseTypeEnum.Boolean);
			return l_result;
		}

		/// <summary>
		/// Lists wflsksl rows with the same pattern: a LEFT JOIN to ginszmp for the name of who
		/// made the last change, and a short list of allowed filters.
		/// </summary>
		private GDataList Make_seznam_wflsksl_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
		{
			string cmd = @"
SELECT 
wflsksl.komb_sluzeb,
       wflsksl.komb_sluzeb_txt,
       wflsksl.zkratka,
       wflsksl.nazev,
       wflsksl.aktivita,
       wflsksl.dat_zmena,
       wflsksl.zmenu_prov,
       wflsksl.filtr_format,
       ginszmp.nazev_ref AS zmenu_prov_txt
 FROM vas.wflsksl wflsksl
 LEFT JOIN vas.ginszmp ON wflsksl.zmenu_prov = ginszmp.ixs_zmp
  ";

			GWhereBuilder l_where = new GWhereBuilder();
			foreach (GFilter<TFilterId> filter in a_pozadavek.list_filters)
			{
				String name = filter.FilterId.ToString();
				GWhere where = new GWhere(filter);
				// Only komb_sluzeb and aktivita are accepted, qualified with the wflsksl alias.
				// Any other name throws.
				if (name == "komb_sluzeb" || name == "aktivita")
				{
					where.Column = "wflsksl." + filter.FilterId.ToString();
					l_where.Add(where);
				}
				else
				{
					throw new GNotImplementedException(33000086, 21300104, name);
				}
			}

			// WHERE is added only when a filter is present. There is no office restriction here.
			if (l_where.Count > 0)
			{
				cmd += " WHERE " + l_where.WhereQM;
			}

			GDataList l_result = MakeDataListFromSqlSelect(21300616, cmd, new GDbTypeList(l_where.WhereValues), a_pozadavek);

			l_result.list_description.list_name = a_pozadavek.list_name;
			l_result.list_description.typ_obj = (short)GGincobjEnumShort.Wflsksl;
			l_result.list_description.data_right = Make_DataAccessRight(l_result.list_description.typ_obj);
			l_result.list_description.detail_name = "detail_wflsksl_full";
			l_result.list_description.list_caption = this.GetResourceText(29809491);

			//přejmenování sloupečků 
			var languages = new System.Collections.Generic.Dictionary<string, string>() { };
			l_result.SetCaptions(languages, a_pozadavek.list_name, "wflsksl");

			// komb_sluzeb is the only key field, matching the detail_wflsksl_full detail form.
			l_result.list_description.list_pk_fields.Add("komb_sluzeb");
			return l_result;
		}
	}
}
