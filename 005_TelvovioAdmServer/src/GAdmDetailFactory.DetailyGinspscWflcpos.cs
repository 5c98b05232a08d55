/*
 * Builds the detail forms for five record kinds and saves them: postal codes (GGinspsc), postal
 * services for consignments (GWflcpos), property profiles (GGinspro), profile contents (GGindpro)
 * and yearly SSL journals (GSsldden). Each kind has a Make_detail method and a Save_detail method.
 * The Make_detail method calls MakeDetailResponse with a new database record, presets values on a
 * new record, and adjusts field flags for mandatory, visible and read-only. The Save_detail method
 * sets MainDto to a new record, copies the posted values into it, checks and saves it, and then
 * calls GetSaveDetailSuccessResponse with its Make_detail method and the record's key values.
 */
using System;
using System.Collections.Generic;
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
namespace Telvovio.Adm.Server
{
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable
        where TDtoResp : class, IGDto, new()
        where TDtoReq : class, IGDto, new()
    {
        #region thos_inspsc

        /// <summary>
        /// Builds the postal-code detail form. The key fields stat and psc are locked when an
        /// existing record is edited, and on a new record they are locked only where the record
        /// already holds a value.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginspsc_full(
            GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinspsc tmp_dbrec = new GGinspsc();

            // The list holds ofic_nazev as an extra field for MakeDetailResponse. The same
            // tmp_dbrec is read again at the end of the method, so the key checks there depend on
            // what this call leaves on it.
            GDetailResponse<TDtoResp, TDtoReq> response = MakeDetailResponse(a_pozadavek,
                tmp_dbrec, new List<string> { "ofic_nazev" });
            GAdmPostaReadDto dto_full = response.detail_full_data as GAdmPostaReadDto;

            // Presets apply only to a new record, and only when the full data really is a
            // GAdmPostaReadDto. If the cast gives null, the form is built without defaults.
            if (dto_full != null && a_pozadavek.priz_new)
            {
                //pĹ™ednastavenĂ­ novĂ˝ch hodnot v objektu
                dto_full.priz_indiv_prir = 1;
                dto_full.stat = 42;
                dto_full.aktivita = 100;
            }
            //nastavenĂ­ povinnosti, Ăşdaje naplĹovĂˇny serverem
            response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            //nastavenĂ­ viditelnosti, skrytĂ©, naplĹovanĂ© serverem
            if (a_pozadavek.priz_new == true)
                response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");

            //nastavenĂ­ zakĂˇzanĂ© editace polĂ­
            response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            //nastavenĂ­ READONLY PK
            if (!a_pozadavek.priz_new)
                response.SetFieldsReadOnly(true, "stat,psc"); //stat,psc - oba primĂˇrnĂ­ klĂ­ÄŤe pĹ™ebĂ­rĂˇ z tĹ™Ă­dy MAIN
            else
            {
                // The lock on both keys is cleared first so that the two checks below can lock
                // each key on its own. If stat has a value and psc does not, only stat ends up
                // read-only.
                response.SetFieldsReadOnly(false, "stat,psc");
                if (tmp_dbrec.stat.HasValue())
                    response.SetFieldsReadOnly(true, "stat");
                if (tmp_dbrec.psc.HasValue())
                    response.SetFieldsReadOnly(true, "psc");
            }

            return response;
        }

        /// <summary>
        /// Saves a postal code. The values go into MainDto before any check, so the existence test
        /// and DbSave both work on the posted data.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginspsc_full(
            GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinspsc tmp_dbrec = new GGinspsc();

            //nastaveni mainDto
            MainDto = tmp_dbrec;
            // tmp_dbrec is the object just assigned to MainDto, so the later DbTestExists call
            // relies on it now holding the posted key values.
            MainDto.SetValues(a_pozadavek.detail_data);

            //validace a ulozeni database objektu
            IGDtoForSave dto_save = a_pozadavek.detail_full_data as IGDtoForSave;
            if (dto_save != null)
            {
                // NewRecord is checked for a value before it is compared. A missing or false flag
                // is treated as an update and skips the duplicate test. For a new record that
                // already exists in the database, the save stops with a non-fatal exception.
                if (dto_save.NewRecord.HasValue() && dto_save.NewRecord == true)
                {
                    if (tmp_dbrec.DbTestExists())
                        throw new GNonFatalException(33000013, 33000004);
                }

                // DbSave runs only when detail_full_data is an IGDtoForSave. For any other payload
                // nothing is written, but the success response below is still built.
                MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
            }

            //sestaveni response
            return GetSaveDetailSuccessResponse(Make_detail_ginspsc_full, a_pozadavek, MainDto.GetPkValues());
        }

        #endregion

        #region wfl_cpos

        /// <summary>
        /// Builds the postal-service detail form. On top of the record fields it adds a generator
        /// flag and two lists of allowed delivery methods and consignment types.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflcpos_full(
            GDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflcpos tmp_dbrec = new GWflcpos();

            // tmp_dbrec is handed to MakeDetailResponse, and for an existing record its
            // ListPovolene methods are called afterwards to fill the two lists.
            GDetailResponse<TDtoResp, TDtoReq> response = MakeDetailResponse(a_pozadavek,
                tmp_dbrec, new List<string> { "post_sluzba_txt" });
            GAdmPostovniSluzbaProZasilkyReadDto dto_full = response.detail_full_data as GAdmPostovniSluzbaProZasilkyReadDto;

            if (dto_full != null)
            {
                if (a_pozadavek.priz_new)
                {
                    //pĹ™ednastavenĂ­ novĂ˝ch hodnot v objektu
                    dto_full.aktivita = 100;
                    // For a new record, post_sluzba is set to 0 and the field is hidden further
                    // down.
                    dto_full.post_sluzba = 0; //aby se nepĹ™ebĂ­raly hudnoty z tĹ™Ă­dy WFLCPOS

                }
                else
                {
                    // Both lists are loaded only when an existing record is edited. A new record
                    // gets the empty string that AddField gives these fields below.
                    dto_full.zpusoby_doruceni = tmp_dbrec.ListPovoleneZpusobyDoruceni(true);
                    dto_full.druhy_zasilek = tmp_dbrec.ListPovoleneDruhyZasilek(true);
                }
            }

            //nastavenĂ­ povinnosti, Ăşdaje naplĹovĂˇny serverem
            response.SetFieldsMandatory(false, "post_sluzba,dat_zmena,zmenu_prov,aktivita");

            // pĹ™idĂˇnĂ­ polĂ­ kterĂ˝ je tĹ™eba zobrazit ale nemĂˇ je objekt ---------------------------------------------
            response.AddField("gener_automat", 1, GResources.GetResourceText(33000019), a_pozadavek.priz_new, false);
            // gener_automat passes priz_new as its fourth argument, while the two list fields
            // always pass true there.
            response.AddField("zpusoby_doruceni", "", GResources.GetResourceText(33000020), true, false);
            response.AddField("druhy_zasilek", "", GResources.GetResourceText(33000021), true, false);

            //nastavenĂ­ viditelnosti, skrytĂ©, naplĹovanĂ© serverem
            if (a_pozadavek.priz_new == true)
                response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");

            //nastavenĂ­ zakĂˇzanĂ© editace polĂ­
            response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            //nastavenĂ­ READONLY PK
            if (!a_pozadavek.priz_new)
                response.SetFieldsReadOnly(true, "post_sluzba");
            else
                response.SetFieldsVisible(false, "post_sluzba");


            return response;
        }

        /// <summary>
        /// Saves a postal service and then its two lists of allowed values. Nothing is written
        /// unless the payload is both an IGDtoForSave and a GAdmPostovniSluzbaProZasilkySaveDto.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflcpos_full(
            GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflcpos tmp_dbrec = new GWflcpos();

            //nastaveni mainDto
            MainDto = tmp_dbrec;
            MainDto.SetValues(a_pozadavek.detail_data);

            //validace a ulozeni database objektu
            IGDtoForSave dto_save = a_pozadavek.detail_full_data as IGDtoForSave;
            if (dto_save != null)
            {
                GAdmPostovniSluzbaProZasilkySaveDto dtos_full = a_pozadavek.detail_full_data as GAdmPostovniSluzbaProZasilkySaveDto;
                if (dtos_full != null)
                {
                    if (dto_save.NewRecord.HasValue() && dto_save.NewRecord == true)
                    {
                        if (tmp_dbrec.DbTestExists())
                            throw new GNonFatalException(33000073, 33000004);
                    }

                    // When an existing record carries a post_sluzba value below 1500, the save is
                    // rejected. For example, editing service 1200 throws, editing 1500 goes
                    // through, and a new record with 1200 also goes through. A null post_sluzba
                    // skips this check.
                    if (!dtos_full.post_sluzba.IsNull && dtos_full.post_sluzba < 1500)
                        if (!(dto_save.NewRecord.HasValue() && dto_save.NewRecord == true))
                        {
                            throw new GNonFatalException(33000074, 33000022);
                        }

                    // The main record is saved before its two lists, and the lists are saved only
                    // when this call returns without an exception.
                    MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

                    // Uloz povolene zpusoby doruceni.
                    tmp_dbrec.SavePovoleneZpusobyDoruceni(dtos_full.zpusoby_doruceni);
                    // Uloz povolene druhy zasilek.
                    tmp_dbrec.SavePovoleneDruhyZasilek(dtos_full.druhy_zasilek);
                }
            }

            //sestaveni response
            return GetSaveDetailSuccessResponse(Make_detail_wflcpos_full, a_pozadavek, MainDto.GetPkValues());
        }

        #endregion
        #region gin_pro a gin_ipro

        /// <summary>
        /// Builds the property-profile detail form. Write access is withdrawn for profiles with
        /// priz_vir equal to 1 or with an ixs_pro whose text starts with "0000". kod is required on
        /// a new record and locked on an existing one.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginspro_full(
            GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinspro tmp_dbrec = new GGinspro();

            GDetailResponse<TDtoResp, TDtoReq> response = MakeDetailResponse(a_pozadavek,
                tmp_dbrec, null);
            GAdmProfilVlastnostiReadDto dto_full = response.detail_full_data as GAdmProfilVlastnostiReadDto;

            if (dto_full != null)
            {
                // The write check runs only for an existing record. A new record keeps whatever
                // rights MakeDetailResponse set.
                if (!a_pozadavek.priz_new)
                {
                    // ZjistĂ­ potĹ™ebu zĂˇpisu.
                    if (dto_full.priz_vir == 1 || dto_full.ixs_pro.ToString().StartsWith("0000"))
                    {
                        // Only Write is turned off here, and the reason text comes from resource
                        // 33000034. Other rights stay as they are.
                        response.data_right.Write = false;
                        response.data_right.WriteReason = GResources.GetResourceText(33000034);
                    }
                }
            }

            //nastavenĂ­ povinnosti, Ăşdaje naplĹovĂˇny serverem
            response.SetFieldsMandatory(false, "ixs_pro,dat_zmena,zmenu_prov,aktivita");

            // These four fields are hidden whether the record is new or existing.
            response.SetFieldsVisible(false, "ixs_for,ixs_rpp,zkratka,priz_vir");

            //nastavenĂ­ viditelnosti, skrytĂ©, naplĹovanĂ© serverem
            if (a_pozadavek.priz_new == true)
                response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");

            //nastavenĂ­ zakĂˇzanĂ© editace polĂ­
            response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov,ixs_pro");

            //nastavenĂ­ READONLY PK
            if (!a_pozadavek.priz_new)
            {
                // ixs_pro is read-only in both branches, so the user never edits it. kod can only
                // be entered on a new record, where it is also mandatory.
                response.SetFieldsReadOnly(true, "kod");
                response.SetFieldsReadOnly(true, "ixs_pro");
            }
            else
            {
                response.SetFieldsMandatory(true, "kod");
                response.SetFieldsReadOnly(true, "ixs_pro");
            }

            return response;
        }

        /// <summary>
        /// Saves a property profile. It rejects the same profiles that Make_detail_ginspro_full
        /// marks as not writable, and it does no duplicate test.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginspro_full(
            GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinspro tmp_dbrec = new GGinspro();

            MainDto = tmp_dbrec;
            MainDto.SetValues(a_pozadavek.detail_data);

            // The payload must be an IGDtoForSave and also a GAdmProfilVlastnostiSaveDto before
            // anything is checked or saved.
            if (a_pozadavek.detail_full_data is IGDtoForSave)
            {
                // The check below reads priz_vir and ixs_pro from the posted DTO, not from the
                // database record. A profile with priz_vir equal to 1, or with an ixs_pro starting
                // with "0000", throws before DbSave.
                GAdmProfilVlastnostiSaveDto tmp_dto_full = a_pozadavek.detail_full_data as GAdmProfilVlastnostiSaveDto;

                if (tmp_dto_full != null)
                {
                    // ZjistĂ­ potĹ™ebu zĂˇpisu.
                    if (tmp_dto_full.priz_vir == 1 || tmp_dto_full.ixs_pro.ToString().StartsWith("0000"))
                    {
                        // ZĂˇpis do tĂ©to tĹ™Ă­dy je bez podpory. 33000112
                        throw new GNonFatalException(33000198, 33000112);
                    }

                    // This is reached only after the profile has passed the check above.
                    MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
                }
            }

            //sestaveni response
            return GetSaveDetailSuccessResponse(Make_detail_ginspro_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Builds the profile-content detail form. Its access rights come from the profile object
        /// type, and it denies create and write when the parent profile is priz_vir equal to 1 or
        /// its ixs_pro starts with "0000". It also fills the display texts for the ixs_pro and
        /// ixs_stv keys.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_gindpro_full(
            GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGindpro tmp_dbrec = new GGindpro();

            GDetailResponse<TDtoResp, TDtoReq> response = MakeDetailResponse(a_pozadavek,
                tmp_dbrec, new List<string>() { "ixs_pro", "ixs_stv" });
            // data_right is set here, before the DTO cast, so the form still has rights from the
            // profile object type when the full data is not a GAdmProfilVlastnostiObsahReadDto.
            response.data_right = Make_DataAccessRight(GGincobjEnumShort.Ginspro.Value);// #Kody: 33000034 33000068

            GAdmProfilVlastnostiObsahReadDto dto_full = response.detail_full_data as GAdmProfilVlastnostiObsahReadDto;

            if (dto_full != null)
            {
                if (a_pozadavek.priz_new)
                {
                    dto_full.aktivita = 100;
                }

                // The display text is filled only when ixs_stv is not empty. It comes from the
                // nazev of the GGinsstv that tmp_dbrec returns.
                if (!dto_full.ixs_stv.IsNullOrEmpty)
                {
                    dto_full.ixs_stv_txt = tmp_dbrec.GetGinsstv().nazev;
                }

                // The parent profile is fetched whether or not ixs_pro is empty, because it is
                // needed for the rights check below as well as for the text.
                GGinsproDto tmp_dto_ixs_pro = tmp_dbrec.GetGinspro();

                if (!dto_full.ixs_pro.IsNullOrEmpty)
                {
                    dto_full.ixs_pro_txt = tmp_dto_ixs_pro.nazev;
                }

                // Rights are taken again from the profile object type, which replaces any changes
                // made to data_right since MakeDetailResponse.
                response.data_right = Make_DataAccessRight((short)GGincobjEnumShort.Ginspro);// #Kody: 33000034

                // ZjistĂ­ potĹ™ebu zĂˇpisu.
                if (tmp_dto_ixs_pro.ixs_pro.ToString().StartsWith("0000") || tmp_dto_ixs_pro.priz_vir == 1)
                {
                    // Create and Write are both withdrawn, each with its own reason text, so new
                    // contents cannot be added to such a profile either.
                    response.data_right.Create = false;
                    response.data_right.CreateReason = GResources.GetResourceText(33000068);
                    response.data_right.Write = false;
                    response.data_right.WriteReason = GResources.GetResourceText(33000034);
                }
            }

            //nastavenĂ­ povinnosti, Ăşdaje naplĹovĂˇny serverem
            response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            //nastavenĂ­ viditelnosti, skrytĂ©, naplĹovanĂ© serverem
            if (a_pozadavek.priz_new == true)
                response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");

            //nastavenĂ­ zakĂˇzanĂ© editace polĂ­
            response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            //nastavenĂ­ READONLY PK
            if (!a_pozadavek.priz_new)
                response.SetFieldsReadOnly(true, "ixs_pro,ixs_stv");
            else
            {
                // As for postal codes, the lock is cleared first, and each key the record already
                // holds is then locked again.
                response.SetFieldsReadOnly(false, "ixs_pro,ixs_stv");
                if (tmp_dbrec.ixs_pro.HasValue())
                    response.SetFieldsReadOnly(true, "ixs_pro");
                if (tmp_dbrec.ixs_stv.HasValue())
                    response.SetFieldsReadOnly(true, "ixs_stv");
            }

            return response;
        }

        /// <summary>
        /// Saves a profile content. It runs the duplicate test for new records and then refuses any
        /// content whose parent profile is priz_vir equal to 1 or has an ixs_pro starting with
        /// "0000".
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_gindpro_full(
            GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGindpro tmp_dbrec = new GGindpro();

            MainDto = tmp_dbrec;
            MainDto.SetValues(a_pozadavek.detail_data);

            IGDtoForSave tmp_dto_save = a_pozadavek.detail_full_data as IGDtoForSave;
            if (tmp_dto_save != null)
            {
                // This only tests the type. The duplicate and profile checks below use tmp_dbrec,
                // which has been filled through MainDto.SetValues.
                if (a_pozadavek.detail_full_data is GAdmProfilVlastnostiObsahSaveDto)
                {
                    if (tmp_dto_save.NewRecord.HasValue() && tmp_dto_save.NewRecord == true)
                    {
                        if (tmp_dbrec.DbTestExists())
                            throw new GNonFatalException(33000199, 33000004);
                    }

                    // ZjistĂ­ potĹ™ebu zĂˇpisu.
                    GGinsproDto tmp_dto_ixs_pro = tmp_dbrec.GetGinspro();
                    // The parent profile is looked up from the posted key values, so this check is
                    // made against the stored profile and not against anything the client sent
                    // about it.
                    if (tmp_dto_ixs_pro.priz_vir == 1 || tmp_dto_ixs_pro.ixs_pro.ToString().StartsWith("0000"))
                    {
                        // ZĂˇpis do tĂ©to tĹ™Ă­dy je bez podpory. 33000112
                        throw new GNonFatalException(33000200, 33000112);
                    }

                    // This is reached only when both checks above pass.
                    MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
                }
            }

            //sestaveni response
            return GetSaveDetailSuccessResponse(Make_detail_gindpro_full, a_pozadavek, MainDto.GetPkValues());
        }

        #endregion
        #region Ssl_den

        /// <summary>
        /// Builds the detail form for the yearly SSL journal, keyed by sslden and rok. It presets
        /// the number range on a new record and adds four numbering fields to the form.
        /// </summary>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ssldden_full(
            GDetailRequest<TDtoReq> a_pozadavek)
        {
            GSsldden tmp_dbrec = new GSsldden();

            // The list holds sslden and rok as extra fields for MakeDetailResponse. tmp_dbrec is
            // read again after this call, by CheckDenikNebylPouzit and by the key checks.
            GDetailResponse<TDtoResp, TDtoReq> response = MakeDetailResponse(a_pozadavek,
                tmp_dbrec, new List<string> { "sslden", "rok" });
            GAdmRokDenikuSslReadDto dto_full = response.detail_full_data as GAdmRokDenikuSslReadDto;
            if (dto_full != null)
            {
                if (a_pozadavek.priz_new)
                {
                    //pĹ™ednastavenĂ­ novĂ˝ch hodnot v objektu
                    dto_full.rok = new GInt16(DateTime.Now.Year);
                    // A new journal starts with a range of 1 to 999999998, with por_cislo_max at 1
                    // and stav_uzav at 0.
                    dto_full.por_cislo_do = new GInt32(999999998);
                    dto_full.por_cislo_max = new GInt32(1);
                    dto_full.por_cislo_od = new GInt32(1);
                    dto_full.stav_uzav = new GInt16(0);
                }

                // por_cislo_od is editable only on a new record here. The check after this block
                // can make it editable again on an existing record.
                response.detail_fields.Add(new GDataFieldDescription()
                {
                    field_is_pk = false,
                    field_type = System.TypeCode.Int32,
                    field_base_type = GFieldBaseTypeEnum.Long,
                    field_caption = GResources.GetResourceText(33000088),
                    field_name = "por_cislo_od",
                    field_visible = true,
                    field_readonly = !a_pozadavek.priz_new,
                    field_mandatory = true
                });

                // por_cislo_do stays editable for both new and existing records.
                response.detail_fields.Add(new GDataFieldDescription()
                {
                    field_is_pk = false,
                    field_type = System.TypeCode.Int32,
                    field_base_type = GFieldBaseTypeEnum.Long,
                    field_caption = GResources.GetResourceText(33000089),
                    field_name = "por_cislo_do",
                    field_visible = true,
                    field_readonly = false,
                    field_mandatory = true
                });

                // por_cislo_max is always read-only.
                response.detail_fields.Add(new GDataFieldDescription()
                {
                    field_is_pk = false,
                    field_type = System.TypeCode.Int32,
                    field_base_type = GFieldBaseTypeEnum.Long,
                    field_caption = GResources.GetResourceText(33000090),
                    field_name = "por_cislo_max",
                    field_visible = true,
                    field_readonly = true,
                    field_mandatory = true
                });

                // stav_uzav is an Int16 field with a Boolean base type. It is shown only when the
                // database parameter gin_upsr_povol equals 1, and 0 is passed as the fallback.
                response.detail_fields.Add(new GDataFieldDescription()
                {
                    field_is_pk = false,
                    field_type = System.TypeCode.Int16,
                    field_base_type = GFieldBaseTypeEnum.Boolean,
                    field_caption = GResources.GetResourceText(33000091),
                    field_name = "stav_uzav",
                    field_visible = ServerContext.GetConfiguration().GetDatabaseParameter("gin_upsr_povol", 0) == 1,
                    field_readonly = true,
                    field_mandatory = true
                });
            }

            // This runs after the fields above have been added, so it lifts their lock on
            // por_cislo_od for an existing journal when CheckDenikNebylPouzit returns true.
            if (!a_pozadavek.priz_new && tmp_dbrec.CheckDenikNebylPouzit())
            {
                response.SetFieldsReadOnly(false, "por_cislo_od");
            }

            //nastavenĂ­ povinnosti, Ăşdaje naplĹovĂˇny serverem
            response.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            //nastavenĂ­ viditelnosti, skrytĂ©, naplĹovanĂ© serverem
            if (a_pozadavek.priz_new == true)
                response.SetFieldsVisible(false, "dat_zmena,zmenu_prov");

            //nastavenĂ­ zakĂˇzanĂ© editace polĂ­
            response.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");

            //nastavenĂ­ READONLY PK
            if (!a_pozadavek.priz_new)
                response.SetFieldsReadOnly(true, "sslden,rok");
            else
            {
                // This follows the same pattern as the other forms: both keys are cleared first,
                // then each one the record already holds is locked again.
                response.SetFieldsReadOnly(false, "sslden,rok");
                if (tmp_dbrec.sslden.HasValue())
                    response.SetFieldsReadOnly(true, "sslden");
                if (tmp_dbrec.rok.HasValue())
                    response.SetFieldsReadOnly(true, "rok");
            }

            return response;
        }

        /// <summary>
        /// Saves a yearly SSL journal. For a new record it first makes sure the record does not
        /// already exist, and it saves only for a GAdmRokDenikuSslSaveDto payload.
        /// </summary>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ssldden_full(
            GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GSsldden tmp_dbrec = new GSsldden();

            //nastaveni mainDto
            MainDto = tmp_dbrec;
            MainDto.SetValues(a_pozadavek.detail_data);

            //validace a ulozeni database objektu
            IGDtoForSave dto_save = a_pozadavek.detail_full_data as IGDtoForSave;
            if (dto_save != null)
            {
                // The posted payload must also be a GAdmRokDenikuSslSaveDto, otherwise nothing is
                // written but a success response is still returned.
                GAdmRokDenikuSslSaveDto dtos_full = a_pozadavek.detail_full_data as GAdmRokDenikuSslSaveDto;
                if (dtos_full != null)
                {
                    if (dto_save.NewRecord.HasValue() && dto_save.NewRecord == true)
                    {
                        if (tmp_dbrec.DbTestExists())
                            throw new GNonFatalException(33000270, 33000004);
                    }

                    // No range values are checked here; the posted values are saved as MainDto
                    // holds them.
                    MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
                }
            }

            //sestaveni response
            return GetSaveDetailSuccessResponse(Make_detail_ssldden_full, a_pozadavek, MainDto.GetPkValues());
        }

        #endregion
    }
}
