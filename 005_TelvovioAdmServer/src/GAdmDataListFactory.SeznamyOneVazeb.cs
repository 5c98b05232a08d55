/*
 * Builds admin data lists: the query rows plus metadata such as object type, access right, detail
 * form name, caption, hidden columns, column captions and key columns. Every method turns the
 * request's filters into SQL, runs it through MakeDataListFromSqlSelect, and then decorates the
 * list_description of the result. The first four methods append filter conditions through a
 * GWhereBuilder to a select that already ends in a WHERE clause. The last two collect filter
 * values into named parameters for GSqlBuilder.PrepareSqlCommand. In each method, a filter name
 * missing from its switch throws GNotImplementedException. The query has to run before
 * SetCanVisible, AddComputeField and SetCaptions, because those adjust the field list the query
 * produced.
 */
using System;
using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
  public partial  class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory {

    #region list


    /// <summary>
    /// Lists ginshvl rows whose aktivita is 100, with the parent name from ginsvla and the
    /// changer's name from ginszmp. It accepts ixs_vla and aktivita filters. The ixs_vla value is
    /// also remembered and handed to the detail through detail_data. Rows are keyed by the pair
    /// ixs_vla and hovla.
    /// </summary>
    private GDataList Make_seznam_ginsvla_ginshvl_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek ) where TFilterId : Enum
    {
      GDataList
        l_oseznam = null;

      // The text already ends in a WHERE clause, so filter conditions are appended with " AND ".
      // The scalar subquery leaves zmenu_prov_txt null when no ginszmp row matches.
      string
        l_sql  = @"
SELECT ginshvl.ixs_vla, 
       ginshvl.hovla, 
       ginshvl.hovla_txt, 
       ginshvl.aktivita, 
       ginshvl.dat_zmena, 
       ginshvl.zmenu_prov, 
       ( SELECT nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = ginshvl.zmenu_prov ) zmenu_prov_txt,
       ginsvla.nazev    ixs_vla_txt
 FROM vas.ginshvl ginshvl, 
      vas.ginsvla ginsvla
 WHERE ginshvl.aktivita = 100
   AND ginshvl.ixs_vla = ginsvla.ixs_vla
  ";

      // Filled only by an ixs_vla filter; without one, detail_data receives this initial value.
      string
        l_vla           = "";


      //------------------------------------------------------------------------

      GFilter<TFilterId>[]
        l_filters = a_pozadavek.list_filters;

      // The WhereQM text and the WhereValues list are both read from this one builder after the
      // loop, so the SQL conditions and their bound values come from the same source.
      GWhereBuilder                       //*** dynamické SQL ***
        l_where_builder = new GWhereBuilder();

      foreach( GFilter<TFilterId> l_filtr in l_filters )
      {
        // The switch matches on the enum member's name, so renaming a member of the filter enum
        // changes which case it reaches.
        string
          l_nazev = l_filtr.FilterId.ToString();

        GWhere
          l_where = new GWhere( l_filtr );

        switch( l_nazev )
        {
          case "ixs_vla":
          {
            // The alias prefix is required because both joined tables have an ixs_vla column, and
            // a bare name would be ambiguous.
            l_where.Column = "ginshvl." + l_filtr.FilterId.ToString();
            // The filter value must be a GString at runtime; any other value type fails this cast
            // and aborts the list.
            l_vla          = (string)(GString)((GBaseFilter<IGDbType>)l_filtr).Value;
            break;
          }
          case "aktivita":
          {
            // This condition is added on top of the fixed aktivita = 100 test, so both must hold.
            l_where.Column = "ginshvl." + l_filtr.FilterId.ToString();
            break;
          }
          default:
          {
            // An unknown filter name aborts the whole list instead of being ignored.
            throw new GNotImplementedException( 21300685, 21300104, l_nazev );
          }
        }
        l_where_builder.Add( l_where );
      }

      // Skipping the append when there are no filters avoids a dangling " AND ". With one ixs_vla
      // filter, the SQL becomes the base text, then " AND ", then the builder's condition text.
      if( l_where_builder.Count > 0 )
      {
        l_sql = l_sql + " AND " + l_where_builder.WhereQM;
      }

      // The field list of the returned list is what the later SetCanVisible and SetCaptions calls
      // adjust.
      l_oseznam = base.MakeDataListFromSqlSelect( 21300686, l_sql, new GDbTypeList( l_where_builder.WhereValues ) );
      l_oseznam.list_description.list_name = a_pozadavek.list_name;

      l_oseznam.list_description.typ_obj = (short)GGincobjEnumShort.Ginshvl;
      // The access right is derived from typ_obj, so typ_obj must be assigned first.
      l_oseznam.list_description.data_right = this.Make_DataAccessRight( l_oseznam.list_description.typ_obj );
      
      l_oseznam.list_description.detail_name = "detail_ginsvla_ginshvl_full";
      l_oseznam.list_description.list_caption = this.GetResourceText( 21300267 );



      //---
      l_oseznam.list_description.list_filters = new List<IGFilter>();
      // Only this method copies the incoming filters into the description, so the list carries the
      // filters that produced it.
      foreach( GFilter<TFilterId> l_filter in l_filters )
      {
        l_oseznam.list_description.list_filters.Add( l_filter );
      }

      // The detail named above receives ixs_vla through this dictionary.
      l_oseznam.detail_data = new GDbTypeDictionary();
      l_oseznam.detail_data.Add( "ixs_vla", l_vla );

      // Adds aktivita_txt, computed from the raw aktivita value through the GGincaktEnumShort
      // mapping. The raw column is then hidden below.
      AddComputeField( l_oseznam, "aktivita", "aktivita_txt", TypeCode.String, TransformationDbEnumShortToXml, typeof( GGincaktEnumShort ) );
      
      SetCanVisible( l_oseznam.list_description.list_fields, "ixs_vla", false );
      SetCanVisible( l_oseznam.list_description.list_fields, "aktivita", false );
      SetCanVisible( l_oseznam.list_description.list_fields, "zmenu_prov", false );

      //---
      Dictionary<string, string>
       l_popisky = new Dictionary<string, string>();

      // No column overrides are given here, so SetCaptions works only from the list name and the
      // ginshvl table name.
      l_oseznam.SetCaptions( l_popisky, a_pozadavek.list_name, "ginshvl" );

      // A row is identified by ixs_vla and hovla together, not by hovla alone.
      l_oseznam.list_description.list_pk_fields.Add( "ixs_vla" );
      l_oseznam.list_description.list_pk_fields.Add( "hovla" );

      return l_oseznam;
    }


    //-------------------------------------------------------------------------

    private GDataList Make_seznam_ginsusr_one_ginsins_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek ) where TFilterId : Enum
    {
      // Lists ginvinu rows joined to ginsins for the name. Filters ixs_usr, aktivita and lic go to
      // ginvinu columns. There is no fixed aktivita condition, so without an aktivita filter rows
      // of every aktivita are returned. Rows are keyed by ixs_usr, ixs_ins and lic.
      GDataList
        l_oseznam = null;

      string
        l_sql  = @"SELECT ginsins.nazev              nazev,
         ginvinu.ixs_usr            ixs_usr,
         ginvinu.ixs_ins            ixs_ins,
         ginvinu.lic                lic,   
		 ginvinu.aktivita           aktivita,
         ginvinu.zmenu_prov         zmenu_prov,
         ( SELECT nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = ginvinu.zmenu_prov ) zmenu_prov_txt,
         ginvinu.dat_zmena          dat_zmena
    FROM vas.ginvinu			    ginvinu,
         vas.ginsins                ginsins
   WHERE ginvinu.ixs_ins = ginsins.ixs_ins
  ";
      //------------------------------------------------------------------------

      GFilter<TFilterId>[]
        l_filters = a_pozadavek.list_filters;

      GWhereBuilder                       //*** dynamické SQL ***
        l_where_builder = new GWhereBuilder();

      foreach( GFilter<TFilterId> l_filtr in l_filters )
      {
        string
          l_nazev = l_filtr.FilterId.ToString();

        GWhere
          l_where = new GWhere( l_filtr );

        //==[PREVEDENI FILTRU NA WHERE PRO SQL]=========

        switch( l_nazev )
        {
          case "ixs_usr":
          case "aktivita":
          case "lic":
          {
            // Each accepted filter name is used directly as the column name under the ginvinu
            // alias.
            l_where.Column = "ginvinu." + l_filtr.FilterId.ToString();
            break;
          }
          default:
          {
            // Filter names other than the three above abort the list.
            throw new GNotImplementedException( 21300207, 21300104, l_nazev );
          }
        }

        l_where_builder.Add( l_where );
      }

      // Appended only when at least one filter produced a condition, so the base join condition
      // stands alone otherwise.
      if( l_where_builder.Count > 0 )
      {
        l_sql = l_sql + " AND " + l_where_builder.WhereQM;
      }

      // Binds the builder's values in the same order as the placeholders in WhereQM.
      l_oseznam = base.MakeDataListFromSqlSelect( 21300312, 
                  l_sql, new GDbTypeList( l_where_builder.WhereValues ) );

      l_oseznam.list_description.list_name = a_pozadavek.list_name;

      // typ_obj has to be set before Make_DataAccessRight reads it on the next line.
      l_oseznam.list_description.typ_obj    = (short)GGincobjEnumShort.Ginvinu;
      l_oseznam.list_description.data_right = this.Make_DataAccessRight( l_oseznam.list_description.typ_obj );

      l_oseznam.list_description.detail_name = "detail_ginvinu_full";
      l_oseznam.list_description.list_caption = this.GetResourceText( 21300191 );

      //---
      SetCanVisible( l_oseznam.list_description.list_fields, "ixs_usr", false );
      // With the ixs_usr call above, these calls hide every selected column except nazev and
      // ixs_ins.
      SetCanVisible( l_oseznam.list_description.list_fields, "lic", false );
      SetCanVisible( l_oseznam.list_description.list_fields, "aktivita", false );
      SetCanVisible( l_oseznam.list_description.list_fields, "zmenu_prov", false );
      SetCanVisible( l_oseznam.list_description.list_fields, "zmenu_prov_txt", false );
      SetCanVisible( l_oseznam.list_description.list_fields, "dat_zmena", false );


      //---
      Dictionary<string, string>
        l_popisky = new Dictionary<string, string>();

      // ixs_ins gets a fixed caption, while nazev takes its caption from a resource number.
      l_popisky.Add( "ixs_ins", "ID" );
      l_popisky.Add( "nazev", 21300133 );


      l_oseznam.SetCaptions( l_popisky, a_pozadavek.list_name, "ginvinu" );

      // The key spans three columns, so two rows with the same user and ginsins entry can differ
      // by lic.
      l_oseznam.list_description.list_pk_fields.Add( "ixs_usr" );
      l_oseznam.list_description.list_pk_fields.Add( "ixs_ins" );
      l_oseznam.list_description.list_pk_fields.Add( "lic" );

      return l_oseznam;
    }


    //-------------------------------------------------------------------------

    private GDataList Make_seznam_ginsvla_one_sslstyp_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek ) where TFilterId : Enum
    {
      // Lists ginvtvl rows joined to sslstyp for the type name. Filters ixs, typ_vps and aktivita
      // are qualified with the ginvtvl alias. Rows are keyed by ixs_typ and ixs.
      GDataList
        l_oseznam = null;

      string
        l_sql  = @"SELECT sslstyp.nazev              nazev,
         ginvtvl.ixs                ixs,
         ginvtvl.ixs_typ            ixs_typ,
		 ginvtvl.aktivita           aktivita,
         ginvtvl.zmenu_prov         zmenu_prov,
         ( SELECT nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = ginvtvl.zmenu_prov ) zmenu_prov_txt,
         ginvtvl.dat_zmena          dat_zmena
    FROM vas.ginvtvl			    ginvtvl,
         vas.sslstyp                sslstyp
   WHERE ginvtvl.ixs_typ = sslstyp.ixs_typ
  ";
      //------------------------------------------------------------------------

      GFilter<TFilterId>[]
        l_filters = a_pozadavek.list_filters;

      GWhereBuilder                       //*** dynamické SQL ***
        l_where_builder = new GWhereBuilder();

      foreach( GFilter<TFilterId> l_filtr in l_filters )
      {
        string
          l_nazev = l_filtr.FilterId.ToString();

        GWhere
          l_where = new GWhere( l_filtr );

        //==[PREVEDENI FILTRU NA WHERE PRO SQL]=========

        switch( l_nazev )
        {
          // Each accepted filter name becomes the column name under the ginvtvl alias.
          case "ixs":
          case "typ_vps":
          case "aktivita":
          {
            l_where.Column = "ginvtvl." + l_filtr.FilterId.ToString();
            break;
          }
          default:
          {
            // Any other filter name aborts the list.
            throw new GNotImplementedException( 21300287, 21300104, l_nazev );
          }
        }

        l_where_builder.Add( l_where );
      }

      if( l_where_builder.Count > 0 )
      {
        l_sql = l_sql + " AND " + l_where_builder.WhereQM;
      }

      // Runs the join with any appended conditions and their bound values.
      l_oseznam = base.MakeDataListFromSqlSelect( 21300313, 
                  l_sql, new GDbTypeList( l_where_builder.WhereValues ) );

      l_oseznam.list_description.list_name = a_pozadavek.list_name;

      // Must precede the access-right lookup that reads it.
      l_oseznam.list_description.typ_obj    = (short)GGincobjEnumShort.Ginvtvl;
      l_oseznam.list_description.data_right = this.Make_DataAccessRight( l_oseznam.list_description.typ_obj );

      l_oseznam.list_description.detail_name = "detail_ginvtvl_full";
      l_oseznam.list_description.list_caption = this.GetResourceText( 21300192 );

      //---
      SetCanVisible( l_oseznam.list_description.list_fields, "ixs", false );

      // With the ixs call above, these calls leave only nazev and ixs_typ visible among the
      // selected columns.
      SetCanVisible( l_oseznam.list_description.list_fields, "aktivita", false );
      SetCanVisible( l_oseznam.list_description.list_fields, "zmenu_prov", false );
      SetCanVisible( l_oseznam.list_description.list_fields, "zmenu_prov_txt", false );
      SetCanVisible( l_oseznam.list_description.list_fields, "dat_zmena", false );


      //---
      Dictionary<string, string>
        l_popisky = new Dictionary<string, string>();


      // ixs_typ gets a fixed caption, and nazev gets one from a resource.
      l_popisky.Add( "ixs_typ", "ID" );
      l_popisky.Add( "nazev", 21300146 );

      l_oseznam.SetCaptions( l_popisky, a_pozadavek.list_name, "ginvtvl" );

      // The key pairs the sslstyp type with the ginvtvl ixs.
      l_oseznam.list_description.list_pk_fields.Add( "ixs_typ" );
      l_oseznam.list_description.list_pk_fields.Add( "ixs" );

      return l_oseznam;
    }


    //-------------------------------------------------------------------------

    private GDataList Make_seznam_ginsusr_one_ginsfun_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek ) where TFilterId : Enum
    {
      // Lists ginvusr rows joined to ginsfun, exposing both nazev_rf and nazev of the function.
      // Only ixs_usr and aktivita filters are accepted. Rows are keyed by ixs_fun and ixs_usr.
      GDataList
        l_oseznam = null;

      string
        l_sql  = @"SELECT ginsfun.nazev_rf           nazev_rf,
         ginvusr.ixs_usr            ixs_usr,
         ginvusr.ixs_fun            ixs_fun,
		 ginvusr.aktivita           aktivita,
         ginvusr.zmenu_prov         zmenu_prov,
         ( SELECT nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = ginvusr.zmenu_prov ) zmenu_prov_txt,
         ginvusr.dat_zmena          dat_zmena,
         ginsfun.nazev              nazev
    FROM vas.ginvusr			    ginvusr,
         vas.ginsfun                ginsfun
   WHERE ginvusr.ixs_fun = ginsfun.ixs_fun
  ";
      //------------------------------------------------------------------------

      GFilter<TFilterId>[]
        l_filters = a_pozadavek.list_filters;

      GWhereBuilder                       //*** dynamické SQL ***
        l_where_builder = new GWhereBuilder();

      foreach( GFilter<TFilterId> l_filtr in l_filters )
      {
        string
          l_nazev = l_filtr.FilterId.ToString();

        GWhere
          l_where = new GWhere( l_filtr );

        //==[PREVEDENI FILTRU NA WHERE PRO SQL]=========

        switch( l_nazev )
        {
          case "ixs_usr":
          case "aktivita":
          {
            // Accepted filter names map directly onto ginvusr columns.
            l_where.Column = "ginvusr." + l_filtr.FilterId.ToString();
            break;
          }
          default:
          {
            // Any other filter name aborts the list.
            throw new GNotImplementedException( 21300240, 21300104, l_nazev );
          }
        }

        l_where_builder.Add( l_where );
      }

      if( l_where_builder.Count > 0 )
      {
        l_sql = l_sql + " AND " + l_where_builder.WhereQM;
      }

      // Executes the join plus the appended conditions with their values.
      l_oseznam = base.MakeDataListFromSqlSelect( 21300314, 
                  l_sql, new GDbTypeList( l_where_builder.WhereValues ) );

      l_oseznam.list_description.list_name = a_pozadavek.list_name;

      // Read by Make_DataAccessRight, so it must be assigned first.
      l_oseznam.list_description.typ_obj    = (short)GGincobjEnumShort.Ginvusr;
      l_oseznam.list_description.data_right = this.Make_DataAccessRight( l_oseznam.list_description.typ_obj );

      l_oseznam.list_description.detail_name = "detail_ginvusr_full";
      l_oseznam.list_description.list_caption = this.GetResourceText( 21300193 );

      //---
      SetCanVisible( l_oseznam.list_description.list_fields, "ixs_usr", false );

      // With the ixs_usr call above, these calls leave nazev_rf, ixs_fun and nazev visible.
      SetCanVisible( l_oseznam.list_description.list_fields, "aktivita", false );
      SetCanVisible( l_oseznam.list_description.list_fields, "zmenu_prov", false );
      SetCanVisible( l_oseznam.list_description.list_fields, "zmenu_prov_txt", false );
      SetCanVisible( l_oseznam.list_description.list_fields, "dat_zmena", false );

      //---
      Dictionary<string, string>
        l_popisky = new Dictionary<string, string>();


      // Each of the three visible columns gets its caption here: one fixed text and two resource
      // texts.
      l_popisky.Add( "ixs_fun", "ID" );
      l_popisky.Add( "nazev", 21300147 );
      l_popisky.Add( "nazev_rf", 21300148 );


      l_oseznam.SetCaptions( l_popisky, a_pozadavek.list_name, "ginvusr" );

      // The key pairs the function with the user.
      l_oseznam.list_description.list_pk_fields.Add( "ixs_fun" );
      l_oseznam.list_description.list_pk_fields.Add( "ixs_usr" );

      return l_oseznam;
    }

    #endregion


    #region list_onlymeta

    /// <summary>
    /// Builds a change history for one object as a UNION of four branches. V rows come from ginhadm
    /// by dat_view. E and N rows come from ginhobj, split on typ_op = 10. P rows come from gindpoz
    /// entries with aktivita 100 and typ_ag 0. Every branch is restricted by sxs, typ_obj and a
    /// date range supplied as named parameters rather than through the where builder. The
    /// one-letter m_typ_akce is then mapped to a display text.
    /// </summary>
    private GDataList Make_seznam_xxxxxx_one_ginhobj_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek ) where TFilterId : Enum
    {
      GDataList
        l_oseznam = null;

      // All four branches must return the same nine columns in the same order, so a new column has
      // to be added to each. UNION drops duplicate rows across the branches. NVL puts '.....' in
      // place of a missing ip_adr. Because NOT typ_op = 10 and typ_op = 10 are both unknown for a
      // null typ_op, ginhobj rows with a null typ_op fall into neither E nor N.
      string
        l_sql  = @"SELECT   'V'					m_typ_akce, 
		 ginhadm.por_cislo      por_cislo, 
		 ginhadm.typ_ag         typ_ag, 
		 ginhadm.dat_view       dat_zmena, 
		 ( SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = ginllog.ixs_zmp )			nazev_rf,
		 NVL( ginllog.ip_adr, '.....' ) 																		ip_adr,
		 ginhadm.ixs_lpc        ixs_lpc,
		 ginhadm.nazev          nazev, 
		 ' '                    poznamka
  FROM vas.ginhadm 		ginhadm, 
	   vas.ginllog 		ginllog
WHERE ginllog.ixs_lpc = ginhadm.ixs_lpc
  AND sxs = :a_sxs
  AND typ_obj = :a_typ_obj
  AND ginhadm.dat_view >= :a_dat_od
  AND ginhadm.dat_view <= :a_dat_do
UNION 
SELECT   'E'					m_typ_akce, 
		 ginhobj.por_cislo      por_cislo, 
		 ginhobj.typ_ag         typ_ag, 
		 ginhobj.dat_zmena      dat_zmena, 
		 ginszmp.nazev_rf       nazev_rf,
		 NVL( ( SELECT ip_adr FROM vas.ginllog ginllog WHERE ginllog.ixs_lpc = ginhobj.ixs_lpc ), '.....' )  ip_adr,
		 ginhobj.ixs_lpc        ixs_lpc,
		 ginhobj.nazev          nazev, 
		 ginhobj.poznamka       poznamka
  FROM vas.ginhobj ginhobj, 
		 vas.ginszmp ginszmp
WHERE ginszmp.ixs_zmp = ginhobj.zmenu_prov
  AND sxs = :a_sxs
  AND typ_obj = :a_typ_obj
  AND ginhobj.dat_zmena >= :a_dat_od
  AND ginhobj.dat_zmena <= :a_dat_do
  AND NOT ginhobj.typ_op = 10
UNION 
SELECT   'N'					m_typ_akce, 
		 ginhobj.por_cislo      por_cislo, 
		 ginhobj.typ_ag         typ_ag,     
		 ginhobj.dat_zmena      dat_zmena, 
		 ginszmp.nazev_rf       nazev_rf,
		 NVL( ( SELECT ip_adr FROM vas.ginllog ginllog WHERE ginllog.ixs_lpc = ginhobj.ixs_lpc ), '.....' )  ip_adr,
		 ginhobj.ixs_lpc        ixs_lpc,
		 ginhobj.nazev          nazev, 
		 ginhobj.poznamka       poznamka
  FROM vas.ginhobj ginhobj, 
		 vas.ginszmp ginszmp
WHERE ginszmp.ixs_zmp = ginhobj.zmenu_prov
  AND sxs = :a_sxs
  AND typ_obj = :a_typ_obj
  AND ginhobj.dat_zmena >= :a_dat_od
  AND ginhobj.dat_zmena <= :a_dat_do
  AND ginhobj.typ_op = 10
UNION 
SELECT   'P'					m_typ_akce, 
		 gindpoz.por_cislo      por_cislo, 
		 gindpoz.typ_ag         typ_ag, 
		 gindpoz.dat_zmena      dat_zmena, 
		 ginszmp.nazev_rf       nazev_rf,
		 NVL( ( SELECT ip_adr FROM vas.ginllog ginllog WHERE ginllog.ixs_lpc = gindpoz.ixs_lpc ), '.....' )  ip_adr,
		 gindpoz.ixs_lpc        ixs_lpc,
		 ' '                    nazev, 
		 gindpoz.poznamka
  FROM vas.gindpoz gindpoz, 
		 vas.ginszmp ginszmp
WHERE gindpoz.aktivita = 100
  AND ginszmp.ixs_zmp = gindpoz.zmenu_prov
  AND gindpoz.typ_ag = 0
  AND sxs = :a_sxs
  AND typ_obj = :a_typ_obj
  AND gindpoz.dat_zmena >= :a_dat_od
  AND gindpoz.dat_zmena <= :a_dat_do
  ";
      //------------------------------------------------------------------------
      string
        l_sxs           = null;

      // null means no usable typ_obj was received; the check after the loop relies on this.
      int?
        l_typ_obj       = null;

      GFilter<TFilterId>[]
        l_filters = a_pozadavek.list_filters;

      GWhereBuilder                       //*** dynamické SQL ***
        l_where_builder = new GWhereBuilder();

      foreach( GFilter<TFilterId> l_filtr in l_filters )
      {
        string
          l_nazev = l_filtr.FilterId.ToString();

        switch( l_nazev )
        {
          case "sxs":
          {
            // The sxs value must be a GString at runtime, or this cast fails.
            l_sxs = (string)(GString)((GBaseFilter<IGDbType>)l_filtr).Value;
            break;
          }
          case "typ_obj":
          {
            // Any IGDbTypeNumber is accepted here. If the value is not a number or does not parse
            // as a GInt32, l_typ_obj stays null and the request is rejected below.
            IGDbTypeNumber
              l_cislo = ((GBaseFilter<IGDbType>)l_filtr).Value as IGDbTypeNumber;

            GInt32
              l_hodnota;

            if( l_cislo != null && l_cislo.TryParse( out l_hodnota ) )
            {
              l_typ_obj = l_hodnota.Value;
            }
            break;
          }
          default:
          {
            throw new GNotImplementedException( 21300204, 21300104, l_nazev );
          }
        }
      }

      // For a metadata-only request, fixed values replace anything from the filters, so the null
      // checks below pass even when no filters were sent.
      if( a_pozadavek.onlyMetadata )
      {
        l_sxs           = "xxxxxx";
        l_typ_obj       = 10;
      }


      // Both values are mandatory, and either one missing raises the same exception naming both.
      if( l_sxs == null )
      {
        throw new GNotImplementedException( 21300182, 21300105, a_pozadavek.list_name, "sxs,typ_obj" );
      }
      if( l_typ_obj == null )
      {
        throw new GNotImplementedException( 21300182, 21300105, a_pozadavek.list_name, "sxs,typ_obj" );
      }

      // The range runs from a fixed 1999-01-01 up to the GDateCurrent value. The property names
      // match the :a_ placeholders in the SQL once the a_ prefix is dropped.
      DateTime l_od = new DateTime(1999,1,1);
      var l_prepared_params = new GDbTypeDictionary( new
      {
        sxs = l_sxs,
        typ_obj = l_typ_obj,
        dat_od = new GDateTime(l_od),
        dat_do = new GDateCurrent()
      } );

      GDbTypeList l_param_values;
      // Produces the prepared SQL text and returns the matching parameter values through
      // l_param_values. Both are passed on together.
      string l_prepared_sql = new GSqlBuilder( this.Database ).PrepareSqlCommand( 21300463, l_sql, l_prepared_params, out l_param_values );
      // For MSSQL, the NVL function is rewritten to ISNULL. Only the exact text "NVL(" is matched,
      // which is how every use in the SQL above is written.
      if( this.Database.Setup.ActiveDatabase == Telvovio.Support.Database.GDBCommon.DatabaseType.MSSQL ) l_prepared_sql = l_prepared_sql.Replace( "NVL(", "ISNULL(" );
      //---

      l_oseznam = MakeDataListFromSqlSelect( 21300316, l_prepared_sql, l_param_values, a_pozadavek );

      // This call also passes the request itself to MakeDataListFromSqlSelect, unlike the other
      // lists.
      l_oseznam.list_description.list_name = a_pozadavek.list_name;
      l_oseznam.list_description.isl_list_dto_name = "GAdmObjektZmenaListDto";

      l_oseznam.list_description.typ_obj = (short)GGincobjEnumShort.Ginhobj;
      l_oseznam.list_description.data_right = this.Make_DataAccessRight( l_oseznam.list_description.typ_obj );
      
      l_oseznam.list_description.detail_name = "seznam_xxxxxx_one_ginhobj_full";
      l_oseznam.list_description.list_caption = this.GetResourceText( 21300195 );


      //---
      Dictionary<string, string>
       l_textace_akci = new Dictionary<string, string>();

      // The keys must equal the letters the four UNION branches emit in m_typ_akce.
      l_textace_akci.Add( "V", "Zobrazení" );
      l_textace_akci.Add( "N", "Založení" );
      l_textace_akci.Add( "E", "Editace" );
      l_textace_akci.Add( "P", "Poznámka" );
      // typ_akce_txt is computed from m_typ_akce through the dictionary above, and the raw letter
      // column is hidden below.
      AddComputeField( l_oseznam, "m_typ_akce", "typ_akce_txt", TypeCode.String, TransformationStringDictionary, l_textace_akci );

      // These calls leave dat_zmena, nazev_rf, ixs_lpc and poznamka visible among the selected
      // columns.
      SetCanVisible( l_oseznam.list_description.list_fields, "por_cislo", false );
      SetCanVisible( l_oseznam.list_description.list_fields, "m_typ_akce", false );
      SetCanVisible( l_oseznam.list_description.list_fields, "nazev", false );
      SetCanVisible( l_oseznam.list_description.list_fields, "typ_ag", false );
      SetCanVisible( l_oseznam.list_description.list_fields, "ip_adr", false );
      

      //---
      Dictionary<string, string>
       l_popisky = new Dictionary<string, string>();

      // Captions for the computed action text and the three main visible columns.
      l_popisky.Add( "typ_akce_txt", 21300117 );
      l_popisky.Add( "dat_zmena", 21300118 );
      l_popisky.Add( "nazev_rf", 21300119 );
      l_popisky.Add( "poznamka", 21300166 );

      l_oseznam.SetCaptions( l_popisky, a_pozadavek.list_name, "ginhobj" );

      l_oseznam.list_description.list_pk_fields.Add( "por_cislo" );
      //---
      return l_oseznam;
    }
    #endregion


    #region list_integr

    /// <summary>
    /// Lists integration mappings from intddav joined to intsext. The sxs filter value becomes the
    /// id_int parameter. The typ_obj filter is turned into a segment id through
    /// GGincobjEnumShort.IdSeg. Both filters are required, and a type without a segment id is
    /// rejected. Rows are keyed by ixs_ext, id_seg and id_ext.
    /// </summary>
    private GDataList Make_seznam_xxxxxx_one_intddav_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek ) where TFilterId : Enum
    {
      GDataList
        l_oseznam = null;

      string
        l_sql  = @"SELECT	intddav.ixs_ext			    ixs_ext,
			intddav.id_seg				id_seg,
			intddav.id_ext				id_ext,
			intddav.aktivita			aktivita,
			intddav.dat_zmena			dat_zmena,
			intsext.nazev				nazev
FROM		vas.intddav 				intddav,
			vas.intsext					intsext
  WHERE	intddav.ixs_ext	= intsext.ixs_ext
	 AND	intddav.id_int		= :a_id_int
	 AND	intddav.id_seg		= :a_id_seg
  ";
      //------------------------------------------------------------------------
      string
        l_sxs     = null;

      int?
        l_typ_obj = null;


      GFilter<TFilterId>[]
        l_filters = a_pozadavek.list_filters;

      GWhereBuilder                       //*** dynamické SQL ***
        l_where_builder = new GWhereBuilder();

      foreach( GFilter<TFilterId> l_filtr in l_filters )
      {
        string
          l_nazev = l_filtr.FilterId.ToString();

        switch( l_nazev )
        {
          case "sxs":
          {
            // The sxs value must be a GString, or this cast fails.
            l_sxs = (string)(GString)((GBaseFilter<IGDbType>)l_filtr).Value;
            break;
          }
          case "typ_obj":
          {
            // Here typ_obj must arrive as a GInt16, whereas the history list accepts any number
            // type.
            l_typ_obj = (int)(GInt16)((GBaseFilter<IGDbType>)l_filtr).Value;
            break;
          }
          default:
          {
            throw new GNotImplementedException( 21300199, 21300104, l_nazev );
          }
        }
      }

      // Both filters are mandatory, and either one missing raises the same exception.
      if( l_sxs == null )
      {
        throw new GNotImplementedException( 21300201, 21300105, a_pozadavek.list_name, "id_int,typ_obj" );
      }
      if( l_typ_obj == null )
      {
        throw new GNotImplementedException( 21300201, 21300105, a_pozadavek.list_name, "id_int,typ_obj" );
      }

      // The numeric object type selects the enum value whose IdSeg names the segment used in the
      // query.
      GGincobjEnumShort
        l_gincobj = (GGincobjEnumShort)(short)l_typ_obj.Value;

      if( l_gincobj == null )
      {
        throw new GArgumentException( 21300202, 21300109, l_typ_obj.ToString(), "Make_seznam_xxxxxx_one_intddav_full" );
      }

      string
        l_id_seg = l_gincobj.IdSeg;

      // A segment id that is null or only whitespace is rejected, because the query filters on
      // id_seg.
      if( l_id_seg == null || l_id_seg.Trim() == "" )
      {
        throw new GArgumentException( 21300203, 21300109, l_typ_obj.ToString(), "Make_seznam_xxxxxx_one_intddav_full" );
      }
      DateTime l_od = new DateTime(1999,1,1);

      // The sxs filter value is bound under the id_int name to match :a_id_int in the SQL.
      var l_prepared_params = new GDbTypeDictionary( new
      {
        id_int = l_sxs,
        id_seg = l_id_seg,
        dat_od = new GDateTime(l_od),
        dat_do = new GDateCurrent()
      } );


      GDbTypeList l_param_values;
      // No NVL rewrite is applied, as this SQL contains no NVL call.
      string l_prepared_sql = new GSqlBuilder( this.Database ).PrepareSqlCommand( 21300464, l_sql, l_prepared_params, out l_param_values );
      //---

      l_oseznam = base.MakeDataListFromSqlSelect( 21300317,
                    l_prepared_sql, l_param_values );


      l_oseznam.list_description.list_name           = a_pozadavek.list_name;

      l_oseznam.list_description.typ_obj    = (short)GGincobjEnumShort.Intddav;
      l_oseznam.list_description.data_right = this.Make_DataAccessRight( l_oseznam.list_description.typ_obj );
      
      l_oseznam.list_description.detail_name = "seznam_xxxxxx_one_intddav_full";
      l_oseznam.list_description.list_caption = this.GetResourceText( 21300196 );

      //---
      SetCanVisible( l_oseznam.list_description.list_fields, "id_seg", false );
      // With the id_seg call above, these calls leave ixs_ext, id_ext and nazev visible among the
      // selected columns.
      SetCanVisible( l_oseznam.list_description.list_fields, "aktivita", false );
      SetCanVisible( l_oseznam.list_description.list_fields, "dat_zmena", false );
      SetCanVisible( l_oseznam.list_description.list_fields, "typ_ag", false );

      //---
      Dictionary<string, string>
        l_popisky = new Dictionary<string, string>();

      // Only nazev gets an explicit caption, and the rest come from SetCaptions.
      l_popisky.Add( "nazev", 21300121 );


      l_oseznam.SetCaptions( l_popisky, a_pozadavek.list_name, "intddav" );

      // The three key columns together identify a mapping row.
      l_oseznam.list_description.list_pk_fields.Add( "ixs_ext" );
      l_oseznam.list_description.list_pk_fields.Add( "id_seg" );
      l_oseznam.list_description.list_pk_fields.Add( "id_ext" );
      
      return l_oseznam;
    }
    #endregion
  }
 }
