/*
 * Builds and saves the detail form for GGindsfu records, which the response carries as
 * GSkupinaFunkciClenDto. Make_detail_gindsfu_full gets the response from MakeDetailResponse, takes
 * access rights for the Ginssfu object, and starts a new record as active. It then sets field
 * rules that differ between a new record and an edit. For a new record the two key fields stay
 * editable only while the entity holds no value for them. Save_detail_gindsfu_full refuses a new
 * record whose key already exists, saves through MainDto, and rebuilds the reply with
 * Make_detail_gindsfu_full.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Obecná továrna pro detailní data.
    /// </summary>
    /// <typeparam name="TDtoResp">DTO response.</typeparam>
    /// <typeparam name="TDtoReq">DTO request.</typeparam>
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory
        where TDtoResp : class, IGDto, new()
        where TDtoReq : class, IGDto, new()
    {
        #region Private method Make_detail_gindsfu_full

        /// <summary>
        /// Metoda, která předpokládá v databázi načtené data a naplní je do response.
        /// </summary>
        /// <param name="a_pozadavek"></param>
        /// <returns></returns>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_gindsfu_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGindsfu l_detail = new GGindsfu();

            GDetailResponse<TDtoResp, TDtoReq> l_response = MakeDetailResponse(a_pozadavek, l_detail,
                new System.Collections.Generic.List<string> { GGindsfuDto.MD_IXS_SFU_TXT, GGindsfuDto.MD_IXS_FUN_TXT }, null);

            // Rights come from Make_DataAccessRight for the Ginssfu object value and replace
            // whatever MakeDetailResponse put in data_right.
            l_response.data_right = Make_DataAccessRight(GGincobjEnumShort.Ginssfu.Value);

            // If the full data is another type, the as-cast yields null and the active default is
            // skipped.
            GSkupinaFunkciClenDto l_dto = l_response.detail_full_data as GSkupinaFunkciClenDto;
            if (l_dto != null && a_pozadavek.priz_new)
            {
                //nový záznam se zakládá vždy jako aktivní.
                l_dto.aktivita = 100;
            }

            #region Details Mandatory
            l_response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            #endregion Detail mandatory

            #region Detail visible and read onlys     
            if (a_pozadavek.priz_new)
            {
                l_response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            l_response.SetFieldsReadOnly(true, GGindsfuDto.MD_DAT_ZMENA + ',' + GGindsfuDto.MD_ZMENU_PROV);

            //editace
            if (!a_pozadavek.priz_new)
            {
                // When editing, both key fields are locked, so an existing row's identity cannot
                // be changed from the form.
                l_response.SetFieldsReadOnly(true, GGindsfuDto.MD_IXS_SFU + ',' + GGindsfuDto.MD_IXS_FUN);
            }
            else
            {
                // The fields are first unlocked, then each one the entity already holds is locked
                // again. For example, ixs_sfu with a value and ixs_fun empty leaves only ixs_fun
                // editable.
                l_response.SetFieldsReadOnly(false, GGindsfuDto.MD_IXS_SFU + ',' + GGindsfuDto.MD_IXS_FUN);
                if (((IGDbType)l_detail.ixs_sfu).HasValue())
                {
                    l_response.SetFieldsReadOnly(true, GGindsfuDto.MD_IXS_SFU);
                }
                if (((IGDbType)l_detail.ixs_fun).HasValue())
                {
                    l_response.SetFieldsReadOnly(true, GGindsfuDto.MD_IXS_FUN);
                }
            }
            #endregion Detail visible and read onlys      

            return l_response;
        }

        #endregion Private method Make_detail_gindsfu_full
        #region Private method Save_detail_gindsfu_full

        /// <summary>
        /// Metoda, která zpracuje požadavek na uložení dat do databáze a vrátí odpověď.
        /// </summary>
        /// <param name="a_pozadavek">Požadavek na uložení dat.</param>
        /// <returns>Odpověď formuláře.</returns>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_gindsfu_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGindsfu l_detail = new GGindsfu();
            this.MainDto = l_detail;
            this.MainDto.SetValues(a_pozadavek.detail_data);
            // When the full data does not implement IGDtoForSave, the existence check and DbSave
            // are both skipped, and the method still returns the success response.
            IGDtoForSave l_dto_for_save = a_pozadavek.detail_full_data as IGDtoForSave;
            if (l_dto_for_save != null)
            {
                // NewRecord must both have a value and be true. Null or false skips the duplicate
                // check and goes straight to DbSave.
                if (l_dto_for_save.NewRecord.HasValue() && l_dto_for_save.NewRecord == true)
                {
                    //testuju existenci starý.
                    if (l_detail.DbTestExists())
                    {
                        // A row with the same key already exists, so the save stops with a
                        // non-fatal message before anything is written.
                        throw new GNonFatalException(MsgCodes.MSG33000497, MsgCodes.RES33000004);
                    }
                }
                this.MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            // The primary key values of the saved entity select the record that
            // Make_detail_gindsfu_full shows in the reply.
            return GetSaveDetailSuccessResponse(Make_detail_gindsfu_full, a_pozadavek, this.MainDto.GetPkValues());
        }

        #endregion Private method Save_detail_gindsfu_full
    }
}
