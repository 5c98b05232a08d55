/*
 * Builds the detail-form responses and the saves for several record kinds (GSrvspla, GSrvvrfu,
 * GSrvsprr, GSrvvprk, GSrvsdde, GSrvstri) in GAdmDetailFactory. Each Make method creates an empty
 * DTO and passes it to MakeDetailResponse. If the returned full data has the expected read-DTO
 * type and the request is for a new record, it presets defaults. It then adjusts the mandatory,
 * visible and read-only flags by comma-separated field names. Each Save method puts a fresh DTO
 * into the shared MainDto, fills it, saves it and hands its Make method and key values to
 * GetSaveDetailSuccessResponse.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
//using Telvovio.General.Database; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.DataExchangeInterface.Xml.Dso; // namespace declared by no part
using Telvovio.Gin.Server;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.Adm.Server;

namespace Telvovio.Adm.Server
{
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq>
    {
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_srvspla_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            // The two flags record whether the caller fixed rok or ico through the primary-key
            // fields. They decide both the defaults and whether rok is locked.
            var rok_pk_prof = a_pozadavek.detail_pk_fields.ContainsKey("rok");
            var ico_pk_prof = a_pozadavek.detail_pk_fields.ContainsKey("ico");

            var dto = new GSrvspla();

            // The two nulls mean no extra field names are passed, unlike the srvvrfu and srvvprk
            // variants, which pass their _txt field names.
            var response = MakeDetailResponse(a_pozadavek, dto, null, null);

            // If the full data is of another type, the cast gives null. Defaults and the rok/ico
            // locks are then skipped, but the flag settings after this block still apply.
            var dto_resp = response.detail_full_data as GAdeKnihaPLAReadDto;

            if (dto_resp != null)
            {
                if (rok_pk_prof)
                {
                    // rok is locked only when it came from the key. ico is locked whenever the
                    // read DTO is present, even when its value falls back to GpcIco.
                    response.SetFieldsReadOnly(true, "rok");
                }

                response.SetFieldsReadOnly(true, "ico");

                if (a_pozadavek.priz_new)
                {
                    if (rok_pk_prof)
                    {
                        // Example: for a new record whose key fields hold only "ico", rok takes
                        // the current year and ico takes the key value, and ico stays read-only.
                        dto_resp.rok = GInt16.Parse(a_pozadavek.detail_pk_fields["rok"]);
                    }
                    else
                    {
                        dto_resp.rok = new GInt16(DateTime.Now.Year);
                    }

                    if (ico_pk_prof)
                    {
                        dto_resp.ico = (GString)a_pozadavek.detail_pk_fields["ico"].ToString();
                    }
                    else
                    {
                        dto_resp.ico = (GString)GpcIco;
                    }
                    // New-record defaults: aktivita starts at 100, and priz_az_def, ktg_akce and
                    // priz_lim start at 0.
                    dto_resp.priz_az_def = (GInt16)(short)0;
                    dto_resp.ktg_akce = (GInt16)(short)0;
                    dto_resp.aktivita = (GInt16)(short)100;
                    dto_resp.priz_lim = (GInt16)(short)0;
                }
            }

            // This count query runs on every call, for new and existing records alike. ixs_csp is
            // hidden only while vas.srvscsp has no rows.
            if (Database.SQL.SelectCount(@"SELECT COUNT(*) FROM vas.srvscsp") == 0)
            {
                response.SetFieldsVisible(false, "ixs_csp");
            }

            response.SetFieldsMandatory(false, "ixs_pla,dat_zmena,zmenu_prov,aktivita");
            response.SetFieldsMandatory(true, "ico,nazev,rok");

            if (a_pozadavek.priz_new)
            {
                // For new records these fields are hidden. They are made read-only in every case
                // on the next step.
                response.SetFieldsVisible(false, "ixs_pla,dat_zmena,zmenu_prov");
            }

            response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov,ixs_pla");
            // cpps_msk is dropped from the response after all the flag settings.
            response.TryRemoveFields("cpps_msk");

            return response;
        }

        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_srvvrfu_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            var dto = new GSrvvrfu();

            // The two _txt names are passed to MakeDetailResponse along with the empty DTO.
            var response = MakeDetailResponse(a_pozadavek, dto, new List<string>() { "ixp_den_txt", "ixs_fun_txt" }, null);

            var dto_resp = response.detail_full_data as GAdePovFunkcePlanyReadDto;

            if (dto_resp != null)
            {
                if (a_pozadavek.priz_new)
                {
                    // A new record's range starts today and ends at GDate.MaxValue, and aktivita
                    // starts at 100.
                    dto_resp.dat_od = new GDate(DateTime.Today);
                    dto_resp.dat_do = new GDate(GDate.MaxValue);
                    dto_resp.aktivita = (GInt16)(short)100;
                }
            }

            response.SetFieldsMandatory(true, "dat_od,dat_do");
            response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            if (a_pozadavek.priz_new)
            {
                response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // Existing records keep ixs_fun and ixp_den locked. For new records both are first
            // unlocked, then each is locked again if the DTO given to MakeDetailResponse already
            // holds a value. Example: opened as new with ixs_fun set, ixs_fun is locked and
            // ixp_den stays editable.
            if (!a_pozadavek.priz_new)
            {
                response.SetFieldsReadOnly(true, "ixs_fun,ixp_den");
            }
            else
            {
                response.SetFieldsReadOnly(false, "ixs_fun,ixp_den");

                if (dto.ixs_fun.HasValue())
                {
                    response.SetFieldsReadOnly(true, "ixs_fun");
                }

                if (dto.ixp_den.HasValue())
                {
                    response.SetFieldsReadOnly(true, "ixp_den");
                }
            }

            return response;
        }

        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_srvvrfu_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            var dto = new GSrvvrfu();
            // MainDto is assigned before SetValues. DbSave and GetPkValues below act on this same
            // object.
            this.MainDto = dto;
            this.MainDto.SetValues(a_pozadavek.detail_data);

            // If detail_full_data does not implement IGDtoForSave, nothing is saved and the method
            // goes straight to the success response.
            var to_save_dto = a_pozadavek.detail_full_data as IGDtoForSave;
            if (to_save_dto != null)
            {
                // The existence check runs only when NewRecord has a value equal to True, so
                // updates skip it.
                if (to_save_dto.NewRecord.HasValue() && to_save_dto.NewRecord == GBoolean.True)
                {
                    if (dto.DbTestExists())
                    {
                        // A duplicate raises GNonFatalException before DbSave. The first code
                        // differs per record kind and the second, 33000004, is shared.
                        throw new GNonFatalException(33000044, 33000004);
                    }
                }

                this.MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            // Key values are read after DbSave, so the rebuilt response uses the key as it stands
            // after the save.
            return GetSaveDetailSuccessResponse(Make_detail_srvvrfu_full, a_pozadavek, this.MainDto.GetPkValues());
        }

        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_srvsprr_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            var dto = new GSrvsprr();

            var response = MakeDetailResponse(a_pozadavek, dto, null, null);

            var dto_resp = response.detail_full_data as GAdeProcesRealizaceReadDto;
            if (dto_resp != null)
            {
                if (a_pozadavek.priz_new)
                {
                    dto_resp.aktivita = (GInt16)(short)100;
                    dto_resp.priz_lim = (GInt16)(short)0;
                }
            }

            // aktivita appears in both lists. The later call wins, so it ends up mandatory.
            response.SetFieldsMandatory(false, "ixs_prr,dat_zmena,zmenu_prov,aktivita");
            response.SetFieldsMandatory(true, "nazev,rok_od,rok_do,aktivita");

            // priz_lim is shown only when the DTO's IsPovolPrizLim returns true.
            if (!dto.IsPovolPrizLim())
            {
                response.SetFieldsVisible(false, "priz_lim");
            }

            if (a_pozadavek.priz_new)
            {
                response.SetFieldsVisible(false, "ixs_prr,dat_zmena,zmenu_prov");
            }
            response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // ixs_prr is locked for existing records. For new ones it is unlocked unless the DTO
            // already holds a value for it.
            if (!a_pozadavek.priz_new)
            {
                response.SetFieldsReadOnly(true, "ixs_prr");
            }
            else
            {
                response.SetFieldsReadOnly(false, "ixs_prr");

                if (dto.ixs_prr.HasValue())
                {
                    response.SetFieldsReadOnly(true, "ixs_prr");
                }
            }

            return response;
        }

        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_srvvprk_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            var dto = new GSrvvprk();

            // Passes the names of the _txt fields for ixs_prr and ixs_pla to MakeDetailResponse.
            var response = MakeDetailResponse(a_pozadavek, dto, new List<string>() { "ixs_prr_txt", "ixs_pla_txt" }, null);

            var dto_resp = response.detail_full_data as GAdeProcesRealizaceKnihaReadDto;
            if (dto_resp != null)
            {
                if (a_pozadavek.priz_new)
                {
                    dto_resp.aktivita = (GInt16)(short)100;
                }
            }

            response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            if (a_pozadavek.priz_new)
            {
                response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // Both ixs_prr and ixs_pla are locked on existing records. On new records each is
            // locked only when the DTO already holds its value.
            if (!a_pozadavek.priz_new)
            {
                response.SetFieldsReadOnly(true, "ixs_prr,ixs_pla");
            }
            else
            {
                response.SetFieldsReadOnly(false, "ixs_prr,ixs_pla");

                if (dto.ixs_prr.HasValue())
                {
                    response.SetFieldsReadOnly(true, "ixs_prr");
                }

                if (dto.ixs_pla.HasValue())
                {
                    response.SetFieldsReadOnly(true, "ixs_pla");
                }
            }

            return response;
        }

        /// <summary>
        /// Save detail returning record id
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_srvvprk_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            var dto = new GSrvvprk();
            this.MainDto = dto;
            this.MainDto.SetValues(a_pozadavek.detail_data);

            var to_save_dto = a_pozadavek.detail_full_data as IGDtoForSave;
            if (to_save_dto != null)
            {
                if (to_save_dto.NewRecord.HasValue() && to_save_dto.NewRecord == GBoolean.True)
                {
                    if (dto.DbTestExists())
                    {
                        // Uses the srvvprk-specific first code, with the same shared second code
                        // as the other saves.
                        throw new GNonFatalException(33000064, 33000004);
                    }
                }

                this.MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDetailSuccessResponse(Make_detail_srvvprk_full, a_pozadavek, this.MainDto.GetPkValues());
        }

        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_srvsdde_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            var dto = new GSrvsdde();

            var response = MakeDetailResponse(a_pozadavek, dto, null, null);

            var dto_resp = response.detail_full_data as GAdeSubradaCiselAkciReadDto;
            if (dto_resp != null)
            {
                if (a_pozadavek.priz_new)
                {
                    dto_resp.aktivita = (GInt16)(short)100;
                }
            }

            response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            // Unlike the other calls here, the names are passed as two separate arguments rather
            // than one comma-separated string.
            response.SetFieldsMandatory(true, "nazev", "subrada");

            if (a_pozadavek.priz_new)
            {
                response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // The four fields rok, ico, ixs_pla and subrada follow the same rule: locked on
            // existing records, and on new ones locked only where the DTO already has a value.
            if (!a_pozadavek.priz_new)
            {
                response.SetFieldsReadOnly(true, "rok,ico,ixs_pla,subrada");
            }
            else
            {
                response.SetFieldsReadOnly(false, "rok,ico,ixs_pla,subrada");

                if (dto.rok.HasValue())
                {
                    response.SetFieldsReadOnly(true, "rok");
                }

                if (dto.ico.HasValue())
                {
                    response.SetFieldsReadOnly(true, "ico");
                }

                if (dto.ixs_pla.HasValue())
                {
                    response.SetFieldsReadOnly(true, "ixs_pla");
                }

                if (dto.subrada.HasValue())
                {
                    response.SetFieldsReadOnly(true, "subrada");
                }
            }

            return response;
        }

        /// <summary>
        /// Save detail returning record id
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_srvsdde_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            var dto = new GSrvsdde();
            this.MainDto = dto;
            this.MainDto.SetValues(a_pozadavek.detail_data);

            var to_save_dto = a_pozadavek.detail_full_data as IGDtoForSave;
            if (to_save_dto != null)
            {
                if (to_save_dto.NewRecord.HasValue() && to_save_dto.NewRecord == GBoolean.True)
                {
                    if (dto.DbTestExists())
                    {
                        // Uses the srvsdde-specific first code for a duplicate new record.
                        throw new GNonFatalException(33000033, 33000004);
                    }
                }

                this.MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDetailSuccessResponse(Make_detail_srvsdde_full, a_pozadavek, this.MainDto.GetPkValues());
        }

        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_srvstri_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            var dto = new GSrvstri();

            var response = MakeDetailResponse(a_pozadavek, dto, null, null);

            var dto_resp = response.detail_full_data as GAdeTridaAkceReadDto;
            if (dto_resp != null)
            {
                if (a_pozadavek.priz_new)
                {
                    dto_resp.aktivita = (GInt16)(short)100;
                    // For a new record in year Y, the range defaults to Y through Y+10, and
                    // aktivita to 100.
                    dto_resp.rok_od = new GInt16(DateTime.Now.Year);
                    dto_resp.rok_do = new GInt16(DateTime.Now.Year + 10);
                }
            }

            response.SetFieldsMandatory(false, "ixs_tri,dat_zmena,zmenu_prov,aktivita");

            if (a_pozadavek.priz_new)
            {
                // ixs_tri is hidden on new records, yet its read-only flag is still set below by
                // whether the DTO holds a value.
                response.SetFieldsVisible(false, "ixs_tri,dat_zmena,zmenu_prov");
            }
            response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            if (!a_pozadavek.priz_new)
            {
                response.SetFieldsReadOnly(true, "ixs_tri");
            }
            else
            {
                response.SetFieldsReadOnly(false, "ixs_tri");

                if (dto.ixs_tri.HasValue())
                {
                    response.SetFieldsReadOnly(true, "ixs_tri");
                }
            }

            return response;
        }

        /// <summary>
        /// Save detail returning record id
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_srvstri_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            // No existence check is made here, unlike the other saves.
            this.MainDto = new GSrvstri();
            this.MainDto.SetValues(a_pozadavek.detail_data);

            // Saves only when detail_full_data is a GAdeTridaAkceSaveDto. Otherwise the success
            // response is built from the values just set.
            if (a_pozadavek.detail_full_data is GAdeTridaAkceSaveDto)
            {
                this.MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDetailSuccessResponse(Make_detail_srvstri_full, a_pozadavek, this.MainDto.GetPkValues());
        }
    }
}
