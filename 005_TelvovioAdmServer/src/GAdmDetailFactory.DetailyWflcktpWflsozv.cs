/*
 * Builds the detail-form descriptions and handles the saves for several record kinds, with one
 * Make and one Save method per kind. Each Make method creates a model, gets a base description
 * from MakeDetailResponse, fills defaults when the request is for a new record, then adjusts which
 * fields are mandatory, visible and read-only. Each Save method puts a fresh model into the shared
 * MainDto field and copies the request data into it. For new records it rejects the save with a
 * GNonFatalException when DbTestExists reports that the row is already there, and otherwise saves.
 * It then calls GetSaveDetailSuccessResponse with the matching Make method and the model's primary
 * key values.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using Telvovio.Ginis.DbModel;
using Telvovio.AdmIsl.Interface;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;
//using Telvovio.General.ApplicationServer.Persistence; // namespace declared by no part


namespace Telvovio.Adm.Server
{
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable where TDtoResp : class, IGDto, new()
                                                                                             where TDtoReq : class, IGDto, new()
    {
        /// <summary>
        /// Values are copied into the new GSzrsisu and saved only when the full data is a
        /// GAdmIszrInterniSubjektDto. With any other full data nothing is copied or saved, yet a
        /// success response is still built from the primary key values of the untouched model.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_szrsisu_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GSzrsisu();
            if (a_pozadavek.detail_full_data is GAdmIszrInterniSubjektDto)
            {
                MainDto.SetValues(a_pozadavek.detail_data);
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
            return GetSaveDetailSuccessResponse(Make_detail_szrsisu_full, a_pozadavek,
                MainDto.GetPkValues());
        }
        /// <summary>
        /// Describes the detail form for a GWflcktp record, passing ktg_typ_pri_txt as an extra
        /// field name to MakeDetailResponse. Defaults are written only when the returned full data
        /// is a GAdmKategorieTypuPrilohyDto and the request is for a new record. The key
        /// ktg_typ_pri is later made read-only in every case.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflcktp_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            var l_model = new GWflcktp();
            var l_desc = MakeDetailResponse(a_pozadavek, l_model, new List<string>() { nameof(GAdmKategorieTypuPrilohyDto.ktg_typ_pri_txt) }, null);
            if (l_desc.detail_full_data is GAdmKategorieTypuPrilohyDto l_dto &&
                a_pozadavek.priz_new)
            {
                l_dto.aktivita = 100; // aktivni
                l_dto.priz_plat_ver = 0;
                l_dto.priz_arch_ver = 0;
                l_dto.priz_ode_pri = 0;
                l_dto.priz_gener = 1;
                // The key of a new record comes from GetMaxKtgTypPri rather than from user input.
                // The read-only step below stops the user from overriding it.
                l_dto.ktg_typ_pri = l_model.GetMaxKtgTypPri();
            }
            // nameof is resolved at compile time, so this field description is added even when the
            // pattern match above failed. priz_gener is mandatory and editable, but it is shown
            // only on new records.
            l_desc.detail_fields.Add(new GDataFieldDescription()
            {
                field_is_pk = false,
                field_type = TypeCode.Int32,
                field_base_type = GFieldBaseTypeEnum.Cis,
                field_caption = GResources.GetResourceText(33000346),
                field_name = nameof(l_dto.priz_gener),
                field_visible = a_pozadavek.priz_new,
                field_readonly = false,
                field_mandatory = true
            });
            // Audit fields and aktivita are not demanded from the user. The audit fields are
            // hidden on new records, and they are read-only together with the key in every case.
            l_desc.SetFieldsMandatory(false, nameof(l_dto.dat_zmena), nameof(l_dto.zmenu_prov), nameof(l_dto.aktivita));
            if (a_pozadavek.priz_new)
            {
                l_desc.SetFieldsVisible(false, nameof(l_dto.dat_zmena), nameof(l_dto.zmenu_prov));
            }
            l_desc.SetFieldsReadOnly(true, nameof(l_dto.ktg_typ_pri), nameof(l_dto.dat_zmena), nameof(l_dto.zmenu_prov));
            return l_desc;
        }
        /// <summary>
        /// SetValues runs before any type check, so MainDto holds the request data even if nothing
        /// is saved. The duplicate check runs only for records flagged as new. Edits go straight to
        /// DbSave with the request's mode and context.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflcktp_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GWflcktp();
            MainDto.SetValues(a_pozadavek.detail_data);
            if (a_pozadavek.detail_full_data is IGDtoForSave dto)
            {
                // HasValue guards the nullable flag, so a null NewRecord is treated as an edit and
                // skips the existence test.
                if (dto.NewRecord.HasValue() && dto.NewRecord == true)
                {
                    if (((GWflcktp)MainDto).DbTestExists())
                    {
                        // Throwing here aborts before DbSave, so an insert over an existing row
                        // never reaches the database.
                        throw new GNonFatalException(33001057, 33000004, Array.Empty<object>());
                    }
                }
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
            // The Make method is passed as a delegate together with the saved record's primary key
            // values.
            return GetSaveDetailSuccessResponse(Make_detail_wflcktp_full, a_pozadavek, MainDto.GetPkValues());
        }
        /// <summary>
        /// For new records aktivita is set to 100, and ktg_zve is taken from GetKtgZve on the
        /// model. Three Boolean update_pass_* fields are then appended, always visible and
        /// editable. Their pass_* counterparts are set read-only below, along with aktivita and the
        /// audit fields.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflsozv_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            var l_model = new GWflsozv();
            var l_desc = MakeDetailResponse(a_pozadavek, l_model);
            if (l_desc.detail_full_data is GAdmOperaceZpusobuZverejneniDto l_dto &&
                a_pozadavek.priz_new)
            {
                l_dto.aktivita = 100;
                l_dto.ktg_zve = l_model.GetKtgZve();
            }
            l_desc.detail_fields.Add(new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.Default,
                field_caption = GResources.GetResourceText(33050007),
                field_mandatory = false,
                field_name = nameof(GAdmOperaceZpusobuZverejneniDto.update_pass_proxy),
                field_readonly = false,
                field_type = TypeCode.Boolean,
                field_visible = true,
                field_is_pk = false,
            });
            l_desc.detail_fields.Add(new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.Default,
                field_caption = GResources.GetResourceText(33050008),
                field_mandatory = false,
                field_name = nameof(GAdmOperaceZpusobuZverejneniDto.update_pass_ws),
                field_readonly = false,
                field_type = TypeCode.Boolean,
                field_visible = true,
                field_is_pk = false,
            });
            l_desc.detail_fields.Add(new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.Default,
                field_caption = GResources.GetResourceText(33050009),
                field_mandatory = false,
                field_name = nameof(GAdmOperaceZpusobuZverejneniDto.update_pass_server),
                field_readonly = false,
                field_type = TypeCode.Boolean,
                field_visible = true,
                field_is_pk = false,
            });

            l_desc.SetFieldsMandatory(false, nameof(GAdmOperaceZpusobuZverejneniDto.dat_zmena), nameof(GAdmOperaceZpusobuZverejneniDto.zmenu_prov), nameof(GAdmOperaceZpusobuZverejneniDto.aktivita));
            if (a_pozadavek.priz_new)
            {
                l_desc.SetFieldsVisible(false, nameof(GAdmOperaceZpusobuZverejneniDto.dat_zmena), nameof(GAdmOperaceZpusobuZverejneniDto.zmenu_prov));
            }
            l_desc.SetFieldsReadOnly(true,
                nameof(GAdmOperaceZpusobuZverejneniDto.pass_proxy), nameof(GAdmOperaceZpusobuZverejneniDto.pass_ws), nameof(GAdmOperaceZpusobuZverejneniDto.pass_server),
                nameof(GAdmOperaceZpusobuZverejneniDto.aktivita),
                nameof(GAdmOperaceZpusobuZverejneniDto.dat_zmena), nameof(GAdmOperaceZpusobuZverejneniDto.zmenu_prov));
            // Key fields ixs_zpv and operace are locked on existing records. On new records both
            // are first unlocked and then relocked one by one when l_model already holds a value.
            // For example, a new record whose model has ixs_zpv set but operace empty leaves only
            // operace editable. The unlock must come first, so the per-field relock is what
            // decides the final state.
            if(!a_pozadavek.priz_new)
            {
                l_desc.SetFieldsReadOnly(true, nameof(GAdmOperaceZpusobuZverejneniDto.ixs_zpv), nameof(GAdmOperaceZpusobuZverejneniDto.operace));
            }
            else 
            {
                l_desc.SetFieldsReadOnly(false, nameof(GAdmOperaceZpusobuZverejneniDto.ixs_zpv), nameof(GAdmOperaceZpusobuZverejneniDto.operace));
                if (l_model.ixs_zpv.HasValue())
                    l_desc.SetFieldsReadOnly(true, nameof(GAdmOperaceZpusobuZverejneniDto.ixs_zpv));
                if (l_model.operace.HasValue())
                    l_desc.SetFieldsReadOnly(true, nameof(GAdmOperaceZpusobuZverejneniDto.operace));
            }
            return l_desc;
        }
        /// <summary>
        /// Saving requires the full data to be both an IGDtoForSave and a
        /// GAdmOperaceZpusobuZverejneniDto. Otherwise nothing is saved, but the response is still
        /// built from MainDto's primary key values.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflsozv_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GWflsozv();
            MainDto.SetValues(a_pozadavek.detail_data);
            if (a_pozadavek.detail_full_data is IGDtoForSave dto && a_pozadavek.detail_full_data is GAdmOperaceZpusobuZverejneniDto)
            {
                if (dto.NewRecord.HasValue() && dto.NewRecord == true)
                {
                    if (((GWflsozv)MainDto).DbTestExists())
                    {
                        throw new GNonFatalException(33050028, 33000004, Array.Empty<object>());
                    }
                }

                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
            return GetSaveDetailSuccessResponse(Make_detail_wflsozv_full, a_pozadavek,
                MainDto.GetPkValues());
        }
        /// <summary>
        /// Three _txt field names are passed to MakeDetailResponse. On new records only aktivita
        /// gets a default.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflvzpv_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            var l_model = new GWflvzpv();
            var l_desc = MakeDetailResponse(a_pozadavek, l_model, new List<string>(){ nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.ixs_zpv_txt),
                nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.ixs_typ_txt),nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.operace_txt)
            }, null);
            if (l_desc.detail_full_data is GAdmPisemnostProOperaciZpusobuZverejneniDto l_dto &&
                a_pozadavek.priz_new)
            {
                l_dto.aktivita = 100;
            }
            // The access right is derived from the Wflsozv object value, the same one
            // Make_detail_wflvszv_full uses.
            l_desc.data_right = Make_DataAccessRight(GGincobjEnumShort.Wflsozv.Value);
            l_desc.SetFieldsMandatory(false, nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.dat_zmena), nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.zmenu_prov), nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.aktivita));
            if (a_pozadavek.priz_new)
            {
                l_desc.SetFieldsVisible(false, nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.dat_zmena), nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.zmenu_prov));
            }
            l_desc.SetFieldsReadOnly(true,
                nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.dat_zmena), nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.zmenu_prov));
            // The three key fields ixs_zpv, ixs_typ and operace are locked on existing records. On
            // new records each is editable unless l_model already carries a value for it.
            if (!a_pozadavek.priz_new)
            {
                l_desc.SetFieldsReadOnly(true, nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.ixs_zpv), nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.ixs_typ), nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.operace));
            }
            else
            {
                l_desc.SetFieldsReadOnly(false, nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.ixs_zpv), nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.ixs_typ), nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.operace));
                if (l_model.ixs_zpv.HasValue())
                    l_desc.SetFieldsReadOnly(true, nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.ixs_zpv));
                if (l_model.ixs_typ.HasValue())
                    l_desc.SetFieldsReadOnly(true, nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.ixs_typ));
                if (l_model.operace.HasValue())
                    l_desc.SetFieldsReadOnly(true, nameof(GAdmPisemnostProOperaciZpusobuZverejneniDto.operace));
            }
            return l_desc;
        }
        /// <summary>
        /// Follows the same pattern as the other Save methods, with a
        /// GAdmPisemnostProOperaciZpusobuZverejneniDto type check and its own duplicate-record
        /// resource id.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflvzpv_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GWflvzpv();
            MainDto.SetValues(a_pozadavek.detail_data);
            if (a_pozadavek.detail_full_data is IGDtoForSave dto && a_pozadavek.detail_full_data is GAdmPisemnostProOperaciZpusobuZverejneniDto)
            {
                if (dto.NewRecord.HasValue() && dto.NewRecord == true)
                {
                    if (((GWflvzpv)MainDto).DbTestExists())
                    {
                        throw new GNonFatalException(33050049, 33000004, Array.Empty<object>());
                    }
                }
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
            return GetSaveDetailSuccessResponse(Make_detail_wflvzpv_full, a_pozadavek,
                MainDto.GetPkValues());
        }
        /// <summary>
        /// New records are stamped with aktivita 100 and priz_restrict 0. dat_od is set from
        /// DateTime.Now, which is the server's local time when the description is built.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginssta_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            var l_model = new GGinssta();
            var l_desc = MakeDetailResponse(a_pozadavek, l_model);
            if (l_desc.detail_full_data is GAdmPracovniStaniceDto l_dto &&
                a_pozadavek.priz_new)
            {
                l_dto.aktivita = 100; // aktivni
                l_dto.dat_od = new GDate(DateTime.Now);
                l_dto.priz_restrict = 0;
            }

            l_desc.SetFieldsMandatory(false, nameof(GAdmPracovniStaniceDto.dat_zmena), nameof(GAdmPracovniStaniceDto.zmenu_prov), nameof(GAdmPracovniStaniceDto.aktivita));
            // priz_restrict is shown only when both conditions hold. The model must allow it
            // through IsPovolPrizRestrict, and the shared logic must find a licence certificate
            // for the two fixed codes. && short-circuits, so the licence lookup is skipped
            // whenever the model check is false.
            l_desc.SetFieldsVisible((l_model.IsPovolPrizRestrict() && (this.ServerContext.GetSharedLogic().LicencniCertifikatExists(new GString("1110"), new GString("323")))),
                nameof(GAdmPracovniStaniceDto.priz_restrict));


            if (a_pozadavek.priz_new)
            {
                l_desc.SetFieldsVisible(false, nameof(GAdmPracovniStaniceDto.dat_zmena), nameof(GAdmPracovniStaniceDto.zmenu_prov));
            }
            l_desc.SetFieldsReadOnly(true, nameof(GAdmPracovniStaniceDto.dat_zmena), nameof(GAdmPracovniStaniceDto.zmenu_prov));
            // The key field ip_adr is locked on existing records. On new records it stays editable
            // unless the model already holds an address.
            if (!a_pozadavek.priz_new)
            {
                l_desc.SetFieldsReadOnly(true, nameof(GAdmPracovniStaniceDto.ip_adr));
            }
            else
            {
                l_desc.SetFieldsReadOnly(false, nameof(GAdmPracovniStaniceDto.ip_adr));
                if (l_model.ip_adr.HasValue())
                {
                    l_desc.SetFieldsReadOnly(true, nameof(GAdmPracovniStaniceDto.ip_adr));
                }
            }
            return l_desc;
        }
        /// <summary>
        /// Unlike the wflsozv, wflvzpv, szrsprf and wflvszv saves, this one checks only for
        /// IGDtoForSave and not for a concrete DTO type before saving.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginssta_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GGinssta();
            MainDto.SetValues(a_pozadavek.detail_data);
            if (a_pozadavek.detail_full_data is IGDtoForSave dto)
            {
                if (dto.NewRecord.HasValue() && dto.NewRecord == true)
                {
                    if (((GGinssta)MainDto).DbTestExists())
                    {
                        throw new GNonFatalException(33000977, 33000004, Array.Empty<object>());
                    }
                }
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
            return GetSaveDetailSuccessResponse(Make_detail_ginssta_full, a_pozadavek,
                MainDto.GetPkValues());
        }
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_szrsprf_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            var l_model = new GSzrsprf();
            // Passes nazev_prav_formy as an extra field name to MakeDetailResponse. On new records
            // only aktivita gets a default.
            var l_desc = MakeDetailResponse(a_pozadavek, l_model, new List<string>(){ nameof(GAdmPravniFormaISZRDto.nazev_prav_formy) }, null);
            if (l_desc.detail_full_data is GAdmPravniFormaISZRDto l_dto &&
                a_pozadavek.priz_new)
            {
                l_dto.aktivita = 100; // aktivni
            }

            l_desc.SetFieldsMandatory(false, nameof(GAdmPravniFormaISZRDto.dat_zmena), nameof(GAdmPravniFormaISZRDto.zmenu_prov), nameof(GAdmPravniFormaISZRDto.aktivita));


            if (a_pozadavek.priz_new)
            {
                l_desc.SetFieldsVisible(false, nameof(GAdmPravniFormaISZRDto.dat_zmena), nameof(GAdmPravniFormaISZRDto.zmenu_prov));
            }
            l_desc.SetFieldsReadOnly(true, nameof(GAdmPravniFormaISZRDto.dat_zmena), nameof(GAdmPravniFormaISZRDto.zmenu_prov));
            // Existing records lock both kod_pravni_formy and nazev_prav_formy. New records handle
            // only kod_pravni_formy, so nazev_prav_formy keeps whatever read-only state
            // MakeDetailResponse gave it.
            if (!a_pozadavek.priz_new)
            {
                l_desc.SetFieldsReadOnly(true, nameof(GAdmPravniFormaISZRDto.kod_pravni_formy), nameof(GAdmPravniFormaISZRDto.nazev_prav_formy));
            }
            else
            {
                l_desc.SetFieldsReadOnly(false, nameof(GAdmPravniFormaISZRDto.kod_pravni_formy));
                if (l_model.kod_pravni_formy.HasValue())
                {
                    l_desc.SetFieldsReadOnly(true, nameof(GAdmPravniFormaISZRDto.kod_pravni_formy));
                }
            }
            return l_desc;
        }
        /// <summary>
        /// The save goes ahead only for a GAdmPravniFormaISZRDto full data item. The duplicate
        /// check uses resource id 33001043.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_szrsprf_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GSzrsprf();
            MainDto.SetValues(a_pozadavek.detail_data);
            if (a_pozadavek.detail_full_data is IGDtoForSave dto && a_pozadavek.detail_full_data is GAdmPravniFormaISZRDto)
            {
                if (dto.NewRecord.HasValue() && dto.NewRecord == true)
                {
                    if (((GSzrsprf)MainDto).DbTestExists())
                    {
                        throw new GNonFatalException(33001043, 33000004, Array.Empty<object>());
                    }
                }
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
            return GetSaveDetailSuccessResponse(Make_detail_szrsprf_full, a_pozadavek,
                MainDto.GetPkValues());
        }
        /// <summary>
        /// The same scheme as the wflvzpv detail applies, with typ_ag as the third key. Here
        /// aktivita is also read-only, so the default 100 on new records cannot be changed from
        /// this form.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflvszv_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            var l_model = new GWflvszv();
            var l_desc = MakeDetailResponse(a_pozadavek, l_model, new List<string>(){ nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.ixs_zpv_txt),
                nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.operace_txt),nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.typ_ag_txt)
            }, null);
            if (l_desc.detail_full_data is GAdmSestavaProOperaciZpusobuZverejneniDto l_dto &&
                a_pozadavek.priz_new)
            {
                l_dto.aktivita = 100;
            }
            l_desc.data_right = Make_DataAccessRight(GGincobjEnumShort.Wflsozv.Value);
            l_desc.SetFieldsMandatory(false, nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.dat_zmena), nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.zmenu_prov), nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.aktivita));
            if (a_pozadavek.priz_new)
            {
                l_desc.SetFieldsVisible(false, nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.dat_zmena), nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.zmenu_prov));
            }
            l_desc.SetFieldsReadOnly(true, nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.aktivita), nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.dat_zmena), nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.zmenu_prov));
            // Existing records lock ixs_zpv, operace and typ_ag. New records unlock all three and
            // then relock each one that already has a value in l_model.
            if (!a_pozadavek.priz_new)
            {
                l_desc.SetFieldsReadOnly(true, nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.ixs_zpv), nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.operace), nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.typ_ag));
            }
            else
            {
                l_desc.SetFieldsReadOnly(false, nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.ixs_zpv), nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.operace), nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.typ_ag));
                if (l_model.ixs_zpv.HasValue())
                    l_desc.SetFieldsReadOnly(true, nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.ixs_zpv));
                if (l_model.operace.HasValue())
                    l_desc.SetFieldsReadOnly(true, nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.operace));
                if (l_model.typ_ag.HasValue())
                    l_desc.SetFieldsReadOnly(true, nameof(GAdmSestavaProOperaciZpusobuZverejneniDto.typ_ag));
            }
            return l_desc;
        }
        /// <summary>
        /// The save goes ahead only for a GAdmSestavaProOperaciZpusobuZverejneniDto full data item.
        /// New records that already exist are rejected with resource id 33050050 before DbSave
        /// runs.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflvszv_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            MainDto = new GWflvszv();
            MainDto.SetValues(a_pozadavek.detail_data);
            if (a_pozadavek.detail_full_data is IGDtoForSave dto && a_pozadavek.detail_full_data is GAdmSestavaProOperaciZpusobuZverejneniDto)
            {
                if (dto.NewRecord.HasValue() && dto.NewRecord == true)
                {
                    if (((GWflvszv)MainDto).DbTestExists())
                    {
                        throw new GNonFatalException(33050050, 33000004, Array.Empty<object>());
                    }
                }
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
            return GetSaveDetailSuccessResponse(Make_detail_wflvszv_full, a_pozadavek,
                MainDto.GetPkValues());
        }
    }
}
