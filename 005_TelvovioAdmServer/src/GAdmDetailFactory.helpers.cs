/*
 * Builds the detail forms for several admin record types and saves their edits. Each Make_detail_*
 * method creates an entity, passes it to MakeDetailResponse, fills defaults on the returned read
 * DTO for new records, and then sets which fields are visible, mandatory or read-only. Each
 * Save_detail_* method loads the submitted detail_data into an entity, calls DbSave when the full
 * data has the expected type, and returns GetSaveDetailSuccessResponse with the matching
 * Make_detail_* method and the saved primary keys. Some save methods keep the entity in the shared
 * MainDto field. Parameter records choose their entity kind from uroven_cfg through
 * GetGincObjEnum.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.AdmIsl.Interface;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq>
    {
        /// <summary>
        /// Builds the detail form for a GGinsurl record. The later HasValue checks on detailDto
        /// rely on the values it holds after MakeDetailResponse has run.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsurl_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            var detailDto = new GGinsurl();

            var output = MakeDetailResponse(a_pozadavek, detailDto);


            // The as cast yields null when the full data is another type, so the defaults are
            // skipped instead of throwing.
            var outputDto = output.detail_full_data as GAdmUrlWeboveAplikaceReadDto;

            if (outputDto != null)
            {
                if (a_pozadavek.priz_new)
                {
                    outputDto.aktivita = 100;
                }
            }

            // aktivita and the audit fields dat_zmena and zmenu_prov are never required, and the
            // audit fields are hidden on new records and always read-only.
            output.SetFieldsMandatory(false, @"dat_zmena,zmenu_prov,aktivita");
            if (a_pozadavek.priz_new)
            {
                output.SetFieldsVisible(false, @"dat_zmena,zmenu_prov");
            }

            output.SetFieldsReadOnly(true, @"dat_zmena,zmenu_prov");
            // Existing records lock lic, faze and por_cislo. New records first unlock all three,
            // then lock again each one that already has a value. For example, a new record that
            // arrives with only lic filled leaves faze and por_cislo editable. The unlock call
            // must come before the checks, or it would undo them.
            if (!a_pozadavek.priz_new)
                {
                output.SetFieldsReadOnly(true, @"lic,faze,por_cislo");

            }
            else
            {
                output.SetFieldsReadOnly(false, @"lic,faze,por_cislo");
                if(detailDto.lic.HasValue())
                {
                    output.SetFieldsReadOnly(true, @"lic");
                }

                if(detailDto.faze.HasValue())
                {
                    output.SetFieldsReadOnly(true, @"faze");
                }

                if(detailDto.por_cislo.HasValue())
                {
                    output.SetFieldsReadOnly(true, @"por_cislo");
                }

            }

            return output;
        }
        /// <summary>
        /// Saves a GGinsurl record through the shared MainDto. DbSave runs only when the full data
        /// is both IGDtoForSave and GAdmUrlWeboveAplikaceSaveDto. In every other case nothing is
        /// written, but a success response is still built.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsurl_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            var detailDto = new GGinsurl();
            MainDto = detailDto;

            MainDto.SetValues(a_pozadavek.detail_data);

            if(a_pozadavek.detail_full_data is IGDtoForSave && a_pozadavek.detail_full_data is GAdmUrlWeboveAplikaceSaveDto)
            {
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            // Passing Make_detail_ginsurl_full makes the response after a save use the same form
            // layout as a normal detail request.
            return GetSaveDetailSuccessResponse(Make_detail_ginsurl_full, a_pozadavek, MainDto.GetPkValues());
        }
        /// <summary>
        /// Builds the form for a GWflsfsk record, together with its two child collections: the form
        /// items and the mapped form items.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflsfsk_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            var detailDto = new GWflsfsk();

            var output = MakeDetailResponse(a_pozadavek, detailDto);


            var outputDto = output.detail_full_data as GFormularSkReadDto;

            if (outputDto != null)
            {
                if (a_pozadavek.priz_new)
                {
                    outputDto.aktivita = 100;
                    outputDto.typ_zarazeni = 0;
                    // New records get empty arrays rather than null, so the client always receives
                    // both collections.
                    outputDto.polozkyFormulare = new GFormularPolozkaDto[0];
                    outputDto.mapovanePolozkyFormulare = new GFormularMapovanaPolozka[0];
                    outputDto.priz_xml_pril_pod = 0;
                }
                else
                {
                    // Existing records load both collections from the database through detailDto
                    // after MakeDetailResponse has filled it.
                    outputDto.polozkyFormulare = detailDto.DbLoadPolozkyFormulare();
                    outputDto.mapovanePolozkyFormulare = detailDto.DbLoadMapovanePolozky();
                }
            }

            // ixs_slo is hidden whenever IsPovolenaSlozka returns false. ixs_fsk_do follows the
            // same rule through IsPovolenaDolozka.
            if (!detailDto.IsPovolenaSlozka())
            {
                output.SetFieldsVisible(false, @"ixs_slo");
            }


            if (!detailDto.IsPovolenaDolozka())
            {
                output.SetFieldsVisible(false, @"ixs_fsk_do");
            }

            // The key ixs_fsk and the audit fields are shown only for existing records and are
            // read-only in both cases.
            output.SetFieldsVisible(!a_pozadavek.priz_new, @"ixs_fsk,dat_zmena,zmenu_prov");
            output.SetFieldsReadOnly(true, @"ixs_fsk,dat_zmena,zmenu_prov");
            return output;
        }
        /// <summary>
        /// Writes only when the full data is a GFormularSkDto. The main row is saved first, then
        /// the items and then the mapped items, all through the same saveDto. When the cast fails,
        /// GetPkValues is called on an entity that never received values.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflsfsk_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            var saveDto = new GWflsfsk();
            var ulozenaDvojice = a_pozadavek.detail_full_data as GFormularSkDto;
            if (ulozenaDvojice != null)
            {
                saveDto.SetValues(a_pozadavek.detail_data);
                saveDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
                saveDto.DbSavePolozkyFormulare(ulozenaDvojice.polozkyFormulare);
                saveDto.DbSaveMapovanePolozky(ulozenaDvojice.mapovanePolozkyFormulare);
            }
            return GetSaveDetailSuccessResponse(Make_detail_wflsfsk_full, a_pozadavek, saveDto.GetPkValues());
        }
        /// <summary>
        /// Builds the form for a GGinsoap profile. The profile holds two secrets, cl_sec and
        /// csas_api_key, and each has a storage-method field and an update flag.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsoap_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            var detailDto = new GGinsoap();

            var output = MakeDetailResponse(a_pozadavek, detailDto);
            

            var outputDto = output.detail_full_data as GAdmOAuthProfilReadDto;

            if (outputDto != null)
            {
                if (a_pozadavek.priz_new)
                {
                    // New records default to a validity window from now to one hundred years
                    // ahead, with both secrets empty. Both update flags are set to 10, the value
                    // that Save_detail_ginsoap_full checks before it rewrites a secret.
                    outputDto.aktivita = 100;
                    outputDto.dat_od = new GDateTime(DateTime.Now);
                    outputDto.dat_do = new GDateTime(DateTime.Now.AddYears(100));
                    outputDto.typ_cloudu = 0;
                    outputDto.typ_aut_oauth = 0;
                    outputDto.prompt = 0;
                    outputDto.update_password = 10; 
                    outputDto.cl_sec = "";
                    outputDto.zpusob_ulozeni_hesla = 0;
                    outputDto.csas_api_key_update = 10;
                    outputDto.csas_api_key = "";
                    outputDto.csas_api_key_zpusob_ulozeni = 0;
                }
                else
                {
                    // Existing records start with update flags of 0, so the stored secrets stay
                    // untouched unless the client sets a flag to 10. When the storage method is
                    // 20, the value is copied into the *_map field. Otherwise a non-empty secret
                    // is replaced by "****" and an empty one stays empty.
                    outputDto.update_password = 0;
                    if (outputDto.zpusob_ulozeni_hesla ==20)
                    {
                        outputDto.password_map = outputDto.cl_sec;
                    }
                    else
                    {
                        outputDto.cl_sec = outputDto.cl_sec == "" ? "" : "****";
                    }
                    outputDto.csas_api_key_update = 0; 
                    if (outputDto.csas_api_key_zpusob_ulozeni == 20)
                    {
                        outputDto.csas_api_key_map = outputDto.csas_api_key;
                    }
                    else
                    {
                        outputDto.csas_api_key = outputDto.csas_api_key == "" ? "" : "****";
                    }
                }
                // Both update flags are added as extra form fields carrying the values chosen
                // above.
                output.AddField(@"csas_api_key_update", outputDto.csas_api_key_update, 33000166, true, false, false);
                output.AddField(@"update_password", outputDto.update_password, 33000126, true, false, false);
            }

            output.SetFieldsMandatory(false, @"dat_zmena,zmenu_prov,aktivita");
            output.SetFieldsMandatory(false, @"o365_url");

            if (a_pozadavek.priz_new)
            {
                output.SetFieldsVisible(false, @"dat_zmena,zmenu_prov");
            }

            // typ_cloudu is editable only for a new record and only when IsPovolCsasAdmin returns
            // true. Every other case locks it.
            if (detailDto.IsPovolCsasAdmin())
            {
                if (a_pozadavek.priz_new)
                {
                    output.SetFieldsReadOnly(false, "typ_cloudu");
                }
                else
                {
                    output.SetFieldsReadOnly(true, "typ_cloudu");
                }
            }
            else
            {
                output.SetFieldsReadOnly(true, "typ_cloudu");
            }

            output.SetFieldsReadOnly(true, @"dat_zmena,zmenu_prov,ixs_oap");
            output.SetFieldsVisible(!a_pozadavek.priz_new, @"ixs_oap");

            // The prompt field is neither shown nor required when TestMinDbVersion(390, 2, 37)
            // fails.
            if (!this.ServerContext.TestMinDbVersion(390, 2, 37))
            {
                output.SetFieldsMandatory(false, @"prompt");
                output.SetFieldsVisible(false, @"prompt");
            }

            if (detailDto.IsPovolCsasAdmin())
            {
                output.SetFieldsMandatory(true, @"csas_type");
            }

            
            // On new records the update flags are hidden because they are already 10. On existing
            // records the secret fields are read-only, so a change goes through the flag.
            if (a_pozadavek.priz_new)
            {
                output.SetFieldsVisible(false, @"update_password");
            }
            else
            {
                output.SetFieldsReadOnly(true, @"cl_sec");
                
            }
            if (a_pozadavek.priz_new)
            {
                output.SetFieldsVisible(false, @"csas_api_key_update");
            }
            else
            {
                output.SetFieldsReadOnly(true, @"csas_api_key");

            }

                return output;
        }
        /// <summary>
        /// Saves a GGinsoap profile. It rewrites the secret fields in detail_data according to the
        /// update flags and only then loads detail_data into MainDto. Nothing is saved unless the
        /// full data is a GAdmOAuthProfilSaveDto.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsoap_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            var detailDto = new GGinsoap();
            MainDto = detailDto;

            var radekDtoPrirustek = a_pozadavek.detail_full_data as GAdmOAuthProfilSaveDto;
            if (radekDtoPrirustek != null)
            {
                // The cl_sec value in detail_data is replaced only when update_password equals 10.
                // Storage method 20 takes password_map, method 10 clears the value, and any other
                // method passes the submitted cl_sec through GWin32.FromGinisCoverString. With any
                // other flag, cl_sec stays as submitted.
                if (radekDtoPrirustek.update_password == (GInt16)10)
                {
                    if(radekDtoPrirustek.zpusob_ulozeni_hesla == 20)
                    {
                        a_pozadavek.detail_data.Set("cl_sec", radekDtoPrirustek.password_map.BaseValue);
                    }
                    else if (radekDtoPrirustek.zpusob_ulozeni_hesla == 10)
                    {
                        a_pozadavek.detail_data.Set("cl_sec", "");
                    }
                    else
                    {
                        a_pozadavek.detail_data.Set("cl_sec", GWin32.FromGinisCoverString(radekDtoPrirustek.cl_sec.BaseValue));
                    }
                }
                // password_map is removed in every case, so SetValues never receives it.
                // csas_api_key_map is removed the same way after the matching block for
                // csas_api_key.
                a_pozadavek.detail_data.TryRemove("password_map");
                if (radekDtoPrirustek.csas_api_key_update == (GInt16)10)
                {
                    if (radekDtoPrirustek.csas_api_key_zpusob_ulozeni == 20)
                    {
                        a_pozadavek.detail_data.Set("csas_api_key", radekDtoPrirustek.csas_api_key_map.BaseValue);
                    }
                    else if (radekDtoPrirustek.csas_api_key_zpusob_ulozeni == 10)
                    {
                        a_pozadavek.detail_data.Set("csas_api_key", "");
                    }
                    else
                    {
                        a_pozadavek.detail_data.Set("csas_api_key", GWin32.FromGinisCoverString(radekDtoPrirustek.csas_api_key.BaseValue));
                    }
                }
                a_pozadavek.detail_data.TryRemove("csas_api_key_map");
                MainDto.SetValues(a_pozadavek.detail_data);
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
                
            }

            return GetSaveDetailSuccessResponse(Make_detail_ginsoap_full, a_pozadavek, MainDto.GetPkValues());
        }
        /// <summary>
        /// Saves a GGinsoat record. Any request whose full data marks it as a new record is
        /// rejected with GNonFatalException, so only existing records can be updated.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsoat_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            var detailDto = new GGinsoat();
            MainDto = detailDto;

            MainDto.SetValues(a_pozadavek.detail_data);
            var radekDto = a_pozadavek.detail_full_data as IGDtoForSave;
            if (radekDto != null)
            {
                // A NewRecord without a value counts as not new and goes through to DbSave.
                if (radekDto.NewRecord.HasValue() && radekDto.NewRecord == true)
                {
                    throw new GNonFatalException(33000224, 33000081);
                }

                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDetailSuccessResponse(Make_detail_ginsoat_full, a_pozadavek, MainDto.GetPkValues());
        }
        
        /// <summary>
        /// Builds the form for a parameter record. uroven_cfg must be among the key fields, and its
        /// value picks the entity kind through GetGincObjEnum. An unknown level therefore throws
        /// before anything is loaded.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginspar_global_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GInt16 ginsparUrovenCfg;
            if (!a_pozadavek.detail_pk_fields.TryGetValue("uroven_cfg", out ginsparUrovenCfg))
            {
                throw new GNonFatalException(33000122, 33000040);
            }
            var detailDto = new GGinspar(GetGincObjEnum(ginsparUrovenCfg.BaseValue));
            // The entity takes uroven_cfg from the key only if MakeDetailResponse has not already
            // given it one.
            if (!detailDto.uroven_cfg.HasValue())
            {
                detailDto.uroven_cfg = ginsparUrovenCfg;
            }

            var output = MakeDetailResponse(a_pozadavek, detailDto, new List<string>() { "uroven_cfg", "subj_cfg", "param"});
            var outputDto = output.detail_full_data as GAdmParametrGlobalReadDto;

            if (outputDto != null)
            {
                if (!a_pozadavek.priz_new)
                {
                    var incparDto = new GGincparDto() { param = outputDto.param };
                    
                    // Loads the metadata of the selected param. The third argument is null when
                    // the database meets version 388.2.69 and is "priz_zobr_adm" otherwise, the
                    // same rule the save method uses.
                    Sql.DbSelect(incparDto, null, this.ServerContext.TestMinDbVersion(388, 2, 69) ? null : "priz_zobr_adm");
                    outputDto.param_info = incparDto;
                    // When the parameter metadata has priz_passwd equal to 1, config_txt is
                    // trimmed.
                    if (outputDto.param_info.priz_passwd == 1)
                    {
                        outputDto.config_txt = outputDto.config_txt.Trim();
                    }
                    outputDto.subj_cfg_txt = detailDto.GetTextDescritptionOfSubjCfg();
                }
                else
                {
                    outputDto.aktivita = (short)100;
                    
                    // A new level-20 record defaults subj_cfg to GpcIco.
                    if (ginsparUrovenCfg == (short)20)
                    {
                        outputDto.subj_cfg = GpcIco;
                    }
                }
            }
            // The caption of the param field is replaced with resource text.
            int i = output.detail_fields.FindIndex(item => item.field_name == "param");
            output.detail_fields[i].field_caption = GResources.GetResourceText(21300316);

            // Level 10 locks aktivita. Level 20 derives data_right from Make_DataAccessRightByIco,
            // which is given the record's subj_cfg and GpcIco.
            if (ginsparUrovenCfg == (short)10)
            {
                output.SetFieldsReadOnly(true, "aktivita");
            }
            if (ginsparUrovenCfg == (short)20)
            {
                output.data_right = Make_DataAccessRightByIco(detailDto.subj_cfg, GpcIco, output.data_right);
            }
            
            if (a_pozadavek.priz_new)
            {
                output.SetFieldsVisible(false, @"dat_zmena,zmenu_prov");
            }              

            output.SetFieldsMandatory(false, @"aktivita,zmenu_prov,dat_zmena");
            output.SetFieldsReadOnly(true, @"zmenu_prov,dat_zmena");

            return output;
        }
        /// <summary>
        /// Saves a parameter record. detail_data must contain uroven_cfg and subj_cfg, and a
        /// missing key throws GNotImplementedException before anything is written.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginspar_global_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            int ginsparUrovenCfg = 0;
            GGincobjEnumShort ginsparEnum = GGincobjEnumShort.Ginspar;

            if (a_pozadavek.detail_data.ContainsKey("uroven_cfg"))
            {
                // The value is cast to GInt16 and stored as an int, which is the argument
                // GetGincObjEnum takes.
                ginsparUrovenCfg = (GInt16)a_pozadavek.detail_data["uroven_cfg"];
                ginsparEnum = GetGincObjEnum(ginsparUrovenCfg);
            }
            else
            {
                throw new GNotImplementedException(33000118, 21300144);
            }
            if (!a_pozadavek.detail_data.ContainsKey("subj_cfg"))
            {
                throw new GNotImplementedException(33000123, 33000041);
            }

            
            var incparDto = new GGincpar();
            
            if (a_pozadavek.detail_data.TryGetValue("param", out IGDbType param))
            {
                incparDto.param = (GString)param;
                incparDto.DbLoad(null, this.ServerContext.TestMinDbVersion(388, 2, 69) ? null : "priz_zobr_adm");
            }

            var detailDto = new GGinspar(ginsparEnum);
            detailDto.SetValues(a_pozadavek.detail_data);
            // uroven_cfg is set after SetValues, so the level used to choose the entity kind
            // overrides whatever SetValues stored.
            detailDto.uroven_cfg = new GInt16(ginsparUrovenCfg);
            
            var radekDto = a_pozadavek.detail_full_data as IGDtoForSave;
            if (radekDto != null)
            {
                // For new records, level 10 is rejected, and an existing record with the same key
                // is rejected through DbTestExists. Both checks run before DbSave.
                if (radekDto.NewRecord.HasValue() && radekDto.NewRecord == true)
                {                    
                    if (detailDto.uroven_cfg == 10)
                    {
                        throw new GDataInvalidException(33000116, 33000037);
                    }
                    if (detailDto.DbTestExists())
                    {
                        throw new GNonFatalException(33000115, 33000004);
                    }
                }

                detailDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
            
            return GetSaveDetailSuccessResponse(Make_detail_ginspar_global_full, a_pozadavek, detailDto.GetPkValues());
        }
        
        /// <summary>
        /// Maps a configuration level to the entity kind. For example, 35 gives Ginspar_tre and 70
        /// gives plain Ginspar. An unlisted value such as 45 throws GNotImplementedException
        /// carrying the value as text.
        /// </summary>
        private GGincobjEnumShort GetGincObjEnum(int uroven_cfg)
        {
            switch (uroven_cfg)
            {
                case 10:
                    return GGincobjEnumShort.Ginspar_glob;
                case 20:
                    return GGincobjEnumShort.Ginspar_ico;
                case 30:
                    return GGincobjEnumShort.Ginspar_lic;
                case 35:
                    return GGincobjEnumShort.Ginspar_tre;
                case 38:
                    return GGincobjEnumShort.Ginspar_faz;
                case 40:
                    return GGincobjEnumShort.Ginspar_ins;
                case 50:
                    return GGincobjEnumShort.Ginspar_den;
                case 60:
                    return GGincobjEnumShort.Ginspar_fun;
                case 70:
                    return GGincobjEnumShort.Ginspar;
                default:
                    throw new GNotImplementedException(33000117, 21300135, uroven_cfg.ToString());
            }
        }
    }
}
