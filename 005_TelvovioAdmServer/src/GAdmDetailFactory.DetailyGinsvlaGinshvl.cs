using System;
using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
  public partial class GAdmDetailFactory<TDtoResp, TDtoReq>
  {
    /// <summary>
    /// Zpracovává požadavek Save pro objekt Plné detaily Ginsvau
    /// </summary>
    /// Při rozpoznání speciální akce pro přenastavení přístupových kódů(např. při ukládání detailu pošty)
    ///  -> Uložení detailu není prováděno a client si musí data pro detail převzatá po této operaci řádně znovu načíst
    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsvau_full(GSaveDetailRequest<TDtoReq> a_pozadavek)  {
      // MainDto is set before anything else so the shared save path works on this record.
      var main_detail = new GGinsvau();
      MainDto = main_detail;

      GAdmVaultDto vault = a_pozadavek.detail_full_data as GAdmVaultDto;

      // Access codes are rewritten only when the client asks for an update; otherwise whatever
      // sab_acc value is already in detail_data goes to the save unchanged.
      if(vault != null && vault.update_sab_acc == (GInt16)GAccessCodeUpdateTypeEnum.Update) {
        if(vault.sab_acc_zpusob_ulozeni == (GInt16)GSabAccEditModeEnum.Binary){  //Načíst kódy z objektu beze změn
          // Binary mode stores the codes from the map's base value as they are, with no
          // conversion.
          a_pozadavek.detail_data.Set(GVaultReadDtoFieldNamesEnum.sab_acc.ToString(), vault.sab_acc_map.BaseValue);
        }else if(vault.sab_acc_zpusob_ulozeni == (GInt16)GSabAccEditModeEnum.NotAssignable){  //Neuvažovat kódy -> korektní nuly
          // NotAssignable mode writes an empty value so the stored codes come out as zeros.
          a_pozadavek.detail_data.Set(GVaultReadDtoFieldNamesEnum.sab_acc.ToString(), "");
        }else{  //Převzetí dat v hexa textové podobě do databáze
          // Any other mode treats the incoming sab_acc as hex text and converts it with
          // GWin32.FromGinisCoverString before storing; the cast assumes the vault DTO is also a
          // GGinsvauDto.
          a_pozadavek.detail_data.Set(GVaultReadDtoFieldNamesEnum.sab_acc.ToString(), 
                                      GWin32.FromGinisCoverString(((GGinsvauDto)vault).sab_acc.BaseValue));
        }
      }

      //Mažu pomocnou strukturu pro uložení kódů objektu. Už je nebudu potřebovat, protože už z ní čerpám výše uvedenou akcí. DTO by bylo matoucí, že takto vyplněno datum bude uloženo
      a_pozadavek.detail_data.TryRemove(GVaultReadDtoFieldNamesEnum.sab_acc_map.ToString());
      
      //Naplnění vlastní položkami
      main_detail.SetValues(a_pozadavek.detail_data);

      // Authorize_update, Will_update,
      // Will_insert, New_request, Old_request
      main_detail.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context); 
      // The response is rebuilt through Make_detail_ginsvau_full from the saved primary key, so
      // the client gets the stored state rather than the submitted data.
      return GetSaveDetailSuccessResponse(Make_detail_ginsvau_full, a_pozadavek, main_detail.GetPkValues());
    }

    /// <summary>
    /// Zpracovává požadavek Detail pro objekt Plné detaily Ginsvla
    /// </summary>
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsvla_full(GDetailRequest<TDtoReq> a_pozadavek){
      var main_detail = new GGinsvla();
      GDetailResponse<TDtoResp, TDtoReq> detail_response = MakeDetailResponse(a_pozadavek, main_detail);
      // Everything in this block applies only when the full data is a property DTO; for any other
      // type the flag and the write lock are skipped.
      if(detail_response.detail_full_data is GAdmVlastnostDto aa){ 
        //Priznak povoleni
        if(a_pozadavek.priz_new == false) {
          // For an existing property the flag comes from the record itself and is shown read-only.
          aa.priz_pov = main_detail.GindproPrizPov();
          // Properties whose ixs_vla starts with "0000" are user properties and may not be edited;
          // for example "0000123" turns Write off and gives the reason text.
          if(aa.ixs_vla.ToString().StartsWith("0000")) {
            detail_response.data_right.Write = false;
            detail_response.data_right.WriteReason = GResources.GetResourceText(33000034); //Vlastnost(0000 je uzivatelska) nelze upravit!
          }
        }else{
          // A new property starts with the flag at 0 and the activity at 100 (active).
          aa.priz_pov = (GInt16)0;
          aa.aktivita = (GInt16)100; //Chceme aby při vytvoření nové vlastnosti byla aktivní
        } 
        //Model is readonly -> doplnim popisek                                      
        detail_response.AddField(GVlastnostReadDtoFieldNamesEnum.priz_pov.ToString(), aa.priz_pov, 33000069, true);
      }

      // Change date, changed-by and activity are filled in on the server, so they are never
      // required from the user.
      detail_response.SetFieldsMandatory(false, $"{GVlastnostReadDtoFieldNamesEnum.dat_zmena}," +
                                                $"{GVlastnostReadDtoFieldNamesEnum.zmenu_prov}," +
                                                $"{GVlastnostReadDtoFieldNamesEnum.aktivita}");
      if(a_pozadavek.priz_new){
        // On a new record there is no change history yet, so those two fields are hidden.
        detail_response.SetFieldsVisible(false,$"{GVlastnostReadDtoFieldNamesEnum.dat_zmena}," +//zmensene na minimum kvuli GinBase
                                               $"{GVlastnostReadDtoFieldNamesEnum.zmenu_prov}");
      }
      detail_response.SetFieldsReadOnly(true,
                                       $"{GVlastnostReadDtoFieldNamesEnum.dat_zmena}," +
                                       $"{GVlastnostReadDtoFieldNamesEnum.zmenu_prov}");

      if(a_pozadavek.priz_new == false){
        // Once a property exists, its code and key cannot change; on create the code is required
        // and the key is hidden and read-only because it is not entered by hand.
        detail_response.SetFieldsReadOnly(true, GVlastnostReadDtoFieldNamesEnum.kod.ToString());
        detail_response.SetFieldsReadOnly(true, GVlastnostReadDtoFieldNamesEnum.ixs_vla.ToString());
      }else{
        detail_response.SetFieldsMandatory(true, GVlastnostReadDtoFieldNamesEnum.kod.ToString());
        detail_response.SetFieldsReadOnly(true, GVlastnostReadDtoFieldNamesEnum.ixs_vla.ToString());
        detail_response.SetFieldsVisible(false, GVlastnostReadDtoFieldNamesEnum.ixs_vla.ToString());
      }
      return detail_response;
    }


    /// <summary>
    /// Zpracovává požadavek Save pro objekt Plné detaily Ginsvla
    /// </summary>
    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsvla_full(GSaveDetailRequest<TDtoReq> a_pozadavek)  {
      var main_detail = new GGinsvla();
      MainDto = main_detail;
      // Values are loaded before the checks so that GetPkValues below returns the submitted key
      // even if nothing is saved.
      main_detail.SetValues(a_pozadavek.detail_data);

      // The save happens only when the full data is a property DTO; otherwise the method still
      // returns success without writing.
      if (a_pozadavek.detail_full_data is IGDtoForSave){
        if(a_pozadavek.detail_full_data is GAdmVlastnostDto data){
          // The "0000" lock applies only to existing records; a record with no NewRecord value
          // counts as not existing and is let through.
          bool kontrola_new_record = data.NewRecord.HasValue() && data.NewRecord == false;
          bool kontrola_ixs_vla_zacina_4nulami = data.ixs_vla.ToString().StartsWith("0000");
          if(kontrola_new_record && kontrola_ixs_vla_zacina_4nulami) {
            // This is the server-side copy of the read-only rule set in Make_detail_ginsvla_full,
            // so a client that ignores it still cannot change a user property.
            throw new GNonFatalException(33000187, 33000112);
          }
        
          main_detail.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context); // Authorize_update, Will_update, Will_insert, New_request, Old_request
        }
      }
      return GetSaveDetailSuccessResponse(Make_detail_ginsvla_full, a_pozadavek, main_detail.GetPkValues());
    }


    /// <summary>
    /// Zpracovává požadavek Detail pro objekt Plné detaily Ginshvl
    /// </summary>
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginshvl_full(GDetailRequest<TDtoReq> a_pozadavek){
      var main_detail = new GGinshvl();
      GDetailResponse<TDtoResp, TDtoReq> detail_response = 
        MakeDetailResponse(a_pozadavek, main_detail, new List<string>(){"hovla_txt"});
      
      // Rights are taken from the property object, so a user who may edit properties may also edit
      // their values.
      detail_response.data_right = Make_DataAccessRight(GGincobjEnumShort.Ginsvla.Value);
      if(detail_response.detail_full_data is GAdmVlastnostHodnotaReadDto aa 
        && a_pozadavek.priz_new)
      {
        aa.aktivita = 100;
      }

      detail_response.SetFieldsMandatory(false, $"{GVlastnostHodnotaReadDtoFieldNamesEnum.dat_zmena}," +
                                                $"{GVlastnostHodnotaReadDtoFieldNamesEnum.zmenu_prov}," +
                                                $"{GVlastnostHodnotaReadDtoFieldNamesEnum.aktivita}");
      if(a_pozadavek.priz_new){
        detail_response.SetFieldsVisible(false,$"{GVlastnostHodnotaReadDtoFieldNamesEnum.dat_zmena}," +//zmensene na minimum kvuli GinBase
                                               $"{GVlastnostHodnotaReadDtoFieldNamesEnum.zmenu_prov}");
      }
      detail_response.SetFieldsReadOnly(true,
        $"{GVlastnostHodnotaReadDtoFieldNamesEnum.dat_zmena}," +
        $"{GVlastnostHodnotaReadDtoFieldNamesEnum.zmenu_prov}");
        
      if(a_pozadavek.priz_new == false){
        detail_response.SetFieldsReadOnly(true, 
          $"{GVlastnostHodnotaReadDtoFieldNamesEnum.ixs_vla}," + 
          $"{GVlastnostHodnotaReadDtoFieldNamesEnum.hovla}");       
      }else{
        // On create, the property and the value are unlocked first and then locked again if they
        // came in already filled, for example when opened from a chosen property.
        detail_response.SetFieldsReadOnly(false, $"{GVlastnostHodnotaReadDtoFieldNamesEnum.ixs_vla}," + $"{GVlastnostHodnotaReadDtoFieldNamesEnum.hovla}");
        if(main_detail.ixs_vla.HasValue()){
          detail_response.SetFieldsReadOnly(true, $"{GVlastnostHodnotaReadDtoFieldNamesEnum.ixs_vla}");
        }
        if(main_detail.hovla.HasValue()){
          detail_response.SetFieldsReadOnly(true, $"{GVlastnostHodnotaReadDtoFieldNamesEnum.hovla}");
        }
      }
      return detail_response;
    }

    
    /// <summary>
    /// Zpracovává požadavek Detail pro objekt Plné detaily Ginvovk
    /// </summary>
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginvovk_full(GDetailRequest<TDtoReq> a_pozadavek){
      var main_detail = new GGinvovk();
      GDetailResponse<TDtoResp, TDtoReq> detail_response = MakeDetailResponse(a_pozadavek, main_detail);
        
      // A new object is given the current ICO before the rights check below; an existing one
      // keeps its own ICO.
      if (a_pozadavek.priz_new) main_detail.ico = GpcIco;

      
      if(detail_response.detail_full_data is GAdmVlastnostObecnyObjektReadDto aa){
        if (a_pozadavek.priz_new) {
          aa.aktivita = 100; //Chceme aby při vytvoření nové vlastnosti byla aktivní
          aa.ico = main_detail.ico;
          // A new assignment is placed first, at position 1.
          aa.poradi = 1; //Chceme, aby se nová vlastnost vložila na první místo
        }
        // The position field is shown only on databases in the two supported version ranges; on
        // any other version it is hidden.
        if ( !(ServerContext.TestMinDbVersion(388, 4, 27, 388, 5, 5)) && !(ServerContext.TestMinDbVersion(390, 0, 15, 390, 1, 13))) {
          detail_response.SetFieldsVisible(false, $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.poradi}");//Povolit pouze u databáze 388.4.27 až 388.5.5 nebo 390.0.15 až 390.1.13
        }
      }
      
      //Nemělo by se to ukazovat uživateli, který nemůže daný ICO ani vidět
      detail_response.data_right = Make_DataAccessRightByIco(main_detail.ico, GpcIco, detail_response.data_right);
      
      //Model is readonly -> doplnim popisek pro nazev, ktery je v modelu jako readonly atribut
      detail_response.detail_fields.Add(new GDataFieldDescription(){field_is_pk = false, field_type = TypeCode.String, field_base_type = GFieldBaseTypeEnum.String, field_caption = GResources.GetResourceText(33000065), field_name = GVlastnostObecnyObjektReadDtoFieldNamesEnum.nazev.ToString(), field_visible = true, field_readonly = true, field_mandatory = true});

      detail_response.SetFieldsMandatory(false, $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.dat_zmena}," +
                                                $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.zmenu_prov}," +
                                                $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.aktivita}");
      if(a_pozadavek.priz_new){
        detail_response.SetFieldsVisible(false,$"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.dat_zmena}," +//zmensene na minimum kvuli GinBase
                                               $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.zmenu_prov}");
      }
      detail_response.SetFieldsReadOnly(true,
        $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.dat_zmena}," +
        $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.zmenu_prov}");
        
      if(a_pozadavek.priz_new == false){
        detail_response.SetFieldsReadOnly(true, 
          $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.sxs}," + 
          $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.ixs}," + 
          $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.typ_obj}," + 
          $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.ico}");       
      }else{
        detail_response.SetFieldsReadOnly(false, 
          $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.sxs}," + 
          $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.ixs}," + 
          $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.typ_obj}," + 
          $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.ico}");
        // On create, each key field already supplied by the caller is locked so the context the
        // form was opened from cannot be changed.
        if(main_detail.sxs.HasValue()){
          detail_response.SetFieldsReadOnly(true, $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.sxs}");
        }
        if(main_detail.ixs.HasValue()){
          detail_response.SetFieldsReadOnly(true, $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.ixs}");
        }
        if(main_detail.typ_obj.HasValue()){
          detail_response.SetFieldsReadOnly(true, $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.typ_obj}");
        }
        if(main_detail.ico.HasValue()){
          detail_response.SetFieldsReadOnly(true, $"{GVlastnostObecnyObjektReadDtoFieldNamesEnum.ico}");
        }
      }
      return detail_response;
    }


    /// <summary>
    /// Zpracovává požadavek Detail pro objekt Plné detaily Ginvtvl
    /// </summary>
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginvtvl_full(GDetailRequest<TDtoReq> a_pozadavek){
      var main_detail = new GGinvtvl();
      GDetailResponse<TDtoResp, TDtoReq> detail_response = MakeDetailResponse(a_pozadavek, main_detail);
      
      if(detail_response.detail_full_data is GAdmVlastnostTypDokumentuReadDto aa){
        if (a_pozadavek.priz_new) {
          // The ICO is set on the model before the rights check, so a new record is checked
          // against the current ICO.
          main_detail.ico = GpcIco;
          aa.aktivita = 100; //Chceme aby při vytvoření nové vlastnosti byla aktivní
          // typ_vps can arrive as null or as a null-valued wrapper; either way it defaults to 0.
          if(aa.typ_vps == null || aa.typ_vps.IsNull){ //v seznamu modelu je to povolena NULL stejne jako typ_prirazeni 
            aa.typ_vps = 0;
          }
          aa.ico = main_detail.ico;
        }else{
          // For an existing record the document type name is loaded for display.
          aa.ixs_typ_txt = main_detail.GetGinsstv().nazev;
        }
      }
      //Ošetření pro případ kdy, uživatel nebude mít povolené zobrazení dokumentu z určitého úřadu a ani povolené vytvoření vlastnosti vztahující se k němu  
      detail_response.data_right = Make_DataAccessRightByIco(main_detail.ico, GpcIco, detail_response.data_right);

      detail_response.SetFieldsMandatory(false, $"{GVlastnostTypDokumentuReadDtoFieldNamesEnum.dat_zmena}," +
                                                $"{GVlastnostTypDokumentuReadDtoFieldNamesEnum.zmenu_prov}," +
                                                $"{GVlastnostTypDokumentuReadDtoFieldNamesEnum.aktivita}");
      if(a_pozadavek.priz_new){
        detail_response.SetFieldsVisible(false,$"{GVlastnostTypDokumentuReadDtoFieldNamesEnum.dat_zmena}," +//zmensene na minimum kvuli GinBase
                                               $"{GVlastnostTypDokumentuReadDtoFieldNamesEnum.zmenu_prov}");
      }
      detail_response.SetFieldsReadOnly(true,
        $"{GVlastnostTypDokumentuReadDtoFieldNamesEnum.dat_zmena}," +
        $"{GVlastnostTypDokumentuReadDtoFieldNamesEnum.zmenu_prov}");
        
      if(a_pozadavek.priz_new == false){
        detail_response.SetFieldsReadOnly(true, 
          $"{GVlastnostTypDokumentuReadDtoFieldNamesEnum.ixs_typ}," + 
          $"{GVlastnostTypDokumentuReadDtoFieldNamesEnum.ixs}," + 
          $"{GVlastnostTypDokumentuReadDtoFieldNamesEnum.ico}");       
      }else{
        detail_response.SetFieldsReadOnly(false, 
          $"{GVlastnostTypDokumentuReadDtoFieldNamesEnum.ixs_typ}," + 
          $"{GVlastnostTypDokumentuReadDtoFieldNamesEnum.ixs}," + 
          $"{GVlastnostTypDokumentuReadDtoFieldNamesEnum.ico}");
        if(main_detail.ixs_typ.HasValue()){
          detail_response.SetFieldsReadOnly(true, $"{GVlastnostTypDokumentuReadDtoFieldNamesEnum.ixs_typ}");
        }
        if(main_detail.ixs.HasValue()){
          detail_response.SetFieldsReadOnly(true, $"{GVlastnostTypDokumentuReadDtoFieldNamesEnum.ixs}");
        }
        if(main_detail.ico.HasValue()){
          detail_response.SetFieldsReadOnly(true, $"{GVlastnostTypDokumentuReadDtoFieldNamesEnum.ico}");
        }
      }
      return detail_response;
    }


    /// <summary>
    /// Zpracovává požadavek Save pro objekt Plné detaily Ginvtvl
    /// </summary>
    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginvtvl_full(GSaveDetailRequest<TDtoReq> a_pozadavek)  {
      var main_detail = new GGinvtvl();
      MainDto = main_detail;
      main_detail.SetValues(a_pozadavek.detail_data);

      if (a_pozadavek.detail_full_data is IGDtoForSave data){
        if(data.NewRecord.HasValue() && data.NewRecord == true){
          // A new record whose key already exists is refused with a warning instead of being saved
          // over.
          if(main_detail.DbTestExists()) {
            //33000203: Záznam již existuje. Změňte zadané parametry tak, aby odpovídaly dosud neexistujícímu záznamu.
            //33000004: Upozornění
            throw new GNonFatalException(33000203,                                          33000004);
          }
        }
        // Existing records are saved without the existence check; if the full data is not
        // IGDtoForSave, nothing is written but success is still returned.
        main_detail.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context); // Authorize_update, Will_update, Will_insert, New_request, Old_request
      }
      return GetSaveDetailSuccessResponse(Make_detail_ginvtvl_full, a_pozadavek, main_detail.GetPkValues());
    }
    
    /// <summary>
    /// Zpracovává požadavek Detail pro objekt Plné detaily Ginvovl
    /// </summary>
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginvovl_full(GDetailRequest<TDtoReq> a_pozadavek){
      var main_detail = new GGinvovl();
      GDetailResponse<TDtoResp, TDtoReq> detail_response = MakeDetailResponse(a_pozadavek, main_detail);
      
      if(detail_response.detail_full_data is GAdmVlastnostTypObjektuReadDto aa){
        if (a_pozadavek.priz_new) {
          main_detail.ico = GpcIco;
          aa.aktivita = 100; //Chceme aby při vytvoření nové vlastnosti byla aktivní
          aa.typ_vps = 0;
          aa.ico = main_detail.ico;
        }
        // typ_prirazeni is always forced to 0, for both new and existing records.
        aa.typ_prirazeni = 0;
      }
      // The field is added with value 0 and is read-only only when editing an existing record.
      detail_response.AddField(GVlastnostTypObjektuReadDtoFieldNamesEnum.typ_prirazeni.ToString(), 0, 33000077, true, a_pozadavek.priz_new == false, true);
      //Ošetření pro případ kdy, uživatel nebude mít povolené zobrazení dokumentu z určitého úřadu a ani povolené vytvoření vlastnosti vztahující se k němu  
      detail_response.data_right = Make_DataAccessRightByIco(main_detail.ico, GpcIco, detail_response.data_right);

      // ixs is not required here, unlike the other assignment forms.
      detail_response.SetFieldsMandatory(false, $"{GVlastnostTypObjektuReadDtoFieldNamesEnum.ixs}," +
                                                $"{GVlastnostTypObjektuReadDtoFieldNamesEnum.dat_zmena}," +
                                                $"{GVlastnostTypObjektuReadDtoFieldNamesEnum.zmenu_prov}," +
                                                $"{GVlastnostTypObjektuReadDtoFieldNamesEnum.aktivita}");
      if(a_pozadavek.priz_new){
        detail_response.SetFieldsVisible(false,$"{GVlastnostTypObjektuReadDtoFieldNamesEnum.dat_zmena}," +//zmensene na minimum kvuli GinBase
                                               $"{GVlastnostTypObjektuReadDtoFieldNamesEnum.zmenu_prov}");
      }
      detail_response.SetFieldsReadOnly(true,
        $"{GVlastnostTypObjektuReadDtoFieldNamesEnum.dat_zmena}," +
        $"{GVlastnostTypObjektuReadDtoFieldNamesEnum.zmenu_prov}");
        
      if(a_pozadavek.priz_new == false){
        // typ_vps is locked on edit but never unlocked on create, so it keeps whatever read-only
        // state the model gives it.
        detail_response.SetFieldsReadOnly(true, 
          $"{GVlastnostTypObjektuReadDtoFieldNamesEnum.typ_vps}," + 
          $"{GVlastnostTypObjektuReadDtoFieldNamesEnum.typ_obj}," + 
          $"{GVlastnostTypObjektuReadDtoFieldNamesEnum.ixs}," + 
          $"{GVlastnostTypObjektuReadDtoFieldNamesEnum.ico}");       
      }else{
        detail_response.SetFieldsReadOnly(false, 
          $"{GVlastnostTypObjektuReadDtoFieldNamesEnum.typ_obj}," + 
          $"{GVlastnostTypObjektuReadDtoFieldNamesEnum.ixs}," + 
          $"{GVlastnostTypObjektuReadDtoFieldNamesEnum.ico}");
        if(main_detail.typ_obj.HasValue()){
          detail_response.SetFieldsReadOnly(true, $"{GVlastnostTypObjektuReadDtoFieldNamesEnum.typ_obj}");
        }
        if(main_detail.ixs.HasValue()){
          detail_response.SetFieldsReadOnly(true, $"{GVlastnostTypObjektuReadDtoFieldNamesEnum.ixs}");
        }
        if(main_detail.ico.HasValue()){
          detail_response.SetFieldsReadOnly(true, $"{GVlastnostTypObjektuReadDtoFieldNamesEnum.ico}");
        }
      }
      return detail_response;
    }

    
    /// <summary>
    /// Zpracovává požadavek Save pro objekt Plné detaily Ginvovl
    /// </summary>
    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginvovl_full(GSaveDetailRequest<TDtoReq> a_pozadavek)  {
      var main_detail = new GGinvovl();
      MainDto = main_detail;
      main_detail.SetValues(a_pozadavek.detail_data);

      if (a_pozadavek.detail_full_data is IGDtoForSave data){
        if(data.NewRecord.HasValue() && data.NewRecord == true){
          // Duplicates are refused only on create; the message id here differs from the
          // document-type form.
          if(main_detail.DbTestExists()) {
            //33000176: Záznam již existuje. Změňte zadané parametry tak, aby odpovídaly dosud neexistujícímu záznamu.
            //33000004: Upozornění
            throw new GNonFatalException(33000176,                                          33000004);
          }
        }
        main_detail.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context); // Authorize_update, Will_update, Will_insert, New_request, Old_request
      }
      return GetSaveDetailSuccessResponse(Make_detail_ginvovl_full, a_pozadavek, main_detail.GetPkValues());
    }
      
  }
}
