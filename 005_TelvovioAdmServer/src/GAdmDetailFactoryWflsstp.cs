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
        #region Private method Make_detail_wflsstp_full

        /// <summary>
        /// Metoda, která předpokládá v databázi načtené data a naplní je do response.
        /// </summary>
        /// <param name="a_pozadavek"></param>
        /// <returns></returns>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflsstp_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflsstp l_detail = new GWflsstp();

            // No field is excluded from formatting for this entity.
            GDetailResponse<TDtoResp, TDtoReq> l_response = MakeDetailResponse(a_pozadavek, l_detail,
                null, null);

            // Aktivita 100 is the value these forms use for a new active record.
            GStupenSchvaleniEpkReadDto l_dto = l_response.detail_full_data as GStupenSchvaleniEpkReadDto;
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
                l_response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            l_response.SetFieldsReadOnly(true, GWflsstpDto.MD_DAT_ZMENA + ',' + GWflsstpDto.MD_ZMENU_PROV);

            //editace
            l_response.SetFieldsVisible(!a_pozadavek.priz_new, GWflsstpDto.MD_STAV_SCHVPROC);
            // Approval-process state is shown and required only on an existing record; a new one
            // starts without it.
            l_response.SetFieldsMandatory(!a_pozadavek.priz_new, GWflsstpDto.MD_STAV_SCHVPROC);
            #endregion Detail visible and read onlys     

            return l_response;
        }

        #endregion Private method Make_detail_wflsstp_full
        #region Private method Save_detail_wflsstp_full

        /// <summary>
        /// Metoda, která zpracuje požadavek na uložení dat do databáze a vrátí odpověď.
        /// </summary>
        /// <param name="a_pozadavek">Požadavek na uložení dat.</param>
        /// <returns>Odpověď formuláře.</returns>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflsstp_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflsstp l_detail = new GWflsstp();
            this.MainDto = l_detail;
            this.MainDto.SetValues(a_pozadavek.detail_data);
            // No duplicate check here; DbSave alone handles the mode given by detail_rezim.
            this.MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDetailSuccessResponse(Make_detail_wflsstp_full, a_pozadavek, this.MainDto.GetPkValues());
        }

        #endregion Private method Save_detail_wflsstp_full
    }
}
