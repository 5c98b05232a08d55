/*
 * Builds the detail form response for GGincevn records and saves edits to them, as two private
 * members of the partial generic detail factory. Make_detail_gincevn_full wraps a new GGincevn in
 * a response through MakeDetailResponse and rejects requests for a new record with a non-fatal
 * exception. It then marks the change-tracking fields optional and locks the category, date and
 * change fields. Save_detail_gincevn_full fills the entity from the request, stores it through
 * MainDto, and passes Make_detail_gincevn_full with the saved key values to
 * GetSaveDetailSuccessResponse, so the reply is rebuilt under the same form rules.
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
        #region Private method Make_detail_gincevn_full

        /// <summary>
        /// Metoda, která předpokládá v databázi načtené data a naplní je do response.
        /// </summary>
        /// <param name="a_pozadavek"></param>
        /// <returns></returns>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_gincevn_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGincevn l_detail = new GGincevn();

            // GGincevnDto.MD_KTG_EVN_TXT is the only extra field name passed to
            // MakeDetailResponse, and the last argument is null.
            GDetailResponse<TDtoResp, TDtoReq> l_response = MakeDetailResponse(a_pozadavek, l_detail,
                new System.Collections.Generic.List<string> { GGincevnDto.MD_KTG_EVN_TXT }, null);

            // The check runs after the response is built, so a new-record request still goes
            // through MakeDetailResponse before it is rejected. Records of this kind cannot be
            // created from this form.
            if (a_pozadavek.priz_new)
            {
                throw new GNonFatalException(MsgCodes.MSG33000832, MsgCodes.RES33000260);
            }

            #region Detail mandatory
            // The three names go in as one comma-separated string.
            l_response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            #endregion Detail mandatory

            #region Detail visible and read onlys     
            // The constants are joined with ',' into a single list, so all nine fields are locked
            // in both new and edit mode.
            l_response.SetFieldsReadOnly(true, GGincevnDto.MD_KTG_EVN + ',' + GGincevnDto.MD_KTG_EVN_TXT + ',' + GGincevnDto.MD_DAT_DO + ',' + GGincevnDto.MD_DAT_DO_EXP + ',' + GGincevnDto.MD_DAT_DO_PRN + ',' + GGincevnDto.MD_DAT_DO_XML + ',' + GGincevnDto.MD_DAT_DO_EVN + ',' + GGincevnDto.MD_DAT_ZMENA + ',' + GGincevnDto.MD_ZMENU_PROV);
            #endregion Detail visible and read onlys     

            return l_response;
        }

        #endregion Private method Make_detail_gincevn_full
        #region Private method Save_detail_gincevn_full

        /// <summary>
        /// Metoda, která zpracuje požadavek na uložení dat do databáze a vrátí odpověď.
        /// </summary>
        /// <param name="a_pozadavek">Požadavek na uložení dat.</param>
        /// <returns>Odpověď formuláře.</returns>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_gincevn_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGincevn l_detail = new GGincevn();
            // MainDto is set before SetValues and DbSave, so GetPkValues below reads the key from
            // the same object that was saved.
            this.MainDto = l_detail;
            this.MainDto.SetValues(a_pozadavek.detail_data);
            this.MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            // The success response calls Make_detail_gincevn_full again, and on a save that call
            // cannot hit the new-record exception only if the save request is not flagged as new.
            return GetSaveDetailSuccessResponse(Make_detail_gincevn_full, a_pozadavek, this.MainDto.GetPkValues());
        }

        #endregion Private method Save_detail_gincevn_full
    }
}
