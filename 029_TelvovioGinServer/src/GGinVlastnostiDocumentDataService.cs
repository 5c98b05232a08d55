using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
//using Telvovio.Gin.Interface.Common;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Telvovio.Gin.Server
{
    public class GGinVlastnostiDocumentDataService : GAppLogicService<GGinVlastnostiDataDto, Int32>, IGGinVlastnostiDocumentDataService, ELDENIAServerGenerator482
    {
        /// <inheritdoc/>
        public GServiceReadResponse<GGinVlastnostiDataDto> Trans_Read(GServiceReadRequest<GGinVlastnostiDocKeysDto> rq)
        {
            if (rq == null || rq.Data == null)
            {
                return null;
            }
            GGinVlastnostiDataService.ValidateIxxSxs(rq.Data.ixx, rq.Data.sxs, rq.Data.typ_obj, true);

            var filters = rq.Data.GetFilters<FilterGinVlastnosti>();
            var vlastnostiList = CreateServer<GGinVlastnostiDataService>().List(new GServiceListRequest<FilterGinVlastnosti>(filters.ToArray())
            {
                Fragments = rq.Fragments
            }).Data;

            var vlastnosti = new GGinVlastnostiDataDto()
            {
                ixx = rq.Data.ixx,
                sxs = rq.Data.sxs,
                typ_obj = rq.Data.typ_obj,
                vla_data = vlastnostiList.ToList()
            };
            return vlastnosti;
        }

        /// <inheritdoc/>
        public GServiceSaveResponse<GGinVlastnostiDataDto> Trans_Commit_Save(GServiceSaveRequest<GGinVlastnostiDataDto> rq)
        {
            var newVlastnosti = rq.Data.vla_data;
            if (newVlastnosti == null)
            {
                throw new GArgumentNullException(31700039, 31750003);
            }

            var dataLogic = CreateServer<GGinVlastnostiDataService>();
            List<GGinVlastnostDataDto> storedVlastnosti = null;

            GGinVlastnostDataDto getVlastnostRequestItem(GGinVlastnostDataDto existingVlastnost)
            {
                // 1: vyhledej v požadavku přesně: ixs_pro+ixs_stv+ixs_vla+por_cislo+druh_vla
                GGinVlastnostDataDto itemRequest = newVlastnosti?.Find(i =>
                                i.ixs_pro == existingVlastnost.ixs_pro &&
                                i.ixs_stv == existingVlastnost.ixs_stv &&
                                i.ixs_vla == existingVlastnost.ixs_vla &&
                                i.por_cislo == existingVlastnost.por_cislo &&
                                i.druh_vla == existingVlastnost.druh_vla
                );
                return itemRequest;
            }
            GGinVlastnostDataDto getAvailableExistingVlastnost(GGinVlastnostDataDto existingVlastnost)
            {
                // 2: vyhledej v požadavku
                GGinVlastnostDataDto itemRequest = newVlastnosti?.OrderBy(it => it.por_cislo)?
                    .ToList().Find(i =>
                                i.ixs_pro == existingVlastnost.ixs_pro &&
                                i.ixs_stv == existingVlastnost.ixs_stv &&
                                i.ixs_vla == existingVlastnost.ixs_vla &&
                                i.druh_vla == existingVlastnost.druh_vla
                    );
                if (itemRequest == null)
                {
                    // 3: zkus v tom, co už je uloženo
                    itemRequest = storedVlastnosti?.OrderBy(it => it.por_cislo)?
                    .ToList().Find(i =>
                                    i.ixs_pro == existingVlastnost.ixs_pro &&
                                    i.ixs_stv == existingVlastnost.ixs_stv &&
                                    i.ixs_vla == existingVlastnost.ixs_vla &&
                                    i.druh_vla == existingVlastnost.druh_vla
                        );
                }
                return itemRequest;
            }

            var requestDto = new GGinVlastnostiDocKeysDto(rq.Data);

            List<GGinVlastnostDataDto> getVlastnosti(GFilter<FilterGinVlastnosti>[] filters)
            {
                var filter = requestDto.GetFilters<FilterGinVlastnosti>();
                filter.AddRange(filters);
                return dataLogic.List(new GServiceListRequest<FilterGinVlastnosti>(filter.ToArray())
                {
                    Fragments = new string[] { GVlastnostiFragment.Data.ToString(), GVlastnostiFragment.Rpp.ToString() }
                }).Data.ToList();
            }

            var filteredVlastnosti = getVlastnosti(new GFilter<FilterGinVlastnosti>[] { GFilterExtensions.FilterEqual(FilterGinVlastnosti.FilterListProFilterOnlyDefinition, new GInt16(100)) });
            var allVlastnosti = getVlastnosti(new GFilter<FilterGinVlastnosti>[] { });
            Log.Trace("VlastnostiSave - {0}/{1}/{2}", newVlastnosti.Count, filteredVlastnosti.Count, allVlastnosti.Count);

            var docLogic = CreateServer<GGinVlastnostiDocumentMetaService>();
            var vlaLogic = CreateServer<GGinVlastnostiMetaService>();
            storedVlastnosti = new List<GGinVlastnostDataDto>();

            Dictionary<string, Dictionary<string, string>> customProfileFillVlastnosti = new Dictionary<string, Dictionary<string, string>>();

            foreach (var existingVlastnost in filteredVlastnosti)
            {


                Dictionary<string, string> customProfileVlastnost = null;
                if (existingVlastnost.ixs_rpp?.IsNullOrWhiteSpace == false && existingVlastnost.por_cislo == 1)
                {
                    customProfileFillVlastnosti[existingVlastnost.ixs_rpp] = customProfileFillVlastnosti.ContainsKey(existingVlastnost.ixs_rpp) ? customProfileFillVlastnosti[existingVlastnost.ixs_rpp] : new Dictionary<string, string>();
                    customProfileVlastnost = customProfileFillVlastnosti[existingVlastnost.ixs_rpp];
                    customProfileVlastnost[existingVlastnost.rpp_colname] = existingVlastnost.hovla;
                }

                GGinVlastnostDataDto itemRequest = getVlastnostRequestItem(existingVlastnost);
                if (itemRequest != null)
                {
                    if (customProfileVlastnost != null)
                    {
                        customProfileVlastnost[existingVlastnost.rpp_colname] = itemRequest.hovla;
                    }
                    else
                    {
                        //co už bylo zadáno je rozdílné od toho co je
                        if (!itemRequest.hovla.IsEquals(existingVlastnost.hovla) ||
                          !itemRequest.hovla_txt.IsEquals(existingVlastnost.hovla_txt))
                        {
                            itemRequest.ixx = itemRequest.ixx ?? rq.Data.ixx;
                            itemRequest.sxs = itemRequest.sxs ?? rq.Data.sxs;
                            itemRequest.typ_obj = itemRequest.typ_obj ?? rq.Data.typ_obj;
                            dataLogic.Upsert(itemRequest);
                        }
                    }
                    storedVlastnosti.Add(itemRequest);
                    newVlastnosti.Remove(itemRequest);
                }
                else
                {
                    if (existingVlastnost.ixs_pro == existingVlastnost.ixs_stv &&
                        existingVlastnost.ixs_stv == existingVlastnost.ixs_vla &&
                        existingVlastnost.por_cislo > 1)
                    {
                        var docRequest = new GGinVlastnostiDocDto<GGinVlastnostMetaDto>(rq.Data)
                        {
                            meta = new GGinVlastnostMetaDto(existingVlastnost)

                        };
                        Log.Trace("VlastnostiSave - multi_remove-{0}", existingVlastnost.PrintPK());
                        docLogic.RemoveVla(docRequest);
                        existingVlastnost.por_cislo = -1;
                    }
                    else if (existingVlastnost.druh_vla == 10)
                    {
                        GGinVlastnostDataDto existingPoVlastnost = getAvailableExistingVlastnost(existingVlastnost);
                        if (existingPoVlastnost != null && existingPoVlastnost.por_cislo != existingVlastnost.por_cislo)
                        {
                            Log.Trace("VlastnostiSave - existing_remove-{0}", existingVlastnost.PrintPK());
                            new GGinVlastnostiDocDto<GGinVlastnostMetaDto>(rq.Data)
                            {
                                meta = new GGinVlastnostMetaDto(existingVlastnost)
                            };
                            var delVla = new gspg_del_vla_03(Database);
                            delVla.SetInParams(rq.Data.ixx ?? GString.Null, existingVlastnost.ixs_pro, existingVlastnost.ixs_stv, existingVlastnost.ixs_vla, existingVlastnost.por_cislo, new GInt16(1), rq.Data.sxs ?? GString.Null);
                            delVla.Execute();
                        }
                        else if (existingPoVlastnost == null)
                        {
                            Log.Trace("VlastnostiSave - existing_reset-{0}", existingVlastnost.PrintPK());
                            existingVlastnost.ixx = existingVlastnost.ixx ?? rq.Data.ixx;
                            existingVlastnost.sxs = existingVlastnost.sxs ?? rq.Data.sxs;
                            existingVlastnost.typ_obj = existingVlastnost.typ_obj ?? rq.Data.typ_obj;
                            existingVlastnost.hovla = new GString("");
                            existingVlastnost.hovla_txt = new GString("");
                            dataLogic.Upsert(existingVlastnost);
                        }
                    }
                    else
                    {
                        Log.Trace("VlastnostiSave - pop_existing_reset-{0}", existingVlastnost.PrintPK());
                        existingVlastnost.ixx = existingVlastnost.ixx ?? rq.Data.ixx;
                        existingVlastnost.sxs = existingVlastnost.sxs ?? rq.Data.sxs;
                        existingVlastnost.typ_obj = existingVlastnost.typ_obj ?? rq.Data.typ_obj;
                        existingVlastnost.hovla = new GString("");
                        existingVlastnost.hovla_txt = new GString("");
                        dataLogic.Upsert(existingVlastnost);
                    }
                }
            }


            if (newVlastnosti?.Count > 0)
            {

                foreach (var itemRequest in allVlastnosti)
                {
                    GGinVlastnostDataDto itemToFill = getVlastnostRequestItem(itemRequest);
                    if (itemToFill != null)
                    {
                        Log.Trace("VlastnostiSave - new_skip-{0}/{1}", itemToFill.PrintPK(), itemRequest.PrintPK());
                        newVlastnosti.Remove(itemToFill);
                    }
                }
            }

            if (newVlastnosti?.Count > 0)
            {
                foreach (var vlastnost in FillDto<GSeznamVlastnostiDtoExtended>(GGinVlastnostiDataService.SelectMulti(ServerContext, rq.Data.ixx, rq.Data.sxs, rq.Data.typ_obj)))
                {
                    foreach (var vlastnostToFill in newVlastnosti.FindAll(i =>
                                      i.ixs_pro == vlastnost.ixs_pro &&
                                      i.ixs_stv == vlastnost.ixs_stv &&
                                      i.ixs_vla == vlastnost.ixs_vla
                     ))
                    {
                        var docRequest = new GGinVlastnostiDocDto<GGinVlastnostMetaDto>(rq.Data)
                        {
                            vla_data = new List<GGinVlastnostDataDto>() { vlastnostToFill },
                            meta = new GGinVlastnostMetaDto(vlastnostToFill)
                            {
                                por_cislo = null,
                                k_v = null
                            }
                        };
                        docLogic.AddVla(docRequest);
                        newVlastnosti.Remove(vlastnostToFill);
                        storedVlastnosti.Add(vlastnostToFill);
                    }
                }
            }


            if (newVlastnosti?.Count > 0)
            {
                var ixs_pro = string.Empty;
                for (var i = 0; i < newVlastnosti.Count; i++)
                {
                    var dataItem = newVlastnosti[i];
                    ixs_pro = dataItem.ixs_pro;
                    if (dataItem.ixs_pro == dataItem.ixs_stv && dataItem.ixs_stv == dataItem.ixs_vla)
                    {
                        var docRequest = new GGinVlastnostiDocDto<GGinVlastnostMetaDto>(rq.Data)
                        {
                            vla_data = new List<GGinVlastnostDataDto>() { dataItem },
                            meta = new GGinVlastnostMetaDto(dataItem)
                            {
                                por_cislo = null,
                                k_v = null
                            }
                        };
                        docLogic.AddVla(docRequest);

                    }
                    else
                    {
                        //načti do bloku záznamy pro 1 profil
                        List<GGinVlastnostDataDto> dataBlock = new List<GGinVlastnostDataDto>() { dataItem };
                        while (++i < newVlastnosti.Count && newVlastnosti[i].ixs_pro == ixs_pro && dataBlock.Last().por_cislo == newVlastnosti[i].por_cislo)
                        {
                            if (dataBlock.FirstOrDefault(it => it.ixs_pro == newVlastnosti[i].ixs_pro && it.ixs_stv == newVlastnosti[i].ixs_stv && it.ixs_vla == newVlastnosti[i].ixs_vla) is null)
                            {
                                dataBlock.Add(newVlastnosti[i]);
                            }
                            else
                            {
                                break;
                            }
                        }
                        i--;
                        var profileLogic = vlaLogic;
                        GString ixs_rpp = profileLogic.ListPro(new GServiceListRequest<FilterListPro>() { Filters = new GFilter<FilterListPro>[] { GFilterExtensions.FilterEqual(FilterListPro.Ixs_Pro, ixs_pro) } }).Data.FirstOrDefault()?.ixs_rpp;
                        if (ixs_rpp?.IsNullOrWhiteSpace == false && !customProfileFillVlastnosti.ContainsKey((string)ixs_rpp))
                        {
                            var customProfileVlastnost = customProfileFillVlastnosti[(string)ixs_rpp] = new Dictionary<string, string>();
                            var profileVlastnostiMeta = profileLogic.ListVla(new GServiceListRequest<FilterListVla>() { Filters = new GFilter<FilterListVla>[] { GFilterExtensions.FilterEqual(FilterListVla.Ixs_Rpp, ixs_rpp) } });
                            foreach (var blockItem in dataBlock)
                            {
                                GGinVlastnostMetaDto vlastnostMeta = profileVlastnostiMeta.Data.FirstOrDefault(it => it.ixs_vla == blockItem.ixs_vla);
                                if (vlastnostMeta != null)
                                {
                                    customProfileVlastnost[vlastnostMeta.rpp_colname] = blockItem.hovla;
                                }
                            }
                        }


                        //pokud je por_cislo prázdné, přidej blok jako nový profil
                        if (dataBlock[0].por_cislo?.IsNull != false)
                        {
                            Log.Trace("VlastnostiSave - addNew{0}/{1}", dataItem.PrintPK());
                            var r1 = docLogic.AddPro(new GServiceSaveRequest<GGinVlastnostiDocDto<GGinProfilMetaDto>>(new GGinVlastnostiDocDto<GGinProfilMetaDto>()
                            {
                                ixx = dataItem.ixx ?? rq.Data.ixx,
                                sxs = dataItem.sxs ?? rq.Data.sxs,
                                typ_obj = dataItem.typ_obj ?? rq.Data.typ_obj,
                                meta = new GGinProfilMetaDto(dataItem)
                                {
                                    k_v = null
                                },
                                vla_data = dataBlock

                            }));
                            var profilePor = r1.Data.meta.por_cislo;
                        }
                        else
                        {
                            foreach (var blockItem in dataBlock)
                            {
                                Log.Trace("VlastnostiSave - upsertNew{0}/{1}", blockItem.PrintPK());
                                var r1 = dataLogic.Upsert(new GServiceSaveRequest<GGinVlastnostDataDto>(blockItem)).Data.por_cislo;
                            }
                        }
                    }
                }
            }


            //projeď customové hodnoty a ulož je (jako poslední)
            if (customProfileFillVlastnosti.Count > 0)
            {

                var profileLogic = CreateServer<GGinVlastnosti>();
                foreach (var d in customProfileFillVlastnosti)
                {
                    string ixs_rpp = d.Key;
                    Dictionary<string, string> customProfVlastnosti = d.Value;
                    if (rq.Data.ixs_typ?.IsNullOrWhiteSpace == false)
                    {
                        var saveRpp = new gspg_wflsaverpp2(Database);
                        saveRpp.SetInParams(rq.Data.ixx, ixs_rpp, rq.Data.ixs_typ, 100,
                        customProfVlastnosti.ContainsKey("text1") ? new GString(customProfVlastnosti["text1"]) : GString.Null,
                        customProfVlastnosti.ContainsKey("text2") ? new GString(customProfVlastnosti["text2"]) : GString.Null,
                        customProfVlastnosti.ContainsKey("text3") ? new GString(customProfVlastnosti["text3"]) : GString.Null,
                        customProfVlastnosti.ContainsKey("text4") ? new GString(customProfVlastnosti["text4"]) : GString.Null,
                        customProfVlastnosti.ContainsKey("text5") ? new GString(customProfVlastnosti["text5"]) : GString.Null,

                        customProfVlastnosti.ContainsKey("vtext1") ? new GString(customProfVlastnosti["vtext1"]) : GString.Null,
                        customProfVlastnosti.ContainsKey("vtext2") ? new GString(customProfVlastnosti["vtext2"]) : GString.Null,
                        customProfVlastnosti.ContainsKey("vtext3") ? new GString(customProfVlastnosti["vtext3"]) : GString.Null,
                        customProfVlastnosti.ContainsKey("vtext4") ? new GString(customProfVlastnosti["vtext4"]) : GString.Null,
                        customProfVlastnosti.ContainsKey("vtext5") ? new GString(customProfVlastnosti["vtext5"]) : GString.Null,

                        customProfVlastnosti.ContainsKey("int1") ? profileLogic.PretypujHovlaNaInt32(customProfVlastnosti["int1"]) : GInt32.Null,
                        customProfVlastnosti.ContainsKey("int2") ? profileLogic.PretypujHovlaNaInt32(customProfVlastnosti["int2"]) : GInt32.Null,
                        customProfVlastnosti.ContainsKey("int3") ? profileLogic.PretypujHovlaNaInt32(customProfVlastnosti["int3"]) : GInt32.Null,
                        customProfVlastnosti.ContainsKey("int4") ? profileLogic.PretypujHovlaNaInt32(customProfVlastnosti["int4"]) : GInt32.Null,

                        customProfVlastnosti.ContainsKey("c1") ? profileLogic.PretypujHovlaNaDecimal(customProfVlastnosti["c1"]) : GDecimal.Null,
                        customProfVlastnosti.ContainsKey("c2") ? profileLogic.PretypujHovlaNaDecimal(customProfVlastnosti["c2"]) : GDecimal.Null,
                        customProfVlastnosti.ContainsKey("c3") ? profileLogic.PretypujHovlaNaDecimal(customProfVlastnosti["c3"]) : GDecimal.Null,
                        customProfVlastnosti.ContainsKey("c4") ? profileLogic.PretypujHovlaNaDecimal(customProfVlastnosti["c4"]) : GDecimal.Null,

                        customProfVlastnosti.ContainsKey("dat1") ? profileLogic.PretypujHovlaNaDate(customProfVlastnosti["dat1"]) : GDate.Null,
                        customProfVlastnosti.ContainsKey("dat2") ? profileLogic.PretypujHovlaNaDate(customProfVlastnosti["dat2"]) : GDate.Null,
                        customProfVlastnosti.ContainsKey("dat3") ? profileLogic.PretypujHovlaNaDate(customProfVlastnosti["dat3"]) : GDate.Null,
                        SessionInfo.IxsZmp);
                        saveRpp.Execute();
                    }
                }

            }

            return rq.Data;

        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.12.0.0")]
        GServiceReadResponse<GGinVlastnostiDataDto> IGGinVlastnostiDocumentDataService.Read(GServiceReadRequest<GGinVlastnostiDocKeysDto> rq)
        {
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.12.0.0")]
        public GServiceReadResponse<GGinVlastnostiDataDto> Read(GServiceReadRequest<GGinVlastnostiDocKeysDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_Read(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.12.0.0")]
        GServiceSaveResponse<GGinVlastnostiDataDto> IGGinVlastnostiDocumentDataService.Save(GServiceSaveRequest<GGinVlastnostiDataDto> rq)
        {
            return Save(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.12.0.0")]
        public GServiceSaveResponse<GGinVlastnostiDataDto> Save(GServiceSaveRequest<GGinVlastnostiDataDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                var response = Trans_Commit_Save(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return response;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

    }
}
