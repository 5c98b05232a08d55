/*
 * Builds and saves detail forms for several record types on the ADM server. Each Make_detail_*
 * method creates an empty record object and hands it to MakeDetailResponse together with the
 * request. It then reads that object's values and adjusts the response's field descriptions:
 * mandatory, visible, read-only, added or removed. Each Save_detail_* method copies the submitted
 * detail data into a record object, most of them through the shared MainDto property, then runs
 * checks and the database write. It returns the result of GetSaveDetailSuccessResponse, given the
 * matching Make_detail_* method and the record's primary key values. Field rules are layered, with
 * broad settings first and narrower overrides after, so the order of the Set* calls decides the
 * final state of each field.
 */
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Továrna na tvoření detailů pro ADM server
    /// </summary>
    /// <typeparam name="TDtoResp">DTO na odpověď</typeparam>
    /// <typeparam name="TDtoReq">DTO na poždavek</typeparam>
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory
        where TDtoResp : class, IGDto, new()
        where TDtoReq : class, IGDto, new()
        {
        #region Registrace detailu

        /// <summary>
        /// Detail uživatelské skupiny
        /// </summary>
        /// <param name="a_pozadavek">Požadavek</param>
        /// <returns>Odpověď</returns>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginvusr_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            // The object is constructed with false and passed to MakeDetailResponse together with
            // the ixs_fun and ixs_usr field names. After that call its ico, ixs_fun and ixs_usr
            // values and its DbLoad_* lookups are read as the record's state.
            GGinvusr lo_GInvUsr = new GGinvusr(false);
            GDetailResponse<TDtoResp, TDtoReq> lo_Res = MakeDetailResponse(a_pozadavek, lo_GInvUsr, new List<string> { GGinvusrDto.s_ixs_fun, GGinvusrDto.s_ixs_usr }, null);
            // The cast gives null when the full data is another DTO type. In that case the text
            // lookups and the default activity are skipped, but all field rules below still apply.
            GAdmFunkcniMistoKonfiguracniSkupinaDto lo_GInvUsrDto = lo_Res.detail_full_data as GAdmFunkcniMistoKonfiguracniSkupinaDto;

            if (lo_GInvUsrDto != null)
            {
                // An existing record gets display texts for its two key fields, loaded through the
                // record object. A new record has no keys to resolve and instead starts as
                // Aktivni.
                if (!a_pozadavek.priz_new)
                {
                    lo_GInvUsrDto.ixs_fun_txt = lo_GInvUsr.DbLoad_ginsfun();
                    lo_GInvUsrDto.ixs_usr_txt = lo_GInvUsr.DbLoad_ginsusr();
                }
                else
                {
                    lo_GInvUsrDto.aktivita = GGincaktEnumShort.Aktivni;
                }
            }

            // The access right is recomputed from the record's ico and GpcIco, with the right
            // already present in the response passed in as the starting value.
            lo_Res.data_right = Make_DataAccessRightByIco(lo_GInvUsr.ico, GpcIco, lo_Res.data_right);

            // The record's ico is written into the response field, so the ico the user sees is the
            // same one used for the access right just above.
            lo_Res.SetField(GGinvusrDto.s_ico, lo_GInvUsr.ico, null, true, false, false);
            lo_Res.SetFieldsMandatory(false, new[]
            {
                GGinvusrDto.s_dat_zmena + ","+  GGinvusrDto.s_zmenu_prov + ","+  GGinvusrDto.s_aktivita
            });
            // Both key fields of the record must be filled in. Here the names are joined with
            // commas into a single array element.
            lo_Res.SetFieldsMandatory(true, new[]
            {
                GGinvusrDto.s_ixs_fun + ","+  GGinvusrDto.s_ixs_usr
            });

            // A new record has no change date or author yet, so those two fields are hidden only
            // for new records.
            if (a_pozadavek.priz_new)
            {
                lo_Res.SetFieldsVisible(false, new[]
                        {
                            GGinvusrDto.s_dat_zmena + ","+  GGinvusrDto.s_zmenu_prov
                        });
            }

            // The audit fields and ico are read-only whatever the record state.
            lo_Res.SetFieldsReadOnly(true, new[]
            {
                GGinvusrDto.s_dat_zmena + ","+  GGinvusrDto.s_zmenu_prov + ","+  GGinvusrDto.s_ico
            });

            // On an existing record both keys are locked. On a new record they are unlocked first
            // and then relocked one by one where a value is already present.
            if (!a_pozadavek.priz_new)
            {
                lo_Res.SetFieldsReadOnly(true, new[]
                {
                        GGinvusrDto.s_ixs_fun + ","+  GGinvusrDto.s_ixs_usr
                });
            }
            else
            {
                lo_Res.SetFieldsReadOnly(false, new[]
                {
                        GGinvusrDto.s_ixs_fun + ","+  GGinvusrDto.s_ixs_usr
                });

                // For example, a new record opened with ixs_fun already set and ixs_usr empty
                // leaves only ixs_usr editable.
                if (lo_GInvUsr.ixs_fun.HasValue())
                {
                    lo_Res.SetFieldsReadOnly(true, new[]
                    {
                            GGinvusrDto.s_ixs_fun
                    });
                }
                if (lo_GInvUsr.ixs_usr.HasValue())
                {
                    lo_Res.SetFieldsReadOnly(true, new[]
                    {
                            GGinvusrDto.s_ixs_usr
                    });
                }
            }

            return lo_Res;
        }

        /// <summary>
        /// Pružení detailu
        /// </summary>
        /// <param name="a_pozadavek">Požadavek</param>
        /// <returns>Odpověď</returns>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginvusr_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            // The record is filled from detail_data and kept in MainDto, which also supplies the
            // primary key values for the response at the end.
            GGinvusr lo_GInvUsr = new GGinvusr(false);
            MainDto = lo_GInvUsr;
            MainDto.SetValues(a_pozadavek.detail_data);

            // Nothing is written unless the full data implements IGDtoForSave. The success
            // response is returned either way.
            if (a_pozadavek.detail_full_data is IGDtoForSave lo_Dto)
            {
                // NewRecord must both have a value and equal true. For such a record, a true
                // DbTestExists result stops the save with a non-fatal error before DbSave runs.
                if ((lo_Dto.NewRecord.HasValue()) && (lo_Dto.NewRecord == true))
                {
                    if (lo_GInvUsr.DbTestExists())
                    {
                        throw new GNonFatalException(33000141, 33000004);            //Chyba při uložení dat
                    }
                }
                // The save mode and request context come straight from the request.
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            // Make_detail_ginvusr_full is passed as the builder for the success response, together
            // with the key values read from MainDto after the save.
            return GetSaveDetailSuccessResponse(Make_detail_ginvusr_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Detail osoby / login uživatele
        /// </summary>
        /// <param name="a_pozadavek">Požadavek</param>
        /// <returns>Odpověď</returns>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsref_login(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinsref lo_GInsref = new GGinsref();
            GDetailResponse<TDtoResp, TDtoReq> lo_Res;

            // No field-name list is passed here. lo_GInsref is read later (typ_aut), so its values
            // are whatever MakeDetailResponse leaves in it.
            lo_Res = MakeDetailResponse(a_pozadavek, lo_GInsref, null, null);

            GAdmOsobaPrimarniLoginReadDto lo_GInsrefDto = lo_Res.detail_full_data as GAdmOsobaPrimarniLoginReadDto;
            if (lo_GInsrefDto != null)
            {
                // Copies Database.Setup.IsAzure into the DTO. This is skipped when the full data
                // is not the login read type.
                lo_GInsrefDto.isAzure = Database.Setup.IsAzure;
            }

            // Přidáme pole
            lo_Res.AddField("passwd", "", GResources.GetResourceText(21300288) /*Heslo*/, true, false, false);
            // The second password field and the three login_* fields get empty default values. The
            // three login_* fields share resource text 21300290 as their caption.
            lo_Res.AddField("passwd2", "", GResources.GetResourceText(21300289) /*Heslo*/, true, false, false);
            lo_Res.AddField("login_virtual", "", GResources.GetResourceText(21300290) /*Přihlášení*/, true, false, false);
            lo_Res.AddField("login_windows", "", GResources.GetResourceText(21300290) /*Přihlášení*/, true, false, false);
            lo_Res.AddField("login_azure_ad", "", GResources.GetResourceText(21300290) /*Přihlášení*/, true, false, false);

            // The expiry date and day count are optional. The person key, the literal field
            // login_name_grant and the authentication type are required.
            lo_Res.SetFieldsMandatory(false, new[]
            {
                GGinsrefDto.s_dat_exp + "," + GGinsrefDto.s_poc_dni_exp,
            });
            lo_Res.SetFieldsMandatory(true, new[]
            {
                GGinsrefDto.s_ixs_ref+ "," + "login_name_grant" + "," + GGinsrefDto.s_typ_aut
            });
            // Every field is hidden first, then only the five listed fields are shown again.
            // Swapping these two calls would leave every field hidden.
            lo_Res.SetAllFieldsVisible(false);
            lo_Res.SetFieldsVisible(true, new[]
            {
                GGinsrefDto.s_ixs_ref+ "," + "login_name_grant" + "," + GGinsrefDto.s_typ_aut +
                "," + GGinsrefDto.s_dat_exp + "," + GGinsrefDto.s_poc_dni_exp
            });
            // The password field is shown only when typ_aut has a value other than None. For
            // example, an empty typ_aut or None keeps it hidden.
            if ((lo_GInsref.typ_aut.HasValue()) && (lo_GInsref.typ_aut != (int)GGinctauEnum.None))
            {
                lo_Res.SetFieldsVisible(true, new[]
                {
                    GGinsrefDto.s_passwd
                });
            }
            // Fields the login form does not use are removed from the response outright, not just
            // hidden. The names go in as one comma-joined string.
            lo_Res.TryRemoveFields(new[]
            {
                GGinsrefDto.s_lic + "," + GGinsrefDto.s_aktivita + "," + GGinsrefDto.s_arw + "," + GGinsrefDto.s_poznamka + "," + GGinsrefDto.s_dat_od + "," + GGinsrefDto.s_dat_do + "," + GGinsrefDto.s_dat_zmena + "," + GGinsrefDto.s_zmenu_prov + "," +
                GGinsrefDto.s_ixs_su + "," + GGinsrefDto.s_zkratka + "," + GGinsrefDto.s_nazev + "," + GGinsrefDto.s_jmeno + "," + GGinsrefDto.s_prijmeni + "," + GGinsrefDto.s_tit_pred + "," + GGinsrefDto.s_tit_za + "," + GGinsrefDto.s_oc + "," +
                GGinsrefDto.s_rc + "," + GGinsrefDto.s_pritomnost + "," + GGinsrefDto.s_cs_nazev + "," + GGinsrefDto.s_dat_mpd + "," + GGinsrefDto.s_mail + "," + GGinsrefDto.s_ixs_esu + "," + GGinsrefDto.s_z_int + "," + GGinsrefDto.s_priz_ext + "," +
                GGinsrefDto.s_priz_int + "," + GGinsrefDto.s_priz_f + "," + GGinsrefDto.s_login_name_ext + "," + GGinsrefDto.s_login_name2 + "," + GGinsrefDto.s_login_name_grant2 + "," + GGinsrefDto.s_typ_aut2 + "," +
                GGinsrefDto.s_dat_exp2 + "," + GGinsrefDto.s_priz_msmsesu + "," + GGinsrefDto.s_ixs_esu_pam + "," + GGinsrefDto.s_tel + "," + GGinsrefDto.s_tel_privat + "," + GGinsrefDto.s_tel_mobil + "," + GGinsrefDto.s_ixs_lpc + "," +
                GGinsrefDto.s_rod_prijmeni + "," + GGinsrefDto.s_fax + "," + GGinsrefDto.s_login_passwdh + "," + GGinsrefDto.s_login_salt + "," + GGinsrefDto.s_login_passwdh2 + "," + GGinsrefDto.s_login_salt2 + "," +
                GGinsrefDto.s_ico + "," + GGinsrefDto.s_dat_sync + "," + GGinsrefDto.s_login_sid + "," + GGinsrefDto.s_login_sid2 + "," + GGinsrefDto.s_ixs_zap + "," + GGinsrefDto.s_priz_totp + "," + GGinsrefDto.s_totp_key
            });


            return lo_Res;
        }

        /// <summary>
        /// Pružení detailu
        /// </summary>
        /// <param name="a_pozadavek">Požadavek</param>
        /// <returns>Odpověď</returns>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsref_login(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            // The record receives only ixs_ref. The login values go to DbSaveNewLogin as arguments
            // instead of through SetValues.
            GGinsref lo_GInsref = new GGinsref();
            GAdmOsobaPrimarniLoginSaveDto lo_GInsrefDto = a_pozadavek.detail_full_data as GAdmOsobaPrimarniLoginSaveDto;

            // When the full data is not the login save DTO, nothing is checked or saved, and the
            // response uses the keys of the untouched record.
            if (lo_GInsrefDto != null)
            {
                // A database login must pass KontrolaSilyHeslaGinis. The message it returns in
                // ls_Text is carried into the non-fatal error. The other authentication types skip
                // the password check.
                if (lo_GInsrefDto.typ_aut == GGinctauEnum.Databazova)
                {
                    string ls_Text = "";

                    GPassword lo_Pass = new GPassword();

                    if (!lo_Pass.KontrolaSilyHeslaGinis(lo_GInsrefDto.passwd, out ls_Text))
                    {
                        throw new GNonFatalException(33000054, 33000014, ls_Text);
                    }
                }
                else if (lo_GInsrefDto.typ_aut == GGinctauEnum.Windows)
                {
                    if ((!Database.Setup.IsAzure) && (!lo_GInsrefDto.login_name_grant.ToString().Contains('\\')))
                    {
                        throw new GNonFatalException(33000091, 33000031);
                    }
                }
                else if (lo_GInsrefDto.typ_aut == GGinctauEnum.AzureAd)
                {
                    // For Azure AD, login_name is set to the lowercased BaseValue of
                    // login_name_grant, so AbC becomes abc.
                    lo_GInsrefDto.login_name = lo_GInsrefDto.login_name_grant.BaseValue.ToLower();
                }

                lo_GInsref.ixs_ref = lo_GInsrefDto.ixs_ref;
                // ixs_ref is assigned just before this call and is the only value set on the
                // record. The name, password, authentication type, expiry date and day count all
                // come from the DTO.
                lo_GInsref.DbSaveNewLogin(lo_GInsrefDto.login_name_grant, lo_GInsrefDto.passwd, lo_GInsrefDto.typ_aut, lo_GInsrefDto.dat_exp, lo_GInsrefDto.poc_dni_exp);
            }

            // The key values come from lo_GInsref after DbSaveNewLogin has run.
            return GetSaveDetailSuccessResponse(Make_detail_ginsref_login, a_pozadavek, lo_GInsref.GetPkValues());
        }

        /// <summary>
        /// Detail Instance programu
        /// </summary>
        /// <param name="a_pozadavek">Požadavek</param>
        /// <returns>Odpověď</returns>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginvinu_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinvinu lo_GInvInu = new GGinvinu();
            // The record is passed with the ixs_usr, ixs_ins and lic field names, the same three
            // fields that the read-only rules below lock together.
            GDetailResponse<TDtoResp, TDtoReq> lo_Res = MakeDetailResponse(a_pozadavek, lo_GInvInu, new List<string> { GGinvinuDto.s_ixs_usr, GGinvinuDto.s_ixs_ins, GGinvinuDto.s_lic }, null);

            GAdmKonfiguracniSkupinaProgramovaInstanceDto lo_GInvInuDto = lo_Res.detail_full_data as GAdmKonfiguracniSkupinaProgramovaInstanceDto;

            if (lo_GInvInuDto != null)
            {
                // An existing record gets display texts for ixs_ins and ixs_usr. A new record is
                // preset to Aktivni.
                if (!a_pozadavek.priz_new)
                {
                    lo_GInvInuDto.ixs_ins_txt = lo_GInvInu.DbLoad_ginsins();
                    lo_GInvInuDto.ixs_usr_txt = lo_GInvInu.DbLoad_ginsusr();
                }
                else
                {
                    lo_GInvInuDto.aktivita = GGincaktEnumShort.Aktivni;
                }
            }

            // The audit fields and activity are optional. Unlike the user group detail, no field
            // is made mandatory here.
            lo_Res.SetFieldsMandatory(false, new[]
            {
                GGinvinuDto.s_dat_zmena+ ","+ GGinvinuDto.s_zmenu_prov + ","+ GGinvinuDto.s_aktivita
            });

            // The change date and author are hidden only while the record is new.
            if (a_pozadavek.priz_new)
            {
                lo_Res.SetFieldsVisible(false, new[]
                {
                    GGinvinuDto.s_dat_zmena+ ","+ GGinvinuDto.s_zmenu_prov
                });
            }
            lo_Res.SetFieldsReadOnly(true, new[]
            {
                GGinvinuDto.s_dat_zmena + ","+ GGinvinuDto.s_zmenu_prov
            });

            // On an existing record, ixs_usr, ixs_ins and lic are all locked. On a new record they
            // are unlocked, and each one already holding a value is relocked. For example, a new
            // record with ixs_usr and lic set leaves only ixs_ins editable.
            if (!a_pozadavek.priz_new)
            {
                lo_Res.SetFieldsReadOnly(true, new[]
                {
                        GGinvinuDto.s_ixs_usr + ","+ GGinvinuDto.s_ixs_ins + ","+ GGinvinuDto.s_lic
                });
            }
            else
            {
                lo_Res.SetFieldsReadOnly(false, new[]
                {
                        GGinvinuDto.s_ixs_usr + ","+ GGinvinuDto.s_ixs_ins + ","+ GGinvinuDto.s_lic
                });

                if (lo_GInvInu.ixs_usr.HasValue())
                {
                    lo_Res.SetFieldsReadOnly(true, new[]
                    {
                            GGinvinuDto.s_ixs_usr
                    });
                }
                if (lo_GInvInu.ixs_ins.HasValue())
                {
                    lo_Res.SetFieldsReadOnly(true, new[]
                    {
                            GGinvinuDto.s_ixs_ins
                    });
                }
                if (lo_GInvInu.lic.HasValue())
                {
                    lo_Res.SetFieldsReadOnly(true, new[]
                    {
                            GGinvinuDto.s_lic
                    });
                }
            }

            return lo_Res;
        }

        /// <summary>
        /// Pružení detailu
        /// </summary>
        /// <param name="a_pozadavek">Požadavek</param>
        /// <returns>Odpověď</returns>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginvinu_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinvinu lo_GInvInu = new GGinvinu();
            // lic starts as the current session's LicAdr. The submitted values are applied
            // afterwards by SetValues.
            lo_GInvInu.lic = ServerContext.GetSessionInfo().LicAdr;

            MainDto = lo_GInvInu;
            MainDto.SetValues(a_pozadavek.detail_data);

            // The write runs only for IGDtoForSave data. No existence test is made for new records
            // here.
            if (a_pozadavek.detail_full_data is IGDtoForSave)
            {
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDetailSuccessResponse(Make_detail_ginvinu_full, a_pozadavek, MainDto.GetPkValues());
        }
        /// <summary>
        /// Detail pro osobu
        /// </summary>
        /// <param name="a_pozadavek">Požadavek</param>
        /// <returns>Odpověď</returns>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsref_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinsref lo_Ginsref = new GGinsref();
            GDetailResponse<TDtoResp, TDtoReq> lo_Res = MakeDetailResponse(a_pozadavek, lo_Ginsref, null, null);

            GAdmOsobaDto lo_GinsrefDto = lo_Res.detail_full_data as GAdmOsobaDto;
            if (lo_GinsrefDto != null)
            {
                // For existing records, the external identification is loaded by ixs_ref. New
                // records leave it as MakeDetailResponse set it.
                if (!a_pozadavek.priz_new)
                {
                    lo_GinsrefDto.externi_identifikace = lo_Ginsref.GetExterniIdentifikace(lo_Ginsref.ixs_ref);
                }
            }

            // Přidání virtuálního pole
            lo_Res.detail_fields.Add(new GDataFieldDescription
            {
                field_base_type = GFieldBaseTypeEnum.Default,
                field_type = System.TypeCode.String,
                field_name = "remsig_id",
                field_caption = GResources.GetResourceText(33000305),
                field_mandatory = false,
                field_readonly = false,
                field_visible = lo_Ginsref.IsPovolRemsig()
            });

            // Přidání virtuálního pole
            lo_Res.detail_fields.Add(new GDataFieldDescription
            {
                field_base_type = GFieldBaseTypeEnum.Default,
                field_type = System.TypeCode.String,
                field_name = "ucet_602_sofa",
                field_caption = GResources.GetResourceText(33000364),
                field_mandatory = false,
                field_readonly = false,
                field_visible = true
            });

            // Of the two fields added above, remsig_id is visible only when IsPovolRemsig returns
            // true, and ucet_602_sofa is always visible. The access right is then recomputed from
            // ico and GpcIco.
            lo_Res.data_right = Make_DataAccessRightByIco(lo_Ginsref.ico, GpcIco, lo_Res.data_right);

            // Here the names are passed one per array element instead of as a comma-joined string.
            lo_Res.SetFieldsMandatory(false, new[]
            {
                GGinsrefDto.s_dat_zmena, GGinsrefDto.s_zmenu_prov, GGinsrefDto.s_aktivita, GGinsrefDto.s_dat_od, GGinsrefDto.s_dat_do, GGinsrefDto.s_ixs_ref
            });

            // First name, surname and ixs_su are required.
            lo_Res.SetFieldsMandatory(true, new[]
            {
                GGinsrefDto.s_jmeno + ","+ GGinsrefDto.s_prijmeni + ","+ GGinsrefDto.s_ixs_su
            });

            if (a_pozadavek.priz_new)
            {
                lo_Res.SetFieldsVisible(false, new[]
                {
                    GGinsrefDto.s_dat_zmena+ ","+ GGinsrefDto.s_zmenu_prov
                });
            }

            // priz_int is always hidden, though later rules still depend on its value.
            lo_Res.SetFieldsVisible(false, new[]
            {
                GGinsrefDto.s_priz_int
            });

            // When priz_int is Ano, each login's fields follow its own authentication type. None
            // hides the name, type and expiry fields. Any type other than Databazova hides only
            // the expiry fields. Databazova keeps all of them shown. The second login is handled
            // the same way through typ_aut2, with dat_exp2 as its only expiry field. When priz_int
            // is not Ano, only priz_totp is hidden.
            if (lo_Ginsref.priz_int == GGincpanEnumShort.Ano)
            {
                if(lo_Ginsref.typ_aut == GGinctauEnum.None)
                {
                    lo_Res.SetFieldsVisible(false, new[]
                    {
                        GGinsrefDto.s_login_name_grant + ","+ GGinsrefDto.s_typ_aut + ","+ GGinsrefDto.s_poc_dni_exp + ","+ GGinsrefDto.s_dat_exp,
                    });
                }
                else if (lo_Ginsref.typ_aut != GGinctauEnum.Databazova)
                {
                    lo_Res.SetFieldsVisible(false, new[]
                    {
                        GGinsrefDto.s_poc_dni_exp + ","+ GGinsrefDto.s_dat_exp,
                    });
                }

                if (lo_Ginsref.typ_aut2 == GGinctauEnum.None)
                {
                    lo_Res.SetFieldsVisible(false, new[]
                    {
                        GGinsrefDto.s_login_name_grant2 + ","+ GGinsrefDto.s_typ_aut2 + ","+ GGinsrefDto.s_dat_exp2,
                    });
                }
                else if (lo_Ginsref.typ_aut2 != GGinctauEnum.Databazova)
                {
                    lo_Res.SetFieldsVisible(false, new[]
                    {
                        GGinsrefDto.s_dat_exp2,
                    });
                }
            }
            else
            {
                lo_Res.SetFieldsVisible(false, new[]
                {
                    GGinsrefDto.s_priz_totp
                });
            }

            // mail_public is shown only when TestMinDbVersion accepts 388, 1, 80 as the minimum
            // database version. Otherwise it is hidden.
            lo_Res.SetFieldsVisible(ServerContext.TestMinDbVersion(388, 1, 80), new[]
            {
                GGinsrefDto.s_mail_public         
            });

            // This broad read-only set must stay before the calls below, which unlock single
            // fields. Moving it later would relock them.
            lo_Res.SetFieldsReadOnly(true, new[]
            {
                GGinsrefDto.s_ico + ","+ GGinsrefDto.s_dat_zmena + ","+ GGinsrefDto.s_zmenu_prov + ","+ GGinsrefDto.s_ixs_ref + ","+ GGinsrefDto.s_priz_int + ","+ GGinsrefDto.s_typ_aut + ","+ GGinsrefDto.s_typ_aut2
                + ","+ GGinsrefDto.s_login_name_grant + ","+ GGinsrefDto.s_login_name_grant2+ ","+ GGinsrefDto.s_login_name_ext,
            });

            // login_name_ext becomes editable only when priz_ext is Ano.
            if (lo_Ginsref.priz_ext == GGincpanEnumShort.Ano)
            {
                lo_Res.SetFieldsReadOnly(false, new[]
                {
                    GGinsrefDto.s_login_name_ext
                });
            }

            // With priz_int Ano, the expiry fields unlock for each login that has a granted name.
            // poc_dni_exp unlocks when either login has one. For example, with only
            // login_name_grant2 set, poc_dni_exp and dat_exp2 unlock while dat_exp stays locked.
            if (lo_Ginsref.priz_int == GGincpanEnumShort.Ano)
            {
                if (lo_Ginsref.login_name_grant.HasValue())
                {
                    lo_Res.SetFieldsReadOnly(false, new[]
                    {
                        GGinsrefDto.s_poc_dni_exp + ","+ GGinsrefDto.s_dat_exp
                    });
                }
                if (lo_Ginsref.login_name_grant2.HasValue())
                {
                    lo_Res.SetFieldsReadOnly(false, new[]
                    {
                        GGinsrefDto.s_poc_dni_exp + ","+ GGinsrefDto.s_dat_exp2
                    });
                }
            }

            // priz_totp ends up read-only in every case, after all the other read-only changes.
            lo_Res.SetFieldsReadOnly(true, new[]
            {
                 GGinsrefDto.s_priz_totp
            });

            // The listed columns, including the login_passwdh and login_salt fields and the sync
            // date, are removed from the response entirely.
            lo_Res.TryRemoveFields(new[]
            {
                GGinsrefDto.s_lic, GGinsrefDto.s_pritomnost, GGinsrefDto.s_cs_nazev, GGinsrefDto.s_dat_mpd, GGinsrefDto.s_z_int,
                GGinsrefDto.s_login_name, GGinsrefDto.s_login_name2, GGinsrefDto.s_priz_msmsesu, GGinsrefDto.s_ixs_esu_pam, GGinsrefDto.s_ixs_lpc, GGinsrefDto.s_rod_prijmeni, GGinsrefDto.s_login_passwdh,
                GGinsrefDto.s_login_salt, GGinsrefDto.s_login_passwdh2, GGinsrefDto.s_login_salt2, GGinsrefDto.s_dat_sync
            });
            return lo_Res;
        }

        /// <summary>
        /// Pružení detailu
        /// </summary>
        /// <param name="a_pozadavek">Požadavek</param>
        /// <returns>Odpověď</returns>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsref_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinsref lo_Ginsref = new GGinsref();
            MainDto = lo_Ginsref;
            // The record is filled from detail_data and saved with no IGDtoForSave or existence
            // test.
            MainDto.SetValues(a_pozadavek.detail_data);

            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            // The external identification is stored after DbSave, keyed by ixs_ref as it stands
            // once the save has run. It is skipped when the full data is not GAdmOsobaDto.
            GAdmOsobaDto lo_GinsrefDto = a_pozadavek.detail_full_data as GAdmOsobaDto;

            if (lo_GinsrefDto != null)
            {
                lo_Ginsref.SetExterniIdentifikace(lo_GinsrefDto.externi_identifikace, lo_Ginsref.ixs_ref);
            }

            return GetSaveDetailSuccessResponse(Make_detail_ginsref_full, a_pozadavek, MainDto.GetPkValues());
        }


        /// <summary>
        /// Zrušení uživatelského nastavení
        /// </summary>
        /// <param name="a_pozadavek">Požadavek</param>
        /// <returns>Odpověď</returns>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsref_DeleteAppUserSettings(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinsref lo_Ginsref = new GGinsref();
            MainDto = lo_Ginsref;

            // The request context goes into AusContext before the values are applied and the
            // delete runs. No DbSave happens in this method.
            lo_Ginsref.AusContext = a_pozadavek.request_context;
            lo_Ginsref.SetValues(a_pozadavek.detail_data);

            // Deletes the app user settings for the record identified by the submitted values.
            lo_Ginsref.DbDeleteAppUserSettings();

            // Null is passed instead of a Make method, so the response is filled by hand below.
            // The full data echoes the request's DTO, or null if it is not TDtoResp. The keys come
            // from the record, and the detail name from the request.
            GSaveDetailResponse<TDtoResp, TDtoReq> lo_Res = GetSaveDetailSuccessResponse(null, a_pozadavek, MainDto.GetPkValues());

            lo_Res.detail_full_data = a_pozadavek.detail_full_data as TDtoResp;
            lo_Res.detail_pk_fields = MainDto.GetPkValues();
            lo_Res.detail_name = a_pozadavek.detail_name;

            return lo_Res;
        }

        /// <summary>
        /// Detail pro SSL
        /// </summary>
        /// <param name="a_pozadavek">Požadavek</param>
        /// <returns>Odpověď</returns>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_sslsspl_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GSslsspl lo_GSslsspl = new GSslsspl();
            GDetailResponse<TDtoResp, TDtoReq> lo_Res = MakeDetailResponse(a_pozadavek, lo_GSslsspl, null, null);

            GAdmSpisovyPlanDto lo_GSslssplDto = lo_Res.detail_full_data as GAdmSpisovyPlanDto;
            if (lo_GSslssplDto != null)
            {
                // A new plan starts active with priz_vycet Bez_vycetky, valid from today to 100
                // years ahead. For example, a plan created today runs until the same day a century
                // later.
                if (a_pozadavek.priz_new)
                {
                    lo_GSslssplDto.aktivita = GGincaktEnumShort.Aktivni;
                    lo_GSslssplDto.dat_od = new GDate(System.DateTime.Now);
                    lo_GSslssplDto.dat_do = new GDate(System.DateTime.Now.AddYears(100));
                    lo_GSslssplDto.priz_vycet = GGinpv0nEnum.Bez_vycetky;
                }
                else
                {
                    // For an existing plan, the external identification is looked up by spis_pl.
                    lo_GSslssplDto.externi_identifikace = lo_GSslsspl.GetExterniIdentifikace(lo_GSslsspl.spis_pl);
                }
            }

            // The audit fields, activity and validity dates are optional. The validity dates are
            // prefilled for new plans anyway.
            lo_Res.SetFieldsMandatory(false, new[]
            {
                GSslssplDto.s_dat_zmena, GSslssplDto.s_zmenu_prov, GSslssplDto.s_aktivita, GSslssplDto.s_dat_od, GSslssplDto.s_dat_do
            });

            // The name and spis_pl are required.
            lo_Res.SetFieldsMandatory(true, new[]
            {
                GSslssplDto.s_nazev + "," + GSslssplDto.s_spis_pl
            });

            if (a_pozadavek.priz_new)
            {
                lo_Res.SetFieldsVisible(false, new[]
                {
                        GSslssplDto.s_dat_zmena + "," + GSslssplDto.s_zmenu_prov
                });
            }

            // ixs_typ is read-only together with the audit fields in every state.
            lo_Res.SetFieldsReadOnly(true, new[]
            {
                    GSslssplDto.s_dat_zmena + ","+ GSslssplDto.s_zmenu_prov + ","+ GSslssplDto.s_ixs_typ
            });

            // Once the plan exists, spis_pl is locked as well. It is the value the external
            // identification is keyed by.
            if (!a_pozadavek.priz_new)
            {
                lo_Res.SetFieldsReadOnly(true, new[]
                {
                        GSslssplDto.s_spis_pl
                });
            }

            return lo_Res;
        }


        /// <summary>
        /// Pružení detailu pro SSL
        /// </summary>
        /// <param name="a_pozadavek">Požadavek</param>
        /// <returns>Odpověď</returns>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_sslsspl_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GSslsspl lo_GSslsspl = new GSslsspl();
            MainDto = lo_GSslsspl;
            // The plan is filled from detail_data. It is saved only if the full data is both
            // IGDtoForSave and GAdmSpisovyPlanDto. Otherwise the success response comes back with
            // nothing written.
            MainDto.SetValues(a_pozadavek.detail_data);

            if (a_pozadavek.detail_full_data is IGDtoForSave lo_Dto)
            {
                GAdmSpisovyPlanDto lo_GSslssplDto = a_pozadavek.detail_full_data as GAdmSpisovyPlanDto;
                if (lo_GSslssplDto != null)
                {
                    // A new plan is refused with a non-fatal error when DbTestExists is true,
                    // before any write.
                    if ((lo_Dto.NewRecord.HasValue()) && (lo_Dto.NewRecord == true))
                    {
                        if (lo_GSslsspl.DbTestExists())
                        {
                            throw new GNonFatalException(33000829, 33000004);            //Chyba při uložení dat
                        }
                    }
                    MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

                    // The external identification is written only after DbSave, keyed by spis_pl.
                    lo_GSslsspl.SetExterniIdentifikace(lo_GSslssplDto.externi_identifikace, lo_GSslsspl.spis_pl);
                }
            }

            // The success response is built with Make_detail_sslsspl_full and the key values from
            // MainDto.
            return GetSaveDetailSuccessResponse(Make_detail_sslsspl_full, a_pozadavek, MainDto.GetPkValues());
        }
        #endregion Registrace detailu
    }
}
