/*
 * Builds two workflow lists for the admin client: approval roles from vas.wflssro and approval
 * settings from vas.wflsssa. Both start from a base SELECT with LEFT JOINs for display texts and
 * add filter conditions plus an ico restriction from AddMyIcoConditionToWhere. They then call
 * MakeDataListFromSqlSelect with the request passed along, and finish with metadata, access
 * rights, text fields computed from code tables, and captions. The role list checks its filters
 * inline, while the settings list hands filter handling to VytvorWhere with the table name
 * wflsssa.
 */
namespace Telvovio.Adm.Server
{
    using System;
    using System.Collections.Generic;
    using Telvovio.Adm.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Ginis.DbModel;

    public partial class GAdmDataListFactory : GAdmAppLogicFactory, IGAdmDataListFactory
    {
        private GDataList Make_seznam_wflssro_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // The LEFT JOIN to vas.ginszmp keeps roles without a matching change record, leaving
            // zmenu_prov_txt null. The WHERE clause is added only if the builder holds a condition
            // after the filters and the ico restriction.
            string _sql = @"
                SELECT 
                wflssro.ixs_sro,
                       wflssro.ico,
                       wflssro.zkratka,
                       wflssro.nazev,
                       wflssro.ktg_sch_role,
                       wflssro.aktivita,
                       wflssro.dat_zmena,
                       wflssro.zmenu_prov,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.wflssro wflssro
                 LEFT JOIN vas.ginszmp ginszmp ON wflssro.zmenu_prov = ginszmp.ixs_zmp
                  ";

            // Dynamicky sestavime where
            GWhereBuilder _where = new GWhereBuilder();
            // Only ixs_sro and aktivita are accepted as filter ids, each mapped to a wflssro
            // column; for example, aktivita becomes wflssro.aktivita. Any other id throws
            // GNotImplementedException with its name.
            foreach (GFilter<TFilterId> _filter in a_pozadavek.list_filters)
            {
                string _param = _filter.FilterId.ToString();
                GWhere _where_item = new GWhere(_filter);

                if (_param == "ixs_sro" || _param == "aktivita")
                {
                    _where_item.Column = "wflssro." + _filter.FilterId.ToString();
                    _where.Add(_where_item);
                }

                else
                    throw new GNotImplementedException(33000508, 21300104, _param);
            }

            // Runs after the filter loop and before the Count check, so whatever it adds to the
            // builder (passed by ref) ends up in both the WHERE text and its parameter values.
            this.AddMyIcoConditionToWhere( ref _where, "wflssro.ico", false );

            // Prepiseme select podle where, pokud je nejake nastaveno
            if (_where.Count > 0)
                _sql += " WHERE " + _where.WhereQM;

            // Vyselectujeme data
            GDataList _datalist = MakeDataListFromSqlSelect(21300616, _sql, new GDbTypeList(_where.WhereValues), a_pozadavek);

            // Pokud dany controler umoznuje negenerovat hlavicku datalistu ( datalist_header ) muzeme pouz
            // metadatu datove sady nahradit tak ji treba negenerovat.
            _datalist.list_description.list_name = a_pozadavek.list_name;
            _datalist.list_description.typ_obj = (short)GGincobjEnumShort.Wflssro;
            // typ_obj is set first because access rights are derived from it.
            _datalist.list_description.data_right = Make_DataAccessRight(_datalist.list_description.typ_obj);
            _datalist.list_description.detail_name = "detail_wflssro_full";
            _datalist.list_description.list_caption = this.GetResourceText(29809518);

            // Prepocita ciselnik typ role
            Dictionary<int, string> _dict_ktg_sch_role = MakeDataEnumShortFromSqlSelect( 33000503, "SELECT ktg_sch_role, ktg_sch_role_txt FROM vas.wflcksr" );
            // Adds ktg_sch_role_txt as a string computed from ktg_sch_role through
            // TransformationShortDictionary, using the code table vas.wflcksr.
            AddComputeField( _datalist, "ktg_sch_role", "ktg_sch_role_txt", TypeCode.String, TransformationShortDictionary, _dict_ktg_sch_role );

            // Nastaveni captionu polim
            Dictionary<string, string> _tablecolumns_captions = new Dictionary<string, string>()
            {
                {
                    "ktg_sch_role_txt",       // nazev tabulkoveho sloupce
                    GResources.GetResourceText(33000258)  // Schvalovací role
                },
            };

            // Only the computed ktg_sch_role_txt gets an explicit caption, since it does not come
            // from the query.
            _datalist.SetCaptions(_tablecolumns_captions, a_pozadavek.list_name, "wflssro");
            // ixs_sro is the primary key and matches the ixs_sro filter.
            _datalist.list_description.list_pk_fields.Add("ixs_sro");

            return _datalist;
        }

        private GDataList Make_seznam_wflsssa_full<TFilterId>(GDataListRequest<TFilterId> a_pozadavek) where TFilterId : Enum
        {
            // wflcvap is joined on the pair ktg_typ and var_proc, so var_proc_txt is filled only
            // when both match. Otherwise it stays null, as does zmenu_prov_txt when the change
            // record is missing.
            string _sql = @"
                SELECT 
                wflsssa.ixs_ssa,
                       wflsssa.nazev,
                       wflsssa.ico,
                       wflsssa.dat_od,
                       wflsssa.dat_do,
                       wflsssa.sch_wfl_typ,
                       wflsssa.rezim_sch,
                       wflsssa.dnu_celk,
                       wflsssa.id_def_wwf,
                       wflsssa.aktivita,
                       wflsssa.dat_zmena,
                       wflsssa.zmenu_prov,
                       wflsssa.ktg_typ,
                       wflsssa.var_proc,
                       wflsssa.id_alg,
                       wflsssa.poc_akt_vazeb,
                       wflsssa.stav_schvproc,
                       wflsssa.krg_rsp,
                       wflsssa.podminka,
                       wflsssa.podminka_txt,
                       wflcvap.var_proc_txt,
                       ginszmp.nazev_rf zmenu_prov_txt
                 FROM vas.wflsssa wflsssa
                 LEFT JOIN vas.ginszmp ginszmp ON wflsssa.zmenu_prov = ginszmp.ixs_zmp
                 LEFT JOIN vas.wflcvap wflcvap ON (wflsssa.ktg_typ = wflcvap.ktg_typ AND wflsssa.var_proc = wflcvap.var_proc)
                  ";

            // Dynamicky sestavime where
            GWhereBuilder _where = this.VytvorWhere<TFilterId>( "wflsssa", a_pozadavek.list_filters );

            // Added after VytvorWhere builds the filter conditions and before the Count check, so
            // the ico restriction lands in the WHERE text and its values.
            this.AddMyIcoConditionToWhere( ref _where, "wflsssa.ico", false );

            // Prepiseme select podle where, pokud je nejake nastaveno
            if ( _where.Count > 0 )
                _sql += " WHERE " + _where.WhereQM;

            // Vyselectujeme data
            GDataList _datalist = MakeDataListFromSqlSelect( 21300616, _sql, new GDbTypeList( _where.WhereValues ), a_pozadavek );

            _datalist.list_description.list_name = a_pozadavek.list_name;
            _datalist.list_description.typ_obj = (short)GGincobjEnumShort.Wflsssa;
            // Rights depend on typ_obj, which is set just before.
            _datalist.list_description.data_right = Make_DataAccessRight(_datalist.list_description.typ_obj);
            _datalist.list_description.detail_name = "detail_wflsssa_full";
            _datalist.list_description.list_caption = this.GetResourceText(29809519);

            // Prepocita ciselnik typ schvalovaciho procesu
            Dictionary<int, string> _dict_ktg_typ = MakeDataEnumShortFromSqlSelect( 33000510, "SELECT ktg_typ, ktg_typ_txt FROM vas.ginckat" );
            // Two code tables, vas.ginckat and vas.wflctsw, supply the texts for ktg_typ_txt and
            // sch_wfl_typ_txt, each computed through TransformationShortDictionary.
            AddComputeField( _datalist, "ktg_typ", "ktg_typ_txt", TypeCode.String, TransformationShortDictionary, _dict_ktg_typ );

            // Prepocita ciselnik typ workflow
            Dictionary<int, string> _dict_sch_wfl_typ = MakeDataEnumShortFromSqlSelect( 33000511, "SELECT sch_wfl_typ, sch_wfl_typ_txt FROM vas.wflctsw" );
            // Each dictionary is read again on every call, so the list reflects the code tables at
            // the time of the request.
            AddComputeField( _datalist, "sch_wfl_typ", "sch_wfl_typ_txt", TypeCode.String, TransformationShortDictionary, _dict_sch_wfl_typ );
            
            // Nastaveni captionu polim
            Dictionary<string, string> _tablecolumns_captions = new Dictionary<string, string>()
            {
                {
                    "var_proc_txt",       // nazev tabulkoveho sloupce
                    GResources.GetResourceText(33000611)  // Schvalovací proces
                },
            };

            // var_proc_txt comes from the wflcvap join rather than from vas.wflsssa, and it is the
            // only column given an explicit caption here.
            _datalist.SetCaptions( _tablecolumns_captions, a_pozadavek.list_name, "wflsssa" );
            // ixs_ssa is the primary key of the settings list.
            _datalist.list_description.list_pk_fields.Add( "ixs_ssa" );
            // dat_od and dat_do are typed as Date in the field metadata.
            SetBaseType( _datalist.list_description.list_fields, "dat_od", GFieldBaseTypeEnum.Date );
            SetBaseType( _datalist.list_description.list_fields, "dat_do", GFieldBaseTypeEnum.Date );

            return _datalist;
        }
    }
}
