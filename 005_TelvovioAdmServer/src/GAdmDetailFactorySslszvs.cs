/*
 * Builds and saves the detail form for GSslszvs records, carried as GAdmZpusobVyrizeniDto,
 * together with their child GSslvzvs rows keyed by ixs_tre and their external identifications. For
 * an existing record, Make_detail_sslszvs_full loads the active child rows through a named list
 * request, converts them into the strediska array, and fills externi_identifikace from the entity.
 * It also reworks access rights by ico when the database version check passes.
 * Save_detail_sslszvs_full writes the header first and then syncs the children. It writes new or
 * changed rows as active and deactivates server rows that the client no longer sends. Finally it
 * stores the external identifications and rebuilds the reply.
 */
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using System;
using System.Collections.Generic;
using System.Linq;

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
        #region Private method Make_detail_sslszvs_full

        /// <summary>
        /// Metoda, která předpokládá v databázi načtené data a naplní je do response.
        /// </summary>
        /// <param name="a_pozadavek"></param>
        /// <returns></returns>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_sslszvs_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GSslszvs l_detail = new GSslszvs();

            GDetailResponse<TDtoResp, TDtoReq> l_response = MakeDetailResponse(a_pozadavek, l_detail,
                new List<string> { GSslszvsDto.MD_ZP_VYRIZ_TXT }, null);

            if (!a_pozadavek.priz_new)
            {
                // Child rows are loaded only for an existing record and only when the full data
                // has this DTO type. Otherwise strediska and externi_identifikace keep whatever
                // MakeDetailResponse gave them.
                GAdmZpusobVyrizeniDto l_dto = l_response.detail_full_data as GAdmZpusobVyrizeniDto;
                if (l_dto != null)
                {
                    #region  Načtu strediska a vložím do Dto

                    GAdmDataListFactory l_adm_factory = new GAdmDataListFactory();
                    GDataListRequest<GZpusobVyrizeniStrediskoSpisovychUzluFilterEnum> l_request = new GDataListRequest<GZpusobVyrizeniStrediskoSpisovychUzluFilterEnum>();
                    // The two filters combine, so the list returns only rows whose zp_vyriz equals
                    // this record's and whose aktivita is Aktivni.
                    l_request.list_filters = new GFilter<GZpusobVyrizeniStrediskoSpisovychUzluFilterEnum>[]
                        {
                            new GFilter<GZpusobVyrizeniStrediskoSpisovychUzluFilterEnum>(
                                                                                            filterId: GZpusobVyrizeniStrediskoSpisovychUzluFilterEnum.zp_vyriz,
                                                                                            operato: OperatorEnum.Equals,
                                                                                            value: l_dto.zp_vyriz),
                            new GFilter<GZpusobVyrizeniStrediskoSpisovychUzluFilterEnum>(
                                                                                            filterId: GZpusobVyrizeniStrediskoSpisovychUzluFilterEnum.aktivita,
                                                                                            operato: OperatorEnum.Equals,
                                                                                            value: GGincaktEnum.Aktivni)
                        };

                    l_request.list_name = "seznam_sslszvs_one_sslvzvs_full";
                    // The list named "seznam_sslszvs_one_sslvzvs_full" is fetched through a
                    // separate GAdmDataListFactory instance.
                    GDataListResponse l_response_temp = l_adm_factory.GetDataListInternal(a_pozadavek: l_request);

                    // Each returned list row becomes a
                    // GZpusobVyrizeniStrediskoSpisovychUzluListDto, and the array replaces
                    // strediska on the response DTO.
                    l_dto.strediska = GAdmAppLogicFactory.ConvertFromListDataToDto<GZpusobVyrizeniStrediskoSpisovychUzluListDto>(list_data: l_response_temp.data_list.list_data).ToArray();

                    #endregion  Načtu strediska a vložím do Dto 

                    //Načtu externi identifikace a rozparsuji je
                    l_dto.externi_identifikace = l_detail.GetExterniIdentifikace(l_detail.zp_vyriz);
                }
            }

            // Only when ServerContext.TestMinDbVersion passes for these version arguments are
            // rights recomputed from the record's ico, GpcIco and the current data_right.
            // Otherwise data_right is left as MakeDetailResponse built it.
            if (this.ServerContext.TestMinDbVersion(386, 2, 30, 386, 3, 4))
            {
                l_response.data_right = this.Make_DataAccessRightByIco(l_detail.ico, this.GpcIco, l_response.data_right);
            }

            #region Detail mandatory
            // This overload takes each field name as a separate argument instead of one
            // comma-separated string.
            l_response.SetFieldsMandatory(false, "dat_zmena", "zmenu_prov", "aktivita");
            // The text of zp_vyriz and both flags must be filled in before the form can be saved.
            l_response.SetFieldsMandatory(true, "zp_vyriz_txt", "priz_cj_only", "priz_vycet");
            #endregion Detail mandatory

            #region Detail visible and read onlys
            if (a_pozadavek.priz_new)
            {
                l_response.SetFieldsVisible(false, "zp_vyriz,dat_zmena,zmenu_prov");
            }
            l_response.SetFieldsReadOnly(true, "zp_vyriz,ico,dat_zmena,zmenu_prov");
            #endregion Detail visible and read onlys

            return l_response;
        }

        #endregion Private method Make_detail_sslszvs_full
        #region Private method Save_detail_sslszvs_full

        /// <summary>
        /// Metoda, která zpracuje požadavek na uložení dat do databáze a vrátí odpověď.
        /// </summary>
        /// <param name="a_pozadavek">Požadavek na uložení dat.</param>
        /// <returns>Odpověď formuláře.</returns>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_sslszvs_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GSslszvs l_detail = new GSslszvs();
            // The header is saved before the child rows, which take l_detail.zp_vyriz as their
            // link.
            l_detail.SetValues(a_pozadavek.detail_data);
            l_detail.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            #region save items

            GAdmZpusobVyrizeniDto l_dto = a_pozadavek.detail_full_data as GAdmZpusobVyrizeniDto;
            // Null strediska skips the whole child sync and the external identifications. An empty
            // array instead deactivates every active child row.
            if (l_dto != null && l_dto.strediska != null)
            {
                // Loads the currently active child rows of this record, which are the baseline the
                // client list is compared with.
                List<GSslvzvsDto> l_povolena_strediska_serverove = base.DbLoad<GSslvzvsDto>(new GWhereBuilder(
                    new GWhere(GSslvzvsDto.MD_ZP_VYRIZ, OperatorEnum.Equals, l_detail.zp_vyriz), new GWhere(GSslvzvsDto.MD_AKTIVITA, OperatorEnum.Equals, GGincaktEnum.Aktivni)));

                // Both maps are keyed by ixs_tre. The first holds rows known to be stored. The
                // second starts with every active row and loses each ixs_tre the client sends, so
                // what remains gets deactivated. A duplicate ixs_tre among server rows makes Add
                // throw.
                Dictionary<string, GSslvzvsDto> l_poc_ulozenych = new Dictionary<string, GSslvzvsDto>();
                Dictionary<string, GSslvzvsDto> l_uz_ket_se_maji_deaktivovat = new Dictionary<string, GSslvzvsDto>();

                foreach (GSslvzvsDto d in l_povolena_strediska_serverove)
                {
                    l_poc_ulozenych.Add(d.ixs_tre, d);
                    l_uz_ket_se_maji_deaktivovat.Add(d.ixs_tre, d);
                }

                foreach (GZpusobVyrizeniStrediskoSpisovychUzluListDto l_strediska in l_dto.strediska)
                {
                    bool l_priznak_ulozeni = true;

                    if (l_poc_ulozenych.ContainsKey(l_strediska.ixs_tre) && (l_poc_ulozenych[l_strediska.ixs_tre].poznamka ?? string.Empty).Trim() == (l_strediska.poznamka ?? string.Empty).Trim())
                    {
                        l_priznak_ulozeni = false;
                    }
                    // For an ixs_tre already active on the server, IsDataChanged on the server and
                    // client value sets decides the flag. An unknown ixs_tre keeps true and is
                    // always written.
                    if (l_poc_ulozenych.ContainsKey(l_strediska.ixs_tre))
                    {
                        GSslvzvs l_server = new GSslvzvs();
                        GDbTypeDictionary l_server_data = l_poc_ulozenych[l_strediska.ixs_tre].GetValues();
                        GDbTypeDictionary l_clent_date = l_strediska.GetValues();
                        l_priznak_ulozeni = l_server.IsDataChanged(l_server_data, l_clent_date);
                    }

                    if (l_priznak_ulozeni)
                    {
                        // Each write sets only ixs_tre, zp_vyriz, poznamka and an active aktivita,
                        // in update mode.
                        GSslvzvs l_ulozit = new GSslvzvs();
                        l_ulozit.ixs_tre = l_strediska.ixs_tre;
                        l_ulozit.zp_vyriz = l_detail.zp_vyriz;
                        l_ulozit.poznamka = l_strediska.poznamka;
                        l_ulozit.aktivita = GGincaktEnum.Aktivni;
                        l_ulozit.DbSave(GRezimObjEnum.update);

                        // A newly saved ixs_tre is recorded, so a repeat of it later in the client
                        // list is compared with this row instead of being written again blind.
                        if (!l_poc_ulozenych.ContainsKey(l_strediska.ixs_tre))
                        {
                            l_poc_ulozenych.Add(l_strediska.ixs_tre, (GSslvzvsDto)l_ulozit.Dto);
                        }
                    }

                    // The client still lists this ixs_tre, so it is kept off the deactivation list
                    // whether or not it was rewritten.
                    if (l_uz_ket_se_maji_deaktivovat.ContainsKey(l_strediska.ixs_tre))
                    {
                        l_uz_ket_se_maji_deaktivovat.Remove(l_strediska.ixs_tre);
                    }
                }

                //deaktivuju zbyle
                foreach (System.Collections.Generic.KeyValuePair<string, GSslvzvsDto> l_item in l_uz_ket_se_maji_deaktivovat)
                {
                    // The deactivating write carries only the two key fields and Neaktivni, in
                    // update mode. It does not set poznamka.
                    GSslvzvs l_ulozit = new GSslvzvs();
                    l_ulozit.ixs_tre = l_item.Value.ixs_tre;
                    l_ulozit.zp_vyriz = l_item.Value.zp_vyriz;
                    l_ulozit.aktivita = GGincaktEnum.Neaktivni;
                    l_ulozit.DbSave(GRezimObjEnum.update);
                }

                // External identifications are stored after the child rows, for this record's
                // zp_vyriz, with false as the last argument.
                l_detail.SetExterniIdentifikace(l_dto.externi_identifikace, l_detail.zp_vyriz, false);
            }

            #endregion save items

            // The reply is rebuilt by Make_detail_sslszvs_full from the header's key values, so it
            // shows the synced child rows.
            return GetSaveDetailSuccessResponse(Make_detail_sslszvs_full, a_pozadavek, l_detail.GetPkValues());
        }

        #endregion Private method Save_detail_sslszvs_full
    }
}
