/*
 * Builds and saves the detail forms for six approval-workflow and role entities: WFLVSRF, WFLSSRO,
 * WFLSSSA, WFLDSSA, GINSSFU and SZRVARO. Each entity has a pair of methods. The Make method
 * creates an empty entity DTO and passes it to MakeDetailResponse. For a new record it presets
 * defaults on the returned full-data DTO, then sets which fields are mandatory, visible and
 * read-only. The Save method assigns a fresh entity DTO to the shared MainDto field and copies the
 * request data into it. Some entities also get a duplicate check before DbSave. The answer is then
 * rebuilt by handing the matching Make method and the saved keys to GetSaveDetailSuccessResponse.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable
        where TDtoResp : class, IGDto, new()
        where TDtoReq : class, IGDto, new()
    {
        /// <summary>
        /// Metoda pro vytvoření detailu pro entitu WFLVSRF (funkce schvalovacích šablon). Detail obsahuje šablony schvalovacích procesů.
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek</param>
        /// <returns>Odpoved</returns>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflvsrf_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            // This DTO is passed to MakeDetailResponse and read again further down, so the later
            // HasValue checks on its key fields see whatever that call left in it.
            GWflvsrf dtoWflvsrf = new GWflvsrf();

            // Unlike most entities here, this call passes a list of extra field names; the
            // entities without that list pass null.
            GDetailResponse<TDtoResp, TDtoReq> resp = (GDetailResponse<TDtoResp, TDtoReq>)MakeDetailResponse(a_pozadavek, dtoWflvsrf, new List<string> { "ixs_fun_txt", "ixs_ssa_txt", "ixs_sro_txt" }, null);
            // Vytvoreni prav
            resp.data_right = Make_DataAccessRight((short)GGincobjEnumShort.Wflsssa);
            // Vytvoreni plneho detailu
            GFunkceSchvalovaciSablonyEpkDto dtoMain = resp.detail_full_data as GFunkceSchvalovaciSablonyEpkDto;
            // Defaults are applied only when the form is opened for a new record and the full data
            // has the expected DTO type; otherwise the loaded values stay untouched.
            if (dtoMain != null && a_pozadavek.priz_new)
            {
                // Validity runs from the current server time to the same moment a hundred years
                // later. A date of 29 February maps to 28 February, because DateTime.AddYears does
                // that in non-leap target years.
                dtoMain.aktivita = new GInt16((short)100);
                dtoMain.dat_od = new GDateTime(DateTime.Now);
                dtoMain.dat_do = new GDateTime(DateTime.Now.AddYears(100));
            }
            // Povinnost a viditelnost
            resp.SetFieldsMandatory(false, new string[] { "dat_zmena,zmenu_prov,aktivita" });
            // For a new record the audit fields are hidden, since no change has been recorded yet;
            // for an existing record they stay visible but read-only.
            if (a_pozadavek.priz_new)
            {
                resp.SetFieldsVisible(false, new string[] { "dat_zmena,zmenu_prov" });
            }
            resp.SetFieldsReadOnly(true, new string[] { "dat_zmena,zmenu_prov" });
            // For an existing record the key fields and the start date are locked, because they
            // identify the row being edited.
            if (!a_pozadavek.priz_new)
            {
                resp.SetFieldsReadOnly(true, new string[] { "ixs_fun,ixs_ssa,ixs_sro,dat_od" });
            }
            else
            {
                resp.SetFieldsReadOnly(false, new string[] { "ixs_fun,ixs_ssa,ixs_sro,dat_od" });
                // The blanket unlock above comes first, so that only key fields the DTO already
                // holds get locked again. For example, if ixs_fun is prefilled and the other keys
                // are empty, only ixs_fun ends up read-only.
                if (dtoWflvsrf.ixs_fun.HasValue())
                { resp.SetFieldsReadOnly(true, new string[] { "ixs_fun" }); }
                if (dtoWflvsrf.ixs_ssa.HasValue())
                { resp.SetFieldsReadOnly(true, new string[] { "ixs_ssa" }); }
                if (dtoWflvsrf.ixs_sro.HasValue())
                { resp.SetFieldsReadOnly(true, new string[] { "ixs_sro" }); }
                if (dtoWflvsrf.dat_od.HasValue())
                { resp.SetFieldsReadOnly(true, new string[] { "dat_od" }); }
            }
            // The same method also serves as the rebuild callback after a save, so any change to
            // its flags also changes the form returned by Save_detail_wflvsrf_full.
            return (resp);
        }

        /// <summary>
        /// Metoda pro ulození detailu pro entitu WFLVSRF (funkce schvalovacích šablon). Detail obsahuje šablony schvalovacích procesů.
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek</param>
        /// <returns>Odpoved</returns>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflvsrf_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            // MainDto is shared instance state. It is reassigned here before anything else,
            // because SetValues, DbSave and GetPkValues all act on it.
            GWflvsrf dtoWflvsrf = new GWflvsrf();
            // Nastaveni DTO
            this.MainDto = dtoWflvsrf;
            // The flat detail_data fills the entity DTO. detail_full_data is used only for the
            // type and new-record checks below.
            this.MainDto.SetValues(a_pozadavek.detail_data);
            IGDtoForSave dtoForSave = a_pozadavek.detail_full_data as IGDtoForSave;
            if (dtoForSave != null)
            {
                // Both the duplicate check and DbSave run only inside this type check. If the full
                // data is not this save DTO type, nothing is written, and the method goes straight
                // to building the success response.
                if (a_pozadavek.detail_full_data is GFunkceSchvalovaciSablonyEpkDto)
                {
                    // A null or false NewRecord skips the existence test, so an update never trips
                    // the duplicate error.
                    if (dtoForSave.NewRecord.HasValue() && dtoForSave.NewRecord == true)
                    {
                        // The exception is thrown before DbSave, so a duplicate new record leaves
                        // the database untouched and the client gets a non-fatal error instead of
                        // a saved form.
                        if (dtoWflvsrf.DbTestExists())
                        {
                            throw new GNonFatalException(33000515, 33000004, new object[] { });
                        }
                    }

                    // GetPkValues is read only after this save, so the keys handed to the rebuild
                    // step are the ones MainDto holds once DbSave returns.
                    MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
                }
            }
            // Vrat odpoved
            return (GetSaveDetailSuccessResponse(Make_detail_wflvsrf_full, a_pozadavek, MainDto.GetPkValues()));
        }

        /// <summary>
        /// Metoda pro vytvoření detailu entity WFLSSRO (role schvalovacích šablon). Detail obsahuje role schvalovacích šablon.
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek</param>
        /// <returns>Odpoved</returns>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflssro_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflssro dtoWflssro = new GWflssro();

            GDetailResponse<TDtoResp, TDtoReq> resp = (GDetailResponse<TDtoResp, TDtoReq>)MakeDetailResponse(a_pozadavek, dtoWflssro, null, null);
            // Vytvoreni plneho detailu
            GSchvalovaciRoleEpkReadDto dtoMain = resp.detail_full_data as GSchvalovaciRoleEpkReadDto;
            // A new role gets activity 100 and the current GpcIco value, so its ico is set before
            // the user can edit anything; the ico field is then made read-only below.
            if (dtoMain != null && a_pozadavek.priz_new)
            {
                dtoMain.aktivita = new GInt16((short)100);
                dtoMain.ico = new GString(GpcIco);
            }
            // Rights come from the entity DTO's ico, compared against GpcIco, and are combined
            // with the rights MakeDetailResponse already put on the response.
            resp.data_right = Make_DataAccessRightByIco((string)dtoWflssro.ico, GpcIco, resp.data_right);

            // Povinnost a viditelnost
            resp.SetFieldsMandatory(false, new string[] { "dat_zmena,zmenu_prov,aktivita" });
            if (a_pozadavek.priz_new)
            {
                resp.SetFieldsVisible(false, new string[] { "dat_zmena,zmenu_prov" });
            }
            resp.SetFieldsReadOnly(true, new string[] { "dat_zmena,zmenu_prov,ico" });
            // The role key is shown and required only for an existing record. For a new one it is
            // hidden and optional, yet it is still editable in both cases.
            resp.SetFieldsVisible(!a_pozadavek.priz_new, new string[] { "ixs_sro" });
            resp.SetFieldsMandatory(!a_pozadavek.priz_new, new string[] { "ixs_sro" });
            resp.SetFieldsReadOnly(false, new string[] { "ixs_sro" });
            return (resp);
        }

        /// <summary>
        /// Metoda pro ulození detailu pro entitu WFLSSRO (role schvalovacích šablon). Detail obsahuje role schvalovacích šablon.
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek</param>
        /// <returns>Odpoved</returns>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflssro_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            // No duplicate test is made for this entity; the request values are saved straight
            // away in the mode given by detail_rezim.
            GWflssro dtoWflssro = new GWflssro();
            // Nastaveni DTO
            this.MainDto = dtoWflssro;
            this.MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            // Vrat odpoved
            return (GetSaveDetailSuccessResponse(Make_detail_wflssro_full, a_pozadavek, MainDto.GetPkValues()));
        }

        /// <summary>
        /// Metoda pro vytvoření detailu entity WFLSSSA (šablona schvalovacího procesu). Detail obsahuje šablonu schvalovacího procesu, dále lze doplňovat skupiny funkcí, krajovost rodného čísla vstupující v cestě procesu a jednotlivé úkony.
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek</param>
        /// <returns>Odpoved</returns>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflsssa_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflsssa dtoWflsssa = new GWflsssa();

            GDetailResponse<TDtoResp, TDtoReq> resp = (GDetailResponse<TDtoResp, TDtoReq>)MakeDetailResponse(a_pozadavek, dtoWflsssa, null, null);
            // Vytvoreni plneho detailu
            GSchvalovaciSablonaEpkReadDto dtoMain = resp.detail_full_data as GSchvalovaciSablonaEpkReadDto;
            // A new template starts active with the caller's ico. It is valid from now for a
            // hundred years, and the four state and type fields start at zero.
            if (dtoMain != null && a_pozadavek.priz_new)
            {
                dtoMain.aktivita = new GInt16((short)100);
                dtoMain.ico = new GString(GpcIco);
                dtoMain.dat_od = new GDateTime(DateTime.Now);
                dtoMain.dat_do = new GDateTime(DateTime.Now.AddYears(100));
                dtoMain.ktg_typ = new GInt16((short)0);
                dtoMain.var_proc = new GInt16((short)0);
                dtoMain.krg_rsp = new GInt16((short)0);
                dtoMain.stav_schvproc = new GInt16((short)0);
            }
            resp.SetFieldsMandatory(false, new string[] { "dat_zmena,zmenu_prov,aktivita" });
            if (a_pozadavek.priz_new)
            {
                resp.SetFieldsVisible(false, new string[] { "dat_zmena,zmenu_prov" });
            }
            resp.SetFieldsReadOnly(true, new string[] { "dat_zmena,zmenu_prov,ico" });
            // As with roles, the template key is hidden and optional when creating and becomes
            // visible and required once the record exists.
            resp.SetFieldsVisible(!a_pozadavek.priz_new, new string[] { "ixs_ssa" });
            resp.SetFieldsMandatory(!a_pozadavek.priz_new, new string[] { "ixs_ssa" });
            // This comes after the preset dates, so both validity dates stay optional even though
            // a new record already has them filled in.
            resp.SetFieldsMandatory(false, new string[] { "dat_od,dat_do" });
            resp.SetFieldsReadOnly(false, new string[] { "ixs_ssa" });
            return (resp);
        }

        /// <summary>
        /// Metoda pro ulození detailu pro entitu WFLSSSA (šablona schvalovacího procesu). Detail obsahuje šablonu schvalovacího procesu, dále lze doplňovat skupiny funkcí, krajovost rodného čísla vstupující v cestě procesu a jednotlivé úkony.
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek</param>
        /// <returns>Odpoved</returns>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflsssa_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            // The template is saved without any existence check, unlike WFLVSRF and SZRVARO.
            GWflsssa dtoWflsssa = new GWflsssa();
            // Nastaveni DTO
            this.MainDto = dtoWflsssa;
            this.MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            // Vrat odpoved
            return (GetSaveDetailSuccessResponse(Make_detail_wflsssa_full, a_pozadavek, MainDto.GetPkValues()));
        }

        /// <summary>
        /// Metoda pro vytvoření detailu entity WFLDSSA (úkony schvalovacích šablon). Detail obsahuje úkony schvalovacích procesů.
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek</param>
        /// <returns>Odpoved</returns>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wfldssa_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GWfldssa dtoWfldssa = new GWfldssa();

            // The extra field list here names the template text and the row number within the
            // template, and both get key handling below.
            GDetailResponse<TDtoResp, TDtoReq> resp = (GDetailResponse<TDtoResp, TDtoReq>)MakeDetailResponse(a_pozadavek, dtoWfldssa, new List<string> { "ixs_ssa_txt", "radek_sab" }, null);
            // Vytvoreni plneho detailu
            bool typPozadavkuVyzadujeAtributyJakoUlozZprav = false;
            // The flag stays false whenever the full data is missing or of another type, which
            // leaves priz_fikce_vyrizen read-only.
            GSchvalovaciSablonaEpkUkonyDto dtoMain = resp.detail_full_data as GSchvalovaciSablonaEpkUkonyDto;
            if (dtoMain != null)
            {
                if (a_pozadavek.priz_new)
                {
                    dtoMain.aktivita = new GInt16((short)100);
                    dtoMain.sch_pov = new GInt16((short)0);
                    dtoMain.sch_uroven = new GInt16((short)0);
                    // New steps default to request type 10, which is not one of the types that
                    // unlock priz_fikce_vyrizen, so a fresh form shows it read-only.
                    dtoMain.typ_pozad_pod = new GInt16((short)10);
                    dtoMain.dnu_pozad = new GInt16((short)0);
                    dtoMain.priz_den_poz_prac = new GInt16((short)0);
                    dtoMain.priz_edit_termin = new GInt16((short)0);
                    dtoMain.priz_opak = new GInt16((short)0);
                    dtoMain.priz_opa = new GInt16((short)0);
                    // The default ixs_dpo is a fixed key string, used as given.
                    dtoMain.ixs_dpo = new GString("0000AW40000I");
                    dtoMain.stav_schvproc = new GInt16((short)0);

                    // Pro novy zaznam se tato polozka nezobrazuje.
                    resp.SetFieldsVisible(false, new string[] { "radek_sab" });
                }
                // Only request types 20, 40 and 50 make priz_fikce_vyrizen editable. A loaded step
                // with type 40 therefore gets it unlocked, while type 10 or an empty type keeps it
                // locked.
                if (dtoMain.typ_pozad_pod == new GInt16((short)20)
                    || dtoMain.typ_pozad_pod == new GInt16((short)40)
                    || dtoMain.typ_pozad_pod == new GInt16((short)50))
                {
                    typPozadavkuVyzadujeAtributyJakoUlozZprav = true;
                }
            }

            // Povinnost a viditelnost
            resp.SetFieldsReadOnly(!typPozadavkuVyzadujeAtributyJakoUlozZprav, new string[] { "priz_fikce_vyrizen" });
            resp.SetFieldsMandatory(false, new string[] { "dat_zmena,zmenu_prov,aktivita" });
            // ixs_sro is required for every step, new or existing, unlike the role form where it
            // is required only after creation.
            resp.SetFieldsMandatory(true, new string[] { "ixs_sro" });
            if (a_pozadavek.priz_new)
            {
                resp.SetFieldsVisible(false, new string[] { "dat_zmena,zmenu_prov" });
            }
            resp.SetFieldsReadOnly(true, new string[] { "dat_zmena,zmenu_prov" });
            if (!a_pozadavek.priz_new)
            {
                resp.SetFieldsReadOnly(true, new string[] { "ixs_ssa,radek_sab" });
            }
            else
            {
                // The template key and the row are unlocked first and then relocked one by one if
                // the DTO already carries them. This keeps a preset template or row fixed when a
                // step is added from a known context.
                resp.SetFieldsReadOnly(false, new string[] { "ixs_ssa,radek_sab" });
                if (dtoWfldssa.ixs_ssa.HasValue())
                { resp.SetFieldsReadOnly(true, new string[] { "ixs_ssa" }); }
                if (dtoWfldssa.radek_sab.HasValue())
                { resp.SetFieldsReadOnly(true, new string[] { "radek_sab" }); }
            }
            return (resp);
        }

        /// <summary>
        /// Metoda pro ulození detailu pro entitu WFLDSSA (úkony schvalovacích šablon). Detail obsahuje úkony  schvalovacích procesů.
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek</param>
        /// <returns>Odpoved</returns>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wfldssa_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            // The step is saved without a duplicate check, and the form is then rebuilt through
            // Make_detail_wfldssa_full using the saved keys.
            GWfldssa dtoWfldssa = new GWfldssa();
            // Nastaveni DTO
            this.MainDto = dtoWfldssa;
            this.MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            // Vrat odpoved
            return (GetSaveDetailSuccessResponse(Make_detail_wfldssa_full, a_pozadavek, MainDto.GetPkValues()));
        }

        /// <summary>
        /// Metoda pro vytvoření detailu entity GINSSFU (skupiny funkci). Detail obsahuje skupiny funkcí.
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek</param>
        /// <returns>Odpoved</returns>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginssfu_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinssfu dtoGinssfu = new GGinssfu();

            GDetailResponse<TDtoResp, TDtoReq> resp = (GDetailResponse<TDtoResp, TDtoReq>)MakeDetailResponse(a_pozadavek, dtoGinssfu, null, null);
            // Vytvoreni plneho detailu
            GSkupinaFunkciReadDto dtoMain = resp.detail_full_data as GSkupinaFunkciReadDto;
            if (dtoMain != null && a_pozadavek.priz_new)
            {
                dtoMain.aktivita = new GInt16((short)100);
            }
            // Povinnost a viditelnost
            resp.SetFieldsMandatory(false, new string[] { "dat_zmena,zmenu_prov,aktivita" });
            if (a_pozadavek.priz_new)
            {
                resp.SetFieldsVisible(false, new string[] { "dat_zmena,zmenu_prov" });
            }
            resp.SetFieldsReadOnly(true, new string[] { "dat_zmena,zmenu_prov" });
            // The function-group key follows the same pattern: hidden and optional for a new
            // record, shown and required for an existing one, and editable either way.
            resp.SetFieldsVisible(!a_pozadavek.priz_new, new string[] { "ixs_sfu" });
            resp.SetFieldsMandatory(!a_pozadavek.priz_new, new string[] { "ixs_sfu" });
            resp.SetFieldsReadOnly(false, new string[] { "ixs_sfu" });
            return (resp);
        }

        /// <summary>
        /// Metoda pro ulození detailu pro entitu GINSSFU (skupiny funkci). Detail obsahuje skupiny funkcí.
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek</param>
        /// <returns>Odpoved</returns>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginssfu_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            // Saving a function group is a plain copy and save of the request values into MainDto.
            GGinssfu dtoGinssfu = new GGinssfu();
            // Nastaveni DTO
            this.MainDto = dtoGinssfu;
            this.MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            // Vrat odpoved
            return (GetSaveDetailSuccessResponse(Make_detail_ginssfu_full, a_pozadavek, MainDto.GetPkValues()));
        }


        /// <summary>
        /// Metoda pro vytvoření detailu entity SZRVARO (povolené funkce agend uživatelských rolí)
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek</param>
        /// <returns>Odpoved</returns>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_szrvaro_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GSzrvaro dtoSzrvaro = new GSzrvaro();

            // Rights are built from the Ginsfun object code instead of from the record.
            GDetailResponse<TDtoResp, TDtoReq> resp = (GDetailResponse<TDtoResp, TDtoReq>)MakeDetailResponse(a_pozadavek, dtoSzrvaro, new List<string> { "ixs_fun_txt", "agenda" }, null);
            // Vytvoreni prav
            resp.data_right = Make_DataAccessRight(GGincobjEnumShort.Ginsfun.Value);
            // Vytvoreni plneho detailu
            GAdmAgendaFunkceReadDto dtoMain = resp.detail_full_data as GAdmAgendaFunkceReadDto;
            if (dtoMain != null && a_pozadavek.priz_new)
            {
                dtoMain.aktivita = new GInt16((short)100);
            }

            // When IsPovolenaEvidenceOP returns false, the s_prist_aiseop field is hidden for both
            // new and existing records, whatever later calls set for other fields.
            if (!dtoSzrvaro.IsPovolenaEvidenceOP())
            {
                resp.SetFieldsVisible(false, new string[] { "s_prist_aiseop" });
            }

            // Povinnost a viditelnost
            resp.SetFieldsMandatory(false, new string[] { "dat_zmena,zmenu_prov,aktivita" });
            if (a_pozadavek.priz_new)
            {
                resp.SetFieldsVisible(false, new string[] { "dat_zmena,zmenu_prov" });
            }
            resp.SetFieldsReadOnly(true, new string[] { "dat_zmena,zmenu_prov" });
            // The function and agenda keys together identify the row. They are locked for an
            // existing record, and for a new one they are locked only if the DTO already holds
            // them.
            if (!a_pozadavek.priz_new)
            {
                resp.SetFieldsReadOnly(true, new string[] { "ixs_fun,agenda" });
            }
            else
            {
                resp.SetFieldsReadOnly(false, new string[] { "ixs_fun,agenda" });
                if (dtoSzrvaro.ixs_fun.HasValue())
                { resp.SetFieldsReadOnly(true, new string[] { "ixs_fun" }); }
                if (dtoSzrvaro.agenda.HasValue())
                { resp.SetFieldsReadOnly(true, new string[] { "agenda" }); }
            }
            return (resp);
        }

        /// <summary>
        /// Metoda pro ulození detailu pro entitu SZRVARO (povolené funkce agend uživatelských rolí)
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek</param>
        /// <returns>Odpoved</returns>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_szrvaro_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GSzrvaro dtoSzrvaro = new GSzrvaro();
            // Nastaveni DTO
            this.MainDto = dtoSzrvaro;
            this.MainDto.SetValues(a_pozadavek.detail_data);
            IGDtoForSave dtoForSave = a_pozadavek.detail_full_data as IGDtoForSave;
            // The conditions short-circuit left to right, so DbTestExists queries the database
            // only for a new record whose full data is the agenda-role save DTO.
            if (dtoForSave != null &&
                a_pozadavek.detail_full_data is GAdmAgendovaRoleFunkceSaveDto &&
                dtoForSave.NewRecord.HasValue() && dtoForSave.NewRecord == true && dtoSzrvaro.DbTestExists())
            {
                // The throw comes before DbSave, so an existing function–agenda pair is rejected
                // without being overwritten.
                throw new GNonFatalException(33000414, 33000004, new object[] { });
            }
            // Unlike WFLVSRF, the save here runs whatever type the full data has; only the
            // duplicate test depends on it.
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            // Vrat odpoved
            return (GetSaveDetailSuccessResponse(Make_detail_szrvaro_full, a_pozadavek, MainDto.GetPkValues()));
        }
    }
}
