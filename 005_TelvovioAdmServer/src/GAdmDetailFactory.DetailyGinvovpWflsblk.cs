/*
 * Builds and saves detail forms for several record kinds, one Make_detail and usually one
 * Save_detail method per kind. Each Make method creates an empty DTO of its kind and passes it to
 * MakeDetailResponse. When priz_new is set, it fills defaults into the typed detail_full_data. It
 * then sets which fields are mandatory, visible or read-only. Each Save method loads the request's
 * detail_data into the shared MainDto and saves it when detail_full_data is an IGDtoForSave,
 * sometimes rejecting duplicate new records first. It then hands its own Make method and MainDto's
 * key values to GetSaveDetailSuccessResponse.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.AdmIsl.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable where TDtoResp : class, IGDto, new() where TDtoReq : class, IGDto, new()
    {
        #region ginvovp

        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginvovp_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            var dto = new GGinvovp();
            // Everything below reads dto after this call, so the key-field locks further down see
            // whatever state MakeDetailResponse left in it.
            var rspns = MakeDetailResponse(a_pozadavek, dto);
            var dataFull = rspns.detail_full_data as GAdmVlastnostTypSubjektuReadDto;
            if (dataFull != null)
            {
                if (a_pozadavek.priz_new)
                {
                    // GpcIco goes into dto as well as dataFull, so the Make_DataAccessRightByIco
                    // call below compares GpcIco with itself on new records. Because dto.ico then
                    // has a value, ico also ends up read-only.
                    dto.ico = GpcIco;
                    dataFull.aktivita = 100;
                    // Only a missing or null typ_vps is replaced with 0; a value already supplied
                    // is kept.
                    if ((dataFull.typ_vps == null) || (dataFull.typ_vps.IsNull))
                        dataFull.typ_vps = 0;
                    dataFull.ico = dto.ico;
                    dataFull.poradi = 1;
                }
                // Set for new and existing records alike, so any loaded typ_prirazeni is shown as
                // 1.
                dataFull.typ_prirazeni = 1;
                // If either version test passes, the poradi field is added and forced to 1. This
                // overwrites a stored poradi on existing records, not just the default set above.
                if (ServerContext.TestMinDbVersion(388, 4, 27, 388, 5, 5)
                    || ServerContext.TestMinDbVersion(390, 0, 15, 390, 1, 13))
                {
                    rspns.AddField("poradi", 1, 33000080, true, false, true);
                    dataFull.poradi = 1;
                }
            }
            // Added even when detail_full_data is not the expected read DTO. The fifth argument
            // flips with priz_new, so it differs between new and existing records.
            rspns.AddField("typ_prirazeni", 1, 33000077, true, !a_pozadavek.priz_new, true);
            // Data rights are recalculated from the record's ico against GpcIco, replacing the
            // rights that MakeDetailResponse produced.
            rspns.data_right = Make_DataAccessRightByIco(dto.ico, GpcIco, rspns.data_right);

            rspns.SetFieldsMandatory(false, "ixs,dat_zmena,zmenu_prov,aktivita");
            if (a_pozadavek.priz_new) rspns.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            rspns.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
            // Existing records lock their key fields outright. New records first unlock them, then
            // relock each one that dto already holds, so only unset keys stay editable.
            if (!a_pozadavek.priz_new)
            {
                rspns.SetFieldsReadOnly(true, "typ_vps,typ_obj,ixs,ico");
            }
            else
            {
                rspns.SetFieldsReadOnly(false, "typ_obj,ixs,ico");

                if (dto.typ_obj.HasValue())
                {
                    rspns.SetFieldsReadOnly(true, "typ_obj");
                }
                if (dto.ixs.HasValue())
                {
                    rspns.SetFieldsReadOnly(true, "ixs");
                }
                if (dto.ico.HasValue())
                {
                    rspns.SetFieldsReadOnly(true, "ico");
                }

            }
            return rspns;
        }

        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginvovp_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            var dto = new GGinvovp();
            // MainDto is shared state on the factory. It is set before SetValues, so later code,
            // including the success response, works on this DTO.
            MainDto = dto;
            MainDto.SetValues(a_pozadavek.detail_data);
            var reqFull = a_pozadavek.detail_full_data as IGDtoForSave;
            if (reqFull != null)
            {
                // Because of the short-circuit &&, DbTestExists only queries the database when
                // NewRecord is present and true.
                if (reqFull.NewRecord.HasValue()
                    && reqFull.NewRecord == true
                    && dto.DbTestExists())
                    throw new GNonFatalException(33000167, 33000004);

                // When detail_full_data is not an IGDtoForSave, nothing is written, yet the
                // success response below is still built.
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
            // The Make method is passed along with the primary key values taken from MainDto after
            // the save.
            return GetSaveDetailSuccessResponse(Make_detail_ginvovp_full, a_pozadavek, MainDto.GetPkValues());
        }

        #endregion

        #region wflsblk

        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflsblk_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflsblk dto = new GWflsblk();
            var rspns = MakeDetailResponse(a_pozadavek, dto);
            if (rspns.detail_full_data is GAdmVyberovaSkupinaReadDto dataFull)
            {
                if (a_pozadavek.priz_new)
                {
                    dataFull.aktivita = 100;
                    // A new record's validity range starts now and ends 100 years later, both
                    // taken from the server clock.
                    dataFull.dat_od = new GDateTime(DateTime.Now);
                    dataFull.dat_do = new GDateTime(DateTime.Now.AddYears(100));
                    dataFull.typ = 10;
                    // The default ixs_fun comes from the current session rather than from the
                    // request.
                    dataFull.ixs_fun = new GString(SessionInfo.IxsFun);
                }
            }
            // nazev, typ and typ_subj must be filled; on existing records typ and typ_subj are
            // also locked below.
            rspns.SetFieldsMandatory(true, "nazev,typ,typ_subj");
            rspns.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            if (a_pozadavek.priz_new)
                rspns.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            else
                rspns.SetFieldsReadOnly(true, "typ,typ_subj");

            rspns.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
            // Only ixs_blk is treated as a key here. It is unlocked for new records unless dto
            // already carries a value.
            if (!a_pozadavek.priz_new)
            {
                rspns.SetFieldsReadOnly(true, "ixs_blk");
            }
            else
            {
                rspns.SetFieldsReadOnly(false, "ixs_blk");

                if (dto.ixs_blk.HasValue())
                {
                    rspns.SetFieldsReadOnly(true, "ixs_blk");
                }
            }
            return rspns;
        }

        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflsblk_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            var dto = new GWflsblk();
            MainDto = dto;
            MainDto.SetValues(a_pozadavek.detail_data);
            // Unlike the other saves, there is no duplicate check; any IGDtoForSave request goes
            // straight to DbSave.
            if (a_pozadavek.detail_full_data is IGDtoForSave)
            {
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
            return GetSaveDetailSuccessResponse(Make_detail_wflsblk_full, a_pozadavek, MainDto.GetPkValues());
        }

        #endregion

        #region wfldblk

        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wfldblk_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GWfldblk dto = new GWfldblk();
            var rspns = MakeDetailResponse(a_pozadavek, dto);

            rspns.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            if (a_pozadavek.priz_new)
                rspns.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            rspns.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
            // Here the key is the three fields ixs_blk, typ_subj and sxs_subj, each locked on its
            // own when new.
            if (!a_pozadavek.priz_new)
            {
                rspns.SetFieldsReadOnly(true, "ixs_blk,typ_subj,sxs_subj");
            }
            else
            {
                rspns.SetFieldsReadOnly(false, "ixs_blk,typ_subj,sxs_subj");

                if (dto.ixs_blk.HasValue())
                {
                    rspns.SetFieldsReadOnly(true, "ixs_blk");
                }
                if (dto.typ_subj.HasValue())
                {
                    rspns.SetFieldsReadOnly(true, "typ_subj");
                }
                if (dto.sxs_subj.HasValue())
                {
                    rspns.SetFieldsReadOnly(true, "sxs_subj");
                }

            }

            return rspns;
        }

        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wfldblk_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            var dto = new GWfldblk();
            MainDto = dto;
            MainDto.SetValues(a_pozadavek.detail_data);
            var reqFull = a_pozadavek.detail_full_data as IGDtoForSave;
            // New records and edits of existing members are both written by DbSave.
            if (reqFull != null)
            {
                // A new record whose key already exists is rejected before saving; edits skip
                // the existence check.
                if (reqFull.NewRecord.HasValue()
                    && reqFull.NewRecord == true
                    && dto.DbTestExists())
                    throw new GNonFatalException(33000186, 33000004);
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            return GetSaveDetailSuccessResponse(Make_detail_wfldblk_full, a_pozadavek, MainDto.GetPkValues());
        }

        #endregion

        #region wflczpd

        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflczpd_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            var dto = new GWflczpd();
            var _resp = MakeDetailResponse(a_pozadavek, dto, new List<string>{"zpusob_dor_txt"});
            // Creation is switched off for every request, and the resource text explains why. This
            // matches Save_detail_wflczpd_full, which throws for new records.
            _resp.data_right.Create = false;
            _resp.data_right.CreateReason = GResources.GetResourceText(21300305);
              var detailFull = _resp.detail_full_data;
            if (detailFull is GAdmZpusobDoruceniReadDto dataFull)
            {
                // Starts at 1. New records keep 1, while existing records drop to 0 when no
                // service combination matches their povol_sl.
                dataFull.favorite_komb = 1;
                if (a_pozadavek.priz_new)
                {
                    dataFull.aktivita = 100;
                    dataFull.zpusob_dor = 0;
                }
                else
                {
                    // Reads every GReaderWflsksl row through an empty filter array, then scans the
                    // list for a komb_sluzeb equal to povol_sl. The lookup costs one full read per
                    // detail opened.
                    if (CreateServer<GReaderWflsksl>(null).GetData(new GFilter<GReaderFilterWflsksl>[0], false).Find(obl => obl.komb_sluzeb == dataFull.povol_sl) == null)
                        dataFull.favorite_komb = 0;
                }
                // Adds favorite_komb plus two alternative fields. The fifth argument is true for
                // exactly one of povol_sl_komb and povol_sl_multi, chosen by whether favorite_komb
                // is 0 or 1.
                _resp.AddField("favorite_komb", dataFull.favorite_komb, GResources.GetResourceText(33000023), true, false, false);
                _resp.AddField("povol_sl_komb", 1, GResources.GetResourceText(33000024), true, dataFull.favorite_komb == (GInt16)0, false);
                _resp.AddField("povol_sl_multi", 1, GResources.GetResourceText(33000025), true, dataFull.favorite_komb == (GInt16)1, false);
            }
            // When the database fails this version test, the newer delivery fields are hidden. The
            // two evyp fields get tooltips from resources.
            if (!ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
            {
                _resp.SetFieldsVisible(false, "ktg_zp_dor,priz_pro_doruc,priz_pro_odes,ixs_fun_evyp,ixs_su_evyp");
                _resp.SetFieldToolTip("ixs_su_evyp", GResources.GetResourceText(33000078));
                _resp.SetFieldToolTip("ixs_fun_evyp", GResources.GetResourceText(33000079));
            }

            _resp.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            if (a_pozadavek.priz_new)
                _resp.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            // zpusob_dor and its text are always read-only, for new and existing records alike.
            _resp.SetFieldsReadOnly(true, "zpusob_dor,zpusob_dor_txt,k_xml,dat_zmena,zmenu_prov");
            return _resp;
        }

        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflczpd_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            var dto = new GWflczpd();
            MainDto = dto;
            MainDto.SetValues(a_pozadavek.detail_data);
            var reqFull = a_pozadavek.detail_full_data as IGDtoForSave;
            if (reqFull != null)
            {
                // Any request flagged as new is refused before the type check, so this kind can
                // only be edited, never created here.
                if (reqFull.NewRecord == true)
                    throw new GNonFatalException(33000082, 21300304);
     
                // Only a GAdmZpusobDoruceniSaveDto is written; other IGDtoForSave types fall
                // through to the success response unsaved.
                if (a_pozadavek.detail_full_data is GAdmZpusobDoruceniSaveDto)
                {
                    MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
                }
            }
            return GetSaveDetailSuccessResponse(Make_detail_wflczpd_full, a_pozadavek, MainDto.GetPkValues());
        }

        #endregion

        #region ginsbud

        internal GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsbud_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            var dto = new GGinsbud();
            // ico and budova_kod are passed as an extra field-name list to MakeDetailResponse.
            var rspns = MakeDetailResponse(a_pozadavek, dto, new List<string>() { "ico", "budova_kod" });
            if (rspns.detail_full_data is GAdmBudovaReadDto dataFull)
            {
                if (a_pozadavek.priz_new)
                {
                    // New buildings default to the GpcIco organisation, budova_druh 0 and aktivita
                    // 100.
                    dataFull.ico = GpcIco;
                    dataFull.budova_druh = 0;
                    dataFull.aktivita = 100;
                }
            }
            // As with ginvovp, rights are rebuilt by comparing the record's ico with GpcIco.
            rspns.data_right = Make_DataAccessRightByIco(dto.ico, GpcIco, rspns.data_right);

            rspns.SetFieldsMandatory(false, "dat_od,dat_do,dat_zmena,zmenu_prov,aktivita");
            rspns.SetFieldsMandatory(true, "budova_naz");
            if (a_pozadavek.priz_new)
                rspns.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            rspns.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
            if (!a_pozadavek.priz_new)
            {
                rspns.SetFieldsReadOnly(true, "ico,budova_kod");
            }
            else
            {
                rspns.SetFieldsVisible(false, "ixs_esu_uziv,ixs_esu_spr");
                rspns.SetFieldsReadOnly(true, "ico");

                if (dto.budova_kod.HasValue())
                {
                    rspns.SetFieldsReadOnly(true, "budova_kod");
                }

            }
            return rspns;
        }

        internal GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsbud_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            var dto = new GGinsbud();
            MainDto = dto;
            MainDto.SetValues(a_pozadavek.detail_data);
            var reqFull = a_pozadavek.detail_full_data as IGDtoForSave;
            // The save requires detail_full_data to be both an IGDtoForSave and a
            // GAdmBudovaSaveDto before the duplicate check and DbSave run.
            if (reqFull != null
                && a_pozadavek.detail_full_data is GAdmBudovaSaveDto)
            {
                if (reqFull.NewRecord.HasValue()
                    && reqFull.NewRecord == true
                    && dto.DbTestExists())
                    throw new GNonFatalException(33000669, 33000004);

                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
            return GetSaveDetailSuccessResponse(Make_detail_ginsbud_full, a_pozadavek, MainDto.GetPkValues());
        }

        #endregion

        #region sslvrsu

        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_sslvrsu_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GSslvrsu dto = new GSslvrsu();
            var rspns = MakeDetailResponse(a_pozadavek, dto, new List<string>() { "ixs_su_txt", "sslden" });
            if (rspns.detail_full_data is GAdmDenikSslSpisovyUzelReadDto dataFull)
            {
                if (a_pozadavek.priz_new)
                {
                    // New entries default subrada to 1 and aktivita to 100.
                    dataFull.subrada = 1;
                    dataFull.aktivita = 100;
                }
            }

            rspns.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            if (a_pozadavek.priz_new)
                rspns.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            rspns.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
            // ixs_su, sslden and subrada form the locked key on existing entries. On new ones,
            // each stays editable only while dto has no value for it.
            if (!a_pozadavek.priz_new)
            {
                rspns.SetFieldsReadOnly(true, "ixs_su,sslden,subrada");
            }
            else
            {
                rspns.SetFieldsReadOnly(false, "ixs_su,sslden,subrada");

                if (dto.ixs_su.HasValue())
                {
                    rspns.SetFieldsReadOnly(true, "ixs_su");
                }
                if (dto.sslden.HasValue())
                {
                    rspns.SetFieldsReadOnly(true, "sslden");
                }
                if (dto.subrada.HasValue())
                {
                    rspns.SetFieldsReadOnly(true, "subrada");
                }
            }


            return rspns;
        }

        #endregion
    }
}
