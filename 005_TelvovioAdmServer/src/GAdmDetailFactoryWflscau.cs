/*
 * Builds a mostly read-only detail form for certificate authority records (GWflscau), which the
 * response carries as GCertifikacniAutoritaReadDto, and saves them. For an existing record,
 * Make_detail_wflscau_full copies the certificate file, its type and several text fields from the
 * entity into the DTO. Creating through the form is always denied. Writing is denied when
 * priz_eu_tsl is 1. Nearly every field is locked, and only aktivita and priz_akr are reopened when
 * priz_eu_tsl is 0. Save_detail_wflscau_full sets the values, calls DbSave and rebuilds the reply
 * with Make_detail_wflscau_full.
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
        #region Private method Make_detail_wflscau_full

        /// <summary>
        /// Metoda, která předpokládá v databázi načtené data a naplní je do response.
        /// </summary>
        /// <param name="a_pozadavek"></param>
        /// <returns></returns>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflscau_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflscau l_detail = new GWflscau();

            // MD_JMENO is the only extra field name handed to MakeDetailResponse.
            GDetailResponse<TDtoResp, TDtoReq> l_response = MakeDetailResponse(a_pozadavek, l_detail,
                new System.Collections.Generic.List<string> { GWflscauDto.MD_JMENO}, null);

            if (!a_pozadavek.priz_new)
            {
                GCertifikacniAutoritaReadDto l_dto = l_response.detail_full_data as GCertifikacniAutoritaReadDto;
                // The values below are copied only when the full data has this read DTO type. With
                // another type, these fields are not filled.
                if (l_dto != null)
                {
                    #region  Načtu texty cizích klíčů a formátované texty přidám zvlášť do Dto.
                    // The certificate file content and its type are taken from the entity, not
                    // from what MakeDetailResponse put into the DTO.
                    l_dto.typ_souboru_cert = l_detail.typ_souboru_cert;
                    l_dto.file_content = l_detail.file_content;
                    #endregion  Načtu texty cizích klíčů a formátované texty přidám zvlášť do Dto.                                  

                    #region metatext
                    l_dto.priz_akr_txt = l_detail.priz_akr_txt;
                    l_dto.aktivita_txt = l_detail.aktivita_txt;
                    l_dto.zmenu_prov_txt = l_detail.zmenu_prov_txt;
                    l_dto.ixs_cau_nad_txt = l_detail.ixs_cau_nad_txt;
                    l_dto.priz_eu_tsl_txt = l_detail.priz_eu_tsl_txt;
                    #endregion metatext

                }
            }

            // Create is turned off on every call, for new records and edits alike, and the Czech
            // reason says the record can only be imported from a CER file.
            l_response.data_right.Create = false;
            l_response.data_right.CreateReason = "Tento subjekt lze pouze importovat z CER souboru.";

            // Only a value of exactly 1 blocks writing. Any other value leaves Write as data_right
            // already had it.
            if (l_detail.priz_eu_tsl == 1)
            {
                l_response.data_right.Write = false;
                l_response.data_right.WriteReason = "Tato certifikační autorita je načtaná z webu EU a proto se její parametry nesmí dodatečně editovat.";
            }

            #region Detail mandatory
            l_response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            #endregion Detail mandatory

            #region Detail visible and read onlys
            if (a_pozadavek.priz_new)
            {
                l_response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            // The whole field list is locked first, and the later calls reopen selected fields
            // against this baseline.
            l_response.SetFieldsReadOnly(true, "ixs_cau,jmeno,stat,ulice,obec,firma,utvar,email,id_cert,otisk,poznamka,dat_od,dat_do,priz_akr,aktivita,dat_zmena,zmenu_prov,adresa,tel,ixs_esu,typ_cert,status,ixs_cau_nad,priz_eu_tsl,ixs_cau_next");

            //editace
            if (!a_pozadavek.priz_new)
            {
                l_response.SetFieldsReadOnly(true, "ixs_cau");
            }
            else
            {
                // For a new record ixs_cau is unlocked and then relocked when the entity already
                // holds a value. When editing it stays locked.
                l_response.SetFieldsReadOnly(false, "ixs_cau");
                if (((IGDbType)l_detail.ixs_cau).HasValue())
                {
                    l_response.SetFieldsReadOnly(true, "ixs_cau");
                }
            }

            // An exact 0 reopens aktivita and priz_akr. With 1, or any other value, they stay
            // locked with the rest.
            if (l_detail.priz_eu_tsl == 0)
            {
                l_response.SetFieldsReadOnly(false, "aktivita,priz_akr");
            }
            #endregion Detail visible and read onlys

            return l_response;
        }

        #endregion Private method Make_detail_wflscau_full
        #region Private method Save_detail_wflscau_full

        /// <summary>
        /// Metoda, která zpracuje požadavek na uložení dat do databáze a vrátí odpověď.
        /// </summary>
        /// <param name="a_pozadavek">Požadavek na uložení dat.</param>
        /// <returns>Odpověď formuláře.</returns>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflscau_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflscau l_detail = new GWflscau();
            l_detail.SetValues(a_pozadavek.detail_data);
            // Whatever DbSave does with the edited values, the reply comes from
            // Make_detail_wflscau_full for the saved key, so the same locks and rights are applied
            // again.
            l_detail.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDetailSuccessResponse(Make_detail_wflscau_full, a_pozadavek, l_detail.GetPkValues());
        }

        #endregion Private method Save_detail_wflscau_full
    }
}
