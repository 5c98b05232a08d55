/*
 * Serves detail forms for several record types. Each Make_detail_*_full method asks
 * MakeDetailResponse to build a response for a fresh record object, then sets default values and
 * the mandatory, visible and read-only flags on its fields. Each Save_detail_*_full method fills a
 * record object from the request and refuses a duplicate when the request marks the record as new.
 * It then writes the record and builds its reply by running the matching Make method again, with
 * the saved primary key values. The save methods share state through MainDto, which is set to the
 * record object before any values are loaded.
 */
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Detailovaci Factory
    /// </summary>
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable where TDtoResp : class, IGDto, new() where TDtoReq : class, IGDto, new()
    {
        /// <summary>
        /// Builds the detail for a GSrvvobl record. Besides the request and the record object, it
        /// passes MakeDetailResponse a list of field names: ico, rok and four names ending in _txt.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_srvvobl_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GSrvvobl instance = new GSrvvobl();
            GDetailResponse<TDtoResp, TDtoReq> result = MakeDetailResponse(a_pozadavek, instance, new List<string> { "ico", "rok", "id_tzd_txt", "id_vyb_txt", "id_eds_txt", "ixs_fun_txt" });

            // The cast yields null when the full data is another type. The default for aktivita is
            // then skipped, but the field flags below are still set.
            GAdeOblastLimituFunkcniMistoDto dto = result.detail_full_data as GAdeOblastLimituFunkcniMistoDto;

            if (dto != null && a_pozadavek.priz_new)
            {
                // A new record starts with aktivita at 100.
                dto.aktivita = 100;
            }

            // These three fields are never required, for new and existing records alike.
            result.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            if (a_pozadavek.priz_new)
            {
                // On a new record dat_zmena and zmenu_prov are hidden. On an existing one they are
                // shown, and the next line keeps them read-only in both cases.
                result.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }

            result.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // The six key fields are locked on an existing record. On a new record they are
            // unlocked first, and then each one is locked again if the record object already holds
            // a value for it after MakeDetailResponse. Example: a new record with ico filled and
            // rok empty gets ico read-only and rok editable.
            if (!a_pozadavek.priz_new)
            {
                result.SetFieldsReadOnly(true, "ico,rok,id_tzd,id_vyb,id_eds,ixs_fun");
            }
            else
            {
                result.SetFieldsReadOnly(false, "ico,rok,id_tzd,id_vyb,id_eds,ixs_fun");
                
                if (instance.ico.HasValue())
                {
                    result.SetFieldsReadOnly(true, "ico");
                }

                if (instance.rok.HasValue())
                {
                    result.SetFieldsReadOnly(true, "rok");
                }

                if (instance.id_tzd.HasValue())
                {
                    result.SetFieldsReadOnly(true, "id_tzd");
                }

                if (instance.id_vyb.HasValue())
                {
                    result.SetFieldsReadOnly(true, "id_vyb");
                }

                if (instance.id_eds.HasValue())
                {
                    result.SetFieldsReadOnly(true, "id_eds");
                }

                if (instance.ixs_fun.HasValue())
                {
                    result.SetFieldsReadOnly(true, "ixs_fun");
                }
            }

            return result;
        }

        /// <summary>
        /// Saves a GSrvvobl record. MainDto and instance point to the same object, so SetValues
        /// also fills instance, and DbTestExists tests the values that came with the request.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_srvvobl_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GSrvvobl instance = new GSrvvobl();
            this.MainDto = instance;
            this.MainDto.SetValues(a_pozadavek.detail_data);

            IGDtoForSave dto = a_pozadavek.detail_full_data as IGDtoForSave;
            
            if (dto != null)
            {
                // The duplicate check runs only when NewRecord has a value and it is true. A
                // missing or false flag goes straight to DbSave, using the mode in detail_rezim.
                if (dto.NewRecord.HasValue() && dto.NewRecord == true)
                {
                    if (instance.DbTestExists())
                    {
                        // A record that already exists stops the save with a GNonFatalException
                        // before anything is written.
                        throw new GNonFatalException(33000915, 33000004);
                    }
                    
                }

                this.MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            // When detail_full_data is not an IGDtoForSave, DbSave is not called but this line
            // still runs. The reply is built from Make_detail_srvvobl_full and the key values now
            // held by MainDto.
            return GetSaveDetailSuccessResponse(Make_detail_srvvobl_full, a_pozadavek, this.MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the detail for a GEkovfse record, passing three *_txt field names to
        /// MakeDetailResponse.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ekovfse_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GEkovfse instance = new GEkovfse();
            GDetailResponse<TDtoResp, TDtoReq> result = MakeDetailResponse(a_pozadavek, instance, new List<string> { "ixs_fun_txt", "typ_ose_txt", "element_ose_txt" });

            GAdePovoleniPristupuReadDto dto = result.detail_full_data as GAdePovoleniPristupuReadDto;

            if (dto != null && a_pozadavek.priz_new)
            {
                dto.aktivita = 100;
            }

            // Two hidden string fields, element_ose_nks and element_ose_org, are added with
            // captions read from resources. Both are editable only when priz_new is set, because
            // field_readonly is its negation.
            result.detail_fields.Add(new GDataFieldDescription { field_base_type = GFieldBaseTypeEnum.String, 
                field_type = System.TypeCode.String, 
                field_name = "element_ose_nks",
                field_caption = GResources.GetResourceText(33000155),
                field_visible = false, 
                field_mandatory = false,
                field_readonly = !a_pozadavek.priz_new
            });

            result.detail_fields.Add(new GDataFieldDescription
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_type = System.TypeCode.String,
                field_name = "element_ose_org",
                field_caption = GResources.GetResourceText(33000156),
                field_visible = false,
                field_mandatory = false,
                field_readonly = !a_pozadavek.priz_new
            });

            // element_ose and element_ose_txt are hidden in every case, and element_ose is never
            // mandatory. It is still locked or unlocked by the key-field rules below.
            result.SetFieldsVisible(false, "element_ose,element_ose_txt");

            result.SetFieldsMandatory(false, "element_ose,dat_zmena,zmenu_prov,aktivita");

            if (a_pozadavek.priz_new)
            {
                result.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }

            result.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // Same key rule as the other record types, with ixs_fun, typ_ose and element_ose as
            // the key fields. They are locked on an existing record; on a new one only those
            // already filled on the record object stay locked.
            if (!a_pozadavek.priz_new)
            {
                result.SetFieldsReadOnly(true, "ixs_fun,typ_ose,element_ose");
            }
            else
            {
                result.SetFieldsReadOnly(false, "ixs_fun,typ_ose,element_ose");

                if (instance.ixs_fun.HasValue())
                {
                    result.SetFieldsReadOnly(true, "ixs_fun");
                }

                if (instance.typ_ose.HasValue())
                {
                    result.SetFieldsReadOnly(true, "typ_ose");
                }

                if (instance.element_ose.HasValue())
                {
                    result.SetFieldsReadOnly(true, "element_ose");
                }
            }

            return result;
        }

        /// <summary>
        /// Same save flow as for GSrvvobl, with its own duplicate message number.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ekovfse_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GEkovfse instance = new GEkovfse();
            this.MainDto = instance;
            this.MainDto.SetValues(a_pozadavek.detail_data);

            IGDtoForSave dto = a_pozadavek.detail_full_data as IGDtoForSave;

            if (dto != null)
            {
                if (dto.NewRecord.HasValue() && dto.NewRecord == true)
                {
                    if (instance.DbTestExists())
                    {
                        throw new GNonFatalException(33000616, 33000004);
                    }

                }

                this.MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDetailSuccessResponse(Make_detail_ekovfse_full, a_pozadavek, this.MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the detail for a GEkosrea record, together with its list of nakladova_strediska.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ekosrea_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GEkosrea instance = new GEkosrea();

            GDetailResponse<TDtoResp, TDtoReq> result = MakeDetailResponse(a_pozadavek, instance);

            GAdeRealizatorReadDto dto = result.detail_full_data as GAdeRealizatorReadDto;

            if (dto != null)
            {
                // A new record gets aktivita 100, ico taken from GpcIco and an empty array instead
                // of a null list. An existing record gets its list loaded through the record
                // object.
                if (a_pozadavek.priz_new)
                {
                    dto.aktivita = 100;
                    dto.ico = this.GpcIco;
                    dto.nakladova_strediska = new GEkodreaExtDto[0];
                }
                else
                {
                    dto.nakladova_strediska = instance.GetVlastniNakladovaStrediska();
                }
            }

            result.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            // ucs is always required, whether the record is new or existing.
            result.SetFieldsMandatory(true, "ucs");

            if (a_pozadavek.priz_new)
            {
                result.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }

            // ico is read-only in every case, so the user can never edit it. cis_real is also
            // locked on existing records, and on new ones only when the record object already has
            // it.
            result.SetFieldsReadOnly(true, "ico,dat_zmena,zmenu_prov");

            if(!a_pozadavek.priz_new)
            {
                result.SetFieldsReadOnly(true, "ico,cis_real");
            }
            else
            {
                result.SetFieldsReadOnly(false, "cis_real");

                if(instance.cis_real.HasValue())
                {
                    result.SetFieldsReadOnly(true, "cis_real");
                }
            }

            return result;
        }

        /// <summary>
        /// Saves a GEkosrea record and its list of nakladova_strediska.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ekosrea_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GEkosrea instance = new GEkosrea();
            this.MainDto = instance;
            this.MainDto.SetValues(a_pozadavek.detail_data);

            IGDtoForSave dto = a_pozadavek.detail_full_data as IGDtoForSave;

            if (dto != null)
            {
                if (dto.NewRecord.HasValue() && dto.NewRecord == true)
                {
                    if (instance.DbTestExists())
                    {
                        throw new GNonFatalException(33000643, 33000004);
                    }

                }

                // Nothing is written unless the full data is a GAdeRealizatorSaveDto. An empty
                // list throws before DbSave, so a record with no items is never stored.
                GAdeRealizatorSaveDto saveDto = a_pozadavek.detail_full_data as GAdeRealizatorSaveDto;

                if (saveDto != null)
                {
                    if (saveDto.nakladova_strediska.Count() == 0)
                    {
                        throw new GNonFatalException(33000642, 33000168);
                    }

                    // The main record is written first. The list is then stored through the same
                    // object that SetValues filled.
                    this.MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
                    instance.SetVlastniNakladovaStrdiska(saveDto.nakladova_strediska);
                }
            }

            return GetSaveDetailSuccessResponse(Make_detail_ekosrea_full, a_pozadavek, this.MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the detail for a GSmlsste record. Only a new record receives a default value,
        /// aktivita set to 100.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_smlsste_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GSmlsste instance = new GSmlsste();

            GDetailResponse<TDtoResp, TDtoReq> result = MakeDetailResponse(a_pozadavek, instance);

            GAdeSablonaProGenerovaniPohledavekReadDto dto = result.detail_full_data as GAdeSablonaProGenerovaniPohledavekReadDto;

            if (dto != null)
            {
                if (a_pozadavek.priz_new)
                {
                    dto.aktivita = 100;
                }
            }

            result.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            // These ten fields are always required. typ_phl is added to them by the following
            // call.
            result.SetFieldsMandatory(true, "nazev,typ_gen,zp,ktg_upo,priz_zaok,perioda,priz_per,posun_dat_spl,poc_splatek");
            result.SetFieldsMandatory(true, "typ_phl");
            if (a_pozadavek.priz_new)
            {
                // ixs_ste is hidden only for new records. The read-only calls below lock it,
                // together with priz_per, in every case.
                result.SetFieldsVisible(false, "ixs_ste,dat_zmena,zmenu_prov");
            }

            result.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
            result.SetFieldsReadOnly(true, "priz_per");
            result.SetFieldsReadOnly(true, "ixs_ste");
            return result;
        }

        /// <summary>
        /// Builds the detail for a GSrvsobd record, passing rok as the only extra field name.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_srvsobd_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GSrvsobd instance = new GSrvsobd();
            GDetailResponse<TDtoResp, TDtoReq> result = MakeDetailResponse(a_pozadavek, instance, new List<string> { "rok" });

            GAdeSrvUcetniObdobiDto dto = result.detail_full_data as GAdeSrvUcetniObdobiDto;

            if (dto != null && a_pozadavek.priz_new)
            {
                dto.aktivita = 100;
            }

            result.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            if (a_pozadavek.priz_new)
            {
                result.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }

            result.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // ixs_roz is locked only on existing records. rok is locked on existing records, and
            // on new ones only if the record object already has a year.
            if (!a_pozadavek.priz_new)
            {
                result.SetFieldsReadOnly(true, "rok,ixs_roz");
            }
            else
            {
                result.SetFieldsReadOnly(false, "rok");

                if (instance.rok.HasValue())
                {
                    result.SetFieldsReadOnly(true, "rok");
                }
            }

            return result;
        }

        /// <summary>
        /// Same save flow as for GSrvvobl, with its own duplicate message number.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_srvsobd_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GSrvsobd instance = new GSrvsobd();
            this.MainDto = instance;
            this.MainDto.SetValues(a_pozadavek.detail_data);

            IGDtoForSave dto = a_pozadavek.detail_full_data as IGDtoForSave;

            if (dto != null)
            {
                if (dto.NewRecord.HasValue() && dto.NewRecord == true)
                {
                    if (instance.DbTestExists())
                    {
                        throw new GNonFatalException(33000918, 33000004);
                    }

                }

                this.MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDetailSuccessResponse(Make_detail_srvsobd_full, a_pozadavek, this.MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the detail for a GEkosucs record. On a new record it fills defaults taken from
        /// the current local time.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ekosucs_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GEkosucs instance = new GEkosucs();

            GDetailResponse<TDtoResp, TDtoReq> result = MakeDetailResponse(a_pozadavek, instance);

            GAdeUcetniStrediskoReadDto dto = result.detail_full_data as GAdeUcetniStrediskoReadDto;

            if (dto != null)
            {
                // The nks field is added only when the full data is a GAdeUcetniStrediskoReadDto.
                // !priz_new is passed as its last argument.
                result.AddField("nks", "", 33000072, true, !a_pozadavek.priz_new);

                if (a_pozadavek.priz_new)
                {
                    // Both year bounds take the current year. For a record created in year Y,
                    // rok_od and rok_do are both Y.
                    dto.rok_od = new GInt16(DateTime.Now.Year);
                    dto.rok_do = new GInt16(DateTime.Now.Year);
                    dto.akt_prohl = new GInt16(100);
                    dto.rezim_fin = new GInt16(0);
                    // The date range starts at the current moment and ends at GDate.MaxValue.
                    dto.dat_od = new GDateTime(DateTime.Now);
                    dto.dat_do = GDate.MaxValue;
                    dto.aktivita = new GInt16(100);
                    dto.ico = this.GpcIco;
                }
            }

            result.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            // nazev and nks are always required. nks is hidden on existing records, so it is only
            // shown while a record is being created.
            result.SetFieldsMandatory(true, "nazev,nks");

            if (a_pozadavek.priz_new)
            {
                result.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            else
            {
                result.SetFieldsVisible(false, "nks");
            }

            result.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            if (!a_pozadavek.priz_new)
            {
                // rezim_fin is locked only on existing records.
                result.SetFieldsReadOnly(true, "ico,ucs,rezim_fin");
            }
            else
            {
                // ico is unlocked and then locked again at once, so it stays read-only on new
                // records too. ucs stays editable unless the record object already has a value for
                // it.
                result.SetFieldsReadOnly(false, "ico,ucs");
                result.SetFieldsReadOnly(true, "ico");
                if (instance.ucs.HasValue())
                {
                    result.SetFieldsReadOnly(true, "ucs");
                }
            }

            return result;
        }

        /// <summary>
        /// Saves a GEkosucs record. Here the full data must be the concrete
        /// GAdeUcetniStrediskoSaveDto, not just any IGDtoForSave, before anything is written.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ekosucs_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GEkosucs instance = new GEkosucs();
            this.MainDto = instance;
            this.MainDto.SetValues(a_pozadavek.detail_data);

            GAdeUcetniStrediskoSaveDto dto = a_pozadavek.detail_full_data as GAdeUcetniStrediskoSaveDto;

            if (dto != null)
            {
                // Unlike the other save methods, the duplicate check depends only on NewRecord
                // being true, with no separate HasValue test.
                if (dto.NewRecord == true)
                {
                    if (instance.DbTestExists())
                    {
                        throw new GNonFatalException(33000218, 33000004);
                    }
                }

                this.MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDetailSuccessResponse(Make_detail_ekosucs_full, a_pozadavek, this.MainDto.GetPkValues());
        }
    }
}
