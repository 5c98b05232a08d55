/*
 * Builds and saves detail forms for five kinds of register entity. Each kind has a Make_detail
 * method and at least one Save_detail method. Make_detail loads the entity through
 * MakeDetailResponse, fills defaults on new records, and sets write rights and the mandatory,
 * visible and read-only flags of fields. Save_detail copies the request data into a fresh entity
 * held in the shared MainDto field and usually saves it with DbSave. Each save returns
 * GetSaveDetailSuccessResponse with the matching Make_detail method and MainDto's key values, so
 * the reply comes back through the same detail path. Flag calls run in order, so a later call on a
 * field overrides an earlier one.
 */
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using Telvovio.Ginis.DbModel;
//using Telvovio.General.Interface; // namespace declared by no part
//using Telvovio.Adm.Server.IFace; // namespace declared by no part
//using Telvovio.Support.AdtEvaluationEngine.Evaluation; // namespace declared by no part
//using Telvovio.Support.AdtEvaluationEngine.FuncLib; // namespace declared by no part
//using Telvovio.Support.AdtEvaluationEngine.Parser; // namespace declared by no part
//using Telvovio.Support.AdtEvaluationEngine.Parser.Ast; // namespace declared by no part
using Telvovio.Support.EvaluationEngine;
//using Telvovio.Support.EvaluationEngine.Parser.Ast; // namespace declared by no part
//using Telvovio.Support.EvaluationEngine.Text; // namespace declared by no part

namespace Telvovio.Adm.Server
{
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable
        where TDtoResp : class, IGDto, new()
        where TDtoReq : class, IGDto, new()
    {
        #region SKR

        /// <summary>
        /// Builds the detail for a retention regime entity. A new record gets defaults: activity
        /// 100 and a validity from now to a hundred years ahead. An existing record gets its
        /// external identification, and write access is withdrawn when the entity's licence does
        /// not match the session's.
        /// </summary>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsskr_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinsskr lc_ginsskr = new GGinsskr(true);
            GDetailResponse<TDtoResp, TDtoReq> q = MakeDetailResponse(a_pozadavek, lc_ginsskr);

            // menime data
            if (q.detail_full_data is GAdmSkartacniRezimDto lcd_sr_dto)
            {
                // The defaults are written into the DTO returned to the client, not into the
                // entity object.
                if (a_pozadavek.priz_new)
                {
                    lcd_sr_dto.aktivita = 100;
                    lcd_sr_dto.dat_od = new GDate(DateTime.Now);
                    lcd_sr_dto.dat_do = new GDate(DateTime.Now.AddYears(100));
                }
                else
                {
                    // External identification is read only when the entity reports the feature
                    // enabled. It is looked up by the entity's own key, so it exists only for
                    // saved records.
                    if (lc_ginsskr.IsPovolExterniIdentifikace())
                    {
                        lcd_sr_dto.externi_identifikace = lc_ginsskr.GetExterniIdentifikace(lc_ginsskr.ixs_skr);
                    }
                }

                //kontrola licence
                if (!a_pozadavek.priz_new)
                {
                    // All three conditions must hold to deny writing. Licensing must be enabled,
                    // the entity's lic must be non-blank, and it must differ from the session's
                    // LicAdr. For example, a record with lic "A" opened in a session with LicAdr
                    // "B" becomes read-only. A blank lic never blocks.
                    if (lc_ginsskr.IsPovolLicence() && !lc_ginsskr.lic.IsNullOrEmptyOrWhiteSpaceValue() && lc_ginsskr.lic != ServerContext.GetSessionInfo().LicAdr)
                    {
                        q.data_right.Write = false;
                        q.data_right.WriteReason = GResources.GetResourceText(33000306);
                    }
                }
            }

            // vacsi skupina
            q.SetFieldsMandatory(false, "nazev,ixs_skr,dat_zmena,zmenu_prov,aktivita");
            // nazev is locked here and is also hidden below for new records, so it is never
            // user-editable.
            q.SetFieldsReadOnly(true, "nazev");
            q.SetFieldsVisible(false, "kontrolni_lhuta");

            if (a_pozadavek.priz_new)
            {
                q.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }

            if (!a_pozadavek.priz_new)
            {
                // On existing records the linked trigger, retention mark and retention period are
                // frozen.
                q.SetFieldsReadOnly(true, "ixs_spu,skar_znak,skar_lhuta");
            }

            q.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
            // For a new record the key and name are hidden rather than locked. Editing an existing
            // record shows the key but locks it, so the primary key cannot change.
            if (a_pozadavek.priz_new)
            {
                q.SetFieldsVisible(false, "ixs_skr,nazev");
            }
            else
            {
                q.SetFieldsReadOnly(true, "ixs_skr");
            }

            return q;
        }

        /// <summary>
        /// DbSave runs before the external identification is written. The identification is stored
        /// under ixs_skr, so it needs the key present after the save.
        /// </summary>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsskr_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinsskr lc_ginsskr = new GGinsskr(true);

            // MainDto is shared state. GetPkValues below reads the keys from whatever entity was
            // assigned last.
            MainDto = lc_ginsskr;

            // ukladame objekt
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            // externi identifikace
            var lcd_dto = a_pozadavek.detail_full_data as GAdmSkartacniRezimDto;
            if (lcd_dto != null)
            {
                if (lc_ginsskr.IsPovolExterniIdentifikace())
                {
                    lc_ginsskr.SetExterniIdentifikace(lcd_dto.externi_identifikace, lc_ginsskr.ixs_skr);
                }
            }

            return GetSaveDetailSuccessResponse(Make_detail_ginsskr_full, a_pozadavek, MainDto.GetPkValues());
        }

        #endregion

        #region WFLSGRA

        /// <summary>
        /// Builds the detail for a file graph entity. It also adds a read-only computed column
        /// named pristup.
        /// </summary>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflsgra_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflsgra lcd_wflsgra = new GWflsgra();
            GDetailResponse<TDtoResp, TDtoReq> q = MakeDetailResponse(a_pozadavek, lcd_wflsgra);

            // Stays false for new records. It is set only when an existing record's trimmed
            // spis_graf equals one fixed code, and it then locks the core columns.
            bool priz_kzm = false;

            // menime data
            if (q.detail_full_data is GAdmSpisovyGrafDto lcd_sg_dto)
            {
                if (a_pozadavek.priz_new)
                {
                    lcd_sg_dto.aktivita = 100;
                    // New records get a resource text as the initial pristup value.
                    lcd_sg_dto.pristup = GResources.GetResourceText(33000325);
                }
                else
                {
                    priz_kzm = lcd_sg_dto.spis_graf.Trim() == "pod_01" ? true : false;
                }
            }

            // datove sloupce
            q.detail_fields.Add(new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText(33000326),
                field_mandatory = false,
                field_name = "pristup",
                field_readonly = true,
                field_type = TypeCode.String,
                field_visible = true,
                field_is_pk = false
            });

            // kmenove sloupce pokud KZM
            if (priz_kzm)
            {
                q.SetFieldsReadOnly(true, "nazev,poznamka,typ_gra,aktivita");
            }

            // vacsi skupina
            q.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            // ixs_su_root is the only field this method makes mandatory. It stays mandatory for
            // both new and existing records.
            q.SetFieldsMandatory(true, "ixs_su_root");

            if (a_pozadavek.priz_new)
            {
                q.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }

            q.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
            // The spis_graf code is frozen once a record exists. On a new record it is editable
            // only while the entity holds no value. If the entity already has one, the later call
            // locks it again.
            if (!a_pozadavek.priz_new)
            {
                q.SetFieldsReadOnly(true, "spis_graf");
            }
            else
            {
                q.SetFieldsReadOnly(false, "spis_graf");
                if (lcd_wflsgra.spis_graf.HasValue())
                {
                    q.SetFieldsReadOnly(true, "spis_graf");
                }
            }

            return q;
        }

        /// <summary>
        /// Saves a file graph through the same SetValues and DbSave sequence as the other sections.
        /// The reply is rebuilt through Make_detail_wflsgra_full.
        /// </summary>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflsgra_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflsgra lc_wflsgra = new GWflsgra();

            MainDto = lc_wflsgra;

            // ukladame objekt
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            var lcd_dto = a_pozadavek.detail_full_data as GAdmSpisovyGrafDto;

            return GetSaveDetailSuccessResponse(Make_detail_wflsgra_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Refresh variant. It loads the request values into the entity and calls RefreshTree
        /// instead of DbSave, then returns the same rebuilt detail as a normal save.
        /// </summary>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflsgra_refresh_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflsgra lc_wflsgra = new GWflsgra();

            MainDto = lc_wflsgra;

            // ukladame objekt
            MainDto.SetValues(a_pozadavek.detail_data);
            lc_wflsgra.RefreshTree();

            return GetSaveDetailSuccessResponse(Make_detail_wflsgra_full, a_pozadavek, MainDto.GetPkValues());
        }

        #endregion

        #region GINSSPN

        /// <summary>
        /// Builds the detail for a plan entity. On a new record the key is cleared, and the ico
        /// comes from GpcIco and is then locked.
        /// </summary>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsspn_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinsspn lc_ginsspn = new GGinsspn();
            var q = MakeDetailResponse(a_pozadavek, lc_ginsspn);

            // menime data
            var lcd_dto = q.detail_full_data as GAdmSpisovyPlanNS2023Dto;
            if (lcd_dto != null)
            {
                if (a_pozadavek.priz_new)
                {
                    lcd_dto.ixs_spn = GString.Null;
                    lcd_dto.aktivita = 100;
                    lcd_dto.ico = GpcIco;
                    lcd_dto.dat_od = new GDate(DateTime.Now);
                    // The end date is a fixed far-future constant, unlike the other sections,
                    // which add a hundred years to the current date.
                    lcd_dto.dat_do = new GDate(new DateTime(2199, 12, 31));
                }
            }

            // kmenove sloupce
            q.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            if (a_pozadavek.priz_new)
            {
                q.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            q.SetFieldsReadOnly(true, "ico,dat_zmena,zmenu_prov");

            // primarni klic
            q.SetFieldsMandatory(!a_pozadavek.priz_new, "ixs_spn");
            q.SetFieldsVisible(!a_pozadavek.priz_new, "ixs_spn");
            q.SetFieldsReadOnly(!a_pozadavek.priz_new, "ixs_spn");

            return q;
        }

        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsspn_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinsspn lc_ginsspn = new GGinsspn();

            MainDto = lc_ginsspn;

            // ukladame objekt
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            var lcd_dto = a_pozadavek.detail_full_data as GAdmSpisovyPlanNS2023Dto;

            return GetSaveDetailSuccessResponse(Make_detail_ginsspn_full, a_pozadavek, MainDto.GetPkValues());
        }

        #endregion

        #region GINSSPU

        /// <summary>
        /// Builds the detail for a triggering event entity. New records default to category 4,
        /// activity 100 and a hundred-year validity. Existing records load their external
        /// identification without checking whether the feature is enabled.
        /// </summary>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsspu_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinsspu lc_ginsspu = new GGinsspu(true);
            GDetailResponse<TDtoResp, TDtoReq> q = MakeDetailResponse(a_pozadavek, lc_ginsspu);

            // menime data
            if (q.detail_full_data is GAdmSpousteciUdalostDto lcd_su_dto)
            {
                if (a_pozadavek.priz_new)
                {
                    lcd_su_dto.aktivita = 100;
                    lcd_su_dto.ktg_spu = 4;
                    lcd_su_dto.dat_od = new GDate(DateTime.Now);
                    lcd_su_dto.dat_do = new GDate(DateTime.Now.AddYears(100));
                }
                else
                {
                    lcd_su_dto.externi_identifikace = lc_ginsspu.GetExterniIdentifikace(lc_ginsspu.ixs_spu);
                }
            }

            // This check reads the entity object, not the DTO edited above. Any category other
            // than 4 withdraws write access with the same resource text as the licence check.
            if (lc_ginsspu.ktg_spu != 4)
            {
                q.data_right.Write = false;
                q.data_right.WriteReason = GResources.GetResourceText(33000306);
            }

            // vacsi skupina
            q.SetFieldsMandatory(false, "ixs_spu,dat_zmena,zmenu_prov,aktivita");
            if (a_pozadavek.priz_new)
            {
                q.SetFieldsVisible(false, "ixs_spu,dat_zmena,zmenu_prov");
            }
            // The category is always locked, so the user cannot move an event out of or into
            // category 4 through this form.
            q.SetFieldsReadOnly(true, "ktg_spu,dat_zmena,zmenu_prov");
            if (!a_pozadavek.priz_new)
            {
                q.SetFieldsReadOnly(true, "ixs_spu");
            }
            else
            {
                q.SetFieldsReadOnly(false, "ixs_spu");
                // On a new record the key stays editable unless the entity already carries one.
                if (lc_ginsspu.ixs_spu.HasValue())
                {
                    q.SetFieldsReadOnly(true, "ixs_spu");
                }
            }

            return q;
        }

        /// <summary>
        /// The event save writes the external identification whenever the request's full data is an
        /// event DTO. It does not test whether the feature is enabled.
        /// </summary>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsspu_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinsspu lc_ginsspu = new GGinsspu(true);

            MainDto = lc_ginsspu;

            // ukladame objekt
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            var lcd_dto = a_pozadavek.detail_full_data as GAdmSpousteciUdalostDto;
            if (lcd_dto != null)
            {
                // The identifier is stored under the key on the saved entity, so a new record is
                // linked to the key DbSave assigned.
                lc_ginsspu.SetExterniIdentifikace(lcd_dto.externi_identifikace, lc_ginsspu.ixs_spu);
            }

            return GetSaveDetailSuccessResponse(Make_detail_ginsspu_full, a_pozadavek, MainDto.GetPkValues());
        }

        #endregion

        #region GINCTYO
        /// <summary>
        /// Builds the detail for an organisation type entity. A new record gets its numeric id from
        /// GetNewId.
        /// </summary>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginctyo_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinctyo lc_ginctyo = new GGinctyo();

            // This overload also passes a list holding typ_org_txt and a null argument. The list
            // column is made mandatory further down.
            GDetailResponse<TDtoResp, TDtoReq> q = MakeDetailResponse(a_pozadavek, lc_ginctyo, new List<string>() { "typ_org_txt"}, null);

            if (q.detail_full_data is GAdmTypOrganizaceDto lcd_to_dto)
            {
                if (a_pozadavek.priz_new)
                {
                    lcd_to_dto.typ_org = lc_ginctyo.GetNewId();
                    lcd_to_dto.aktivita = 100;
                    lcd_to_dto.priz_banka = 0;
                }
                else
                {
                    // Type values 0 and 60 are always opened read-only, with their own resource
                    // text as the reason.
                    if (lcd_to_dto.typ_org == 0 || lcd_to_dto.typ_org == 60)
                    {
                        q.data_right.Write = false;
                        q.data_right.WriteReason = GResources.GetResourceText(33000116);
                    }
                }
            }

            // datove sloupce
            q.detail_fields.Add(new GDataFieldDescription()
            {
                field_base_type = GFieldBaseTypeEnum.String,
                field_caption = GResources.GetResourceText(33000337),
                field_mandatory = false,
                field_name = "typ_org_all_txt",
                field_readonly = true,
                field_type = TypeCode.String,
                field_visible = true,
                field_is_pk = false
            });

            // vacsi skupina
            q.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            q.SetFieldsMandatory(true, "typ_org_txt");
            if (a_pozadavek.priz_new)
            {
                q.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            q.SetFieldsReadOnly(true, "priz_banka,dat_zmena,zmenu_prov");
            if (!a_pozadavek.priz_new)
            {
                q.SetFieldsReadOnly(true, "typ_org");
            }
            else
            {
                q.SetFieldsReadOnly(false, "typ_org");
                // A new record already gets an id from GetNewId in the DTO. The lock depends on
                // the entity's typ_org, which the DTO assignment does not set.
                if (lc_ginctyo.typ_org.HasValue())
                {
                    q.SetFieldsReadOnly(true, "typ_org");
                }
            }

            return q;
        }

        /// <summary>
        /// Saves an organisation type only when the full data is an organisation type DTO that also
        /// implements IGDtoForSave. For any other data, DbSave is skipped but a success response is
        /// still built.
        /// </summary>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginctyo_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinctyo lc_ginctyo = new GGinctyo();
            MainDto = lc_ginctyo;
            MainDto.SetValues(a_pozadavek.detail_data);

            var dtoUloz = a_pozadavek.detail_full_data as IGDtoForSave;
            if (dtoUloz != null && dtoUloz is GAdmTypOrganizaceDto)
            {
                // The duplicate test runs only when NewRecord has a value and that value is true.
                // An unset flag skips it and goes straight to DbSave.
                if (((IGDbType)dtoUloz.NewRecord).HasValue() && dtoUloz.NewRecord == true)
                {
                    bool priz_zaznam_existuje = lc_ginctyo.DbTestExists();
                    if (priz_zaznam_existuje)
                    {
                        // Throwing before DbSave leaves the existing record untouched.
                        // GNonFatalException carries two resource ids.
                        throw new GNonFatalException(33001040, 33000004);
                    }
                }
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
            return GetSaveDetailSuccessResponse(Make_detail_ginctyo_full, a_pozadavek, MainDto.GetPkValues());
        }
        #endregion

    }

}
