/*
 * Builds and saves the administration detail forms for four entity types: GSslvspl, GGinspod,
 * GSslsspz and GSslstyp. Each Make_detail_*_full method creates an empty entity and gets a
 * response from MakeDetailResponse. It then adjusts the response's field metadata (mandatory,
 * visible, read-only, caption) and adds extra values, and much of this depends on whether the
 * request is for a new record (priz_new). Each Save_detail_*_full method stores its entity in the
 * shared MainDto property, applies the submitted values and writes the row along with any
 * dependent data. It then calls GetSaveDetailSuccessResponse, passing the matching Make method and
 * MainDto's key values.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using System;
using System.Collections.Generic;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.AdmIsl.Interface;
using Telvovio.Adm.Interface;
using Telvovio.Adm.Server;


namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Generick? z?kladn? t??da pro datov? detail
    /// </summary>
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory where TDtoResp : class, IGDto, new() where TDtoReq : class, IGDto,new()
    {


        #region SpisovyPlanDetailSslvspl
        /// <summary>
        /// Datov? detail pro cel? VSPL
        /// </summary>
        /// <param name="a_pozadavek">Parametry po?adavku</param>
        /// <returns>Odpov?? datov?ho detailu</returns>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_sslvspl_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            // Set??n? manu?ln?ch p?edvyplnit?ch hodnot
            GSslvspl dbDetail = new GSslvspl();

            // Passes the field names ixs_tre_txt and spis_pl along with the empty GSslvspl, and
            // the same dbDetail instance is later checked for a spis_pl value.
            GDetailResponse<TDtoResp, TDtoReq> response = this.MakeDetailResponse(a_pozadavek,dbDetail, new List<string>() { "ixs_tre_txt", "spis_pl" });

            // The cast goes through object because detail_full_data is typed as the generic
            // TDtoResp, which C# will not cast directly to a concrete DTO class.
            if (response.detail_full_data is GAdmSpisovyPlanStrediskoSpisovychUzluReadDto)
            {
                // A new record starts as active, while an existing one keeps its stored aktivita.
                if (a_pozadavek.priz_new)
                {
                    ((GAdmSpisovyPlanStrediskoSpisovychUzluReadDto)(object)response.detail_full_data).aktivita = (GInt16)GGincaktEnum.Aktivni;
                }
                
            }

            // The audit fields dat_zmena and zmenu_prov and the aktivita flag are never required
            // from the user, but ixs_tre and spis_pl on the next line are.
            response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            response.SetFieldsMandatory(true, "ixs_tre,spis_pl");

            if (a_pozadavek.priz_new == true)
            {
                // A new record has no change date or author yet, so these fields are hidden
                // instead of being shown empty.
                response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }

            // The audit fields stay read-only in both modes because only the save writes them.
            response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            // B20192: -pokud generujeme nov?, pak nen? spis_pl zmr-lne OK
            if (a_pozadavek.priz_new == false)
                response.SetFieldsReadOnly(true, "spis_pl");
            else
            {
                // For a new record, spis_pl is locked when MakeDetailResponse has prefilled it.
                // With no prefilled plan, ixs_tre and spis_pl stay editable.
                if (dbDetail.spis_pl.HasValue())
                    response.SetFieldsReadOnly(true, "spis_pl");
                else
                    response.SetFieldsReadOnly(false, "ixs_tre,spis_pl");
            }

            return response;
        }

        /// <summary>
        /// Ulo?? z?znam datov?ho detailu
        /// </summary>
        /// <param name="a_pozadavek">Parametry po?adavku</param>
        /// <returns>Odpov?? po?adavku pro ulo?en? detailu</returns>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_sslvspl_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            // The entity becomes MainDto before the values are applied, so the final GetPkValues
            // call reads the key from this same object.
            GSslvspl dbDetail = new GSslvspl();
            this.MainDto = dbDetail;
            // Values are applied before the existence check, so DbTestExists tests the key that
            // was submitted.
            this.MainDto.SetValues(a_pozadavek.detail_data);
            IGDtoForSave fullDetail = a_pozadavek.detail_full_data as IGDtoForSave;
            // The row is written only when detail_full_data is both an IGDtoForSave and a
            // GAdmSpisovyPlanStrediskoSpisovychUzluSaveDto. Otherwise nothing is stored, yet the
            // success response below is still built.
            if (fullDetail != null)
            {
                GAdmSpisovyPlanStrediskoSpisovychUzluSaveDto fullData = a_pozadavek.detail_full_data as GAdmSpisovyPlanStrediskoSpisovychUzluSaveDto;
                if (fullData != null)
                {
                    // NewRecord is nullable. A missing value counts as an edit, so only an
                    // explicit true triggers the duplicate check.
                    if (fullDetail.NewRecord.HasValue() && ((bool)fullDetail.NewRecord) == true)
                    {
                        // For an insert whose key already exists, a GNonFatalException is thrown
                        // before anything is written.
                        if (dbDetail.DbTestExists() == true)
                            throw new GNonFatalException(33000830, 33000004);
                    }

                    this.MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
                }
                
            }

            // The reply is built by GetSaveDetailSuccessResponse from Make_detail_sslvspl_full and
            // the key values of the saved entity.
            return GetSaveDetailSuccessResponse(Make_detail_sslvspl_full, a_pozadavek, this.MainDto.GetPkValues());
        }

        #endregion SpisovyPlanDetailSslvspl


        #region StrediskoDetailGinspod

        /// <summary>
        /// Datov? detail pro cel? st?ed?sko
        /// </summary>
        /// <param name="a_pozadavek">Parametry po?adavku</param>
        /// <returns>Odpov?? datov?ho detailu</returns>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginspod_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinspod dbDetail = new GGinspod();

            // No extra field list is passed here, unlike in Make_detail_sslvspl_full.
            GDetailResponse<TDtoResp, TDtoReq> response = this.MakeDetailResponse(a_pozadavek,dbDetail);

            GAdmSpisovyUzelDto orgReadDtoAll = response.detail_full_data as GAdmSpisovyUzelDto;
            if (orgReadDtoAll != null)
            {
                #region nact?n? MBX a pod?adu a v?c?
                // For an existing record, the mailbox, the external identification keyed by ixs_su
                // and the file-mark supplements are loaded from the entity.
                if (a_pozadavek.priz_new == false)
                {
                    orgReadDtoAll.mailbox = dbDetail.mailbox;
                    orgReadDtoAll.externi_identifikace   = dbDetail.GetExterniIdentifikace(dbDetail.ixs_su);
                    orgReadDtoAll.privesky_spisove_znacky = dbDetail.DbLoadDoplnkySpisoveZnacky();
                }
                else
                {
                    // A new record has nothing stored, so an empty string and an empty array give
                    // the client defined values instead of null.
                    orgReadDtoAll.mailbox = "";
                    orgReadDtoAll.privesky_spisove_znacky = new GGinvpsuDto[] { };
                }

                // Removing the field before adding it keeps a single mailbox entry in the field
                // list, and that entry carries the value just set on the DTO.
                response.TryRemoveField("mailbox");
                response.AddField("mailbox",orgReadDtoAll.mailbox, 33000038, false, false, false);
                #endregion
            }

            // Access rights are recomputed from the record's ico and GpcIco, starting from the
            // rights that MakeDetailResponse produced.
            response.data_right = this.Make_DataAccessRightByIco(dbDetail.ico, GpcIco, response.data_right);


            // Field names are passed here as separate arguments, while other methods in this file
            // pass one comma-separated string.
            response.SetFieldsMandatory(true, "nazev", "ixs_tre");
            response.SetFieldsMandatory(false, "ixs_su", "dat_od", "dat_do", "aktivita", "zmenu_pro", "dat_zmena");

            if (a_pozadavek.priz_new == true)
            {
                response.SetFieldsVisible(false, "dat_zmena", "zmenu_prov");
            }

            // Besides the audit fields, ico is read-only in both modes.
            response.SetFieldsReadOnly(true, "zmenu_prov", "dat_zmena", "ico");


            // These fields are removed from the response entirely, not just hidden.
            response.TryRemoveFields("ixs_lpc,dat_mpd,cs_nazev,arw,lic");

            // The caption of ixs_tre comes from the database parameter gin_tre_name, and the
            // literal is only the fallback used when that parameter is not set.
            string gin_tre_name = this.Configuration.GetDatabaseParameter("gin_tre_name", "Střediska spisových uzlů");

            response.SetFieldCaption("ixs_tre", gin_tre_name);

            return response;
        }

        /// <summary>
        /// Ulo?? z?znam datov?ho detailu
        /// </summary>
        /// <param name="a_pozadavek">Parametry po?adavku</param>
        /// <returns>Odpov?? po?adavku pro ulo?en? detailu</returns>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginspod_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinspod dbDetail = new GGinspod();
            this.MainDto = dbDetail;

            dbDetail.SetValues(a_pozadavek.detail_data);
            // The main row is saved first. The external identification and the supplements are
            // written afterwards using the entity's ixs_su, and only when detail_full_data is a
            // GAdmSpisovyUzelDto.
            this.MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            GAdmSpisovyUzelDto fullDetail = a_pozadavek.detail_full_data as GAdmSpisovyUzelDto;
            if (fullDetail != null)
            {
                dbDetail.SetExterniIdentifikace(fullDetail.externi_identifikace, dbDetail.ixs_su);
                dbDetail.DbSaveDoplnkySpisoveZnacky(fullDetail.privesky_spisove_znacky);
            }

            return GetSaveDetailSuccessResponse(Make_detail_ginspod_full, a_pozadavek, this.MainDto.GetPkValues());
        }
        #endregion

        #region SpisovyPlanDetailSslsspz
        /// <summary>
        /// Datov? detail pro cel? SSLSPZ
        /// </summary>
        /// <param name="a_pozadavek">Parametry po?adavku</param>
        /// <returns>Odpov?? datov?ho detailu</returns>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_sslsspz_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            // Set??n? manu?ln?ch p?edvyplnit?ch hodnot
            GSslsspz dbDetail = new GSslsspz();

            GDetailResponse<TDtoResp, TDtoReq> response = this.MakeDetailResponse(a_pozadavek,dbDetail);

            if (response.detail_full_data is GAdmSpisovyZnakDto)
            {
                GAdmSpisovyZnakDto orgReadDtoAll = response.detail_full_data as GAdmSpisovyZnakDto;
                // The DTO flags are GInt16 values of 1 or 0. This one is 1 only when both
                // skar_lhuta and skar_znak are empty, so an empty lhuta with a set znak gives 0.
                orgReadDtoAll.priz_no_skar_lhuta_spra = (GInt16)(dbDetail.skar_lhuta.IsNullOrEmptyValue() && dbDetail.skar_znak.IsNullOrEmptyValue() ? 1 : 0);

                // This flag depends on skar_lhuta alone: it is 1 whenever skar_lhuta is empty,
                // whatever skar_znak holds.
                orgReadDtoAll.priz_no_znaku_a_lhuty = (GInt16)(dbDetail.skar_lhuta.IsNullOrEmptyValue() ? 1 : 0);

                if (a_pozadavek.priz_new == true)
                {
                    // A new mark is valid from the current date until the same date 100 years
                    // later, starts with no postponement (priz_poz_skar 0) and is active.
                    orgReadDtoAll.dat_od = new GDate(System.DateTime.Now);
                    orgReadDtoAll.dat_do = new GDate(System.DateTime.Now.AddYears(100));
                    orgReadDtoAll.priz_poz_skar = 0;
                    orgReadDtoAll.aktivita = (GInt16)GGincaktEnum.Aktivni;
                }
                else {
                    // When the record is not postponed, the reason, date and author of a
                    // postponement are cleared, so stored leftovers are not shown.
                    if (orgReadDtoAll.priz_poz_skar == 0)
                    {
                        orgReadDtoAll.duvod_poz_skar = GString.Null;
                        orgReadDtoAll.dat_poz_skar = GDateTime.Null;
                        orgReadDtoAll.ixs_zmp_poz_skar = GString.Null;
                    }
                    // The external identification is keyed by ixs_szn and is loaded only for
                    // existing records.
                    orgReadDtoAll.externi_identifikace = dbDetail.GetExterniIdentifikace(dbDetail.ixs_szn);
                }
            }

            response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita,dat_od,dat_do,priz_trvskar");
            response.SetFieldsMandatory(true, "spis_pl,spis_znak,nazev,skar_znak,skar_lhuta");

            // The postponement date and its author are always read-only, like the audit fields.
            response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov,dat_poz_skar,ixs_zmp_poz_skar");

            if (a_pozadavek.priz_new == true)
            {
                response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }

            // For an existing record, the key parts spis_pl, spis_znak and spis_znak_nad are
            // locked, while for a new one they are editable.
            if (a_pozadavek.priz_new == false) // B19290 - m?na pouze kl??, po?ad? ZNAK,SPIS_PL,  oboj? *BV*
                response.SetFieldsReadOnly(true, "spis_pl,spis_znak,spis_znak_nad");
            else
                response.SetFieldsReadOnly(false, "spis_pl,spis_znak,spis_znak_nad");

            // This runs after the block above and decides spis_pl alone in both modes: it is
            // editable when the entity has no spis_pl and locked otherwise. For example, a new
            // record with a spis_pl value ends up locked even though the previous step unlocked
            // it.
            if (dbDetail.spis_pl.IsNullOrEmpty == true)
            {
                response.SetFieldsReadOnly(false, "spis_pl");
            }
            else {
                response.SetFieldsReadOnly(true, "spis_pl");
            }

            response.TryRemoveFields("lic,arw,cs2_spis_znak,num_pod,spis_znak_norm,prirustek,");


            // The flag fields are added as booleans computed from the entity.
            // Save_detail_sslsspz_full reads them back and strips them before storing. This one is
            // true only when both skar_lhuta and skar_znak are empty.
            response.AddField("priz_no_znaku_a_lhuty",
                                dbDetail.skar_lhuta.IsNullOrEmptyValue() && dbDetail.skar_znak.IsNullOrEmptyValue() ? true : false,
                                this.GetResourceText(21300217),
                                true, false, false);

            // This flag is true when skar_lhuta_spra is empty.
            response.AddField("priz_no_skar_lhuta_spra",
                                dbDetail.skar_lhuta_spra.IsNullOrEmptyValue() ? true : false,
                                this.GetResourceText(21300216),
                                true, false, false);


            // podpora pro datov? spisov? v?znam

            if (ServerContext.GetConfiguration().GetDatabaseParameter("gin_rad_skarldv", 0) == 0)
            {
                // Pokud v GIN_PAR nen? zad?no gin_rad_skarldv, pak skryj tyto pole:
                response.SetFieldsVisible(false, "priz_no_skar_lhuta_spra,skar_lhuta_spra" );

            }

            return response;
        }

        /// <summary>
        /// Ulo?? z?znam datov?ho detailu
        /// </summary>
        /// <param name="a_pozadavek">Parametry po?adavku</param>
        /// <returns>Odpov?? po?adavku pro ulo?en? detailu</returns>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_sslsspz_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GSslsspz dbDetail = new GSslsspz();
            this.MainDto = dbDetail;

            // The flag keys exist only on the form. Each is converted to GBoolean and, when true,
            // nulls its columns, and it is then removed so SetValues never sees it. For example, a
            // true priz_no_znaku_a_lhuty sets skar_znak and skar_lhuta to GDbTypeNull, overriding
            // whatever values were submitted.
            if (a_pozadavek.detail_data.ContainsKey("priz_no_znaku_a_lhuty"))
            {
                if ((bool)new GBoolean(a_pozadavek.detail_data["priz_no_znaku_a_lhuty"]) == true)
                {
                    a_pozadavek.detail_data.Set("skar_znak", new GDbTypeNull());
                    a_pozadavek.detail_data.Set("skar_lhuta", new GDbTypeNull());
                }

                // The key is removed whether the flag was true or false.
                a_pozadavek.detail_data.Remove("priz_no_znaku_a_lhuty");
            }

            // The same handling applies to skar_lhuta_spra: it is nulled when its flag is true,
            // and the flag key is then removed.
            if (a_pozadavek.detail_data.ContainsKey("priz_no_skar_lhuta_spra"))
            {
                if ((bool)new GBoolean(a_pozadavek.detail_data["priz_no_skar_lhuta_spra"]) == true)
                {
                    a_pozadavek.detail_data.Set("skar_lhuta_spra", new GDbTypeNull());
                }

                a_pozadavek.detail_data.Remove("priz_no_skar_lhuta_spra");
            }



            // Values are applied and saved only when detail_full_data is both an IGDtoForSave and
            // a GAdmSpisovyZnakDto. Otherwise no row is written, but the success response is still
            // returned.
            IGDtoForSave fullDetail = a_pozadavek.detail_full_data as IGDtoForSave;
            if (fullDetail != null)
            {
                GAdmSpisovyZnakDto fullDataDetail = a_pozadavek.detail_full_data as GAdmSpisovyZnakDto;
                if (fullDataDetail != null)
                {
                    // Values are applied after the flag cleanup above, so the GDbTypeNull entries
                    // reach the entity.
                    this.MainDto.SetValues(a_pozadavek.detail_data);

                    if (fullDetail.NewRecord.HasValue() && ((bool)fullDetail.NewRecord) == true)
                    {
                        // For an insert whose key already exists, a GNonFatalException is thrown
                        // before the save.
                        if (dbDetail.DbTestExists() == true)
                            throw new GNonFatalException(33000825, 33000004);
                    }

                    this.MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

                    // The external identification is written after the main row, keyed by the
                    // entity's ixs_szn.
                    dbDetail.SetExterniIdentifikace(fullDataDetail.externi_identifikace, dbDetail.ixs_szn);

                }

            }

            return GetSaveDetailSuccessResponse(Make_detail_sslsspz_full, a_pozadavek, this.MainDto.GetPkValues());
        }
        #endregion SpisovyPlanDetailSslsspz

        #region TypDokumentuDetailSslstyp


        /// <summary>
        /// Datov? detail pro cel? sslstyp
        /// </summary>
        /// <param name="a_pozadavek">Parametry po?adavku</param>
        /// <returns>Odpov?? datov?ho detailu</returns>
        GDetailResponse<TDtoResp, TDtoReq> Make_detail_sslstyp_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            // Set??n? manu?ln?ch p?edvyplnit?ch hodnot
            GSslstyp dbDetail = new GSslstyp();

            GDetailResponse<TDtoResp, TDtoReq> response = this.MakeDetailResponse(a_pozadavek,dbDetail);

            // The linked centers and the external identification are loaded only for existing
            // records, because a new type has no links yet.
            if (a_pozadavek.priz_new == false)
            {
                GAdmTypDokumentuDto orgReadDtoAll = response.detail_full_data as GAdmTypDokumentuDto;
                if (orgReadDtoAll != null)
                {
                    #region nact?n? St?ediska
                    // The linked centers are read through the list machinery of
                    // GAdmDataListFactory. The named list is filtered to this ixs_typ and to
                    // aktivita Aktivni, so only active links appear.
                    GAdmDataListFactory helper = new GAdmDataListFactory();

                    // pou?ijeme data pro seznam, abych tam nac?tal pole pro asynchronn? na?ten?
                    GDataListRequest<GAdmTypDokumentuStrediskoSpisovychUzluFilterEnum> qListData = new GDataListRequest<GAdmTypDokumentuStrediskoSpisovychUzluFilterEnum>();
                    qListData.list_name = "seznam_sslstyp_one_sslvtys_full";
                    qListData.list_filters = new GFilter<GAdmTypDokumentuStrediskoSpisovychUzluFilterEnum>[]
                                                  {   new GFilter<GAdmTypDokumentuStrediskoSpisovychUzluFilterEnum>(GAdmTypDokumentuStrediskoSpisovychUzluFilterEnum.ixs_typ, OperatorEnum.Equals, orgReadDtoAll.ixs_typ),
                                                      new GFilter<GAdmTypDokumentuStrediskoSpisovychUzluFilterEnum>(GAdmTypDokumentuStrediskoSpisovychUzluFilterEnum.aktivita, OperatorEnum.Equals, GGincaktEnum.Aktivni)
                                                  };


                    // The list rows are converted to a
                    // GAdmTypDokumentuStrediskoSpisovychUzluListDto array, and
                    // Save_detail_sslstyp_full reads this array back as the wanted set of links.
                    GDataListResponse resp = helper.GetDataListInternal(qListData);
                    //dol?d?me St?ediska
                    orgReadDtoAll.Strediska = GAdmAppLogicFactory.ConvertFromListDataToDto<GAdmTypDokumentuStrediskoSpisovychUzluListDto>(resp.data_list.list_data).ToArray();

                    #endregion
                    #region nact?n? Externi identifikaci
                    orgReadDtoAll.externi_identifikace = dbDetail.GetExterniIdentifikace(dbDetail.ixs_typ);
                    #endregion
                }
            }

            response.data_right = this.Make_DataAccessRightByIco(dbDetail.ico, GpcIco, response.data_right);

            // This adds a visible, optional, non-key string field named skar_rezim_spisovy_znak
            // with a caption taken from resources.
            response.detail_fields.Add(new GDataFieldDescription()
                                            {
                                                field_base_type = GFieldBaseTypeEnum.String,
                                                field_caption = GResources.GetResourceText(33000340),
                                                field_is_pk = false,
                                                field_mandatory = false,
                                                field_name = "skar_rezim_spisovy_znak",
                                                field_visible = true
                                            });

            response.SetFieldsMandatory(false, "popis", "dat_zmena", "zmenu_prov", "aktivita", "dat_od", "dat_do");
            response.SetFieldsMandatory(true, "nazev");

            if (a_pozadavek.priz_new == true)
            {
                response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }

            // ixs_typ and ico are read-only in both modes, along with the audit fields.
            response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov,ixs_typ,ico");
            // Once the record exists, its category ktg_typ can no longer be changed.
            if (a_pozadavek.priz_new == false)
                response.SetFieldsReadOnly(true, "ktg_typ");// B19178- p?i zm?n? kategorie doma p?emap?ovat r?zn? datov? richtextn? objekty *BV*

            response.TryRemoveFields("ixs_lpc,dat_mpd,cs_nazev,arw,lic");

            // The double negation reduces to this: when gin_upsr_povol equals 0, which is also the
            // default if the parameter is absent, ixs_fsk is hidden and its value is removed from
            // detail_data.
            if (!this.Configuration.GetDatabaseParameter("gin_upsr_povol", 0).Equals(0) == false)
            {
                response.SetFieldsVisible(false, "ixs_fsk");
                response.detail_data.TryRemove("ixs_fsk");
            }
            
            // priz_default and change_aktivita_enabled are sent as extra data values, without
            // field descriptions.
            response.detail_data.Add("priz_default", dbDetail.priz_default);

            // 06.09.2017 M? se povolit zm?na aktivity v?ech typ? dokument?.
            response.detail_data.Add("change_aktivita_enabled", dbDetail.change_aktivita_enabled);
            // When the entity does not allow changing aktivita, the field is locked and a fixed
            // tooltip text is attached to it.
            if(false == dbDetail.change_aktivita_enabled)
            {
                response.SetFieldsReadOnly(true, "aktivita");
                response.SetFieldToolTip("aktivita", "Typ dokumentu ji? byl v syst?mu pou?it a proto se jeho aktivita ji? nesm? m?nit.");
            }

            // The visibility of ixs_skr follows the entity's IsPovolSkartacniRezim result, in both
            // modes.
            response.SetFieldsVisible(dbDetail.IsPovolSkartacniRezim(), "ixs_skr");
            
            return response;
        }

        /// <summary>
        /// Ulo?? z?znam datov?ho detailu
        /// </summary>
        /// <param name="a_pozadavek">Parametry po?adavku</param>
        /// <returns>Odpov?? po?adavku pro ulo?en? detailu</returns>
        GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_sslstyp_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GSslstyp dbDetail = new GSslstyp();
            this.MainDto = dbDetail;

            this.MainDto.SetValues(a_pozadavek.detail_data);
            // The main row is saved first, and the link handling below uses dbDetail.ixs_typ after
            // that save.
            this.MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            GAdmTypDokumentuDto detailFullData = a_pozadavek.detail_full_data as GAdmTypDokumentuDto;
            if (detailFullData != null)
            {
                // A null Strediska leaves all links untouched. An empty array instead deactivates
                // every active link, because the loop then strikes nothing from the copy.
                if (detailFullData.Strediska != null)
                {
                    #region B19787- Zm?na nastaven? ??zen? p?i?azov?n? dokument? do body
                    // Loads the links of this type that are currently active.
                    List<GSslvtysDto> qList = base.DbLoad<GSslvtysDto>(new GWhereBuilder(new GWhere("ixs_typ", OperatorEnum.Equals, dbDetail.ixs_typ),
                                                                new GWhere("aktivita", OperatorEnum.Equals, GGincaktEnum.Aktivni)));

                    //prov??m porovn?n? p?vodn?ho a nov?ho seznamu st?edisek
                    //sestav?m si dictionary p?vodn?ch sv?zan?ch ??zen?
                    Dictionary<string, GSslvtysDto> dicOrgStrediska = new Dictionary<string, GSslvtysDto>();
                    // Both dictionaries are keyed by ixs_tre. The first serves the note
                    // comparison, and the copy tracks stored links that no submitted center has
                    // matched yet. Dictionary.Add throws an ArgumentException if two active rows
                    // share an ixs_tre.
                    Dictionary<string, GSslvtysDto> dicOrgStrediska_copy = new Dictionary<string, GSslvtysDto>();
                    foreach (GSslvtysDto qG in qList)
                    {
                        dicOrgStrediska.Add((string)qG.ixs_tre, qG);
                        dicOrgStrediska_copy.Add((string)qG.ixs_tre, qG);
                    }

                    //zpracuji nov? p?i?azen? a u p?vodn?ch proved? ulo?en? 
                    foreach (GAdmTypDokumentuStrediskoSpisovychUzluListDto qStrediskoSpisovychUzluListDto in detailFullData.Strediska)
                    {
                        // A submitted center is written unless an active link with the same note,
                        // compared after trimming, already exists.
                        bool bAssign = true;
                        if (dicOrgStrediska.ContainsKey((string)qStrediskoSpisovychUzluListDto.ixs_tre)
                            && dicOrgStrediska[(string)qStrediskoSpisovychUzluListDto.ixs_tre].poznamka.Trim() == qStrediskoSpisovychUzluListDto.poznamka.Trim())
                        {
                            bAssign = false;
                        }

                        if (bAssign)
                        {
                            GSslvtys qSaveDto = new GSslvtys();
                            qSaveDto.ixs_tre = qStrediskoSpisovychUzluListDto.ixs_tre;
                            qSaveDto.ixs_typ = dbDetail.ixs_typ;
                            qSaveDto.poznamka = qStrediskoSpisovychUzluListDto.poznamka;
                            qSaveDto.aktivita = (GInt16)GGincaktEnum.Aktivni;

                            // The row is written in insert mode both for a new link and for a
                            // changed note.
                            qSaveDto.DbSave(GRezimObjEnum.insert);

                            dicOrgStrediska[(string)qStrediskoSpisovychUzluListDto.ixs_tre] = (GSslvtysDto)qSaveDto.Dto;
                        }

                        // Every submitted center, changed or not, is struck from the copy so the
                        // next loop does not deactivate it.
                        if (dicOrgStrediska_copy.ContainsKey((string)qStrediskoSpisovychUzluListDto.ixs_tre))
                        {
                            dicOrgStrediska_copy.Remove((string)qStrediskoSpisovychUzluListDto.ixs_tre);
                        }
                    }

                    //pokud je n?co v dictionary originu tak to znamen?, ?e jsem to nepou?il a zmizelo,
                    //zneaktivn?m
                    foreach (KeyValuePair<string, GSslvtysDto> qItem in dicOrgStrediska_copy)
                    {
                        // Each link left in the copy gets an inactive row written in insert mode.
                        // Example: stored active links A with note "x" and B, submitted A with "x
                        // " and C. A is skipped because the trimmed notes match, C is inserted as
                        // active, and B gets an inactive row.
                        GSslvtys qSaveDto = new GSslvtys();
                        qSaveDto.ixs_tre = qItem.Value.ixs_tre;
                        qSaveDto.ixs_typ = qItem.Value.ixs_typ;
                        qSaveDto.aktivita = (GInt16)GGincaktEnum.Neaktivni;

                        qSaveDto.DbSave(GRezimObjEnum.insert);
                    }
                    #endregion

                    #region nastaven? externi identifikace
                    // The external identification is written last, keyed by ixs_typ, and only when
                    // the full DTO came with a Strediska array.
                    dbDetail.SetExterniIdentifikace(detailFullData.externi_identifikace, dbDetail.ixs_typ);

                    #endregion
                }
            }
            return GetSaveDetailSuccessResponse(Make_detail_sslstyp_full, a_pozadavek, this.MainDto.GetPkValues());
        }



        #endregion TypDokumentuDetailSslstyp
    }
}
