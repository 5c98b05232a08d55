/*
 * Builds the full list of phases from vas.gincfaz for the admin client, limited to rows whose
 * submodel joins vas.gincsmo where gincsmo.aktivita equals 100. Request filters become
 * parameterized conditions, and the SQL result becomes a GDataList. The method then adds list
 * metadata, access rights adjusted by a database parameter, a computed akt_faze_txt field and an
 * agenda name typ_ag_txt resolved for each row. Last come hidden columns, captions, the primary
 * key and base types.
 */
namespace Telvovio.Adm.Server
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Telvovio.Adm.Interface;
    using Telvovio.Ginis.DbModel;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using System.Linq;

    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {
        private GDataList Make_seznam_gincfaz_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // The query already ends in a WHERE holding the join condition, so every further
            // condition is appended with AND. The fixed gincsmo.aktivita condition is always added
            // below, so the AND branch always runs.
            string _sql = @"SELECT 
                    gincfaz.faze        faze,
                    gincfaz.faze_txt    faze_txt,   
                    gincfaz.faze_typ    faze_typ,
		            gincfaz.akt_faze    akt_faze,
		            gincfaz.vzkaz       vzkaz,
		            gincfaz.aktivita    aktivita,
		            gincfaz.typ_ag      typ_ag,
		            gincfaz.submodel    submodel,
		            gincfaz.subsyst     subsyst,
		            gincfaz.pocet_lic   pocet_lic,
		            gincfaz.pocet_adm   pocet_adm,
		            gincfaz.priz_adm    priz_adm,
		            gincfaz.priz_ext    priz_ext,
		            gincfaz.priz_exu    priz_exu
               FROM vas.gincfaz         gincfaz,
		            vas.gincsmo	        gincsmo
              WHERE gincfaz.submodel = gincsmo.submodel
             ";

            // Dynamicky sestavime where
            GWhereBuilder _where = new GWhereBuilder();
            // Each filter in the request becomes one GWhere. Only the filter ids aktivita and faze
            // are accepted; any other id stops the whole call with a GNotImplementedException
            // carrying the id's name.
            foreach ( GFilter<TFilterId> _filter in a_pozadavek.list_filters )
            {
                string _param = _filter.FilterId.ToString();
                GWhere _where_item = new GWhere( _filter );

                if ( _param == "aktivita" || _param == "faze" )
                {
                    // The enum name is used as the column name, so filter id faze yields the
                    // column gincfaz.faze. The rest of the condition comes from the filter passed
                    // to the GWhere constructor.
                    _where_item.Column = "gincfaz." + _filter.FilterId.ToString();

                }
                else
                    throw new GNotImplementedException( 21300221, 21300104, _param );

                _where.Add( _where_item );
            }

            // Pridame informace do where podminky
            _where.Add( new GWhere( "gincsmo.aktivita", OperatorEnum.Equals, new GInt16( 100 ) ) );

            // Prepiseme select podle where, pokud je nejake nastaveno
            if ( _where.Count > 0 )
                _sql += " AND " + _where.WhereQM;

            // Vyselectujeme data
            GDataList _datalist = MakeDataListFromSqlSelect( 21300293, _sql, new GDbTypeList( _where.WhereValues ) );

            // Pokud dany controler umoznuje negenerovat hlavicku datalistu ( datalist_header ) muzeme pouz
            // metadatu datove sady nahradit tak ji treba negenerovat.
            _datalist.list_description.list_name = a_pozadavek.list_name;
            _datalist.list_description.typ_obj = (short)GGincobjEnumShort.Gincfaz;
            // Rights are derived from the object type, so typ_obj has to be set before this call.
            _datalist.list_description.data_right = Make_DataAccessRight( _datalist.list_description.typ_obj );

            // Prava podle KapIS 22246
            bool _gincsmo_create = this.ServerContext.GetConfiguration().GetDatabaseParameter( "adm_rp_canusrfa", 0 ) == 1;
            // Creation stays allowed only if the generic rights allowed it and the database
            // parameter adm_rp_canusrfa equals 1. For example, Create true with a parameter of 0
            // becomes false.
            _datalist.list_description.data_right.Create = _datalist.list_description.data_right.Create ? _gincsmo_create : false;
            // When the parameter blocks creation, the reason is replaced with resource text
            // 33000102; otherwise the reason from Make_DataAccessRight is kept.
            _datalist.list_description.data_right.CreateReason = ! _gincsmo_create ? GResources.GetResourceText( 33000102 ) : _datalist.list_description.data_right.CreateReason;

            _datalist.list_description.detail_name = "detail_gincfaz_full";
            _datalist.list_description.list_caption = this.GetResourceText( 21300174 );

            // Prida prepocitany flad
            Dictionary<int, string> _dict_akt_faze = MakeDataEnumShortFromSqlSelect( 21300413, "SELECT akt_faze, akt_faze_txt FROM vas.gincafa" );
            // Adds akt_faze_txt as a string field computed from akt_faze through
            // TransformationShortDictionary, using the code-to-text dictionary read from
            // vas.gincafa.
            AddComputeField( _datalist, "akt_faze", "akt_faze_txt", TypeCode.String, TransformationShortDictionary, _dict_akt_faze );

            // The typ_ag_txt field is always declared in the metadata, while its values are filled
            // only by the block below.
            _datalist.list_description.list_fields.Add( new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText( 33000374 ),  // Agenda
                field_is_pk = false,
                field_mandatory = false,
                field_max_data_size = 254,
                field_name = "typ_ag_txt",
                field_visible = true,
            } );

            // This condition is false only when both onlyMetadata and onlyCount are set; in every
            // other case the agenda names are loaded and added to the rows.
            if ( ! a_pozadavek.onlyMetadata || ! a_pozadavek.onlyCount )
            {
                // All agendas from vas.ginctag are read once and then matched in memory for each
                // row.
                IList<GGinctagDto> _agendy = FillDto<GGinctagDto>( new GSelectBuilder().Add( "typ_ag" )
                                                                                       .Add( "typ_ag_txt" )
                                                                                       .From( "vas.ginctag ginctag" ) );

                _datalist.list_data.ForEach( delegate ( Dictionary<string, object> item )
                {
                    GString _result = GString.Null;
                    if ( item [ "typ_ag" ] != null )
                    {
                        // The stored code is converted through its text form: a value 5 gives "5"
                        // and then short 5. The first ginctag entry with that typ_ag supplies the
                        // name; with no match the field stays GString.Null.
                        GGinctagDto [] _arr = _agendy.Where( ag => ag.typ_ag == short.Parse( item [ "typ_ag" ].ToString() ) ).ToArray();
                        if ( _arr.Count() > 0 )
                            _result = _arr [ 0 ].typ_ag_txt;
                    }
                    // Every row gets this key, including rows with a null typ_ag, which receive
                    // GString.Null.
                    item.Add( "typ_ag_txt", _result );
                } );
            }

            // Provede nastaveni viditelnosti podle nastaveni
            SetCanVisible( _datalist.list_description.list_fields, "zmenu_prov", false );
            // These columns are marked as not visible; typ_ag and akt_faze are shown through their
            // typ_ag_txt and akt_faze_txt counterparts.
            SetCanVisible( _datalist.list_description.list_fields, "dat_zmena", false );
            SetCanVisible( _datalist.list_description.list_fields, "typ_ag", false );
            SetCanVisible( _datalist.list_description.list_fields, "akt_faze", false );
            SetCanVisible( _datalist.list_description.list_fields, "faze_typ", false );

            // Nastaveni captionu polim
            Dictionary<string, string> _tablecolumns_captions = new Dictionary<string, string>()
            {
                {
                    "zmenu_prov",       // nazev tabulkoveho sloupce
                    GResources.GetResourceText(33000031)  // Změna prováděna
                },

                 {
                    "dat_zmena",        // nazev tabulkoveho sloupce
                    GResources.GetResourceText(33000032)  // Datum změny
                },
            };

            // Applies the explicit captions for zmenu_prov and dat_zmena, passing the list name
            // and the table name gincfaz.
            _datalist.SetCaptions( _tablecolumns_captions, a_pozadavek.list_name, "gincfaz" );
            // faze is the list's primary key and also the column the faze filter targets.
            _datalist.list_description.list_pk_fields.Add( "faze" );
            // The priz_adm, priz_ext and priz_exu flags are declared as Integer in the field
            // metadata.
            SetBaseType( _datalist.list_description.list_fields, "priz_adm", GFieldBaseTypeEnum.Integer );
            SetBaseType( _datalist.list_description.list_fields, "priz_ext", GFieldBaseTypeEnum.Integer );
            SetBaseType( _datalist.list_description.list_fields, "priz_exu", GFieldBaseTypeEnum.Integer );

            return _datalist;
        }

    }
}
