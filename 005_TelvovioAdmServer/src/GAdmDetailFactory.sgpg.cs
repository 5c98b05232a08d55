/*
 * Builds and saves the detail forms for five record types, each with a pair of private methods: a
 * Make method that prepares the form and a Save method that writes it. Each Make method creates an
 * empty DTO and passes it to MakeDetailResponse. For new records it then fills in default values
 * on the typed full-data object, and it sets mandatory, visible and read-only flags on the fields.
 * Each Save method assigns a fresh DTO to the shared MainDto field, fills it from the request and
 * calls DbSave only when the full data has the expected save type. It then passes its matching
 * Make method and the primary key values to GetSaveDetailSuccessResponse, so the form the client
 * gets back is built by that same Make method.
 */
using System;
using System.Collections.Generic;

using Telvovio.General;  
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.Server; // namespace declared by no part
using Telvovio.AdmIsl.Interface;
using Telvovio.Adm.Interface;
//using Telvovio.Int.Server; // namespace declared by no part
//using Telvovio.Support.Intf.Data.Database; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.Security.Service;

namespace Telvovio.Adm.Server
{        
    /// <summary>
    /// Třída GAdmDetailFactory<TDtoResp, TDtoReq>. Globální továrna pro vrchní vrstvu aplikace. 
    /// </summary>
    //***************************************************** 
    // Datum vygenerovani: 15.03.2023 09:40:28 
    // Skript:             04_IS_Server.sgpg 
    // Verze skriptu:      525_21 
    //***************************************************** 
    #region Class GAdmDetailFactory<TDtoResp, TDtoReq>
    #endregion
    public partial class GAdmDetailFactory<TDtoResp,TDtoReq> : GAdmDataDetailFactory    
    where TDtoResp : class, IGDto, new()
    where TDtoReq  : class, IGDto, new() 
    { 
        #region Standardni metody detail_wflstra_full 
        /// <summary>
        /// Builds the detail response for a GWflstra record. l_dto is handed to MakeDetailResponse
        /// and is read again further down when the ixs_tra lock is decided, so that decision
        /// depends on what the call leaves in it.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflstra_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            #region Deklarace objektu a nastaveni vychozich hodnot 
            GWflstra  l_dto = new GWflstra();
            GDetailResponse<TDtoResp, TDtoReq> l_detail_response = MakeDetailResponse(a_pozadavek, l_dto); 
            // The as-cast gives null when the full data is of another type. In that case the
            // defaults and the write restriction are skipped, but the field flags below are still
            // applied.
            GAdmTrasaWorkflowReadDto l_detail_full_data = l_detail_response.detail_full_data as GAdmTrasaWorkflowReadDto;
           
            if (l_detail_full_data != null) 
            { 
                if (a_pozadavek.priz_new) 
                { 
                    #region AdmTrasaWorkflow 
                    // A new record starts with aktivita 100 and with typ_tra and the three priz_
                    // flags all at 0.
                    l_detail_full_data.aktivita = 100; 
                    l_detail_full_data.typ_tra = 0; 
                    l_detail_full_data.priz_edit = 0; 
                    l_detail_full_data.priz_pov = 0; 
                    l_detail_full_data.priz_pov_porad = 0; 
                    #endregion 
                } 
                else 
                { 
                    #region Jen tenhle příznak při edit  
                    // When editing, a record whose ixs_tra begins with "0000" is marked not
                    // writable, with the reason taken from a resource text. No other rights
                    // change, and any other ixs_tra leaves the rights as MakeDetailResponse set
                    // them.
                    if (l_detail_full_data.ixs_tra.BaseValue.StartsWith("0000")) 
                    { 
                        l_detail_response.data_right.Write = false; 
                        l_detail_response.data_right.WriteReason = GResources.GetResourceText(33000116); 
                    } 
                    #endregion 
                }
            } 
            #endregion 

            #region Standndardni obecne mandatory 
            // The change stamp fields and aktivita are never required from the user, while nazev
            // is.
            l_detail_response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita"); 
            l_detail_response.SetFieldsMandatory(true, "nazev"); 
            #endregion 


            #region Standndardni new 
            if (a_pozadavek.priz_new) 
            { 
                l_detail_response.SetFieldsVisible(false, "dat_zmena,zmenu_prov"); //&Bug:61527 Nemam tusko jak zadat do GUI datum a jeste zmeneno provedl pokud polozku vkladam 
            } 
            // The change stamp fields are read-only in every mode. On new records the line above
            // also hides them.
            l_detail_response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov"); 
            // The key ixs_tra is locked when editing. On a new record it is editable unless l_dto
            // already carries a value; for example, a new request whose DTO already holds ixs_tra
            // gets the field locked.
            if (!a_pozadavek.priz_new) 
            { 
                l_detail_response.SetFieldsReadOnly(true, "ixs_tra"); 
            } 
            else 
            { 
                l_detail_response.SetFieldsReadOnly(false, "ixs_tra"); 
                if (l_dto.ixs_tra.HasValue()) 
                { 
                    l_detail_response.SetFieldsReadOnly(true, "ixs_tra"); 
                } 
            } 
            #endregion  

            return l_detail_response; 
        } 
        //***************************************************** 

        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflstra_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            #region Nacteni a kontrola dat 
            GWflstra l_dto = new GWflstra();
            // MainDto must be assigned before SetValues, because the fill, save and key lookup
            // below all go through MainDto, which is the same object as l_dto.
            this.MainDto = l_dto;
 
            MainDto.SetValues(a_pozadavek.detail_data);
            #endregion 

            #region Ulozeni stranky, pokud je predana jako parametr funkce
            // Nothing is written unless the full data implements IGDtoForSave, yet the success
            // response is still returned in that case.
            if (a_pozadavek.detail_full_data is IGDtoForSave) 
            { 
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context); 
            } 
            #endregion 

            // The Make method is passed in as the callback, so the refreshed form for the saved
            // keys follows the same defaults and flags as the first load.
            return GetSaveDetailSuccessResponse(Make_detail_wflstra_full, a_pozadavek, MainDto.GetPkValues()); 
        } 
        #endregion
        #region Standardni metody detail_ginsurd_full 
        /// <summary>
        /// Builds the detail response for a GGinsurd record, whose three key fields lic, faze and
        /// por_cislo are locked separately.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsurd_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            #region Deklarace objektu a nastaveni vychozich hodnot 
            GGinsurd  l_dto = new GGinsurd();
            GDetailResponse<TDtoResp, TDtoReq> l_detail_response = MakeDetailResponse(a_pozadavek, l_dto); 
  
            GAdmUrlAdresaDalsiInformaceFazeReadDto l_detail_full_data = l_detail_response.detail_full_data as GAdmUrlAdresaDalsiInformaceFazeReadDto;
            if (l_detail_full_data != null) 
            { 
                if (a_pozadavek.priz_new) 
                { 
                    // On a new record only aktivita gets a default value, which is 100.
                    l_detail_full_data.aktivita = 100; 
                } 
            } 
            #endregion 

            #region Standndardni obecne mandatory 
            l_detail_response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita"); 
            #endregion 

            #region Standndardni new 
            if (a_pozadavek.priz_new) 
            { 
                l_detail_response.SetFieldsVisible(false, "dat_zmena,zmenu_prov"); //&Bug:61527 Nemam tusko jak zadat do GUI datum a jeste zmeneno provedl pokud polozku vkladam 
            } 
            l_detail_response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov"); 
            if (!a_pozadavek.priz_new) 
            { 
                // When editing, all three key fields are locked. On a new record each one is
                // locked only if l_dto already holds it. For example, a new record with lic filled
                // and faze empty locks lic and leaves faze and por_cislo editable.
                l_detail_response.SetFieldsReadOnly(true, "lic,faze,por_cislo"); 
            } 
            else 
            { 
                l_detail_response.SetFieldsReadOnly(false, "lic,faze,por_cislo"); 
                if (l_dto.lic.HasValue()) 
                { 
                    l_detail_response.SetFieldsReadOnly(true, "lic"); 
                } 
                if (l_dto.faze.HasValue()) 
                { 
                    l_detail_response.SetFieldsReadOnly(true, "faze"); 
                } 
                if (l_dto.por_cislo.HasValue()) 
                { 
                    l_detail_response.SetFieldsReadOnly(true, "por_cislo"); 
                } 
            } 
            #endregion  

            return l_detail_response; 
        } 
        //***************************************************** 

        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsurd_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            #region Nacteni a kontrola dat 
            GGinsurd l_dto = new GGinsurd();
            this.MainDto = l_dto;
 
            MainDto.SetValues(a_pozadavek.detail_data);
            #endregion 

            #region Ulozeni stranky, pokud je predana jako parametr funkce
            // Unlike the other Save methods, this one tests for the concrete save DTO type instead
            // of IGDtoForSave. Full data of any other type means no write happens.
            GAdmUrlAdresaDalsiInformaceFazeSaveDto l_full_save_data = a_pozadavek.detail_full_data as GAdmUrlAdresaDalsiInformaceFazeSaveDto; 
            if (l_full_save_data != null)
            {
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context); 
            }
            #endregion 

            return GetSaveDetailSuccessResponse(Make_detail_ginsurd_full, a_pozadavek, MainDto.GetPkValues()); 
        } 
        #endregion
        #region Standardni metody detail_ginvreu_full 
        /// <summary>
        /// Builds the detail response for a GGinvreu record, passing an extra list of three field
        /// names to MakeDetailResponse.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginvreu_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            #region Deklarace objektu a nastaveni vychozich hodnot 
            GGinvreu  l_dto = new GGinvreu();
            GDetailResponse<TDtoResp, TDtoReq> l_detail_response = MakeDetailResponse(a_pozadavek, l_dto, new List<string>() { "ixs_ref_txt", "st_utaj_id_txt", "dat_od" }); 
            GAdmUrovenPristupuOsobyReadDto l_detail_full_data = l_detail_response.detail_full_data as GAdmUrovenPristupuOsobyReadDto;
            
            if (l_detail_full_data != null) 
            { 
                if (a_pozadavek.priz_new) 
                { 
                    l_detail_full_data.aktivita = 100; 
                    // A new record is valid from the current local time to 100 years later. Each
                    // bound reads DateTime.Now separately, so they can differ by a tiny amount
                    // beyond the 100 years.
                    l_detail_full_data.dat_od = new GDateTime(DateTime.Now); 
                    l_detail_full_data.dat_do = new GDateTime(DateTime.Now.AddYears(100));
                } 
            } 
            #endregion 

            #region Standndardni obecne mandatory 
            l_detail_response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita"); 
            #endregion 

            #region Standndardni new 
            if (a_pozadavek.priz_new) 
            { 
                l_detail_response.SetFieldsVisible(false, "dat_zmena,zmenu_prov"); //&Bug:61527 Nemam tusko jak zadat do GUI datum a jeste zmeneno provedl pokud polozku vkladam 
            } 
            l_detail_response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov"); 
            if (!a_pozadavek.priz_new) 
            { 
                // The keys ixs_ref, st_utaj_id and dat_od follow the same rule as the other forms:
                // all locked on edit, and on a new record each is locked only if l_dto already has
                // it.
                l_detail_response.SetFieldsReadOnly(true, "ixs_ref,st_utaj_id,dat_od"); 
            } 
            else 
            { 
                l_detail_response.SetFieldsReadOnly(false, "ixs_ref,st_utaj_id,dat_od"); 
                if (l_dto.ixs_ref.HasValue()) 
                { 
                    l_detail_response.SetFieldsReadOnly(true, "ixs_ref"); 
                } 
                if (l_dto.st_utaj_id.HasValue()) 
                { 
                    l_detail_response.SetFieldsReadOnly(true, "st_utaj_id"); 
                } 
                if (l_dto.dat_od.HasValue()) 
                { 
                    l_detail_response.SetFieldsReadOnly(true, "dat_od"); 
                } 
            } 
            #endregion  

            return l_detail_response; 
        } 
        //***************************************************** 

        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginvreu_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            #region Nacteni a kontrola dat 
            GGinvreu l_dto = new GGinvreu();
            this.MainDto = l_dto;
 
            MainDto.SetValues(a_pozadavek.detail_data);
            #endregion 

            #region Ulozeni stranky, pokud je predana jako parametr funkce
            if (a_pozadavek.detail_full_data is IGDtoForSave) 
            { 
                GAdmUrovenPristupuOsobySaveDto l_full_save_data = a_pozadavek.detail_full_data as GAdmUrovenPristupuOsobySaveDto; 
                if (l_full_save_data != null)
                {
                    #region Kontrola na duplicity 
                    // The duplicate check runs only when NewRecord is set and true and
                    // DbTestExists finds a matching record for the values just loaded into l_dto.
                    // The exception is thrown before DbSave, so nothing is written. Edits skip the
                    // check entirely.
                    if (l_full_save_data.NewRecord.HasValue() && l_full_save_data.NewRecord == (GBoolean)true && l_dto.DbTestExists())
                    {
                        throw new GNonFatalException(33000319, 33000004);
                    } 
                    #endregion 

                    MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context); 
                }
            } 
            #endregion 

            return GetSaveDetailSuccessResponse(Make_detail_ginvreu_full, a_pozadavek, MainDto.GetPkValues()); 
        } 
        #endregion
        #region Standardni metody detail_sslsden_full 
        /// <summary>
        /// Builds the detail response for a GSslsden record. It adds a field, changes rights by
        /// ico, adds enum texts and adjusts fields for the database version and configuration.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_sslsden_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            #region Deklarace objektu a nastaveni vychozich hodnot 
            GSslsden  l_dto = new GSslsden();
            GDetailResponse<TDtoResp, TDtoReq> l_detail_response = MakeDetailResponse(a_pozadavek, l_dto); 
            
            // This stays false when the full data is not a GDenikSslDto, which leaves rok_akt
            // hidden.
            bool is_visible_rok_akt = false; 
  
            GDenikSslDto l_detail_full_data = l_detail_response.detail_full_data as GDenikSslDto; 
            if (l_detail_full_data != null) 
            { 
                if (a_pozadavek.priz_new) 
                { 
                    l_detail_full_data.priz_automatic_rok = 1; 
                    l_detail_full_data.aktivita = 100; 
                } 
                else
                {
                    // When editing, the external identification is read through l_dto using its
                    // sslden. This relies on l_dto being filled during MakeDetailResponse.
                    l_detail_full_data.externi_identifikace = l_dto.GetExterniIdentifikace(l_dto.sslden); 
                }
                // rok_akt is shown only when priz_automatic_rok is not 1. A new record is set to 1
                // just above, so it starts with rok_akt hidden, while an edited record holding 0
                // shows it.
                is_visible_rok_akt = l_detail_full_data.priz_automatic_rok.BaseValue != (short)1 ? true : false; 
            } 
            #endregion 

            #region Pridani a osetreni polozky priz_automaticky_rok  
            // This describes an extra field, priz_automatic_rok, that is appended to the field
            // list. It is a visible, editable, optional Int16 field whose caption comes from
            // resources.
            GDataFieldDescription l_field_poznamka = new GDataFieldDescription() 
            { 
                field_base_type = GFieldBaseTypeEnum.Short, 
                field_caption = GResources.GetResourceText(33000370), 
                field_mandatory = false, 
                field_name = "priz_automatic_rok", 
                field_readonly = false, 
                field_type = TypeCode.Int16, 
                field_visible = true, 
                field_is_pk = false 
            }; 
            
            l_detail_response.detail_fields.Add(l_field_poznamka); 
            l_detail_response.SetFieldsVisible(is_visible_rok_akt, "rok_akt");
            #endregion 

            #region Prava 
            // The data rights are replaced by the result of Make_DataAccessRightByIco, which
            // receives the record's ico, this.GpcIco and the current rights.
            l_detail_response.data_right = Make_DataAccessRightByIco(l_dto.ico, this.GpcIco, l_detail_response.data_right); 
            #endregion 

            #region txt enumů
            // Each enum code is cast to its enum wrapper type so that its text can be added to
            // detail_data under a separate _txt key.
            l_detail_response.detail_data.Add("priz_den_cj_txt", ((GSslcpdcEnumShort)l_dto.priz_den_cj).ValueTxt);
            l_detail_response.detail_data.Add("priz_stu_txt", ((GGincpanEnumShort)l_dto.priz_stu).ValueTxt);
            l_detail_response.detail_data.Add("priz_uzav_txt", ((GSslcpuzEnumShort)l_dto.priz_uzav).ValueTxt);
            l_detail_response.detail_data.Add("typ_den_txt", ((GSslctydEnumShort)l_dto.typ_den).ValueTxt);
            #endregion

            #region Standndardni obecne mandatory 
            // This overload takes the field names as separate arguments, while the other calls use
            // one comma-separated string.
            l_detail_response.SetFieldsMandatory(false, "sslden", "dat_zmena", "zmenu_prov", "aktivita", "dat_od", "dat_do", "ixs_orj"); 
            l_detail_response.SetFieldsMandatory(true, "nazev", "ofic_nazev"); 
            #endregion 

            #region Standndardni viditelnost a kvuli verzi 
            l_detail_response.SetFieldsVisible(is_visible_rok_akt, "rok_akt"); 
            // On databases below the tested minimum versions, zkratka and rezim_nakl are hidden
            // here and removed from the field list further down.
            if (!ServerContext.TestMinDbVersion(384, 6, 42, 386, 1, 25))
            {
                l_detail_response.SetFieldsVisible(false, "zkratka"); 
            }
            if (!ServerContext.TestMinDbVersion(388, 3, 60))
            {
                l_detail_response.SetFieldsVisible(false, "rezim_nakl"); 
            }            
            // When the database parameter ssl_typ_inst equals 10, the four sslden1 to sslden4
            // fields are hidden.
            if (this.Configuration.GetDatabaseParameter("ssl_typ_inst", 0) == 10)
            {
                l_detail_response.SetFieldsVisible(false, "sslden1,sslden2,sslden3,sslden4"); 
            }
            #endregion 

            #region Standndardni new 
            l_detail_response.SetFieldsReadOnly(true, "ico"); 
            // The order of these steps matters. Outside debug mode the enum flags are locked
            // first, and the next block unlocks them for new records. So they end up editable on
            // new records, and they are never locked by this code in debug mode.
            if (!ServerContext.DebugMode)
            {
                l_detail_response.SetFieldsReadOnly(true, "typ_den,priz_den_cj,priz_uzav,priz_den_ts"); 
            }
            if (a_pozadavek.priz_new)
            {
                l_detail_response.SetFieldsReadOnly(false, "typ_den,priz_den_cj,priz_uzav,priz_den_ts"); 
            }
            l_detail_response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov"); 
            // On newer databases sslden stays editable even when editing, and on edit it is
            // zkratka that gets locked. On older databases sslden is locked on edit.
            if (ServerContext.TestMinDbVersion(384, 6, 42, 386, 1, 25))
            {
                #region přejmenování PK s implicitní zkratkou sslden
                l_detail_response.SetFieldsReadOnly(false, "sslden"); 
                if (!a_pozadavek.priz_new) 
                {
                    l_detail_response.SetFieldsReadOnly(true, "zkratka");
                }
                #endregion
            }
            else if (!a_pozadavek.priz_new) 
            {
                l_detail_response.SetFieldsReadOnly(true, "sslden"); 
            }
            #endregion 

            #region Standndardni odebrani 
            // Fields are removed only after every flag has been set. TryRemoveFields is used for
            // this step.
            if (!ServerContext.TestMinDbVersion(388, 3, 60))
            {
                l_detail_response.TryRemoveFields("rezim_nakl"); 
            }
            if (!ServerContext.TestMinDbVersion(384, 6, 42, 386, 1, 25))
            {
                l_detail_response.TryRemoveFields("zkratka"); 
            }
            #endregion 

            return l_detail_response; 
        } 
        //***************************************************** 

        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_sslsden_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            #region Nacteni a kontrola dat 
            GSslsden l_dto = new GSslsden();
            this.MainDto = l_dto;
 
            MainDto.SetValues(a_pozadavek.detail_data);
            #endregion 

            #region Ulozeni stranky, pokud je predana jako parametr funkce
            if (a_pozadavek.detail_full_data is IGDtoForSave) 
            { 
                GDenikSslDto l_full_save_data = a_pozadavek.detail_full_data as GDenikSslDto; 
                if (l_full_save_data != null)
                {
                    #region Kontrola na duplicity 
                    // The duplicate check here needs NewRecord to be true and sslden to be
                    // non-empty. A new record with an empty sslden skips the check and goes
                    // straight to DbSave.
                    if (l_full_save_data.NewRecord == (GBoolean)true 
                        && !l_full_save_data.sslden.HasNullOrEmptyValue()
                        && l_dto.DbTestExists())
                    {
                        throw new GNonFatalException(33000391, 33000004);
                    } 
                    #endregion 

                    MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context); 
                    // The external identification is written after DbSave, using the sslden held
                    // by l_dto once the save has completed.
                    l_dto.SetExterniIdentifikace(l_full_save_data.externi_identifikace, l_dto.sslden, false); 
                }
            } 
            #endregion 

            return GetSaveDetailSuccessResponse(Make_detail_sslsden_full, a_pozadavek, MainDto.GetPkValues()); 
        } 
        #endregion
        #region Standardni metody detail_gincfaz_full 
        /// <summary>
        /// Builds the detail response for a GGincfaz record. Its create and write rights depend on
        /// faze_typ and on the database parameter adm_rp_canusrfa.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_gincfaz_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            #region Deklarace objektu a nastaveni vychozich hodnot 
            GGincfaz  l_dto = new GGincfaz();
            GDetailResponse<TDtoResp, TDtoReq> l_detail_response = MakeDetailResponse(a_pozadavek, l_dto, new List<string>() { "faze_txt" }); 
  
            GProgramovaFazeReadDto l_detail_full_data = l_detail_response.detail_full_data as GProgramovaFazeReadDto; 
            if (l_detail_full_data != null) 
            { 
                if (a_pozadavek.priz_new) 
                { 
                    l_detail_full_data.aktivita = 100; 
                    // A new record is prefilled with faze_typ 10, a dat_do of 2999-01-01 and these
                    // fixed strings for the code, name, path and executable.
                    l_detail_full_data.dat_do = new GDateTime(new DateTime(2999,1,1)); 
                    l_detail_full_data.faze_typ = 10; 
                    l_detail_full_data.faze = "USRxxxyy";
                    l_detail_full_data.faze_txt = "Uživatelská fáze xxxx";
                    l_detail_full_data.faze_adr = @"C:\Program Files\Telvovio\Ginis\xxx"; 
                    l_detail_full_data.faze_exe = "xxxxxx.EXE"; 
                }                 
                else if (l_detail_full_data.faze_typ == 10) 
                { 
                    // For an edited record with faze_typ 10, create and write stay allowed only if
                    // they were already allowed and the parameter equals 1. For example, Write
                    // true with the parameter at 0 becomes false, and a resource reason is set.
                    // When the parameter is 1, the existing rights and reasons are kept.
                    bool can_write = ServerContext.GetConfiguration().GetDatabaseParameter("adm_rp_canusrfa", 0) == 1; 
                    l_detail_response.data_right.Create = l_detail_response.data_right.Create ? can_write : false; 
                    l_detail_response.data_right.CreateReason = can_write == false ? GResources.GetResourceText(33000102) : l_detail_response.data_right.CreateReason; 
                    l_detail_response.data_right.Write = l_detail_response.data_right.Write ? can_write : l_detail_response.data_right.Write; 
                    l_detail_response.data_right.WriteReason = can_write == false ? GResources.GetResourceText(33000103) : l_detail_response.data_right.WriteReason; 
                } 
                else
                {
                    // Any faze_typ other than 10 is neither creatable nor writable, and the
                    // reasons are left empty.
                    l_detail_response.data_right.Create = false;
                    l_detail_response.data_right.CreateReason = "";
                    l_detail_response.data_right.Write = false;
                    l_detail_response.data_right.WriteReason = "";
                }
            } 
            #endregion 

            #region Standndardni obecne mandatory 
            l_detail_response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita"); 
            #endregion 

            #region Standndardni new 
            if (a_pozadavek.priz_new) 
            { 
                l_detail_response.SetFieldsVisible(false, "dat_zmena,zmenu_prov"); //&Bug:61527 Nemam tusko jak zadat do GUI datum a jeste zmeneno provedl pokud polozku vkladam 
            } 
            // faze_typ is always read-only, so a new record keeps the value 10 it was given above.
            l_detail_response.SetFieldsReadOnly(true, "faze_typ,dat_zmena,zmenu_prov"); 
            if (!a_pozadavek.priz_new) 
            { 
                l_detail_response.SetFieldsReadOnly(true, "faze"); 
            } 
            else 
            { 
                l_detail_response.SetFieldsReadOnly(false, "faze"); 
                if (l_dto.faze.HasValue()) 
                { 
                    l_detail_response.SetFieldsReadOnly(true, "faze"); 
                } 
            } 
            #endregion  

            return l_detail_response; 
        } 
        //***************************************************** 

        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_gincfaz_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            #region Nacteni a kontrola dat 
            GGincfaz l_dto = new GGincfaz();
            this.MainDto = l_dto;
 
            MainDto.SetValues(a_pozadavek.detail_data);
            #endregion 

            #region Ulozeni stranky, pokud je predana jako parametr funkce
            
            // The save is refused before any database access when adm_rp_canusrfa is 0, whatever
            // the faze_typ is. A value such as 2 passes this check, although the Make method
            // grants write only for 1.
            if (ServerContext.GetConfiguration().GetDatabaseParameter("adm_rp_canusrfa", 0) == 0)  
            { 
                throw new GNonFatalException(33000335, 33000012); 
            } 

            if (a_pozadavek.detail_full_data is IGDtoForSave) 
            { 
                GProgramovaFazeSaveDto l_full_save_data = a_pozadavek.detail_full_data as GProgramovaFazeSaveDto; 
                if (l_full_save_data != null)
                {
                    #region Kontrola na duplicity 
                    // The duplicate check works as for GGinvreu. It runs only for an explicit new
                    // record whose keys already exist, and it throws before DbSave.
                    if (l_full_save_data.NewRecord.HasValue() && l_full_save_data.NewRecord == (GBoolean)true && l_dto.DbTestExists())
                    {
                        throw new GNonFatalException(33000331, 33000004);
                    } 
                    #endregion 

                    MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context); 
                }
            } 
            #endregion 

            return GetSaveDetailSuccessResponse(Make_detail_gincfaz_full, a_pozadavek, MainDto.GetPkValues()); 
        } 
        #endregion
    }//Konec tridy 
}//Konec oboru jmen 
