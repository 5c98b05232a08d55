/*
 * Builds and saves detail forms for several administration record kinds inside one partial generic
 * factory. Each Make_detail method creates an empty entity and passes it to MakeDetailResponse to
 * fill the response. For new records it then sets default values, and it adjusts which fields are
 * mandatory, visible and read-only. Most Save_detail methods load the submitted values into an
 * entity held in the shared MainDto property. They reject a new record whose key already exists,
 * write the entity with DbSave, and pass the matching Make_detail method with the saved key values
 * to GetSaveDetailSuccessResponse. The login variant is different: it checks the password strength
 * or a domain-qualified name according to the authentication type, and it stores through
 * DbSaveNewLogin2 without touching MainDto.
 */
using Telvovio.AdmIsl.Interface;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Adm.Server
{
  public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory
      where TDtoResp : class, IGDto, new()
      where TDtoReq : class, IGDto, new()
  {
    /// <summary>
    /// Unlike the other savers here, this one does not inspect detail_full_data or test for an
    /// existing record, so every request goes straight from SetValues to DbSave in the mode given
    /// by detail_rezim.
    /// </summary>
    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ekosose_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
    {
      var mainDto = new GEkosose();
      // The new entity is stored in the shared MainDto property, and the following calls work
      // through MainDto, so this assignment must come before SetValues.
      MainDto = mainDto;
      MainDto.SetValues(a_pozadavek.detail_data);
      MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
      // Key values are read after DbSave, so they come from the entity as it stands after the
      // save. Make_detail_ekosose_full is passed as the builder for the detail returned on
      // success.
      return GetSaveDetailSuccessResponse(Make_detail_ekosose_full, a_pozadavek, MainDto.GetPkValues());

    } // Save_detail_**** metoda





    /// <summary>
    /// Builds the detail for a GSrvsvyb entity, whose full data is expected as a
    /// GAdeVydajovyBlokDto.
    /// </summary>
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_srvsvyb_full(GDetailRequest<TDtoReq> a_pozadavek)
    {
      var mainDto = new GSrvsvyb();
      var response = MakeDetailResponse(a_pozadavek, mainDto);

      // nastavit defaultní hodnoty
      if (response.detail_full_data is GAdeVydajovyBlokDto fullData && a_pozadavek.priz_new)
      {
        // Defaults are applied only when the request is for a new record and the full data matched
        // the DTO type. The ico is taken from GpcIco.
        fullData.ico = new GString(GpcIco);
        fullData.aktivita = new GInt16(100);
        // The year range starts at the current year and ends ten years later; for a current year
        // Y, rok_od is Y and rok_do is Y+10.
        fullData.rok_od = new GInt16(DateTime.Now.Year); // bez casu
        fullData.rok_do = new GInt16(DateTime.Now.AddYears(10).Year); // bez casu
      }

      // The access right is recomputed from the entity's ico and GpcIco, starting from the right
      // that MakeDetailResponse set, and then replaces it.
      response.data_right = Make_DataAccessRightByIco(mainDto.ico, GpcIco, response.data_right);

      // nameof only produces the member name at compile time, so fullData can be used here even
      // when the pattern match above failed. The fields are passed as one comma-separated list of
      // names.
      response.SetFieldsMandatory(false, nameof(fullData.dat_zmena) + "," + nameof(fullData.zmenu_prov) + "," + nameof(fullData.aktivita));

      //pokud je operace opravdu nová a v databázi se data teprve budou zakládat, použij vnitřní logiku entity 
      if (a_pozadavek.priz_new)
      {
        // For a new record the change-tracking fields are also hidden; the next line makes them
        // read-only in every case.
        response.SetFieldsVisible(false, nameof(fullData.dat_zmena) + "," + nameof(fullData.zmenu_prov));
      }
      response.SetFieldsReadOnly(true, nameof(fullData.dat_zmena) + "," + nameof(fullData.zmenu_prov));


      if (!a_pozadavek.priz_new)
      {
        // On an existing record both key fields, ico and id_vyb, are locked so the key cannot
        // change.
        response.SetFieldsReadOnly(true, nameof(fullData.ico) + "," + nameof(fullData.id_vyb));
      }
      else
      {
        // For a new record both keys are first unlocked. The relocks below must follow this call,
        // because calling it afterwards would undo them.
        response.SetFieldsReadOnly(false, nameof(fullData.ico) + "," + nameof(fullData.id_vyb));
        // ico stays locked on a new record as well, so it keeps the GpcIco default.
        response.SetFieldsReadOnly(true, nameof(fullData.ico));

        // id_vyb is locked only when the entity already carries a value for it. Otherwise the user
        // fills it in.
        if (mainDto.id_vyb.HasValue())
        {
          response.SetFieldsReadOnly(true, nameof(fullData.id_vyb));
        }
      }

      return response;

    } // Make_detail_****

    /// <summary>
    /// Saves a GSrvsvyb. If detail_full_data is not an IGDtoForSave, neither the duplicate test nor
    /// DbSave runs, and the method still builds the success response.
    /// </summary>
    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_srvsvyb_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
    {
      var mainDto = new GSrvsvyb();
      MainDto = mainDto;
      MainDto.SetValues(a_pozadavek.detail_data);

      if (a_pozadavek.detail_full_data is IGDtoForSave detail)
      {
        // NewRecord is checked for a value first, so a missing flag counts as "not new" and skips
        // the existence test. DbTestExists runs only for records marked new.
        if (detail.NewRecord.HasValue() && detail.NewRecord == true && mainDto.DbTestExists())
        {
          // A duplicate key is reported as a non-fatal error using the entity's and the mode's
          // message codes, and nothing is saved.
          throw new GNonFatalException((int)EAdS_SRVSVYB.PARAMETR_U_ADT_JIZ_ZADAN, (int)EAdS_REZIM.JIZ_ZADAN);
        }

        MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
      }

      // The reply is rebuilt through Make_detail_srvsvyb_full from the saved key values.
      return GetSaveDetailSuccessResponse(Make_detail_srvsvyb_full, a_pozadavek, MainDto.GetPkValues());

    } // Save_detail_**** metoda


    /// <summary>
    /// Builds the detail used to add an alternative login to a GGinsref record.
    /// </summary>
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsref_login2(GDetailRequest<TDtoReq> a_pozadavek)
    {
      var mainDto = new GGinsref();
      var detailResponse = MakeDetailResponse(a_pozadavek, mainDto);

      if (!a_pozadavek.priz_new)
      {
        if (detailResponse.detail_full_data is GAdmOsobaAlternativniLoginReadDto result)
        {
          // The isAzure flag from the database setup is filled in only for existing records and
          // only when the full data is the alternative-login read DTO.
          result.isAzure = Database.Setup.IsAzure;
        }
      }

      // Both password fields are added empty, with labels taken from the resources, so a stored
      // password is never sent back.
      detailResponse.AddField(nameof(GGinsref.passwd), "", GResources.GetResourceText((int)EAdC_GINSREF.HESLO));
      detailResponse.AddField(nameof(GGinsref.passwd2), "", GResources.GetResourceText((int)EAdC_GINSREF.HESLO_KONTROL));

      #region Pole homeLogin a entraLogin
      // Two login-name fields are added the same way, empty and labelled from the resources.
      detailResponse.AddField(nameof(GGinsref.login_windows), "", GResources.GetResourceText((int)EAdC_GINSREF.LOGIN_HOME));
      detailResponse.AddField(nameof(GGinsref.login_azure_ad), "", GResources.GetResourceText((int)EAdC_GINSREF.LOGIN_ENTRA));
      #endregion

      #region Point 10. Nastavení povinnosti and visibility
      detailResponse.SetFieldsMandatory(false, nameof(mainDto.dat_exp2) + "," + nameof(mainDto.poc_dni_exp));
      // The reference, the granted login name and the authentication type are required. The expiry
      // fields stay optional.
      detailResponse.SetFieldsMandatory(true, nameof(mainDto.ixs_ref) + "," + nameof(mainDto.login_name_grant2) + "," + nameof(mainDto.typ_aut2));

      // Every field is hidden first, and then only the listed ones are shown again. Reversing the
      // two calls would leave the form empty.
      detailResponse.SetAllFieldsVisible(false);
      detailResponse.SetFieldsVisible(true, nameof(mainDto.ixs_ref) + "," + nameof(mainDto.login_name_grant2) + "," + nameof(mainDto.typ_aut2) + "," + nameof(mainDto.dat_exp2) + "," + nameof(mainDto.poc_dni_exp));
      // passwd is shown only when the entity has an authentication type and that type is not
      // Databazova.
      if (mainDto.typ_aut.HasValue() && mainDto.typ_aut != GGinctauEnum.Databazova)
      {
        detailResponse.SetFieldsVisible(true, nameof(mainDto.passwd));
      }
      #endregion

      #region Point 20. Skrytí zastaralých položek
      // The listed fields are taken out of the response after visibility has been set, among them
      // the stored password hashes and salts.
      detailResponse.TryRemoveFields(nameof(mainDto.lic)        // Přepsáno
        + "," + nameof(mainDto.aktivita)                        // Nepoužívá se
        + "," + nameof(mainDto.arw)                             // Nepoužívá se
        + "," + nameof(mainDto.poznamka)                        // Nepoužívá se
        + "," + nameof(mainDto.dat_od)                          // Nepoužívá se
        + "," + nameof(mainDto.dat_do)                          // Nepoužívá se
        + "," + nameof(mainDto.dat_zmena)                       // Nepoužívá se
        + "," + nameof(mainDto.zmenu_prov)                      // Nepoužívá se
        + "," + nameof(mainDto.ixs_su)                          // Chybně vystavovaný údaj => Zastaralé
        + "," + nameof(mainDto.zkratka)                         // Nepoužívá se
        + "," + nameof(mainDto.nazev)                           // Nepoužívá se
        + "," + nameof(mainDto.jmeno)                           // Přepsáno
        + "," + nameof(mainDto.prijmeni)                        // Přepsáno
        + "," + nameof(mainDto.tit_pred)                        // Přepsáno
        + "," + nameof(mainDto.tit_za)                          // Přepsáno
        + "," + nameof(mainDto.oc)                              // Přepsáno
        + "," + nameof(mainDto.rc)                              // Přepsáno
        + "," + nameof(mainDto.pritomnost)                      // Nepoužívá se
        + "," + nameof(mainDto.login_name)                      // Přepsáno
        + "," + nameof(mainDto.cs_nazev)                        // Nepoužívá se
        + "," + nameof(mainDto.dat_mpd)                         // Nepoužívá se
        + "," + nameof(mainDto.mail)                            // Nepoužívá se
        + "," + nameof(mainDto.ixs_esu)                         // Nepoužívá se
        + "," + nameof(mainDto.z_int)                           // Nepoužívá se
        + "," + nameof(mainDto.typ_aut)                         // Nepoužívá se
        + "," + nameof(mainDto.poc_dni_exp)                     // Nepoužívá se
        + "," + nameof(mainDto.dat_exp)                         // Přepsáno
        + "," + nameof(mainDto.priz_ext)                        // Nepoužívá se
        + "," + nameof(mainDto.priz_int)                        // Nepoužívá se
        + "," + nameof(mainDto.priz_f)                          // Nepoužívá se
        + "," + nameof(mainDto.login_name_ext)                  // Nepoužívá se
        + "," + nameof(mainDto.login_name_grant)                // Nepoužívá se
        + "," + nameof(mainDto.login_name2)                     // Nepoužívá se
        + "," + nameof(mainDto.priz_msmsesu)                    // Nepoužívá se
        + "," + nameof(mainDto.ixs_esu_pam)                     // Nepoužívá se
        + "," + nameof(mainDto.tel)                             // Přepsáno
        + "," + nameof(mainDto.tel_privat)                      // Přepsáno
        + "," + nameof(mainDto.tel_mobil)                       // Přepsáno
        + "," + nameof(mainDto.ixs_lpc)                         // Nepoužívá se
        + "," + nameof(mainDto.rod_prijmeni)                    // Přepsáno
        + "," + nameof(mainDto.fax)                             // Přepsáno
        + "," + nameof(mainDto.login_passwdh)                   // V REST API by neměl být adresovatelný údaj
        + "," + nameof(mainDto.login_salt)                      // V REST API by neměl být adresovatelný údaj
        + "," + nameof(mainDto.login_passwdh2)                  // V REST API by neměl být adresovatelný údaj
        + "," + nameof(mainDto.login_salt2)                     // V REST API by neměl být adresovatelný údaj
        + "," + nameof(mainDto.ico)                             // Nepoužívá se
        + "," + nameof(mainDto.dat_sync)                        // Nepoužívá se
        + "," + nameof(mainDto.login_sid)                       // Nepoužívá se
        + "," + nameof(mainDto.login_sid2)                      // Nepoužívá se
        + "," + nameof(mainDto.ixs_zap)                         // Nepoužívá se
        + "," + nameof(mainDto.priz_totp)                       // Nepoužívá se
        + "," + nameof(mainDto.totp_key)                        // Nepoužívá se
        );
      #endregion

      return detailResponse;
    }

    /// <summary>
    /// Saves a second login for a person. Validation depends on the chosen authentication type; any
    /// other type skips both checks.
    /// </summary>
    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsref_login2(GSaveDetailRequest<TDtoReq> a_pozadavek)
    {
      var mainDto = new GGinsref();
      if (a_pozadavek.detail_full_data is GAdmOsobaAlternativniLoginSaveDto detail)
      {
        // For a database login, the new password must pass KontrolaSilyHeslaGinis. Its out message
        // is passed into the error thrown on failure.
        if (detail.typ_aut2 == GGinctauEnum.Databazova)
        {
          var passwordManager = new GPassword();
          string message = "";
          bool isValid = passwordManager.KontrolaSilyHeslaGinis(detail.passwd, out message);

          if (!isValid)
          {
            throw new GNonFatalException((int)EAdS_GINSREF.NOVE_HESLO_NESPLNUJE_POZADAVEK_SILY, (int)EAdS_SESLOVO.NOVE_HESLO, message);
          }
        }
        else if (detail.typ_aut2 == GGinctauEnum.Windows)
        {
          if (!Database.Setup.IsAzure && !detail.login_name_grant2.ToString().Contains('\\'))
          {
            throw new GNonFatalException((int)EAdS_GINSREF.CHYBI_DOMENOVA, (int)EAdS_GLOBAL.CHYBI_VSTUPNI_DATA);
          }
        }

        // Only ixs_ref is copied onto the entity. The login name, password, type and expiry go to
        // DbSaveNewLogin2 as arguments.
        mainDto.ixs_ref = detail.ixs_ref;
        mainDto.DbSaveNewLogin2(detail.login_name_grant2, detail.passwd, detail.typ_aut2, detail.dat_exp2);
      }

      // MainDto is not set in this method, so the key values come from the local entity.
      return GetSaveDetailSuccessResponse(Make_detail_ginsref_login2, a_pozadavek, mainDto.GetPkValues());

    } // Save_detail_**** metoda

    /// <summary>
    /// Builds the detail for a GSrvstip entity. New records start with aktivita 100 and the three
    /// code fields at 0.
    /// </summary>
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_srvstip_full(GDetailRequest<TDtoReq> a_pozadavek)
    {
      var mainDto = new GSrvstip();
      var response = MakeDetailResponse(a_pozadavek, mainDto);

      if (response.detail_full_data is GAdeInstitucionalniPredpokladReadDto fullData && a_pozadavek.priz_new)
      {
        fullData.aktivita = new GInt16(100);
        fullData.zdroj_dok = new GInt16(0);
        fullData.rezim_real = new GInt16(0);
        fullData.typ_spec = new GInt16(0);
      }

      // ixs_tip is not mandatory, and the next line makes it read-only and hides it on new
      // records.
      response.SetFieldsMandatory(false, nameof(fullData.ixs_tip) + "," + nameof(fullData.dat_zmena) + "," + nameof(fullData.zmenu_prov) + "," + nameof(fullData.aktivita));
      response.SetFieldsMandatory(true, nameof(fullData.nazev) + "," + nameof(fullData.ixs_typ));

      // zdroj_dok is shown only when the entity allows it and a licence certificate with these two
      // codes exists. In every other case it is hidden.
      if (mainDto.IsPovolZdrojDok() && SharedLogic.LicencniCertifikatExists((GString)"1221", (GString)"301"))
      {
        response.SetFieldsVisible(true, nameof(fullData.zdroj_dok));
      }
      else
      {
        response.SetFieldsVisible(false, nameof(fullData.zdroj_dok));
      }

      // typ_spec visibility follows IsPovolTypSpec directly, so the field is shown exactly when
      // that method returns true.
      response.SetFieldsVisible(mainDto.IsPovolTypSpec(), nameof(fullData.typ_spec));

      //pokud je operace opravdu nová a v databázi se data teprve budou zakládat, použij vnitřní logiku entity 
      if (a_pozadavek.priz_new)
      {
        // On new records the key ixs_tip is hidden along with the change-tracking fields. It is
        // read-only in every case, so users never edit it.
        response.SetFieldsVisible(false, nameof(fullData.ixs_tip) + "," + nameof(fullData.dat_zmena) + "," + nameof(fullData.zmenu_prov));
      }
      response.SetFieldsReadOnly(true, nameof(fullData.ixs_tip) + "," + nameof(fullData.dat_zmena) + "," + nameof(fullData.zmenu_prov));

      return response;

    } // Make_detail_****

    /// <summary>
    /// Builds the detail for a GSrvvtyp link between a type and a predpoklad. The two _txt field
    /// names are passed to MakeDetailResponse as an extra list.
    /// </summary>
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_srvvtyp_full(GDetailRequest<TDtoReq> a_pozadavek)
    {
      var mainDto = new GSrvvtyp();
      var response = MakeDetailResponse(a_pozadavek, mainDto, new List<string>() { nameof(GAdeInstitucionalniPredpokladPovolenyTypDokumentuReadDto.ixs_typ_txt), nameof(GAdeInstitucionalniPredpokladPovolenyTypDokumentuReadDto.ixs_tip_txt), });

      // nastavit defaultní hodnoty
      if (response.detail_full_data is GAdeInstitucionalniPredpokladPovolenyTypDokumentuReadDto fullData && a_pozadavek.priz_new)
      {
        // A new record starts with aktivita 100, and aktivita is not mandatory.
        fullData.aktivita = new GInt16(100);
      }

      response.SetFieldsMandatory(false, nameof(fullData.dat_zmena) + "," + nameof(fullData.zmenu_prov) + "," + nameof(fullData.aktivita));

      //pokud je operace opravdu nová a v databázi se data teprve budou zakládat, použij vnitřní logiku entity 
      if (a_pozadavek.priz_new)
      {
        response.SetFieldsVisible(false, nameof(fullData.dat_zmena) + "," + nameof(fullData.zmenu_prov));
      }
      response.SetFieldsReadOnly(true, nameof(fullData.dat_zmena) + "," + nameof(fullData.zmenu_prov));


      if (!a_pozadavek.priz_new)
      {
        // Existing links keep both key parts, ixs_typ and ixs_tip, locked.
        response.SetFieldsReadOnly(true, nameof(fullData.ixs_typ) + "," + nameof(fullData.ixs_tip));
      }
      else
      {
        // For a new link both key parts are unlocked first, and each is relocked below only if the
        // entity already has a value. For example, a preset ixs_tip with an empty ixs_typ leaves
        // only ixs_typ editable.
        response.SetFieldsReadOnly(false, nameof(fullData.ixs_typ) + "," + nameof(fullData.ixs_tip));

        if (mainDto.ixs_typ.HasValue())
        {
          response.SetFieldsReadOnly(true, nameof(fullData.ixs_typ));
        }
        if (mainDto.ixs_tip.HasValue())
        {
          response.SetFieldsReadOnly(true, nameof(fullData.ixs_tip));
        }
      }

      return response;

    } // Make_detail_****

    /// <summary>
    /// Saves a GSrvvtyp with the same duplicate test as the other savers, reporting an existing key
    /// with this entity's own message code.
    /// </summary>
    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_srvvtyp_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
    {
      var mainDto = new GSrvvtyp();
      MainDto = mainDto;
      MainDto.SetValues(a_pozadavek.detail_data);

      if (a_pozadavek.detail_full_data is IGDtoForSave detail)
      {
        if (detail.NewRecord.HasValue() && detail.NewRecord == true && mainDto.DbTestExists())
        {
          // The exception stops the method before DbSave, so a duplicate new link is never
          // written.
          throw new GNonFatalException((int)EAdS_SRVVTYP.PAR_U_ADT_JIZ_ZADAN, (int)EAdS_REZIM.JIZ_ZADAN);
        }

        MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
      }

      // Success returns the detail rebuilt through Make_detail_srvvtyp_full for the saved key.
      return GetSaveDetailSuccessResponse(Make_detail_srvvtyp_full, a_pozadavek, MainDto.GetPkValues());

    } // Save_detail_**** metoda

    /// <summary>
    /// Builds the detail for a GSrvvtip link to a plan. The two _txt field names are passed as
    /// extra names to MakeDetailResponse.
    /// </summary>
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_srvvtip_full(GDetailRequest<TDtoReq> a_pozadavek)
    {
      var mainDto = new GSrvvtip();
      var response = MakeDetailResponse(a_pozadavek, mainDto, new List<string>() { nameof(GAdeInstitutPredpokladPlanReadDto.ixs_pla_txt), nameof(GAdeInstitutPredpokladPlanReadDto.ixs_tip_txt), });

      if (response.detail_full_data is GAdeInstitutPredpokladPlanReadDto fullData && a_pozadavek.priz_new)
      {
        // A new record starts with aktivita 100 and every approval and block flag at 0.
        fullData.aktivita = new GInt16(100);
        fullData.priz_pov_schv = new GInt16(0);
        fullData.priz_pov = new GInt16(0);
        fullData.zpusob_schv = new GInt16(0);
        fullData.priz_blok_vp = new GInt16(0);
        fullData.priz_blok_rz = new GInt16(0);
        fullData.priz_blok_sdp = new GInt16(0);
        fullData.priz_blok_eds = new GInt16(0);
        fullData.priz_blok_rv = new GInt16(0);
        fullData.priz_blok_pri = new GInt16(0);
      }

      response.SetFieldsMandatory(false, nameof(fullData.dat_zmena) + "," + nameof(fullData.zmenu_prov) + "," + nameof(fullData.aktivita));

      //pokud je operace opravdu nová a v databázi se data teprve budou zakládat, použij vnitřní logiku entity 
      if (a_pozadavek.priz_new)
      {
        response.SetFieldsVisible(false, nameof(fullData.dat_zmena) + "," + nameof(fullData.zmenu_prov));
      }
      response.SetFieldsReadOnly(true, nameof(fullData.dat_zmena) + "," + nameof(fullData.zmenu_prov));


      if (!a_pozadavek.priz_new)
      {
        // On existing records the key pair ixs_pla and ixs_tip is locked.
        response.SetFieldsReadOnly(true, nameof(fullData.ixs_pla) + "," + nameof(fullData.ixs_tip));
      }
      else
      {
        // New records unlock the key pair and then relock each part that the entity already has a
        // value for.
        response.SetFieldsReadOnly(false, nameof(fullData.ixs_pla) + "," + nameof(fullData.ixs_tip));

        if (mainDto.ixs_pla.HasValue())
        {
          response.SetFieldsReadOnly(true, nameof(fullData.ixs_pla));
        }
        if (mainDto.ixs_tip.HasValue())
        {
          response.SetFieldsReadOnly(true, nameof(fullData.ixs_tip));
        }
      }

      return response;

    } // Make_detail_****

    /// <summary>
    /// Saves a GSrvvtip. The existence test runs only for records flagged new, and a duplicate
    /// raises this entity's error code before DbSave.
    /// </summary>
    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_srvvtip_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
    {
      var mainDto = new GSrvvtip();
      MainDto = mainDto;
      MainDto.SetValues(a_pozadavek.detail_data);

      if (a_pozadavek.detail_full_data is IGDtoForSave detail)
      {
        if (detail.NewRecord.HasValue() && detail.NewRecord == true && mainDto.DbTestExists())
        {
          throw new GNonFatalException((int)EAdS_SRVVTIP.PARAMETR_U_ADT_JIZ_ZADAN, (int)EAdS_REZIM.JIZ_ZADAN);
        }

        MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
      }

      // The reply is rebuilt through Make_detail_srvvtip_full for the saved key.
      return GetSaveDetailSuccessResponse(Make_detail_srvvtip_full, a_pozadavek, MainDto.GetPkValues());

    } // Save_detail_**** metoda

    /// <summary>
    /// Builds the detail for a GSrvvprr link to a realisation process, using the same default flags
    /// as the plan link.
    /// </summary>
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_srvvprr_full(GDetailRequest<TDtoReq> a_pozadavek)
    {
      var mainDto = new GSrvvprr();
      var response = MakeDetailResponse(a_pozadavek, mainDto, new List<string>() { nameof(GAdeInstitutPredpokladProcesRealizaceReadDto.ixs_prr_txt), nameof(GAdeInstitutPredpokladProcesRealizaceReadDto.ixs_tip_txt), });

      if (response.detail_full_data is GAdeInstitutPredpokladProcesRealizaceReadDto fullData && a_pozadavek.priz_new)
      {
        // A new record starts with aktivita 100 and every approval and block flag at 0.
        fullData.aktivita = new GInt16(100);
        fullData.priz_pov_schv = new GInt16(0);
        fullData.priz_pov = new GInt16(0);
        fullData.zpusob_schv = new GInt16(0);
        fullData.priz_blok_vp = new GInt16(0);
        fullData.priz_blok_rz = new GInt16(0);
        fullData.priz_blok_sdp = new GInt16(0);
        fullData.priz_blok_eds = new GInt16(0);
        fullData.priz_blok_rv = new GInt16(0);
        fullData.priz_blok_pri = new GInt16(0);
      }

      response.SetFieldsMandatory(false, nameof(fullData.dat_zmena) + "," + nameof(fullData.zmenu_prov) + "," + nameof(fullData.aktivita));

      //pokud je operace opravdu nová a v databázi se data teprve budou zakládat, použij vnitřní logiku entity 
      if (a_pozadavek.priz_new)
      {
        response.SetFieldsVisible(false, nameof(fullData.dat_zmena) + "," + nameof(fullData.zmenu_prov));
      }
      response.SetFieldsReadOnly(true, nameof(fullData.dat_zmena) + "," + nameof(fullData.zmenu_prov));


      if (!a_pozadavek.priz_new)
      {
        // On existing records the key pair ixs_prr and ixs_tip is locked.
        response.SetFieldsReadOnly(true, nameof(fullData.ixs_prr) + "," + nameof(fullData.ixs_tip));
      }
      else
      {
        // New records unlock the key pair first; each part is relocked below only if the entity
        // already carries it.
        response.SetFieldsReadOnly(false, nameof(fullData.ixs_prr) + "," + nameof(fullData.ixs_tip));

        if (mainDto.ixs_prr.HasValue())
        {
          response.SetFieldsReadOnly(true, nameof(fullData.ixs_prr));
        }
        if (mainDto.ixs_tip.HasValue())
        {
          response.SetFieldsReadOnly(true, nameof(fullData.ixs_tip));
        }
      }

      return response;

    } // Make_detail_****

    /// <summary>
    /// Saves a GSrvvprr. A new record whose key exists raises this entity's error code, and
    /// otherwise DbSave runs in the requested mode.
    /// </summary>
    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_srvvprr_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
    {
      var mainDto = new GSrvvprr();
      MainDto = mainDto;
      MainDto.SetValues(a_pozadavek.detail_data);

      if (a_pozadavek.detail_full_data is IGDtoForSave detail)
      {
        if (detail.NewRecord.HasValue() && detail.NewRecord == true && mainDto.DbTestExists())
        {
          throw new GNonFatalException((int)EAdS_SRVVPRR.PARAMETR_U_ADT_JIZ_ZADAN, (int)EAdS_REZIM.JIZ_ZADAN);
        }

        MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
      }

      // The reply is rebuilt through Make_detail_srvvprr_full for the saved key.
      return GetSaveDetailSuccessResponse(Make_detail_srvvprr_full, a_pozadavek, MainDto.GetPkValues());

    } // Save_detail_**** metoda


  }
}
