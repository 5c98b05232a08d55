/*
 * Builds and saves the detail form for GGinvsfu records, which the response carries as
 * GSkupinaFunkciOpravneniDto. Make_detail_ginvsfu_full gets the response from MakeDetailResponse
 * with three text fields, takes rights for the Ginssfu object, and starts a new record as active.
 * Three key fields (ixs_fun, ixs_sfu, typ_prist_sfu) are locked when editing. For a new record
 * each one stays editable only while the entity holds no value for it. Save_detail_ginvsfu_full
 * rejects a new record whose key already exists, saves through MainDto when the full data allows
 * it, and returns a reply rebuilt by Make_detail_ginvsfu_full.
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
        #region Private method Make_detail_ginvsfu_full

        /// <summary>
        /// Metoda, která předpokládá v databázi načtené data a naplní je do response.
        /// </summary>
        /// <param name="a_pozadavek"></param>
        /// <returns></returns>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginvsfu_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinvsfu l_detail = new GGinvsfu();

            // The extra names are the text fields of the function, the function group and the
            // access type.
            GDetailResponse<TDtoResp, TDtoReq> l_response = MakeDetailResponse(a_pozadavek, l_detail,
                new System.Collections.Generic.List<string> { GGinvsfuDto.MD_IXS_FUN_TXT, GGinvsfuDto.MD_IXS_SFU_TXT,GGinvsfuDto.MD_TYP_PRIST_SFU_TXT }, null);

            // Access rights come from the Ginssfu object value and overwrite the data_right that
            // MakeDetailResponse produced.
            l_response.data_right = Make_DataAccessRight(GGincobjEnumShort.Ginssfu.Value);

            // A failed cast leaves l_dto null, and the aktivita default of 100 is then not
            // applied.
            GSkupinaFunkciOpravneniDto l_dto = l_response.detail_full_data as GSkupinaFunkciOpravneniDto;
            if (l_dto != null && a_pozadavek.priz_new)
            {
                //nový záznam se zakládá vždy jako aktivní.
                l_dto.aktivita = 100;
            }

            #region Detail mandatory
            l_response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            #endregion Detail mandatory

            #region Detail visible and read onlys     
            if (a_pozadavek.priz_new)
            {
                // Change date and author are hidden for a new record but stay visible when
                // editing.
                l_response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            l_response.SetFieldsReadOnly(true, GGindsfuDto.MD_DAT_ZMENA + ',' + GGindsfuDto.MD_ZMENU_PROV);

            //editace
            if (!a_pozadavek.priz_new)
            {
                // When editing, all three key fields are locked together, so the row's identity
                // cannot change.
                l_response.SetFieldsReadOnly(true, GGinvsfuDto.MD_IXS_FUN + ',' + GGinvsfuDto.MD_IXS_SFU + ',' + GGinvsfuDto.MD_TYP_PRIST_SFU);
            }
            else
            {
                // All three are unlocked, then each one already set on the entity is relocked. For
                // example, ixs_fun and typ_prist_sfu set with ixs_sfu empty leaves only ixs_sfu
                // editable.
                l_response.SetFieldsReadOnly(false, GGinvsfuDto.MD_IXS_FUN + ',' + GGinvsfuDto.MD_IXS_SFU + ',' + GGinvsfuDto.MD_TYP_PRIST_SFU);
                if (((IGDbType)l_detail.ixs_fun).HasValue())
                {
                    l_response.SetFieldsReadOnly(true, GGinvsfuDto.MD_IXS_FUN);
                }
                if (((IGDbType)l_detail.ixs_sfu).HasValue())
                {
                    l_response.SetFieldsReadOnly(true, GGinvsfuDto.MD_IXS_SFU);
                }
                if (((IGDbType)l_detail.typ_prist_sfu).HasValue())
                {
                    l_response.SetFieldsReadOnly(true, GGinvsfuDto.MD_TYP_PRIST_SFU);
                }
            }
            #endregion Detail visible and read onlys 

            return l_response;
        }

        #endregion Private method Make_detail_ginvsfu_full
        #region Private method Save_detail_ginvsfu_full

        /// <summary>
        /// Metoda, která zpracuje požadavek na uložení dat do databáze a vrátí odpověď.
        /// </summary>
        /// <param name="a_pozadavek">Požadavek na uložení dat.</param>
        /// <returns>Odpověď formuláře.</returns>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginvsfu_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinvsfu l_detail = new GGinvsfu();
            this.MainDto = l_detail;
            this.MainDto.SetValues(a_pozadavek.detail_data);
            // If the full data is not IGDtoForSave, neither the duplicate test nor DbSave runs,
            // and the success response is still returned.
            IGDtoForSave l_dto_for_save = a_pozadavek.detail_full_data as IGDtoForSave;
            if (l_dto_for_save != null)
            {
                // Only an explicit NewRecord of true triggers the existence test. Null or false
                // goes straight to saving.
                if (l_dto_for_save.NewRecord.HasValue() && l_dto_for_save.NewRecord == true)
                {
                    //testuju existenci starý.
                    if (l_detail.DbTestExists())
                    {
                        // A matching row already exists, so saving stops with a non-fatal message
                        // and nothing is written.
                        throw new GNonFatalException(MsgCodes.MSG33000501, MsgCodes.RES33000004);
                    }
                }
                this.MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            // The reply is rebuilt by Make_detail_ginvsfu_full for the saved record's key values.
            return GetSaveDetailSuccessResponse(Make_detail_ginvsfu_full, a_pozadavek, this.MainDto.GetPkValues());
        }

        #endregion Private method Save_detail_ginvsfu_full
    }
}
