/*
 * Three list builders each turn a filtered request into a GDataList. Each writes a SQL SELECT,
 * turns the request filters into conditions through a GWhereBuilder, and appends them to the SQL.
 * It passes the collected filter values to MakeDataListFromSqlSelect and then fills in the list
 * description. The description steps run in a fixed order: object type, access right, names,
 * computed fields, hidden fields, captions, key fields and date types. The first builder reads the
 * subject table joined with ginsisu. The second reads ginstre. The third reads sslvrsu and accepts
 * only the GFilterSslvrsu filter enum.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Dynamic;

using Telvovio;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
	public partial class GAdmDataListFactory : Telvovio.Adm.Server.GAdmAppLogicFactory, Telvovio.Adm.Interface.IGAdmDataListFactory
	{
// ====================================================================================
// ================    Makery
// ====================================================================================
		// ====================================================================================
		private GDataList Make_xrg_detail_ginsisu_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek ) where TFilterId : System.Enum
		{
			// The join keeps only ginsesu rows that have a matching ginsisu row and priz_int equal
			// to 10. stat_aaa is looked up per row from gincsta by the row's stat. Because this
			// text already ends in a WHERE clause, filters are later appended with AND.
			var sql = @"SELECT ginsesu.ixs_esu            ixs_esu,
         ginsesu.typ_esu            typ_esu,
         ginsesu.nazev              nazev,   
         ginsesu.zkratka            zkratka,   
         ginsesu.poznamka           poznamka,   
         ginsesu.stupen_ver         stupen_ver,
         ( SELECT stat_sis_aaa FROM vas.gincsta gincsta WHERE gincsta.stat =  ginsesu.stat )    stat_aaa,
		 ginsesu.psc				psc,
		 ginsesu.obec				obec,
		 ginsesu.cast_obce			cast_obce,
		 ginsesu.ulice				ulice,
		 ginsesu.cor				cor,
		 ginsesu.cpop				cpop,
		 ginsesu.adresa_kod         adresa_kod,
		 ginsesu.pobox              pobox,
		 ginsesu.tel                tel,
		 ginsesu.mail               mail,
		 ginsesu.fax                fax,
		 ginsesu.ob_jmeno			ob_jmeno,
		 ginsesu.typ_org            typ_org,
		 ginsesu.ico                ico,
		 ginsesu.dic                dic,
		 ginsesu.esu_txt            esu_txt,
		 ginsesu.st0                st0,
		 ginsesu.st1                st1,
		 ginsesu.st2                st2,
		 ginsesu.st3                st3,
		 ginsesu.st4                st4,
		 ginsesu.st5                st5,
		 ginsesu.st6                st6,
		 ginsesu.st7                st7,
		 ginsesu.priz_dph           priz_dph,
		 ginsesu.dat_zmena          dat_zmena,
         ginsesu.aktivita           aktivita,
		 ginsesu.ixs_prev           ixs_prev,
		 ginsesu.ur_pri             ur_pri,
		 ginsesu.url                url,
		 ginsesu.id_ds              id_ds,
		 ginsesu.typ_adr            typ_adr,
         ginsesu.ixs_nad            ixs_nad
    FROM vas.ginsesu                ginsesu,
         vas.ginsisu                ginsisu
   WHERE ginsesu.ixs_esu	= ginsisu.ixs_esu		
	 AND ginsesu.priz_int 	= 10
  ";

			// --- Filt ---
			var filt = a_pozadavek.list_filters;
			// The builder gathers one condition per filter. Its WhereQM text is appended to the
			// SQL, and its WhereValues go to the query as a separate list, so filter values are
			// not pasted into the SQL text.
			var aw = new GWhereBuilder();
			foreach( var f in filt )
			{
				// The filter enum member's name is used as a string, so the accepted cases must
				// match member names exactly. The column becomes that name prefixed with the
				// ginsesu alias, for example ico becomes ginsesu.ico.
				var fId = f.FilterId.ToString();
				GWhere where = new GWhere(f);

				switch( fId )
				{
					// Any filter outside the listed names throws before the query runs, so the
					// request fails as a whole and no list is built.
					default:
						throw new GNotImplementedException( 21300225, 21300104, fId );
					case "ico":
					case "ixs_esu":
					case "aktivita":
						where.Column = "ginsesu." + f.FilterId.ToString();
						break;
				}

				aw.Add( where );
			}
			// With no filters the SQL is left as written, and an empty value list is passed.
			if( aw.Count > 0 )
				sql += " AND " + aw.WhereQM;

			// --- Build---
			var data = MakeDataListFromSqlSelect( 21300305, sql, new GDbTypeList( aw.WhereValues ) );

			// --- Description ---

			data.list_description.typ_obj = ( short ) GGincobjEnumShort.Ginsisu;
			// The access right is derived from typ_obj, so typ_obj has to be assigned first.
			data.list_description.data_right = Make_DataAccessRight( data.list_description.typ_obj );
			data.list_description.list_name = a_pozadavek.list_name;
			data.list_description.detail_name = "xsd_detail_ginsisu_full";
			data.list_description.list_caption = "Xsd detail interního subjektů";


			// compute fields
			AddComputeField( data, "aktivita", "Aktivita", TypeCode.String, this.TransformationDbEnumShortToXml, typeof( GGincaktEnumShort ) );
			// Each row gets a field named Atribut_IdIsu_Externi, filled with the constant string
			// false by TransformationConstantString.
			AddComputeField( data, "ixs_esu", "Atribut_IdIsu_Externi", TypeCode.String, this.TransformationConstantString, "false" );

			// ixs_nad_pom copies ixs_nad, except that it is null when a subject names itself as
			// its parent or holds the fixed value in the expression. For example, a row with
			// ixs_esu equal to ixs_nad gets null here.
			AddComputeField( data, "ixs_nad_pom", TypeCode.String, @"if( or( ixs_nad = ixs_esu, ixs_nad = '0000SE00000M'), null, ixs_nad )" );
			// This expression reads ixs_nad_pom, so it must stay after the line that defines that
			// field. It is null when there is no parent and false otherwise.
			AddComputeField( data, "Atribut_IdIsuHlavni_Externi", TypeCode.String, @"if( ixs_nad_pom = null, null, 'false' )" );


			// Each lookup runs its own query on every build and reads pairs of a short code and
			// its text. TransformationShortDictionary then maps the row's column value through
			// those pairs into a new named field.
			var o_typ_esu = this.MakeDataEnumShortFromSqlSelect( 21300418, "SELECT typ_esu, k_xml FROM vas.gincesu" );
			AddComputeField( data, "typ_esu", "TypEsu", TypeCode.String, this.TransformationShortDictionary, o_typ_esu );
			var o_stupen_ver = this.MakeDataEnumShortFromSqlSelect( 21300419, "SELECT stupen_ver, k_xml FROM vas.gincses" );
			AddComputeField( data, "stupen_ver", "Verifikace", TypeCode.String, this.TransformationShortDictionary, o_stupen_ver );
			var o_priz_dph = this.MakeDataEnumShortFromSqlSelect( 21300420, "SELECT priz_dph, k_xml FROM vas.gincdph" );
			AddComputeField( data, "priz_dph", "PlatceDph", TypeCode.String, this.TransformationShortDictionary, o_priz_dph );
			// Unlike the three lookups above, which take k_xml, this one maps typ_adr to
			// typ_adr_txt.
			var o_typ_adr = this.MakeDataEnumShortFromSqlSelect( 21300421, "SELECT typ_adr, typ_adr_txt FROM vas.gincadr" );
			AddComputeField( data, "typ_adr", "TypAdrTxt", TypeCode.String, this.TransformationShortDictionary, o_typ_adr );


			// hidden
			SetCanVisible( data.list_description.list_fields, "aktivita", false );
			// The raw ixs_nad column is hidden, and its adjusted form ixs_nad_pom is the value
			// shown under the caption IdIsuHlavni.
			SetCanVisible( data.list_description.list_fields, "ixs_nad", false );
			SetCanVisible( data.list_description.list_fields, "stupen_ver", false );


			// captions
			var captions = new Dictionary<string, string>
							{
								{ "ixs_esu", "IdIsu" },
								{ "Atribut_IdIsu_Externi", "Atribut_IdIsu_Externi" },
								{ "TypEsu", "TypEsu" },
								{ "nazev", "Nazev" },
								{ "zkratka", "Zkratka" },
								{ "poznamka", "Poznamka" },
								{ "Verifikace", "Verifikace" },
								{ "stat_aaa", "Stat" },
								{ "psc", "Psc" },
								{ "obec", "Obec" },
								{ "cast_obce", "CastObce" },
								{ "ulice", "Ulice" },
								{ "cor", "CisloOrientacni" },
								{ "cpop", "CisloPopisne" },
								{ "adresa_kod", "KodUirAdr" },
								{ "pobox", "PoBox" },
								{ "tel", "Telefon" },
								{ "mail", "EMail" },
								{ "fax", "Fax" },
								{ "ob_jmeno", "ObchodniJmeno" },
								{ "typ_org", "TypOrganizace" },
								{ "ico", "Ico" },
								{ "dic", "Dic" },
								{ "esu_txt", "EsuTxt" },
								{ "st0", "RadekObalky0" },
								{ "st1", "RadekObalky1" },
								{ "st2", "RadekObalky2" },
								{ "st3", "RadekObalky3" },
								{ "st4", "RadekObalky4" },
								{ "st5", "RadekObalky5" },
								{ "st6", "RadekObalky6" },
								{ "st7", "RadekObalky7" },
								{ "PlatceDph", "PlatceDph" },
								{ "dat_zmena", "DatumZmeny" },
								{ "Aktivita", "Aktivita" },
								{ "ixs_prev", "IdAktualniVerzeEsu" },
								{ "ur_pri", "UrovenPristupu" },
								{ "url", "Url" },
								{ "id_ds", "IdDatSchranky" },
								{ "typ_adr", "TypAdr" },
								{ "TypAdrTxt", "TypAdrTxt" },
								{ "ixs_nad_pom", "IdIsuHlavni" },
								{ "Atribut_IdIsuHlavni_Externi", "Atribut_IdIsuHlavni_Externi" },
							};


			// Caption keys mix column names with computed field names such as TypEsu, Aktivita and
			// PlatceDph, which exist only through the AddComputeField calls above.
			data.SetCaptions( captions, a_pozadavek.list_name, "ginsesu" );

			// pk fields
			data.list_description.list_pk_fields.Add( "ixs_esu" );

			// date fields
			SetBaseType( data.list_description.list_fields, "dat_od",          GFieldBaseTypeEnum.Date);
			SetBaseType( data.list_description.list_fields, "dat_do",          GFieldBaseTypeEnum.Date);

			return data;
		}

		// ====================================================================================
		private GDataList Make_xrg_detail_ginstre_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek ) where TFilterId : System.Enum
		{
			// This SELECT has no WHERE clause, so filters are appended below starting with WHERE
			// rather than AND.
			var sql = @"SELECT ginstre.ixs_tre			ixs_tre,
         ginstre.zkratka			zkratka,   
         ginstre.nazev				nazev,   
         ginstre.poznamka			poznamka,
		 ginstre.aktivita			aktivita,
 		 ginstre.dat_od				dat_od,
		 ginstre.dat_do				dat_do,
		 ginstre.ixs_isu			ixs_isu,
 		 ginstre.spis_pl            spis_pl,
		 ginstre.spis_znak          spis_znak,
		 ginstre.spis_znak_spis     spis_znak_spis,
		 ginstre.spis_znak_kopie    spis_znak_kopie,
		 ginstre.ixs_su_pod         ixs_su_pod,
		 ginstre.ixs_fun_pod        ixs_fun_pod,
		 ginstre.spis_graf          spis_graf,
		 ginstre.spis_graf_v        spis_graf_v,
		 ginstre.ico                ico
    FROM vas.ginstre	ginstre
  ";

			// --- Filt ---
			var filt = a_pozadavek.list_filters;
			// The builder collects conditions for the filters, and only ixs_tre is accepted.
			var aw = new GWhereBuilder();

			foreach( var f in filt )
			{
				var fId = f.FilterId.ToString();
				GWhere where = new GWhere( f );
				switch( fId )
				{
					default:
						throw new GNotImplementedException( 21300208, 21300104, fId );
					// ixs_tre is the only filter this list accepts, and it becomes the column
					// ginstre.ixs_tre.
					case "ixs_tre":
						where.Column = "ginstre." + f.FilterId.ToString();
						break;
				}
				aw.Add( where );
			}
			if( aw.Count > 0 )
				sql += " WHERE " + aw.WhereQM;

			// --- Build---
			var data = MakeDataListFromSqlSelect( 21300306, sql, new GDbTypeList( aw.WhereValues ) );

			// --- Description ---

			data.list_description.typ_obj = ( short ) GGincobjEnumShort.Ginstre;
			data.list_description.data_right = Make_DataAccessRight( data.list_description.typ_obj );
			data.list_description.list_name = a_pozadavek.list_name;
			data.list_description.detail_name = "xrg_detail_ginstre_full";
			data.list_description.list_caption = "Xrg detail stredisek spisových uzlů";


			// compute fields
			AddComputeField( data, "aktivita", "Aktivita", TypeCode.String, this.TransformationDbEnumShortToXml, typeof( GGincaktEnumShort ) );
			// Every row gets a constant false attribute field next to its ixs_tre key.
			AddComputeField( data, "ixs_tre", "Atribut_IdStrediskaUzlu_Externi", TypeCode.String, this.TransformationConstantString, "false" );
			// The attribute is null when ixs_isu is null and false otherwise, so it appears only
			// for rows that have an ixs_isu.
			AddComputeField( data, "Atribut_IdIsu_Externi", TypeCode.String, @"if( ixs_isu = null, null, 'false' )" );
			// i_ssl_cfg_cen is 0 when all eight configuration columns are null and 1 when any of
			// them is set. For example, a row where only spis_graf has a value gets 1.
			AddComputeField( data, "i_ssl_cfg_cen", TypeCode.Int16, @"if( spis_pl = null AND spis_znak = null AND spis_znak_spis = null AND spis_znak_kopie = null AND ixs_su_pod = null AND ixs_fun_pod = null AND spis_graf = null AND spis_graf_v = null, 0, 1 )" );
			// The 0 or 1 computed just above is turned into the IndividualniKonfigurace field by
			// TransformationCisPrizAnoNe, so this call must come after the expression field.
			AddComputeField( data, "i_ssl_cfg_cen", "IndividualniKonfigurace", TypeCode.String, this.TransformationCisPrizAnoNe );


			// hidden
			SetCanVisible( data.list_description.list_fields, "aktivita", false );
			// The raw 0 or 1 value is hidden, and only its transformed IndividualniKonfigurace
			// form is shown.
			SetCanVisible( data.list_description.list_fields, "i_ssl_cfg_cen", false );


			// captions
			var captions = new Dictionary<string, string>
							{
								{ "ixs_tre",				"IdStrediskaUzlu" },
								{ "Atribut_IdStrediskaUzlu_Externi",	"Atribut_IdStrediskaUzlu_Externi" },
								{ "Aktivita", 			"Aktivita" },
								{ "nazev",				"Nazev" },
								{ "zkratka",				"Zkratka" },
								{ "poznamka",				"Poznamka" },
								{ "dat_od",				"DatumOd" },		
								{ "dat_do",				"DatumDo" },				
								{ "ixs_isu",				"IdIsu" },
								{ "Atribut_IdIsu_Externi",		"Atribut_IdIsu_Externi" },
								{ "IndividualniKonfigurace",	"IndividualniKonfigurace" },
								{ "spis_pl",				"IdSpisovehoPlanu" },
								{ "spis_znak",				"IdSpisovehoZnakuAdActa" },
								{ "spis_znak_spis",			"IdSpisovehoZnakuVyrizeniSpisu" },
								{ "spis_znak_kopie",			"IdSpisovehoZnakuKopie" },
								{ "spis_graf",				"IdSpisovehoGrafuPodatelny" },
								{ "spis_graf_v",			"IdSpisovehoGrafuVypravny" },
							};


			data.SetCaptions( captions, a_pozadavek.list_name, "ginstre" );

			// pk fields
			data.list_description.list_pk_fields.Add( "ixs_tre" );

			// date fields
			SetBaseType( data.list_description.list_fields, "dat_od",          GFieldBaseTypeEnum.Date);
			SetBaseType( data.list_description.list_fields, "dat_do",          GFieldBaseTypeEnum.Date);

			return data;
		}

		// ====================================================================================
		private GDataList Make_xrg_seznam_ginspod_one_sslvrsu_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek ) where TFilterId : System.Enum
		{
			// This builder reads sslvrsu directly. The typ_obj it sets below is Ginspod, so access
			// rights are derived from that object type rather than from the table read.
			var sql = @"SELECT sslvrsu.sslden             sslden,
         sslvrsu.ixs_su             ixs_su,
         sslvrsu.subrada            subrada,
		 sslvrsu.aktivita           aktivita,
 		 sslvrsu.dat_od				dat_od,
		 sslvrsu.dat_do				dat_do
    FROM vas.sslvrsu			    sslvrsu
  ";

			// Only the GFilterSslvrsu filter enum is accepted. Any other generic argument throws
			// here, before any filter is examined or any query is run.
			if( typeof( TFilterId ) != typeof( GFilterSslvrsu ) )
				throw new GNotImplementedException( 21300205, 21300126, typeof( TFilterId ).ToString() );

			// --- Filt ---
			var filt = a_pozadavek.list_filters;
			GWhereBuilder aw = new GWhereBuilder();
			foreach( var f in filt )
			{
				// The filter member's name is prefixed with the sslvrsu alias to form the column,
				// and names other than the three cases throw.
				var fId = f.FilterId.ToString();
				GWhere where = new GWhere( f );
				switch( fId )
				{
					default:
						throw new GNotImplementedException( 21300196, 21300104, fId );
					case "ixs_su":
					case "aktivita":
					case "sslden":
						where.Column = "sslvrsu." + f.FilterId.ToString();
						break;
				}
				aw.Add( where );
			}
			if( aw.Count > 0 )
				sql += " WHERE " + aw.WhereQM;

			// --- Build---
			var data = MakeDataListFromSqlSelect( 21300308, sql, new GDbTypeList( aw.WhereValues ) );

			// --- Description ---

			data.list_description.typ_obj = ( short ) GGincobjEnumShort.Ginspod;
			// The right is computed for Ginspod, the type assigned just above.
			data.list_description.data_right = Make_DataAccessRight( data.list_description.typ_obj );
			data.list_description.list_name = a_pozadavek.list_name;
			data.list_description.detail_name = "xrg_detail_ginspod_one_sslvrsu_full";
			data.list_description.list_caption = "XRG seznam deníků SSL přiřazených spisovému uzlu";


			// compute fields
			AddComputeField( data, "aktivita", "Aktivita", TypeCode.String, this.TransformationDbEnumShortToXml, typeof( GGincaktEnumShort ) );
			AddComputeField( data, "ixs_su", "Atribut_IdSpisovehoUzlu_Externi", TypeCode.String, this.TransformationConstantString, "false" );


			// hidden
			SetCanVisible( data.list_description.list_fields, "subrada", false );
			// subrada is hidden here but is still added below as part of the key, so hiding a
			// field does not remove it from list_pk_fields.
			SetCanVisible( data.list_description.list_fields, "aktivita", false );


			// captions
			var captions = new Dictionary<string, string>
							{
								{ "sslden",				"IdDenikuEss" },
								{ "ixs_su",					"IdSpisovehoUzlu" },
								{ "Atribut_IdSpisovehoUzlu_Externi",		"Atribut_IdSpisovehoUzlu_Externi" },
								{ "Aktivita",				"Aktivita" },
								{ "dat_od",				"DatumOd" },		
								{ "dat_do",				"DatumDo" },				
							};


			data.SetCaptions( captions, a_pozadavek.list_name, "sslvrsu" );

			// pk fields
			data.list_description.list_pk_fields.Add( "ixs_su" );
			// The key is made of three fields, ixs_su, sslden and subrada, in that order.
			data.list_description.list_pk_fields.Add( "sslden" );
			data.list_description.list_pk_fields.Add( "subrada" );

			// date fields
			SetBaseType( data.list_description.list_fields, "dat_od",          GFieldBaseTypeEnum.Date);
			SetBaseType( data.list_description.list_fields, "dat_do",          GFieldBaseTypeEnum.Date);

			// Returns the list with its data and the description filled in above.
			return data;
		}
	}
}
