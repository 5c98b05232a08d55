/*
 * Builds and saves the detail forms for six kinds of records. Each Make_detail_*_full method
 * creates an empty DTO and passes it to MakeDetailResponse. It then pre-fills defaults on new
 * records and sets field flags: mandatory, visible, read-only. Each Save_detail_*_full method puts
 * a fresh DTO into the shared MainDto, copies the request data into it and writes it to the
 * database. It then hands its matching Make method and the saved primary key to
 * GetSaveDetailSuccessResponse, which builds the reply. MainDto must be filled before DbSave and
 * GetPkValues are called.
 */
using System;
using Telvovio.Adm.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.AdmIsl.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable
        where TDtoResp : class, IGDto, new()
        where TDtoReq : class, IGDto, new()
    {
        /// <summary>
        /// Builds the form for a ginsaiv record. After the response is built, later checks read
        /// v_dto, so they depend on what MakeDetailResponse left in it.
        /// </summary>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsaiv_full(
            GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinsaiv v_dto = new GGinsaiv();
            GDetailResponse<TDtoResp, TDtoReq> v_odpoved =
                MakeDetailResponse(a_pozadavek, v_dto, null, null);
            // Defaults are applied only when the full data is a GAdmOcrVytezovacDto. For any other
            // type, none of these values are set.
            if (v_odpoved.detail_full_data is GAdmOcrVytezovacDto aiva)
            {
                // A new record gets activity 100, provider 10 and the ico from GpcIco.
                if (a_pozadavek.priz_new)
                {
                    aiva.aktivita = 100;
                    aiva.aiv_poskyt = (short)10;
                    aiva.ico = GpcIco;
                }
                else if (aiva.ico.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    aiva.ico = "00000000";
                }
            }

            // This check reads v_dto.ico, not the response data changed above. For example,
            // "12345678" locks the field, while "00000000" leaves it editable.
            v_odpoved.SetFieldsReadOnly(v_dto.ico != "00000000", "ico");

            // The ixs_aiv key is hidden while a record is being created and shown for existing
            // ones.
            v_odpoved.SetFieldsVisible(!a_pozadavek.priz_new, "ixs_aiv");
            v_odpoved.SetFieldsReadOnly(true, "aiv_poskyt");
            v_odpoved.SetFieldsMandatory(false, "ixs_aiv");
            // A field list is one comma-separated string, so a single call sets the flag on
            // several fields.
            v_odpoved.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            if (a_pozadavek.priz_new)
            {
                v_odpoved.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            v_odpoved.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // An existing record's key is always locked. A new record's key is editable unless the
            // DTO already holds a value for it.
            if (!a_pozadavek.priz_new)
            {
                v_odpoved.SetFieldsReadOnly(true, "ixs_aiv");
            }
            else
            {
                v_odpoved.SetFieldsReadOnly(false, "ixs_aiv");

                if (v_dto.ixs_aiv.HasValue())
                {
                    v_odpoved.SetFieldsReadOnly(true, "ixs_aiv");
                }
            }

            return v_odpoved;
        }

        /// <summary>
        /// Saves a ginsaiv record without the type and existence checks the other save methods use.
        /// It then rebuilds the form through Make_detail_ginsaiv_full for the saved key.
        /// </summary>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsaiv_full(
            GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinsaiv v_dto = new();
            // MainDto has to point at this DTO before SetValues, DbSave and GetPkValues. Those
            // calls all act on MainDto.
            MainDto = v_dto;
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDetailSuccessResponse(Make_detail_ginsaiv_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the form for a ginvfus record. It also sets the data access rights from the
        /// Ginsfun object value.
        /// </summary>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginvfus_full(
            GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinvfus v_dto = new();
            GDetailResponse<TDtoResp, TDtoReq> v_odpoved =
                MakeDetailResponse(a_pozadavek, v_dto, new() { "ixs_fun_txt", "ixs_su_txt" }, null);
            v_odpoved.data_right = Make_DataAccessRight(GGincobjEnumShort.Ginsfun.Value);
            if (v_odpoved.detail_full_data is GAdmPovolenySpisovyUzelFunkceReadDto aiva)
            {
                if (a_pozadavek.priz_new)
                {
                    aiva.aktivita = 100;
                }
            }

            v_odpoved.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            if (a_pozadavek.priz_new)
            {
                v_odpoved.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            v_odpoved.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // The two key fields, ixs_fun and ixs_su, are locked on existing records. On new
            // records each one is locked on its own only if the DTO already has a value for it.
            if (!a_pozadavek.priz_new)
            {
                v_odpoved.SetFieldsReadOnly(true, "ixs_fun,ixs_su");
            }
            else
            {
                v_odpoved.SetFieldsReadOnly(false, "ixs_fun,ixs_su");

                if (v_dto.ixs_fun.HasValue())
                {
                    v_odpoved.SetFieldsReadOnly(true, "ixs_fun");
                }
                if (v_dto.ixs_su.HasValue())
                {
                    v_odpoved.SetFieldsReadOnly(true, "ixs_su");
                }
            }

            return v_odpoved;
        }

        /// <summary>
        /// Saves a ginvfus record only when the full request data is both an IGDtoForSave and a
        /// GAdmPovolenySpisovyUzelFunkceSaveDto. Otherwise nothing is written, but a success
        /// response is still returned, using the key values copied in by SetValues.
        /// </summary>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginvfus_full(
            GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinvfus v_dto = new();
            MainDto = v_dto;
            MainDto.SetValues(a_pozadavek.detail_data);
            if (a_pozadavek.detail_full_data is IGDtoForSave aiv && a_pozadavek.detail_full_data is GAdmPovolenySpisovyUzelFunkceSaveDto)
            {
                // The existence check runs only when NewRecord is explicitly true. A null or false
                // NewRecord goes straight to DbSave.
                if (aiv.NewRecord.HasValue() && aiv.NewRecord == true && v_dto.DbTestExists())
                {
                    // Creating a record that already exists throws a non-fatal exception carrying
                    // two message numbers, so nothing is saved.
                    throw new GNonFatalException(33000632, 33000004);
                }
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDetailSuccessResponse(Make_detail_ginvfus_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the form for an access key record. Here, unlike the other forms, nazev is always
        /// mandatory.
        /// </summary>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginskey_full(
            GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinskey v_dto = new();
            GDetailResponse<TDtoResp, TDtoReq> v_odpoved =
                MakeDetailResponse(a_pozadavek, v_dto, null, null);
            if (v_odpoved.detail_full_data is GAdmPristupovyKlicReadDto aiva)
            {
                if (a_pozadavek.priz_new)
                {
                    aiva.aktivita = 100;
                }
            }

            v_odpoved.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            v_odpoved.SetFieldsMandatory(true, "nazev");
            if (a_pozadavek.priz_new)
            {
                v_odpoved.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            v_odpoved.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // acckey is the key field. It is locked on existing records and on new records that
            // already have a value.
            if (!a_pozadavek.priz_new)
            {
                v_odpoved.SetFieldsReadOnly(true, "acckey");
            }
            else
            {
                v_odpoved.SetFieldsReadOnly(false, "acckey");

                if (v_dto.acckey.HasValue())
                {
                    v_odpoved.SetFieldsReadOnly(true, "acckey");
                }
            }

            return v_odpoved;
        }

        /// <summary>
        /// Saves an access key record under the same rules as Save_detail_ginvfus_full. Only a
        /// GAdmPristupovyKlicSaveDto is written, and a duplicate new record throws.
        /// </summary>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginskey_full(
            GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinskey v_dto = new();
            MainDto = v_dto;
            MainDto.SetValues(a_pozadavek.detail_data);
            if (a_pozadavek.detail_full_data is IGDtoForSave aiv && a_pozadavek.detail_full_data is GAdmPristupovyKlicSaveDto)
            {
                if (aiv.NewRecord.HasValue() && aiv.NewRecord == true && v_dto.DbTestExists())
                {
                    throw new GNonFatalException(33000782, 33000004);
                }
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDetailSuccessResponse(Make_detail_ginskey_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the form for a room access record. Its key is made of five fields, and all five
        /// are passed to MakeDetailResponse.
        /// </summary>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginqmis_full(
            GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinqmis v_dto = new();
            GDetailResponse<TDtoResp, TDtoReq> v_odpoved =
                MakeDetailResponse(a_pozadavek, v_dto, new() { "acckey", "ico", "budova_kod", "segment_kod", "mistnost_kod" }, null);
            if (v_odpoved.detail_full_data is GAdmPristupovyKlicMistnostiReadDto aiva)
            {
                if (a_pozadavek.priz_new)
                {
                    aiva.aktivita = 100;
                }
            }

            v_odpoved.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            if (a_pozadavek.priz_new)
            {
                v_odpoved.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            v_odpoved.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // On existing records all five key fields are locked together.
            if (!a_pozadavek.priz_new)
            {
                v_odpoved.SetFieldsReadOnly(true, "acckey,ico,budova_kod,segment_kod,mistnost_kod");
            }
            else
            {
                // On a new record the key fields start editable, and then each one that already
                // has a value is locked. For example, if acckey and ico are filled, those two are
                // locked and the building, segment and room codes stay editable.
                v_odpoved.SetFieldsReadOnly(false, "acckey,ico,budova_kod,segment_kod,mistnost_kod");

                if (v_dto.acckey.HasValue())
                {
                    v_odpoved.SetFieldsReadOnly(true, "acckey");
                }
                if (v_dto.ico.HasValue())
                {
                    v_odpoved.SetFieldsReadOnly(true, "ico");
                }
                if (v_dto.budova_kod.HasValue())
                {
                    v_odpoved.SetFieldsReadOnly(true, "budova_kod");
                }
                if (v_dto.segment_kod.HasValue())
                {
                    v_odpoved.SetFieldsReadOnly(true, "segment_kod");
                }
                if (v_dto.mistnost_kod.HasValue())
                {
                    v_odpoved.SetFieldsReadOnly(true, "mistnost_kod");
                }
            }

            return v_odpoved;
        }

        /// <summary>
        /// Saves a room access record only for a GAdmPristupovyKlicMistnostiSaveDto. A new record
        /// whose key already exists is rejected.
        /// </summary>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginqmis_full(
            GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinqmis v_dto = new();
            MainDto = v_dto;
            MainDto.SetValues(a_pozadavek.detail_data);
            if (a_pozadavek.detail_full_data is IGDtoForSave aiv && a_pozadavek.detail_full_data is GAdmPristupovyKlicMistnostiSaveDto)
            {
                if (aiv.NewRecord.HasValue() && aiv.NewRecord == true && v_dto.DbTestExists())
                {
                    throw new GNonFatalException(33000680, 33000004);
                }
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDetailSuccessResponse(Make_detail_ginqmis_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the form for a segment access record. Its four-field key is handled like the room
        /// form's key, but without the room code.
        /// </summary>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginqsbu_full(
            GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinqsbu v_dto = new();
            GDetailResponse<TDtoResp, TDtoReq> v_odpoved =
                MakeDetailResponse(a_pozadavek, v_dto, new() { "acckey", "ico", "budova_kod", "segment_kod" }, null);
            if (v_odpoved.detail_full_data is GAdmPristupovyKlicSegmentuReadDto aiva)
            {
                if (a_pozadavek.priz_new)
                {
                    aiva.aktivita = 100;
                }
            }

            v_odpoved.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            if (a_pozadavek.priz_new)
            {
                v_odpoved.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            v_odpoved.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // Existing records lock all four key fields. New ones lock only the key fields the DTO
            // already fills.
            if (!a_pozadavek.priz_new)
            {
                v_odpoved.SetFieldsReadOnly(true, "acckey,ico,budova_kod,segment_kod");
            }
            else
            {
                v_odpoved.SetFieldsReadOnly(false, "acckey,ico,budova_kod,segment_kod");

                if (v_dto.acckey.HasValue())
                {
                    v_odpoved.SetFieldsReadOnly(true, "acckey");
                }
                if (v_dto.ico.HasValue())
                {
                    v_odpoved.SetFieldsReadOnly(true, "ico");
                }
                if (v_dto.budova_kod.HasValue())
                {
                    v_odpoved.SetFieldsReadOnly(true, "budova_kod");
                }
                if (v_dto.segment_kod.HasValue())
                {
                    v_odpoved.SetFieldsReadOnly(true, "segment_kod");
                }
            }

            return v_odpoved;
        }

        /// <summary>
        /// Saves a segment access record only for a GAdmPristupovyKlicSegmentuSaveDto. A new record
        /// whose key already exists is rejected with its own message number.
        /// </summary>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginqsbu_full(
            GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinqsbu v_dto = new();
            MainDto = v_dto;
            MainDto.SetValues(a_pozadavek.detail_data);
            if (a_pozadavek.detail_full_data is IGDtoForSave aiv && a_pozadavek.detail_full_data is GAdmPristupovyKlicSegmentuSaveDto)
            {
                if (aiv.NewRecord.HasValue() && aiv.NewRecord == true && v_dto.DbTestExists())
                {
                    throw new GNonFatalException(33000682, 33000004);
                }
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDetailSuccessResponse(Make_detail_ginqsbu_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the form for an electronic signature template. Which fields are visible depends
        /// on checks made on the DTO.
        /// </summary>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflsdpo_full(
            GDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflsdpo v_dto = new();
            GDetailResponse<TDtoResp, TDtoReq> v_odpoved =
                MakeDetailResponse(a_pozadavek, v_dto, null, null);
            if (v_odpoved.detail_full_data is GAdmSablonaElektronickychPodpisuReadDto aiva)
            {
                // A new template starts with activity 100 and every signature flag and type set to
                // zero.
                if (a_pozadavek.priz_new)
                {
                    aiva.aktivita = 100;
                    aiva.priz_znacka = 0;
                    aiva.priz_podpis = 0;
                    aiva.priz_kvcrt = 0;
                    aiva.typ_ltv = 0;
                    aiva.priz_ts = 0;
                    aiva.priz_edit_text = 0;
                    aiva.typ_viz_podpis = 0;
                }
            }

            // The visual signature type is hidden when TestNewVersion returns false. Whenever it
            // is shown, it stays read-only.
            if (!v_dto.TestNewVersion())
            {
                v_odpoved.SetFieldsVisible(false, "typ_viz_podpis");
            }
            // The signature page field is shown only when TestIsPovolStrankaPodpisu returns true.
            if (!v_dto.TestIsPovolStrankaPodpisu())
            {
                v_odpoved.SetFieldsVisible(false, "str_viz_podp");
            }
            v_odpoved.SetFieldsReadOnly(true, "typ_viz_podpis");
            v_odpoved.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            if (a_pozadavek.priz_new)
            {
                v_odpoved.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            // The ixs_dpo key is always read-only, so a new record gets no user-entered key. It is
            // also hidden while the record is being created.
            v_odpoved.SetFieldsReadOnly(true, "ixs_dpo,dat_zmena,zmenu_prov");
            if (a_pozadavek.priz_new)
            {
                v_odpoved.SetFieldsVisible(false, "ixs_dpo");
            }
            return v_odpoved;
        }

        /// <summary>
        /// Saves a signature template without any type or existence check. It then rebuilds the
        /// form for the saved key.
        /// </summary>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflsdpo_full(
            GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflsdpo v_dto = new();
            MainDto = v_dto;
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDetailSuccessResponse(Make_detail_wflsdpo_full, a_pozadavek, MainDto.GetPkValues());
        }
    }
}
