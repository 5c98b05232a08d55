/*
 * Builds and saves edit forms for two database entities: approval templates per document type
 * (wflvssa) and building access keys (ginqbud). Each Make method creates an empty entity and
 * passes it with its key field names to MakeDetailResponse. It then sets defaults for new records
 * and marks which fields are mandatory, visible and read-only. Each Save method copies request
 * values into the entity through the shared MainDto property. It rejects a duplicate new record,
 * saves, and returns a response that calls the matching Make method again with the saved primary
 * key values.
 */
using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.AdtEvaluationEngine;
using Telvovio.Support.AdtScriptEngine;
using System;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Obsahuje implementace metod Make_detail_* a Save_detail_*.
    /// </summary>
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable
        where TDtoResp : class, IGDto, new()
        where TDtoReq : class, IGDto, new()
    {
        #region Wflvssa *************************************************************

        /// <summary>
        /// Metoda pro konstrukci detailu pro zobrazeni a editaci Vsech schvalovacich sablon vsech typu dokumentu
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflvssa_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            // Key locking below reads this same object after MakeDetailResponse, so any values
            // that call places in it decide which key fields stay editable.
            GWflvssa l_wflvssa = new GWflvssa();
            GDetailResponse<TDtoResp, TDtoReq> l_pozadavek = MakeDetailResponse(a_pozadavek, l_wflvssa, new List<string> { "ixs_ssa_txt", "ixs_typ_txt" });
            l_pozadavek.data_right = Make_DataAccessRight((short)GGincobjEnumShort.Wflsssa); // Prava

            //// pro editační položky
            if (l_pozadavek.detail_full_data is GTypyDokumentuSchvalovaciSablonyEpkDto detail)
            {
                // Defaults apply only to new records whose full data is this DTO type. The
                // validity window runs from now to the same moment 100 years later: a record
                // created in some year expires in that year plus 100.
                if (a_pozadavek.priz_new) // new se nastavi nejake default hodnoty
                {
                    detail.aktivita = 100;
                    detail.dat_od   = new GDateTime(DateTime.Now);
                    detail.dat_do   = new GDateTime(DateTime.Now.AddYears(100));
                }
            }

            // POVINNOST
            l_pozadavek.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            // VIDITELNOST
            if (a_pozadavek.priz_new) l_pozadavek.SetFieldsVisible(false, "dat_zmena,zmenu_prov");

            // EDITOVATELNOST
            l_pozadavek.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // For an existing record both key fields are locked.
            if (a_pozadavek.priz_new == false)
            {
                l_pozadavek.SetFieldsReadOnly(true, "ixs_ssa,ixs_typ");
            }
            else
            {
                // For a new record both keys are first unlocked, then any key that already holds a
                // value is locked again. For example, if only ixs_typ is filled, only ixs_ssa
                // stays editable. Reversing these steps would unlock the prefilled keys.
                l_pozadavek.SetFieldsReadOnly(false, "ixs_ssa,ixs_typ");
                if (l_wflvssa.ixs_ssa.HasValue()) { l_pozadavek.SetFieldsReadOnly(true, "ixs_ssa"); }
                if (l_wflvssa.ixs_typ.HasValue()) { l_pozadavek.SetFieldsReadOnly(true, "ixs_typ"); }
            }

            return l_pozadavek;
        }

        /// <summary>
        /// Metoda pro ulozeni dat do lokalni DB pro entitu 'wflvssa'
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflvssa_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflvssa l_wflvssa = new GWflvssa();
            MainDto = l_wflvssa;
            // MainDto references l_wflvssa, so the values set here are what DbTestExists and
            // GetPkValues read later.
            MainDto.SetValues(a_pozadavek.detail_data);
            // Saving happens only when the full data implements IGDtoForSave and is this entity's
            // DTO. If not, nothing is written, but the success response is still returned.
            if (a_pozadavek.detail_full_data is IGDtoForSave detail && a_pozadavek.detail_full_data is GTypyDokumentuSchvalovaciSablonyEpkDto)
            {
                // The duplicate check runs only when NewRecord has a value equal to true. A
                // missing or false flag goes straight to DbSave in the requested mode.
                if (detail.NewRecord.HasValue() && detail.NewRecord == new GBoolean(true))
                {
                    // An existing row with the same key aborts the save with a non-fatal exception
                    // before anything is written.
                    if (l_wflvssa.DbTestExists())
                        throw new GNonFatalException(33000529, 33000004);
                }
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
            // The response is rebuilt by passing the Make method as a delegate together with the
            // key values of the saved entity.
            return GetSaveDetailSuccessResponse(Make_detail_wflvssa_full, a_pozadavek, MainDto.GetPkValues());
        }

        #endregion Wflvssa *************************************************************

        #region Ginqbud *************************************************************

        /// <summary>
        /// Metoda pro konstrukci detailu pro zobrazeni a editaci 'Ginqbud'
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginqbud_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinqbud l_ginqbud = new GGinqbud();
            // Unlike wflvssa, no data access right is set on this response.
            GDetailResponse<TDtoResp, TDtoReq> l_pozadavek = MakeDetailResponse(a_pozadavek, l_ginqbud, new List<string> { "acckey", "ico", "budova_kod" });
            // pro editační položky
            if (l_pozadavek.detail_full_data is GAdmPristupovyKlicBudovyReadDto detail)
            {
                // A new access-key record gets only the aktivita default and no validity window.
                if (a_pozadavek.priz_new) // new se nastaví nejaké default hodnoty
                {
                    detail.aktivita = 100;
                }
            }

            // POVINNOST
            l_pozadavek.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            // VIDITELNOST
            if (a_pozadavek.priz_new) l_pozadavek.SetFieldsVisible(false, "dat_zmena,zmenu_prov");

            // EDITOVATELNOST
            l_pozadavek.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // Existing records lock all three key fields.
            if (a_pozadavek.priz_new == false)
            {
                l_pozadavek.SetFieldsReadOnly(true, "acckey,ico,budova_kod");
            }
            else
            {
                // New records unlock the three keys and then relock each one that is already
                // filled. The order matters for the same reason as in wflvssa.
                l_pozadavek.SetFieldsReadOnly(false, "acckey,ico,budova_kod");
                if (l_ginqbud.acckey.HasValue()) { l_pozadavek.SetFieldsReadOnly(true, "acckey"); }
                if (l_ginqbud.ico.HasValue()) { l_pozadavek.SetFieldsReadOnly(true, "ico"); }
                if (l_ginqbud.budova_kod.HasValue()) { l_pozadavek.SetFieldsReadOnly(true, "budova_kod"); }
            }

            return l_pozadavek;
        }

        /// <summary>
        /// Metoda pro uložení dat do lokální DB pro entitu 'Ginqbud'
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginqbud_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinqbud l_ginqbud = new GGinqbud();
            MainDto = l_ginqbud;
            MainDto.SetValues(a_pozadavek.detail_data);
            // The save DTO type checked here differs from the read DTO type checked in
            // Make_detail_ginqbud_full.
            if (a_pozadavek.detail_full_data is IGDtoForSave detail && a_pozadavek.detail_full_data is GAdmPristupovyKlicBudovySaveDto)
            {
                if (detail.NewRecord.HasValue() && detail.NewRecord == new GBoolean(true))
                {
                    // A duplicate key raises a different first error code than wflvssa, with the
                    // same second code.
                    if (l_ginqbud.DbTestExists())
                        throw new GNonFatalException(33000689, 33000004);
                }
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }
            // The saved record is shown again through Make_detail_ginqbud_full with the saved key
            // values.
            return GetSaveDetailSuccessResponse(Make_detail_ginqbud_full, a_pozadavek, MainDto.GetPkValues());
        }
        #endregion Ginqbud *************************************************************

    }
}
