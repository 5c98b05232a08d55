/*
 * Builds server-side data lists for administration screens. Each generic Make_seznam_* method
 * starts from a fixed SQL select and turns the request's filters into extra conditions through a
 * GWhereBuilder. It runs the query with MakeDataListFromSqlSelect and then fills in the list
 * description: object type, access right, list, detail and caption names, computed text fields,
 * hidden columns, captions, primary key fields and date types. The access right is computed from
 * typ_obj, so typ_obj must be set first. A filter id that a method does not map makes it throw
 * GNotImplementedException before any query runs.
 */
using System;
using System.Collections.Generic;
using Telvovio.Adm.Interface;
using static Telvovio.Adm.Interface.GAdmDataTransformation;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.Int.Server.ApplicationServer.DataLists; // namespace declared by no part

namespace Telvovio.Adm.Server
{
    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {
        #region *** MAKE ***

        #region *** MAKE_SEZNAM_WFLSCER_FULL ***

        /// <summary>
        /// Lists wflscer rows with columns from their wflscau row. Only the "aktivita" filter is
        /// accepted. With no filters the query runs without a WHERE and returns every joined row.
        /// </summary>
        private GDataList Make_seznam_wflscer_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
			// The explicit aliases are the field names that the later AddComputeField,
			// SetCanVisible, SetCaptions and SetBaseType calls refer to. Both tables have id_cert,
			// jmeno and otisk, so the wflscau copies get a wflscau_ prefix to keep the field names
			// unique. The inner join leaves out any wflscer row whose ixs_cau has no wflscau
			// match.
			string f_select = @"SELECT wflscer.ixs_cer			ixs_cer,
		wflscer.jmeno				jmeno,
		wflscer.stat				stat,
		wflscer.ulice				ulice,
		wflscer.obec				obec,
		wflscer.firma				firma,
		wflscer.utvar				utvar,
		wflscer.email				email,
		wflscer.id_cert				id_cert,
		wflscer.otisk				otisk,
		wflscer.poznamka			poznamka,
		wflscer.dat_od				dat_od,
		wflscer.dat_do				dat_do,
		wflscer.aktivita			aktivita,
		wflscer.adresa				adresa,
		wflscer.tel					tel,
        wflscer.ixs_cau             ixs_cau,
        wflscer.bio                 bio,
        wflscer.typ_cer             typ_cer,
        wflscer.stav_revok          stav_revok,
        wflscer.dat_revok           dat_revok,
        wflscer.ixs_cer_next        ixs_cer_next,
        wflscer.priz_int            priz_int,
        wflscau.priz_akr            priz_akr,
        wflscau.id_cert             wflscau_id_cert,
        wflscau.jmeno               wflscau_jmeno,
        wflscau.otisk               wflscau_otisk
   FROM vas.wflscer 		wflscer
   INNER JOIN vas.wflscau   wflscau ON wflscer.ixs_cau = wflscau.ixs_cau 
";

			// If list_filters is not this exact array type, the cast throws InvalidCastException.
			// If it is null, the foreach below throws NullReferenceException.
			GFilter<TFilterId>[] l_filters = (GFilter<TFilterId>[])a_pozadavek.list_filters;
			GWhereBuilder l_where = new GWhereBuilder();

			foreach (GFilter<TFilterId> l_filter in l_filters)
			{
				// The enum member name is the switch key, so a filter id only works if the enum
				// member is spelled exactly like a case label.
				var l_filter_id = l_filter.FilterId.ToString();
				GWhere l_gwhere = new GWhere(l_filter);

				switch (l_filter_id)
				{
					case "aktivita":
						// Only a name that matched a case label reaches Column, so only listed
						// column names end up in the SQL text. For example, filter id aktivita
						// gives Column "wflscer.aktivita".
						l_gwhere.Column = string.Concat("wflscer.", l_filter.FilterId.ToString());
						break;
					default:
						// An unmapped filter aborts the whole request rather than being ignored.
						throw new GNotImplementedException(21300470, 21300104, l_filter_id);

				}

				l_where.Add(l_gwhere);
			}


			//vytvoření where
			if (l_where.Count > 0)
			{
				// The base query has no WHERE clause of its own, so the conditions start one here.
				// If a WHERE is ever added to the select above, this must become " AND " as in the
				// other methods.
				f_select += " WHERE " + l_where.WhereQM;
			}

			// The condition text from WhereQM and the values from WhereValues are passed
			// separately, so the two must come from the same builder.
			GDataList l_seznam = MakeDataListFromSqlSelect(21300471, f_select, new GDbTypeList(l_where.WhereValues), null);

			l_seznam.list_description.typ_obj = (short)GGincobjEnumShort.Wflscau;
			// Must follow the typ_obj assignment, because the access right is derived from it.
			l_seznam.list_description.data_right = Make_DataAccessRight(l_seznam.list_description.typ_obj);
			l_seznam.list_description.list_name = a_pozadavek.list_name;
			l_seznam.list_description.detail_name = "detail_wflscer_full";
			l_seznam.list_description.list_caption = this.GetResourceText(21300185);

			// Adds the text field stav_revok_txt, which TransformationDbEnumShort derives from
			// stav_revok using the GWflcrevEnumShort type. The raw code is hidden further down.
			AddComputeField(l_seznam, "stav_revok", "stav_revok_txt", TypeCode.String,
							new GTransformacniFunkce(TransformationDbEnumShort), typeof(GWflcrevEnumShort));

			AddComputeField(l_seznam, "priz_akr", "priz_akr_txt", TypeCode.String,
							new GTransformacniFunkce(TransformationDbEnumShort), typeof(GWflcpakEnumShort));


			AddComputeField(l_seznam, "aktivita", "aktivita_txt", TypeCode.String,
							new GTransformacniFunkce(TransformationDbEnumShort), typeof(GGincaktEnumShort));

			// Hides the raw codes that have _txt counterparts, plus the internal index columns.
			SetCanVisible(l_seznam.list_description.list_fields, "priz_akr", false);
			SetCanVisible(l_seznam.list_description.list_fields, "aktivita", false);
			SetCanVisible(l_seznam.list_description.list_fields, "ixs_cau", false);
			SetCanVisible(l_seznam.list_description.list_fields, "stav_revok", false);
			SetCanVisible(l_seznam.list_description.list_fields, "priz_int", false);
			SetCanVisible(l_seznam.list_description.list_fields, "ixs_cer_next", false);

			//Zobrazované captions
			Dictionary<String, String> l_dfields = new Dictionary<String, String>();

			// pevné popisky prvků

			l_dfields.Add("wflscau_id_cert", this.GetResourceText(21300162));
			// Dictionary.Add throws ArgumentException on a duplicate key, so each fixed caption
			// key may appear only once.
			l_dfields.Add("wflscau_jmeno", this.GetResourceText(21300163));
			l_dfields.Add("wflscau_otisk", this.GetResourceText(21300164));
			l_dfields.Add("stav_revok_txt", this.GetResourceText(21300165));

			// Passes the fixed captions for the aliased wflscau columns and stav_revok_txt,
			// together with the list name and the "wflscer" table name.
			l_seznam.SetCaptions(l_dfields, a_pozadavek.list_name, "wflscer");
			// ixs_cer is the single key field that identifies a row of this list.
			l_seznam.list_description.list_pk_fields.Add("ixs_cer");

			// Marks the validity dates as Date fields.
			SetBaseType(l_seznam.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
			SetBaseType(l_seznam.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);

			return l_seznam;
        }
        #endregion


        #region *** MAKE_SEZNAM_GINSREF_ONE_WFLVCER_FULL ***
        /// <summary>
        /// Seznam ginsref_full group by ginsref_id (pouze záznamy z tabulky wflvcer )
        /// </summary>
        /// <param name="a_pozadavek">požadavek</param>
        /// <returns>datový seznam položek</returns>
        private GDataList Make_seznam_ginsref_one_wflvcer_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
			// Certificates joined to their wflvcer rows. One certificate yields as many rows as it
			// has matching wflvcer rows, and a certificate with none is left out.
			string f_select = @"SELECT wflscer.jmeno			jmeno,
		wflscer.id_cert				id_cert,
		wflscer.otisk				otisk,
		wflscer.dat_od				dat_od,
		wflscer.dat_do				dat_do,
        wflscer.ixs_cer				ixs_cer,
        wflvcer.ixs             	ixs,
        wflvcer.lic             	lic,
        wflvcer.por_zast        	por_zast,
        wflvcer.aktivita        	aktivita
   FROM vas.wflscer 		wflscer
   INNER JOIN vas.wflvcer   wflvcer ON wflscer.ixs_cer = wflvcer.ixs_cer
";

			// Same filter handling as the list above, but filter ids are checked against the
			// wflvcer columns.
			GFilter<TFilterId>[] l_filters = (GFilter<TFilterId>[])a_pozadavek.list_filters;
			GWhereBuilder l_where = new GWhereBuilder();

			foreach (GFilter<TFilterId> l_filter in l_filters)
			{
				var l_filter_id = l_filter.FilterId.ToString();
				GWhere l_gwhere = new GWhere(l_filter);

				switch (l_filter_id)
				{
					case "aktivita":
						// aktivita filters the wflvcer row's activity, not the certificate's.
						l_gwhere.Column = string.Concat("wflvcer.", l_filter.FilterId.ToString());
						break;
					// This is the only case here where the filter id and the column differ:
					// "ixs_ref" is matched against wflvcer.ixs.
					case "ixs_ref":
						//Filtr na konkretní ixs_ref pokud je zadaný, pak jemu odpovídající ixs_cer se daji k dispozici pro různá zadání
						l_gwhere.Column = "wflvcer.ixs";
						break;
					default:
						// Unmapped filter ids abort with their own message code.
						throw new GNotImplementedException(21300479, 21300104, l_filter_id);

				}

				l_where.Add(l_gwhere);
			}


			//vytvoření where
			if (l_where.Count > 0)
			{
				// No WHERE exists in the base select, so the conditions open one.
				f_select += " WHERE " + l_where.WhereQM;
			}

			// The call uses a different message code than the other lists, which keeps errors from
			// each list distinguishable.
			GDataList l_seznam = MakeDataListFromSqlSelect(21300480, f_select, new GDbTypeList(l_where.WhereValues), null);

			l_seznam.list_description.typ_obj = (short)GGincobjEnumShort.Wflscau;
			l_seznam.list_description.data_right = Make_DataAccessRight(l_seznam.list_description.typ_obj);
			l_seznam.list_description.list_name = a_pozadavek.list_name;
			l_seznam.list_description.detail_name = "detail_wflscer_full";
			l_seznam.list_description.list_caption = this.GetResourceText(21300186);


			// Only activity gets a text field here. The other hidden wflvcer columns are kept in
			// the row but not shown.
			AddComputeField(l_seznam, "aktivita", "aktivita_txt", TypeCode.String,
							new GTransformacniFunkce(TransformationDbEnumShort), typeof(GGincaktEnumShort));


			SetCanVisible(l_seznam.list_description.list_fields, "aktivita", false);
			SetCanVisible(l_seznam.list_description.list_fields, "ixs", false);
			SetCanVisible(l_seznam.list_description.list_fields, "lic", false);
			SetCanVisible(l_seznam.list_description.list_fields, "por_zast", false);

			//Zobrazované captions
			Dictionary<String, String> l_dfields = new Dictionary<String, String>();

			// The captions dictionary is empty, so only the list name and the "wflscer" table name
			// are passed to SetCaptions.
			l_seznam.SetCaptions(l_dfields, a_pozadavek.list_name, "wflscer");
			// ixs_cer alone is the key, even though one certificate can occur on several rows of
			// this join.
			l_seznam.list_description.list_pk_fields.Add("ixs_cer");

			// Same date typing as the wflscer list.
			SetBaseType(l_seznam.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
			SetBaseType(l_seznam.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);

			return l_seznam;
		}
        #endregion

        #region *** MAKE_SEZNAM_GINSPOD_ONE_SSLVRSU_FULL ***

        /// <summary>
        /// Vrací seznam položek ginspod v číselné řadě spisů
        /// </summary>
        /// <param name="a_pozadavek">požadavek na vyplnění datového seznamu</param>
        /// <returns>datový seznam typu GDataList</returns>
        private GDataList Make_seznam_ginspod_one_sslvrsu_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
			// Joins sslvrsu to sslsden through an old-style comma join whose condition already
			// sits in the WHERE clause. The scalar subquery turns zmenu_prov into zmenu_prov_txt.
			// It gives NULL when no ginszmp row matches and fails if more than one does.
			string f_select = @"SELECT sslvrsu.ixs_su             ixs_su,
         sslvrsu.sslden             sslden,
         sslvrsu.subrada            subrada,   
		 sslvrsu.aktivita           aktivita,
 		 sslvrsu.dat_od				dat_od,
		 sslvrsu.dat_do				dat_do,
         sslvrsu.zmenu_prov         zmenu_prov,
         ( SELECT nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = sslvrsu.zmenu_prov ) zmenu_prov_txt,
         sslvrsu.dat_zmena          dat_zmena,
         sslsden.nazev              nazev,
         sslsden.priz_den_cj        priz_den_cj
    FROM vas.sslvrsu			    sslvrsu,
         vas.sslsden                sslsden
   WHERE sslvrsu.sslden = sslsden.sslden
  ";

			// Filters accepted here are ixs_su and aktivita. Both are columns of sslvrsu.
			GFilter<TFilterId>[] l_filters = (GFilter<TFilterId>[])a_pozadavek.list_filters;
			GWhereBuilder l_where = new GWhereBuilder();

			foreach (GFilter<TFilterId> l_filter in l_filters)
			{
				var l_filter_id = l_filter.FilterId.ToString();
				GWhere l_gwhere = new GWhere(l_filter);

				switch (l_filter_id)
				{
					case "ixs_su":
					case "aktivita":
						// Both accepted ids share one branch, because each is prefixed with
						// "sslvrsu." unchanged.
						l_gwhere.Column = string.Concat("sslvrsu.", l_filter.FilterId.ToString());
						break;
					default:
						throw new GNotImplementedException(21300195, 21300104, l_filter_id);

				}

				l_where.Add(l_gwhere);
			}


			//vytvoření where
			if (l_where.Count > 0)
			{
				// The base select already has a WHERE for the join, so filters are chained with
				// AND. For example, filters ixs_su and aktivita add two entries, so Count is 2 and
				// their conditions follow " AND ".
				f_select += " AND " + l_where.WhereQM;
			}

			GDataList l_seznam = MakeDataListFromSqlSelect(21300307, f_select, new GDbTypeList(l_where.WhereValues), null);

			l_seznam.list_description.list_name = a_pozadavek.list_name;

			// typ_obj is set before data_right because the access right is computed from it.
			l_seznam.list_description.typ_obj = (short)GGincobjEnumShort.Sslvrsu;
			l_seznam.list_description.data_right = Make_DataAccessRight(l_seznam.list_description.typ_obj);
			l_seznam.list_description.detail_name = "detail_sslvrsu_full";
			l_seznam.list_description.list_caption = this.GetResourceText(21300187);

			// Display texts for the codes 0 to 3 in priz_den_cj. They are used by
			// TransformationShortDictionary below rather than by an enum type.
			Dictionary<int, String> l_prizden = new Dictionary<int, String>()
			{
				{ 0 , "Číselná řada spisů"},
				{ 1 , "Číselná řada dokumentů"},
				{ 2 , "Číselná řada dokumentů a spisů"},
				{ 3 , "Číselná řada spisů odvozená od dokumentů"}
			};

			// priz_den_cj_txt is derived from priz_den_cj through the dictionary above, and the
			// raw code is hidden.
			AddComputeField(l_seznam, "priz_den_cj", "priz_den_cj_txt", TypeCode.String,
							new GTransformacniFunkce(TransformationShortDictionary), l_prizden);

			// Only sslden, nazev and priz_den_cj_txt are left visible.
			SetCanVisible(l_seznam.list_description.list_fields, "ixs_su", false);
			SetCanVisible(l_seznam.list_description.list_fields, "subrada", false);
			SetCanVisible(l_seznam.list_description.list_fields, "aktivita", false);
			SetCanVisible(l_seznam.list_description.list_fields, "dat_od", false);
			SetCanVisible(l_seznam.list_description.list_fields, "dat_do", false);
			SetCanVisible(l_seznam.list_description.list_fields, "zmenu_prov", false);
			SetCanVisible(l_seznam.list_description.list_fields, "zmenu_prov_txt", false);
			SetCanVisible(l_seznam.list_description.list_fields, "dat_zmena", false);
			SetCanVisible(l_seznam.list_description.list_fields, "priz_den_cj", false);

			//Zobrazované captions
			Dictionary<String, String> l_dfields = new Dictionary<String, String>();
			// Captions come only from the list name and the "sslvrsu" table name, because no fixed
			// captions are added.
			l_seznam.SetCaptions(l_dfields, a_pozadavek.list_name, "sslvrsu");
			// A row is identified by the three-part key ixs_su, sslden and subrada.
			l_seznam.list_description.list_pk_fields.Add("ixs_su");
			l_seznam.list_description.list_pk_fields.Add("sslden");
			l_seznam.list_description.list_pk_fields.Add("subrada");

			// The dates are typed as Date even though they are hidden.
			SetBaseType(l_seznam.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
			SetBaseType(l_seznam.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);

			return l_seznam;

		}

        #endregion

        #region *** MAKE_SEZNAM_GINSORJ_ONE_SSLVROJ_FULL ***
        /// <summary>
        /// Vrací seznam položek ginsorj v číselné řadě spisů
        /// </summary>
        /// <param name="a_pozadavek">požadavek na vyplnění datového seznamu</param>
        /// <returns>datový seznam typu GDataList</returns>
        private GDataList Make_seznam_ginsorj_one_sslvroj_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
			// Same shape as the sslvrsu list, but for sslvroj rows keyed by ixs_orj.
			string f_select = @"SELECT sslvroj.ixs_orj            ixs_orj,
         sslvroj.sslden             sslden,
         sslvroj.subrada            subrada,   
		 sslvroj.aktivita           aktivita,
 		 sslvroj.dat_od				dat_od,
		 sslvroj.dat_do				dat_do,
         sslvroj.zmenu_prov         zmenu_prov,
         ( SELECT nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = sslvroj.zmenu_prov ) zmenu_prov_txt,
         sslvroj.dat_zmena          dat_zmena,
         sslsden.nazev              nazev,
         sslsden.priz_den_cj        priz_den_cj
    FROM vas.sslvroj			    sslvroj,
         vas.sslsden                sslsden
   WHERE sslvroj.sslden = sslsden.sslden
  ";

			// Accepted filters are ixs_orj and aktivita.
			GFilter<TFilterId>[] l_filters = (GFilter<TFilterId>[])a_pozadavek.list_filters;
			GWhereBuilder l_where = new GWhereBuilder();

			foreach (GFilter<TFilterId> l_filter in l_filters)
			{
				var l_filter_id = l_filter.FilterId.ToString();
				GWhere l_gwhere = new GWhere(l_filter);

				switch (l_filter_id)
				{
					case "ixs_orj":
					case "aktivita":
						// Both ids are turned into "sslvroj." columns of the same name.
						l_gwhere.Column = string.Concat("sslvroj.", l_filter.FilterId.ToString());
						break;
					default:
						throw new GNotImplementedException(21300236, 21300104, l_filter_id);

				}

				l_where.Add(l_gwhere);
			}


			//vytvoření where
			if (l_where.Count > 0)
			{
				// AND is used because the join condition already opened the WHERE clause.
				f_select += " AND " + l_where.WhereQM;
			}

			// Runs the select with the collected filter values and returns the list that the rest
			// of this method decorates.
			GDataList l_seznam = MakeDataListFromSqlSelect(21300309, f_select, new GDbTypeList(l_where.WhereValues), null);

			l_seznam.list_description.typ_obj = (short)GGincobjEnumShort.Sslvroj;
			l_seznam.list_description.data_right = Make_DataAccessRight(l_seznam.list_description.typ_obj);
			l_seznam.list_description.list_name = a_pozadavek.list_name;
			l_seznam.list_description.detail_name = "detail_sslvroj_full";
			l_seznam.list_description.list_caption = this.GetResourceText(21300188);

			// The same code-to-text table as in the sslvrsu list. A change to one should be made
			// to both.
			Dictionary<int, String> l_prizden = new Dictionary<int, String>()
			{
				{ 0 , "Číselná řada spisů"},
				{ 1 , "Číselná řada dokumentů"},
				{ 2 , "Číselná řada dokumentů a spisů"},
				{ 3 , "Číselná řada spisů odvozená od dokumentů"}
			};

			// The raw priz_den_cj code is replaced on screen by priz_den_cj_txt.
			AddComputeField(l_seznam, "priz_den_cj", "priz_den_cj_txt", TypeCode.String,
							new GTransformacniFunkce(TransformationShortDictionary), l_prizden);

			// Leaves sslden, nazev and priz_den_cj_txt visible.
			SetCanVisible(l_seznam.list_description.list_fields, "ixs_orj", false);
			SetCanVisible(l_seznam.list_description.list_fields, "subrada", false);
			SetCanVisible(l_seznam.list_description.list_fields, "aktivita", false);
			SetCanVisible(l_seznam.list_description.list_fields, "dat_od", false);
			SetCanVisible(l_seznam.list_description.list_fields, "dat_do", false);
			SetCanVisible(l_seznam.list_description.list_fields, "zmenu_prov", false);
			SetCanVisible(l_seznam.list_description.list_fields, "zmenu_prov_txt", false);
			SetCanVisible(l_seznam.list_description.list_fields, "dat_zmena", false);
			SetCanVisible(l_seznam.list_description.list_fields, "priz_den_cj", false);

			//Zobrazované captions
			Dictionary<String, String> l_dfields = new Dictionary<String, String>();
			// Captions are resolved from the list name and the "sslvroj" table name.
			l_seznam.SetCaptions(l_dfields, a_pozadavek.list_name, "sslvroj");
			// Three-part key: ixs_orj, sslden and subrada.
			l_seznam.list_description.list_pk_fields.Add("ixs_orj");
			l_seznam.list_description.list_pk_fields.Add("sslden");
			l_seznam.list_description.list_pk_fields.Add("subrada");

			// Marks the validity dates as Date fields.
			SetBaseType(l_seznam.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date);
			SetBaseType(l_seznam.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date);

			return l_seznam;

		}

            #endregion

        #region *** MAKE_SEZNAM_GINSINS_ONE_GINSUSR_FULL ***
        /// <summary>
        /// Seznam uzivatelu mapovani na skupinu
        /// </summary>
        /// <param name="a_pozadavek">požadavek na vyplnění datového seznamu</param>
        /// <returns>datový seznam typu GDataList</returns>
        private GDataList Make_seznam_ginsins_one_ginsusr_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
			// Links ginvinu rows to the ginsusr name through a comma join. Only ginsusr rows with
			// typ_usr = 0 take part.
			string f_select = @"SELECT ginsusr.nazev              nazev,
         ginvinu.ixs_usr            ixs_usr,
         ginvinu.ixs_ins            ixs_ins,
         ginvinu.lic                lic,   
		 ginvinu.aktivita           aktivita,
         ginvinu.zmenu_prov         zmenu_prov,
         ( SELECT nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = ginvinu.zmenu_prov ) zmenu_prov_txt,
         ginvinu.dat_zmena          dat_zmena
    FROM vas.ginvinu			    ginvinu,
         vas.ginsusr                ginsusr
   WHERE ginvinu.ixs_usr = ginsusr.ixs_usr
     AND ginsusr.typ_usr = 0 
  ";

			// Accepted filters are ixs_ins, aktivita and lic. Each is a ginvinu column of the same
			// name.
			GFilter<TFilterId>[] l_filters = (GFilter<TFilterId>[])a_pozadavek.list_filters;
			GWhereBuilder l_where = new GWhereBuilder();

			foreach (GFilter<TFilterId> l_filter in l_filters)
			{
				var l_filter_id = l_filter.FilterId.ToString();
				GWhere l_gwhere = new GWhere(l_filter);

				switch (l_filter_id)
				{
					case "ixs_ins":
					case "aktivita":
					case "lic":
						l_gwhere.Column = string.Concat("ginvinu.", l_filter.FilterId.ToString());
						break;
					default:
						throw new GNotImplementedException(21300239, 21300104, l_filter_id);

				}

				l_where.Add(l_gwhere);
			}


			//vytvoření where
			if (l_where.Count > 0)
			{
				// The base WHERE already holds the join and the typ_usr condition, so filters are
				// added with AND.
				f_select += " AND " + l_where.WhereQM;
			}

			// Runs the select with the collected filter values.
			GDataList l_seznam = MakeDataListFromSqlSelect(21300310, f_select, new GDbTypeList(l_where.WhereValues), null);

			l_seznam.list_description.list_name = a_pozadavek.list_name;
			// Assigned before data_right, which depends on it.
			l_seznam.list_description.typ_obj = (short)GGincobjEnumShort.Ginvinu;
			l_seznam.list_description.data_right = Make_DataAccessRight(l_seznam.list_description.typ_obj);
			l_seznam.list_description.detail_name = "detail_seznam_ginsins_one_ginsusr_full";
			l_seznam.list_description.list_caption = this.GetResourceText(21300189);
			// Unlike the other lists, this one also sets a short caption, as a fixed literal.
			l_seznam.list_description.list_short_caption = "Skupiny přiřazené k instanci";


			// ixs_usr and nazev stay visible.
			SetCanVisible(l_seznam.list_description.list_fields, "ixs_ins", false);
			SetCanVisible(l_seznam.list_description.list_fields, "lic", false);
			SetCanVisible(l_seznam.list_description.list_fields, "aktivita", false);
			SetCanVisible(l_seznam.list_description.list_fields, "zmenu_prov", false);
			SetCanVisible(l_seznam.list_description.list_fields, "zmenu_prov_txt", false);
			SetCanVisible(l_seznam.list_description.list_fields, "dat_zmena", false);

			//Zobrazované captions
			Dictionary<String, String> l_dfields = new Dictionary<String, String>();

			// pevné popisky prvků
			l_dfields.Add("ixs_usr", "ID");
			// ixs_usr gets the literal caption "ID" and nazev gets a resource text. Both go in as
			// fixed captions.
			l_dfields.Add("nazev", this.GetResourceText(21300131));

			// The fixed captions are passed with the list name and the "ginvinu" table name.
			l_seznam.SetCaptions(l_dfields, a_pozadavek.list_name, "ginvinu");
			// Three-part key: ixs_usr, ixs_ins and lic.
			l_seznam.list_description.list_pk_fields.Add("ixs_usr");
			l_seznam.list_description.list_pk_fields.Add("ixs_ins");
			l_seznam.list_description.list_pk_fields.Add("lic");

			return l_seznam;
		}
        #endregion

        #region *** Make_seznam_ginspar_ginsins_full ***

        /// <summary>
        /// Lists ginspar parameters at configuration level 40. It also records the subject filter
        /// in detail_data so a detail opened from this list gets the same level and subject.
        /// </summary>
        private GDataList Make_seznam_ginspar_ginsins_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
			// Rows are limited by constants in the SQL: uroven_cfg 40, gincpar.aktivita 100,
			// priz_zobr 1 and gincpau.aktivita_usr 100. gincpau is used only in join conditions
			// and contributes no column.
			string f_select = @"SELECT ginspar.uroven_cfg         uroven_cfg,
		 ginspar.subj_cfg           subj_cfg,
		 ginspar.param              param, 
		 gincpar.param_txt          param_txt,
		 ginspar.config             config,
		 ginspar.config_txt         config_txt,
		 ginspar.aktivita           aktivita,
		 gincpar.priz_cen           priz_cen, 
		 ginspar.dat_zmena          dat_zmena,
		 ginspar.zmenu_prov         zmenu_prov,
        ( SELECT nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = ginspar.zmenu_prov ) zmenu_prov_txt
   FROM vas.ginspar ginspar,
      	vas.gincpar gincpar,
		vas.gincpau gincpau
  WHERE	ginspar.param        = gincpar.param
    AND ginspar.uroven_cfg   = 40
    AND	gincpar.aktivita     = 100
    AND	gincpar.priz_zobr    = 1
    AND	gincpau.param		 = ginspar.param
    AND	gincpau.uroven_cfg	 = ginspar.uroven_cfg
    AND	gincpau.aktivita_usr = 100
  ";
			// This keeps its initial value unless a subj_cfg filter is present. With several
			// subj_cfg filters, the last one wins.
			string f_subj_cfg = "";

			GFilter<TFilterId>[] l_filters = (GFilter<TFilterId>[])a_pozadavek.list_filters;
			GWhereBuilder l_where = new GWhereBuilder();

			foreach (GFilter<TFilterId> l_filter in l_filters)
			{
				var l_filter_id = l_filter.FilterId.ToString();
				GWhere l_gwhere = new GWhere(l_filter);

				switch (l_filter_id)
				{
					case "subj_cfg":
						l_gwhere.Column = string.Concat("ginspar.", l_filter.FilterId.ToString());
						// The filter's value is cast to GString and then to string. This throws
						// InvalidCastException if the filter is not a GBaseFilter<IGDbType> or its
						// value is not a GString.
						f_subj_cfg = (string)(GString)((GBaseFilter<IGDbType>)l_filter).Value;
						break;
					case "aktivita":
						// aktivita here is ginspar's own activity, not the gincpar.aktivita fixed
						// in the SQL.
						l_gwhere.Column = string.Concat("ginspar.", l_filter.FilterId.ToString());
						break;
					default:
						throw new GNotImplementedException(21300284, 21300104, l_filter_id);
				}

				l_where.Add(l_gwhere);
			}


			//vytvoření where
			if (l_where.Count > 0)
			{
				// AND is used because the base select already has a WHERE.
				f_select += " AND " + l_where.WhereQM;
			}

			GDataList l_seznam = MakeDataListFromSqlSelect(21300311, f_select, new GDbTypeList(l_where.WhereValues), null);

			l_seznam.list_description.list_name = a_pozadavek.list_name;
			// Ginspar_ins is assigned before data_right, which is derived from it.
			l_seznam.list_description.typ_obj = (short)GGincobjEnumShort.Ginspar_ins;
			l_seznam.list_description.data_right = Make_DataAccessRight(l_seznam.list_description.typ_obj);
			l_seznam.list_description.detail_name = "detail_ginspar_ginsins_full";
			l_seznam.list_description.list_caption = this.GetResourceText(21300190);

			//set filters
			l_seznam.list_description.list_filters = new List<IGFilter>();
			foreach (GFilter<TFilterId> l_filter in l_filters)
			{
				l_seznam.list_description.list_filters.Add(l_filter);
			}
			l_seznam.detail_data = new GDbTypeDictionary();
			// 40 matches the uroven_cfg constant in the select. If one is changed, the other must
			// change too.
			l_seznam.detail_data.Add("uroven_cfg", (short)40);
			// Stores the subject taken from the subj_cfg filter, or the initial value when there
			// was none.
			l_seznam.detail_data.Add("subj_cfg", f_subj_cfg);

			// Unlike the other lists, this one uses TransformationDbEnumShortToXml for
			// aktivita_txt.
			AddComputeField(l_seznam, "aktivita", "aktivita_txt", TypeCode.String,
							new GTransformacniFunkce(TransformationDbEnumShortToXml), typeof(GGincaktEnumShort));

			// Leaves param, param_txt and config_txt visible.
			SetCanVisible(l_seznam.list_description.list_fields, "uroven_cfg", false);
			SetCanVisible(l_seznam.list_description.list_fields, "subj_cfg", false);
			SetCanVisible(l_seznam.list_description.list_fields, "config", false);
			SetCanVisible(l_seznam.list_description.list_fields, "priz_cen", false);
			SetCanVisible(l_seznam.list_description.list_fields, "aktivita", false);
			SetCanVisible(l_seznam.list_description.list_fields, "zmenu_prov", false);
			SetCanVisible(l_seznam.list_description.list_fields, "zmenu_prov_txt", false);
			SetCanVisible(l_seznam.list_description.list_fields, "dat_zmena", false);
			//Zobrazované captions
			Dictionary<String, String> l_dfields = new Dictionary<String, String>();

			// Captions come from the list name and the "ginspar" table name.
			l_seznam.SetCaptions(l_dfields, a_pozadavek.list_name, "ginspar");
			// The key is uroven_cfg, subj_cfg and param, the same pair of level and subject that
			// detail_data carries.
			l_seznam.list_description.list_pk_fields.Add("uroven_cfg");
			l_seznam.list_description.list_pk_fields.Add("subj_cfg");
			l_seznam.list_description.list_pk_fields.Add("param");

			return l_seznam;
		}

        #endregion

        #endregion    
    }
}
