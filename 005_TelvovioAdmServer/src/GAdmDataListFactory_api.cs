/*
 * Builds the admin server's list results (GDataList). Each method composes a SQL SELECT over vas
 * tables and turns the request's filters into parameterized conditions through GWhereBuilder. It
 * runs the query with MakeDataListFromSqlSelect, then fills the list description: object type,
 * access right derived from that type, detail name, caption, hidden fields, captions and primary
 * key fields. Three pairs of methods each give a link table joined to a lookup table plus a picker
 * over that lookup table. The last method reads a processing log windowed below its highest
 * sequence number, with a row cap and two code-to-text fields.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using static Telvovio.Adm.Interface.GAdmDataTransformation;
//using Telvovio.General.Interface; // namespace declared by no part
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Spravce DataListu.
	/// </summary>
	public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
	{
		/// <summary>
		/// Lists sslvzvs rows. The inner join adds the ginstre name as ixs_tre_txt, and a
		/// correlated subquery adds the ginszmp nazev_rf as zmenu_prov_txt. Only zp_vyriz and
		/// aktivita are accepted as filters.
		/// </summary>
		private GDataList Make_seznam_sslszvs_one_sslvzvs_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek ) where TFilterId : Enum
		{
			// The join condition already occupies the WHERE clause, so filters are later appended
			// with AND. The scalar subquery yields NULL when no ginszmp row matches, and the
			// implicit inner join drops sslvzvs rows without a ginstre match.
			string sql = @"SELECT sslvzvs.zp_vyriz           zp_vyriz,
         sslvzvs.ixs_tre		    ixs_tre,
         sslvzvs.aktivita           aktivita,
         ( SELECT nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = sslvzvs.zmenu_prov ) zmenu_prov_txt,
         sslvzvs.dat_zmena          dat_zmena,
	     ginstre.nazev			    ixs_tre_txt,
         sslvzvs.poznamka           poznamka
    FROM vas.sslvzvs		sslvzvs,
		 vas.ginstre		ginstre
   WHERE sslvzvs.ixs_tre		= ginstre.ixs_tre 
  ";
			GFilter<TFilterId>[] filters = a_pozadavek.list_filters;
			// FILTRY: builder
			GWhereBuilder whb = new GWhereBuilder();

			foreach( GFilter<TFilterId> filter in filters )
			{
				// The enum member name serves both as the switch key and as the column name, so
				// filter enum names must spell the sslvzvs column names exactly.
				string id = filter.FilterId.ToString();
				GWhere wh = new GWhere( filter );
				switch( id )
				{
					case "zp_vyriz":
					case "aktivita":
						wh.Column = "sslvzvs." + filter.FilterId.ToString();
						break;
					default:
						// An unrecognised filter id aborts the whole list with an exception rather
						// than being skipped.
						throw new GNotImplementedException( 21300507, 21300104, id );
				}
				whb.Add( wh );
			}
			// FILTRY: WHERE
			if( whb.Count > 0 )
				// SQL: filter
				sql += " AND " + whb.WhereQM;

			// Filter values travel separately from the SQL text, in the same order as the
			// placeholders that WhereQM writes into the condition. With no filters, the value list
			// is empty and every joined row is returned.
			GDataList vystup = this.MakeDataListFromSqlSelect( 21300508, sql, new GDbTypeList( whb.WhereValues ) );

			vystup.list_description.typ_obj = (short)GGincobjEnumShort.Sslvzvs;
			// Make_DataAccessRight is given the type just stored in typ_obj, so typ_obj has to be
			// set first.
			vystup.list_description.data_right = Make_DataAccessRight( vystup.list_description.typ_obj );

			vystup.list_description.list_name = a_pozadavek.list_name;
			vystup.list_description.detail_name = "detail_sslvzvs_full";
			vystup.list_description.list_caption = this.GetResourceText( 21300207 );


			// nastaveni viditelnsoti polozek
			SetCanVisible( vystup.list_description.list_fields, "zp_vyriz", false );
			// The filter columns and the change-tracking columns are marked not visible.
			SetCanVisible( vystup.list_description.list_fields, "aktivita", false );
			SetCanVisible( vystup.list_description.list_fields, "zmenu_prov", false );
			SetCanVisible( vystup.list_description.list_fields, "zmenu_prov_txt", false );
			SetCanVisible( vystup.list_description.list_fields, "dat_zmena", false );

			// na zaver nastavime poli captions z ciselniku
			Dictionary<string, string> output_data = new Dictionary<string, string>();
			// Captions are looked up by list name and table name; the dictionary passed in starts
			// empty.
			vystup.SetCaptions( output_data, a_pozadavek.list_name, "sslvzvs" );

			// The pair zp_vyriz plus ixs_tre forms the row key, in the order the keys are added.
			vystup.list_description.list_pk_fields.Add( "zp_vyriz" );
			vystup.list_description.list_pk_fields.Add( "ixs_tre" );

			return vystup;
		}
		/// <summary>
		/// Picker over the whole ginstre table, with aktivita as the only accepted filter. The base
		/// query has no WHERE clause, so the filter condition starts one.
		/// </summary>
		private GDataList Make_vyber_ginstre_for_sslvzvs<TFilterId>( GDataListRequest<TFilterId> a_pozadavek ) where TFilterId : Enum
		{
			string sql = @"SELECT ginstre.ixs_tre,
		 ginstre.nazev,
         ginstre.poznamka, 
		 ginstre.aktivita
	FROM vas.ginstre		ginstre
  ";
			GFilter<TFilterId>[] filters = a_pozadavek.list_filters;
			// FILTRY: builder
			GWhereBuilder whb = new GWhereBuilder();

			foreach( GFilter<TFilterId> filter in filters )
			{
				string id = filter.FilterId.ToString();
				GWhere wh = new GWhere( filter );
				switch( id )
				{
					case "aktivita":
						wh.Column = "ginstre." + filter.FilterId.ToString();
						// The condition is added inside the case. Because the default branch
						// throws, this behaves the same as adding it after the switch as the list
						// methods do.
						whb.Add( wh );
						break;
					default:
						throw new GNotImplementedException( 21300509, 21300104, id );
				}
			}
			// FILTRY: WHERE
			if( whb.Count > 0 )
				// SQL: filter
				sql += " WHERE " + whb.WhereQM;

			// An empty filter set leaves the query without a WHERE clause and returns every
			// ginstre row.
			GDataList vystup = this.MakeDataListFromSqlSelect( 21300510, sql, new GDbTypeList( whb.WhereValues ) );

			vystup.list_description.list_name = a_pozadavek.list_name;

			vystup.list_description.typ_obj = (short)GGincobjEnumShort.Ginstre;
			vystup.list_description.data_right = Make_DataAccessRight( vystup.list_description.typ_obj );
			vystup.list_description.detail_name = "detail_ginstre_full";
			vystup.list_description.list_caption = this.GetResourceText( 21300208 );

			//zmena hodnoty pro aktivitu
			this.AddComputeField( vystup, "aktivita", "Aktivita", TypeCode.String, TransformationDbEnumShortToXml, typeof( GGincaktEnumShort ) );

			// nastaveni viditelnsoti polozek
			SetCanVisible( vystup.list_description.list_fields, "aktivita", false );

			// na zaver nastavime poli captions z ciselniku
			Dictionary<string, string> output_data = new Dictionary<string, string>();
			// The raw aktivita short was turned into a computed Aktivita text field through
			// TransformationDbEnumShortToXml and GGincaktEnumShort, and the raw column was hidden,
			// before captions are applied here.
			vystup.SetCaptions( output_data, a_pozadavek.list_name, "ginstre" );

			vystup.list_description.list_pk_fields.Add( "ixs_tre" );

			return vystup;
		}
		/// <summary>
		/// Same pattern as the sslvzvs list, applied to sslvtys. The accepted filters are ixs_typ
		/// and aktivita, and the row key is ixs_typ plus ixs_tre.
		/// </summary>
		private GDataList Make_seznam_sslstyp_one_sslvtys_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek ) where TFilterId : Enum
		{
			string sql = @"SELECT sslvtys.ixs_typ            ixs_typ,
         sslvtys.ixs_tre		    ixs_tre,
         sslvtys.aktivita           aktivita,
         ( SELECT nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = sslvtys.zmenu_prov ) zmenu_prov_txt,
         sslvtys.dat_zmena          dat_zmena,
	     ginstre.nazev			    ixs_tre_txt,
         sslvtys.poznamka           poznamka
    FROM vas.sslvtys		sslvtys,
		 vas.ginstre		ginstre
   WHERE sslvtys.ixs_tre		= ginstre.ixs_tre 
  ";
			GFilter<TFilterId>[] filters = a_pozadavek.list_filters;
			// FILTRY: builder
			GWhereBuilder whb = new GWhereBuilder();

			foreach( GFilter<TFilterId> filter in filters )
			{
				string id = filter.FilterId.ToString();
				GWhere wh = new GWhere( filter );
				switch( id )
				{
					case "ixs_typ":
					case "aktivita":
						wh.Column = "sslvtys." + filter.FilterId.ToString();
						break;
					default:
						// Any filter other than ixs_typ or aktivita throws here.
						throw new GNotImplementedException( 21300511, 21300104, id );
				}
				whb.Add( wh );
			}
			// FILTRY: WHERE
			if( whb.Count > 0 )
				// SQL: filter
				sql += " AND " + whb.WhereQM;

			GDataList vystup = this.MakeDataListFromSqlSelect( 21300512, sql, new GDbTypeList( whb.WhereValues ) );

			vystup.list_description.typ_obj = (short)GGincobjEnumShort.Sslvtys;
			vystup.list_description.data_right = Make_DataAccessRight( vystup.list_description.typ_obj );

			vystup.list_description.list_name = a_pozadavek.list_name;
			vystup.list_description.detail_name = "detail_sslvtys_full";
			vystup.list_description.list_caption = this.GetResourceText( 21300209 );


			// nastaveni viditelnsoti polozek
			SetCanVisible( vystup.list_description.list_fields, "ixs_typ", false );
			SetCanVisible( vystup.list_description.list_fields, "aktivita", false );
			SetCanVisible( vystup.list_description.list_fields, "zmenu_prov", false );
			SetCanVisible( vystup.list_description.list_fields, "zmenu_prov_txt", false );
			SetCanVisible( vystup.list_description.list_fields, "dat_zmena", false );

			// na zaver nastavime poli captions z ciselniku
			Dictionary<string, string> output_data = new Dictionary<string, string>();
			vystup.SetCaptions( output_data, a_pozadavek.list_name, "sslvtys" );

			vystup.list_description.list_pk_fields.Add( "ixs_typ" );
			vystup.list_description.list_pk_fields.Add( "ixs_tre" );

			return vystup;
		}
		/// <summary>
		/// Identical to the ginstre picker for sslvzvs apart from its error ids, so a change to one
		/// normally has to be mirrored in the other.
		/// </summary>
		private GDataList Make_vyber_ginstre_for_sslvtys<TFilterId>( GDataListRequest<TFilterId> a_pozadavek ) where TFilterId : Enum
		{
			string sql = @"SELECT ginstre.ixs_tre,
		 ginstre.nazev,
         ginstre.poznamka, 
		 ginstre.aktivita
	FROM vas.ginstre		ginstre
  ";
			GFilter<TFilterId>[] filters = a_pozadavek.list_filters;
			// FILTRY: builder
			GWhereBuilder whb = new GWhereBuilder();

			foreach( GFilter<TFilterId> filter in filters )
			{
				string id = filter.FilterId.ToString();
				GWhere wh = new GWhere( filter );
				switch( id )
				{
					case "aktivita":
						wh.Column = "ginstre." + filter.FilterId.ToString();
						whb.Add( wh );
						break;
					default:
						throw new GNotImplementedException( 21300516, 21300104, id );
				}
			}
			// FILTRY: WHERE
			if( whb.Count > 0 )
				// SQL: filter
				sql += " WHERE " + whb.WhereQM;

			GDataList vystup = this.MakeDataListFromSqlSelect( 21300513, sql, new GDbTypeList( whb.WhereValues ) );

			vystup.list_description.list_name = a_pozadavek.list_name;

			vystup.list_description.typ_obj = (short)GGincobjEnumShort.Ginstre;
			vystup.list_description.data_right = Make_DataAccessRight( vystup.list_description.typ_obj );
			vystup.list_description.detail_name = "detail_ginstre_full";
			vystup.list_description.list_caption = this.GetResourceText( 21300208 );

			//zmena hodnoty pro aktivitu
			this.AddComputeField( vystup, "aktivita", "Aktivita", TypeCode.String, TransformationDbEnumShortToXml, typeof( GGincaktEnumShort ) );

			// nastaveni viditelnsoti polozek
			SetCanVisible( vystup.list_description.list_fields, "aktivita", false );

			// na zaver nastavime poli captions z ciselniku
			Dictionary<string, string> output_data = new Dictionary<string, string>();
			vystup.SetCaptions( output_data, a_pozadavek.list_name, "ginstre" );

			vystup.list_description.list_pk_fields.Add( "ixs_tre" );

			return vystup;
		}
		/// <summary>
		/// Lists sslsumi rows joined to ginspod on ixs_su, exposing ginspod.nazev as nazev. Unlike
		/// the other two link lists, it selects no poznamka and no separate *_txt name column.
		/// </summary>
		private GDataList Make_seznam_sslsump_one_sslsumi_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek ) where TFilterId : Enum
		{
			string sql = @"SELECT sslsumi.umisteni           umisteni,
         sslsumi.ixs_su		        ixs_su,
         sslsumi.aktivita           aktivita,
         ( SELECT nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = sslsumi.zmenu_prov ) zmenu_prov_txt,
         sslsumi.dat_zmena          dat_zmena,
	     ginspod.nazev			    nazev
    FROM vas.sslsumi		sslsumi,
		 vas.ginspod		ginspod
   WHERE sslsumi.ixs_su		= ginspod.ixs_su
  ";
			GFilter<TFilterId>[] filters = a_pozadavek.list_filters;
			// FILTRY: builder
			GWhereBuilder whb = new GWhereBuilder();

			foreach( GFilter<TFilterId> filter in filters )
			{
				string id = filter.FilterId.ToString();
				GWhere wh = new GWhere( filter );
				switch( id )
				{
					case "umisteni":
					case "aktivita":
						wh.Column = "sslsumi." + filter.FilterId.ToString();
						break;
					default:
						throw new GNotImplementedException( 21300519, 21300104, id );
				}
				whb.Add( wh );
			}
			// FILTRY: WHERE
			if( whb.Count > 0 )
				// SQL: filter
				sql += " AND " + whb.WhereQM;

			// The composed SQL is the join plus the optional AND conditions on umisteni or
			// aktivita.
			GDataList vystup = this.MakeDataListFromSqlSelect( 21300520, sql, new GDbTypeList( whb.WhereValues ) );

			vystup.list_description.typ_obj = (short)GGincobjEnumShort.Sslsumi;
			vystup.list_description.data_right = Make_DataAccessRight( vystup.list_description.typ_obj );

			vystup.list_description.list_name = a_pozadavek.list_name;
			vystup.list_description.detail_name = "detail_sslsumi_full";
			vystup.list_description.list_caption = this.GetResourceText( 21300211 );


			// nastaveni viditelnsoti polozek
			SetCanVisible( vystup.list_description.list_fields, "umisteni", false );
			SetCanVisible( vystup.list_description.list_fields, "aktivita", false );
			SetCanVisible( vystup.list_description.list_fields, "zmenu_prov", false );
			SetCanVisible( vystup.list_description.list_fields, "zmenu_prov_txt", false );
			SetCanVisible( vystup.list_description.list_fields, "dat_zmena", false );

			// na zaver nastavime poli captions z ciselniku
			Dictionary<string, string> output_data = new Dictionary<string, string>();
			vystup.SetCaptions( output_data, a_pozadavek.list_name, "sslsumi" );

			// The row key is umisteni plus ixs_su.
			vystup.list_description.list_pk_fields.Add( "umisteni" );
			vystup.list_description.list_pk_fields.Add( "ixs_su" );

			return vystup;
		}
		/// <summary>
		/// Picker over ginspod, following the same pattern as the ginstre pickers, with aktivita
		/// decoded into an Aktivita text field.
		/// </summary>
		private GDataList Make_vyber_ginspod_for_sslsumi<TFilterId>( GDataListRequest<TFilterId> a_pozadavek ) where TFilterId : Enum
		{
			string sql = @"SELECT ginspod.ixs_su,
		 ginspod.nazev,
         ginspod.poznamka, 
		 ginspod.aktivita
	FROM vas.ginspod		ginspod
  ";
			GFilter<TFilterId>[] filters = a_pozadavek.list_filters;
			// FILTRY: builder
			GWhereBuilder whb = new GWhereBuilder();

			foreach( GFilter<TFilterId> filter in filters )
			{
				string id = filter.FilterId.ToString();
				GWhere wh = new GWhere( filter );
				switch( id )
				{
					case "aktivita":
						wh.Column = "ginspod." + filter.FilterId.ToString();
						whb.Add( wh );
						break;
					default:
						throw new GNotImplementedException( 21300521, 21300104, id );
				}
			}
			// FILTRY: WHERE
			if( whb.Count > 0 )
				// SQL: filter
				sql += " WHERE " + whb.WhereQM;

			GDataList vystup = this.MakeDataListFromSqlSelect( 21300522, sql, new GDbTypeList( whb.WhereValues ) );

			vystup.list_description.list_name = a_pozadavek.list_name;

			vystup.list_description.typ_obj = (short)GGincobjEnumShort.Ginspod;
			vystup.list_description.data_right = Make_DataAccessRight( vystup.list_description.typ_obj );
			vystup.list_description.detail_name = "detail_ginspod_full";
			vystup.list_description.list_caption = this.GetResourceText( 21300212 );

			//zmena hodnoty pro aktivitu
			this.AddComputeField( vystup, "aktivita", "Aktivita", TypeCode.String, TransformationDbEnumShortToXml, typeof( GGincaktEnumShort ) );

			// nastaveni viditelnsoti polozek
			SetCanVisible( vystup.list_description.list_fields, "aktivita", false );

			// na zaver nastavime poli captions z ciselniku
			Dictionary<string, string> output_data = new Dictionary<string, string>();
			vystup.SetCaptions( output_data, a_pozadavek.list_name, "ginspod" );

			vystup.list_description.list_pk_fields.Add( "ixs_su" );

			return vystup;
		}
		/// <summary>
		/// Reads the intsrzp processing log with no caller filters; a_pozadavek.list_filters is
		/// never read. Rows are restricted to a window measured from the current maximum
		/// telvenia_por_cislo, sorted by that number and capped through the request's row range.
		/// </summary>
		private GDataList Make_seznam_intsrzp_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek ) where TFilterId : Enum
		{
			string sql = @"SELECT telvenia_por_cislo, 
         ixs_ext,
         typ_davky_telvenia, 
         stav_zprac_telvenia, 
         ext_por_cislo, 
         stav_zprac_txt, 
         dat_prij, 
         dat_zprac, 
         dat_odesl, 
         dat_uda_od, 
         dat_uda_do, 
         telvenia_uda_od, 
         telvenia_uda_do, 
         telvenia_por_cislo_o  
    FROM vas.intsrzp intsrzp ";

            // FILTRY: builder
            GWhereBuilder whb = new GWhereBuilder();

            // nacteme maximalni cislo prichodu
            GInt32 max_telvenia_por_cislo = new GInt32();
			// The lambda hands DbSelect the GInt32 to fill with the scalar maximum. On an empty
			// table, MAX yields NULL, so the window condition below is skipped and the whole table
			// is queried.
			this.Sql.DbSelect( 21300540, "SELECT Max(telvenia_por_cislo) telvenia_por_cislo_max FROM vas.intsrzp", null, ()=> max_telvenia_por_cislo );
			// nactene cislo snizime o 100 a na zapornou cast podminky v databazi
			if( !max_telvenia_por_cislo.IsNull )
			{
				// seznami definoval dva sloupce telvenia_por_cislo a ext_por_cislo, ale oba nese v databazi telvenia_por_cislo
				max_telvenia_por_cislo = max_telvenia_por_cislo - 100;
				
				// Keeps only the last 100 numbers below the current maximum. Example: with a
				// maximum of 1250 the filter is telvenia_por_cislo >= 1150, so 101 numbers qualify
				// before the row limit is applied.
				GWhere wh = new GWhere( "intsrzp.telvenia_por_cislo >= ?", max_telvenia_por_cislo ); 
                whb.Add( wh );
			}

			// FILTRY: WHERE
			if( whb.Count > 0 )
				// SQL: filter
				sql += " WHERE " + whb.WhereQM;

			// ORDER BY has to be appended after the optional WHERE clause. Reversing these two
			// steps would place the condition after the ordering and produce invalid SQL.
			sql += " ORDER BY telvenia_por_cislo";


			// nacte se omezeny pocet zaznamu
			a_pozadavek.row_to = 19;
			// row_to is set to 19 on the request just before it is passed in, so any range the
			// request arrived with is overridden. Unlike the other methods, this one passes the
			// request itself to the select.
			GDataList vystup = this.MakeDataListFromSqlSelect( 21300541, sql, new GDbTypeList( whb.WhereValues ), a_pozadavek );

			vystup.list_description.list_name = a_pozadavek.list_name;
			vystup.list_description.typ_obj = (short)GGincobjEnumShort.Intsrzp;
			vystup.list_description.data_right = Make_DataAccessRight( vystup.list_description.typ_obj );
			vystup.list_description.detail_name = "detail_intsrzp_full";
			vystup.list_description.list_caption = this.GetResourceText( 21300215 );

			// transformace pro typ_davky_telvenia
			Dictionary<int, string> map_davka = new Dictionary<int, string>();
			// Fixed mapping of typ_davky_telvenia codes to text, for example code 20 shown as OUT,
			// exposed through the computed field typ_davky_telvenia_txt.
			map_davka.Add( 0, "IN on-line" );
			map_davka.Add( 10, "IN" );
			map_davka.Add( 20, "OUT" );
			map_davka.Add( 999, "servisni" );
			this.AddComputeField( vystup, "typ_davky_telvenia", "typ_davky_telvenia_txt", TypeCode.String, TransformationShortDictionary, map_davka );

			// transformace pro stav_zprac_telvenia
			Dictionary<int, string> map_intcrzp = this.MakeDataEnumShortFromSqlSelect( 21300542, "SELECT stav_zprac_telvenia, stav_zprac_telvenia_txt FROM vas.intcrzp", null );
			// The state-code texts are read from the intcrzp table on every call, so new codes
			// added there appear without code changes.
			this.AddComputeField( vystup, "stav_zprac_telvenia", "stav_zprac_telvenia_txt", TypeCode.String, TransformationShortDictionary, map_intcrzp );

			// na zaver nastavime poli captions z ciselniku
			Dictionary<string, string> output_data = new Dictionary<string, string>();
			vystup.SetCaptions( output_data, a_pozadavek.list_name, "intsrzp" );
			
			// telvenia_por_cislo alone is the row key.
			vystup.list_description.list_pk_fields.Add( "telvenia_por_cislo" );

			return vystup;
		}
	}
}
