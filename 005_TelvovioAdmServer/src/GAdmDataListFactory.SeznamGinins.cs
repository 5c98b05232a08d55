/*
 * Builds the full list of program instances from vas.ginsins, joined to the phase text from
 * vas.gincfaz and the change-record name from vas.ginszmp. Request filters on aktivita, ixs_ins
 * and faze become a parameterized WHERE. The resulting GDataList gets metadata, ISL list and
 * detail DTO names, access rights for the Ginsins object type and a computed typ_ag_ext field. It
 * also gets an agenda name typ_ag_ext_txt resolved for each row, plus captions, the primary key
 * and date and integer base types.
 */
namespace Telvovio.Adm.Server
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using Telvovio.Adm.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Ginis.DbModel;
    using System.Linq;

    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {
        //  BS enterprise  : DATALIST, NENI-META
        private GDataList Make_seznam_ginins_full<TFilterId>( GDataListRequest<TFilterId> a_pozadavek ) where TFilterId : Enum
        {
            // The LEFT JOINs keep instances whose phase or change record has no match, leaving
            // faze_txt or zmenu_prov_txt null. The query has no WHERE of its own, so one is
            // appended only when filters exist.
            string _sql = @"SELECT 
                ginsins.ixs_ins             ixs_ins,
                ginsins.zkratka             zkratka,   
                ginsins.nazev               nazev,   
                ginsins.poznamka            poznamka,
		        ginsins.aktivita            aktivita, 
  		        ginsins.faze                faze,
 		        ginsins.dat_od				dat_od,
		        ginsins.dat_do				dat_do,
		        ginsins.lic					lic,
		        ginsins.priz_ext	        priz_ext,
		        ginsins.typ_ag_ext          typ_ag_ext,
		        ginsins.ixs_ext             ixs_ext,
                gincfaz.faze_txt            faze_txt,
                ginszmp.nazev_rf as zmenu_prov_txt
           FROM vas.ginsins	            ginsins
           LEFT JOIN  vas.gincfaz	    gincfaz ON ginsins.faze = gincfaz.faze
           LEFT JOIN  vas.ginszmp       ginszmp ON ginsins.zmenu_prov = ginszmp.ixs_zmp
         ";

            // Dynamicky sestavime where
            GWhereBuilder _where = new GWhereBuilder();
            // Only the filter ids aktivita, ixs_ins and faze are accepted, each mapped to a
            // ginsins column; for example, ixs_ins becomes ginsins.ixs_ins. Any other id throws
            // GNotImplementedException with the id's name.
            foreach ( GFilter<TFilterId> _filter in a_pozadavek.list_filters )
            {
                string _param = _filter.FilterId.ToString();
                GWhere _where_item = new GWhere( _filter );

                if ( _param == "aktivita"
                  || _param == "ixs_ins"
                  || _param == "faze" )
                {
                    _where_item.Column = "ginsins." + _filter.FilterId.ToString();
                }
                else
                    throw new GNotImplementedException( 21300215, 21300104, _param );

                _where.Add( _where_item );
            }
            // Prepiseme select podle where, pokud je nejake nastaveno
            if ( _where.Count > 0 )
                _sql += " WHERE " + _where.WhereQM;

            // Vyselectujeme data
            GDataList _datalist = MakeDataListFromSqlSelect( 21300294, _sql, new GDbTypeList( _where.WhereValues ) );
            // Pokud dany controler umoznuje negenerovat hlavicku datalistu ( datalist_header ) muzeme pouz
            // metadatu datove sady nahradit tak ji treba negenerovat.
            _datalist.list_description.list_name = a_pozadavek.list_name;
            // The list and detail DTO names are stored in the list description's isl_ fields.
            _datalist.list_description.isl_list_dto_name = "GProgramovaInstanceListDto";
            _datalist.list_description.isl_detail_dto_name = "GProgramovaInstanceReadDto";
            _datalist.list_description.typ_obj = (short)GGincobjEnumShort.Ginsins;
            // typ_obj must be set first because the access rights are derived from it.
            _datalist.list_description.data_right = Make_DataAccessRight( _datalist.list_description.typ_obj );

            _datalist.list_description.detail_name = "detail_ginsins_full";
            _datalist.list_description.list_caption = this.GetResourceText( 21300175 );



            // && binds tighter than ||, so the computed field is added when data was requested and
            // at least one row came back, or when onlyMetadata is set. With an empty result and
            // onlyMetadata false, it is skipped. The expression turns a stored 0 into null.
            if ( ( ! a_pozadavek.onlyMetadata || ! a_pozadavek.onlyCount ) && _datalist.list_data.Count > 0 || a_pozadavek.onlyMetadata )
                AddComputeField( _datalist
                               , "typ_ag_ext"
                               , TypeCode.Int32
                               , "if( typ_ag_ext = 0, null, typ_ag_ext )" );

            // typ_ag_ext_txt is always declared in the metadata; its values come from the block
            // below.
            _datalist.list_description.list_fields.Add( new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText( 33000373 ),  // Agenda
                field_is_pk = false,
                field_mandatory = false,
                field_max_data_size = 254,
                field_name = "typ_ag_ext_txt",
                field_visible = true,
            } );

            // This block is skipped only when both onlyMetadata and onlyCount are set.
            if ( ! a_pozadavek.onlyMetadata || ! a_pozadavek.onlyCount )
            {
                IList<GGinctagDto> _agendy = FillDto<GGinctagDto>( new GSelectBuilder().Add( "typ_ag" )
                                                                                       .Add( "typ_ag_txt" )
                                                                                       .From( "vas.ginctag ginctag" ) );

                _datalist.list_data.ForEach( delegate ( Dictionary<string, object> item )
                {
                    GString _result = GString.Null;
                    if ( item [ "typ_ag_ext" ] != null )
                    {
                        // Each row's typ_ag_ext is parsed through its text form as a short and
                        // looked up among all vas.ginctag agendas. The first match supplies the
                        // name; otherwise GString.Null is used. For example, code 3 with no
                        // ginctag entry 3 gives GString.Null.
                        GGinctagDto [] _arr = _agendy.Where( ag => ag.typ_ag == short.Parse( item [ "typ_ag_ext" ].ToString() ) ).ToArray();
                        if ( _arr.Count() > 0 )
                            _result = _arr [ 0 ].typ_ag_txt;
                    }

                    // Every row gets typ_ag_ext_txt, so the data carries the field declared above.
                    item.Add( "typ_ag_ext_txt", _result );
                } );
            }
            // Provede nastaveni viditelnosti podle nastaveni
            SetCanVisible( _datalist.list_description.list_fields, "zmenu_prov", false );

            // Nastaveni captionu polim
            Dictionary<string, string> _tablecolumns_captions = new Dictionary<string, string>()
            {
                {
                    "zmenu_prov",       // nazev tabulkoveho sloupce
                    GResources.GetResourceText(33000031)  // Změna prováděna
                },
            };

            // Only zmenu_prov gets an explicit caption here; SetCaptions also receives the list
            // name and the table name ginsins.
            _datalist.SetCaptions( _tablecolumns_captions, a_pozadavek.list_name, "ginsins" );
            // ixs_ins is the primary key, the same column the ixs_ins filter targets.
            _datalist.list_description.list_pk_fields.Add( "ixs_ins" );
            // dat_od and dat_do are typed as Date, and priz_ext as Integer, in the field metadata.
            SetBaseType( _datalist.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date );
            SetBaseType( _datalist.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date );
            SetBaseType( _datalist.list_description.list_fields, "priz_ext", GFieldBaseTypeEnum.Integer );

            return _datalist;
        }
    }
}
