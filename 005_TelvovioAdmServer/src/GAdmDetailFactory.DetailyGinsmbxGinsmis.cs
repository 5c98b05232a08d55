/*
 * Builds the detail forms for five table-backed records (a mailbox, a room and three link or
 * catalogue tables) and saves edited forms back to them. Each Make_detail_* method creates an
 * empty entity and passes it to MakeDetailResponse to build the response. For a new record it sets
 * defaults on the typed DTO. It then adjusts which fields are mandatory, visible and read-only.
 * Each Save_detail_* method stores its entity in MainDto, copies the request's field map into it,
 * checks for an existing key on insert, saves, and returns GetSaveDetailSuccessResponse with the
 * matching Make_detail_* method and the saved key values. The mailbox pair also hands password
 * state between the two steps: the detail clears the password fields, and the save turns the
 * entries into a passwd value.
 */
#region 

using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Support.Database;
using System;
using System.Collections.Generic;

#endregion 

namespace Telvovio.Adm.Server
{
    public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory
                                                                where TDtoResp : class, IGDto, new()
                                                                where TDtoReq : class, IGDto, new()
    {
        #region **************** Stejne jako v Gis/Server --- START ---

        /// <summary>
        /// Detailni zalozka pro tabulku GINSMBX.
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek na detail.</param>
        /// <returns>Odpoved pozadavku na detail.</returns>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsmbx_mail(GDetailRequest<TDtoReq> a_pozadavek)
        {
            // The entity is created with the mailbox object code; the later reads of login and
            // mailbox use whatever MakeDetailResponse left in it.
            GGinsmbx l_ginsmbx = new GGinsmbx((short)GGincobjEnumShort.GinsmbxMail);
            GDetailResponse<TDtoResp, TDtoReq> l_vysledek = MakeDetailResponse(a_pozadavek, l_ginsmbx);

            // When the full data is not the mailbox read DTO, the defaults and password handling
            // below are skipped, but the field flags after this block still apply.
            GAdmMailSchrankaReadDto l_adm_mail_schranka = l_vysledek.detail_full_data as GAdmMailSchrankaReadDto;
            if (l_adm_mail_schranka != null)
            {
                // Defaults for a new record. change_passwd is set to 10 so that the save step,
                // which rewrites passwd only when change_passwd is 10 and priz_ba is 0, asks for a
                // password on the first save.
                if (a_pozadavek.priz_new)
                {
                    l_adm_mail_schranka.aktivita = 100;
                    l_adm_mail_schranka.typ_mbx = 0;
                    l_adm_mail_schranka.port = 0;
                    l_adm_mail_schranka.priz_ba = 0;
                    l_adm_mail_schranka.priz_automat = 0;
                    l_adm_mail_schranka.priz_ssl = 0;
                    l_adm_mail_schranka.change_passwd = 10;
                    // Outside the Adm phase, ixs_su is taken from the session and made read-only
                    // further down, so the mailbox stays tied to the caller's ixs_su.
                    if (!GAdmUtils.IsAdmFaze(ServerContext))
                    {
                        l_adm_mail_schranka.ixs_su = SessionInfo.IxsSu;
                    }
                    // Database name, server name and typ_db describe the current connection and
                    // are made read-only below.
                    l_adm_mail_schranka.db_name = Database.Setup.Database;
                    l_adm_mail_schranka.servername32 = l_ginsmbx.DbLoad_ServerName();
                    l_adm_mail_schranka.zpusob_ulozeni_hesla = 0;

                    // Maps the active database type to a three-letter code; any other type leaves
                    // typ_db unchanged.
                    switch (Database.Setup.ActiveDatabase)
                    {
                        case GDBCommon.DatabaseType.Informix: l_adm_mail_schranka.typ_db = "INF"; break;
                        case GDBCommon.DatabaseType.Oracle: l_adm_mail_schranka.typ_db = "ORA"; break;
                        case GDBCommon.DatabaseType.MSSQL: l_adm_mail_schranka.typ_db = "MSS"; break;
                    }
                }
                else
                {
                    // For an existing record change_passwd starts at 0, so a save leaves passwd
                    // untouched unless the client switches it to 10. Both entry fields start as
                    // EmptyPassword.
                    l_adm_mail_schranka.change_passwd = 0;
                    l_adm_mail_schranka.pdb1 = EmptyPassword;
                    l_adm_mail_schranka.pdb2 = EmptyPassword;

                    // GINIS-35387: Zapamatujeme si puvodni passwd pred promazanim (kvuli pozdejsimu porovnani).
                    if (l_adm_mail_schranka.zpusob_ulozeni_hesla == (short)20)
                    {
                        // In storage mode 20, the save step writes password_map back as passwd, so
                        // the stored value must be copied here before pdb is cleared.
                        l_adm_mail_schranka.password_map = l_adm_mail_schranka.pdb;
                    }

                    // pdb is blanked on the DTO and its entry is also removed from detail_data
                    // below, so the stored value is not returned in either form.
                    l_adm_mail_schranka.pdb = "";
                }

                // The login is exposed as the separate field login_txt, described just below as a
                // mandatory editable string. The save step copies login_txt back into login.
                l_adm_mail_schranka.login_txt = l_ginsmbx.login;

                // Adds change_passwd to the field list so the client can send back its choice of
                // whether to set a new password.
                l_vysledek.AddField("change_passwd", l_adm_mail_schranka.change_passwd, 33000059, true, false, false);
                l_vysledek.detail_fields.Add(new GDataFieldDescription()
                {
                    field_is_pk = false,
                    field_type = TypeCode.String,
                    field_base_type = GFieldBaseTypeEnum.String,
                    field_caption = GResources.GetResourceText(21300286),
                    field_name = "login_txt",
                    field_visible = true,
                    field_readonly = false,
                    field_mandatory = true
                });
            }

            // From here on the flags are set on the response whether or not the DTO cast above
            // succeeded.
            l_vysledek.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            l_vysledek.SetFieldsMandatory(true, "ixs_su");
            if (!GAdmUtils.IsAdmFaze(ServerContext))
            {
                l_vysledek.SetFieldsReadOnly(true, "ixs_su");
            }
            if (a_pozadavek.priz_new)
            {
                // Change date and change author mean nothing for a record that has not been saved
                // yet, so they are hidden.
                l_vysledek.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }

            l_vysledek.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov,typ_db,servername32,db_name");
            if (!a_pozadavek.priz_new)
            {
                // The mailbox key is locked on existing records. On a new record it is editable
                // unless the entity already holds a mailbox value after MakeDetailResponse.
                l_vysledek.SetFieldsReadOnly(true, "mailbox");
            }
            else
            {
                l_vysledek.SetFieldsReadOnly(false, "mailbox");
                if (l_ginsmbx.mailbox.HasValue())
                {
                    l_vysledek.SetFieldsReadOnly(true, "mailbox");
                }
            }
            // Removes the pdb entry from the data map sent to the client.
            l_vysledek.detail_data.TryRemove("pdb");

            // On databases older than 388.3.41, ixs_oap is hidden and priz_ba is locked.
            // Save_detail_ginsmbx_mail drops ixs_oap under the same test.
            if (!ServerContext.TestMinDbVersion(388, 3, 41))
            {
                l_vysledek.SetFieldsVisible(false, "ixs_oap");
                l_vysledek.SetFieldsReadOnly(true, "priz_ba");
            }

            return l_vysledek;
        }

        /// <summary>
        /// Detailni zalozka pro tabulku GINSMBX pri ulozeni.
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek na ulozeni detailu.</param>
        /// <returns>Odpoved pozadavku na ulozeni detailu.</returns>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsmbx_mail(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            // MainDto must point to this entity before anything else, for the reason given in the
            // trailing comment.
            GGinsmbx l_ginsmbx = new GGinsmbx((short)GGincobjEnumShort.GinsmbxMail);
            this.MainDto = l_ginsmbx;           // GINIS-18563: Musi nastavit, aby se potom pouzilo v HandleAfterMakeFullDto utvrzeni oduvodneni.

            // If the request data is not a savable DTO, or not the mailbox save DTO, nothing is
            // copied or saved, and the method goes straight to building the response.
            IGDtoForSave l_full_data = a_pozadavek.detail_full_data as IGDtoForSave;
            if (l_full_data != null)
            {
                GAdmMailSchrankaSaveDto l_save_data = a_pozadavek.detail_full_data as GAdmMailSchrankaSaveDto;
                if (l_save_data != null)
                {
                    // The password is rewritten only when priz_ba is 0 and change_passwd is 10.
                    // Mode 20 restores the value kept in password_map, mode 10 stores an empty
                    // string, and any other mode requires the two entries to match. For example,
                    // entries "a" and "b" raise the exception before anything is saved.
                    if ((l_save_data.priz_ba == 0) && (l_save_data.change_passwd == 10))
                    {
                        if (l_save_data.zpusob_ulozeni_hesla == (short)20)
                        {
                            a_pozadavek.detail_data.Set("passwd", l_save_data.password_map.BaseValue);
                        }
                        else if (l_save_data.zpusob_ulozeni_hesla == (short)10)
                        {
                            a_pozadavek.detail_data.Set("passwd", "");
                        }
                        else
                        {
                            if (l_save_data.pdb1 == l_save_data.pdb2)
                            {
                                // The entry is converted with GWin32.FromGinisCoverString before
                                // it is stored as passwd.
                                a_pozadavek.detail_data.Set("passwd", GWin32.FromGinisCoverString(l_save_data.pdb1.BaseValue));
                            }
                            else
                            {
                                throw new GNonFatalException(33000158, 33000064, new string[] { });
                            }
                        }
                    }

                    // Mirrors the version test in the detail step, so ixs_oap is not written to
                    // older databases.
                    if (!ServerContext.TestMinDbVersion(388, 3, 41))
                    {
                        a_pozadavek.detail_data.TryRemove("ixs_oap");
                    }
                    // Removes the helper entries that the detail step added or filled, so
                    // SetValues does not copy them into the entity.
                    a_pozadavek.detail_data.TryRemove("password_map");
                    a_pozadavek.detail_data.TryRemove("change_passwd");
                    a_pozadavek.detail_data.TryRemove("pdb1");
                    a_pozadavek.detail_data.TryRemove("pdb2");

                    // Turns the editable login_txt back into the entity's login field and drops
                    // the helper entry.
                    a_pozadavek.detail_data.Set("login", l_save_data.login_txt.BaseValue);
                    a_pozadavek.detail_data.TryRemove("login_txt");

                    // SetValues must run after the map has been edited and before DbTestExists,
                    // which is called on this entity once it holds the submitted values.
                    MainDto.SetValues(a_pozadavek.detail_data);

                    // Kontroly na test existence pred ulozenim (pri insertu).
                    if ((l_full_data.NewRecord.HasValue()) && (l_full_data.NewRecord == true))
                    {
                        // A NewRecord with no value, or false, skips the existence test and is
                        // treated as a save of an existing record.
                        if (l_ginsmbx.DbTestExists())
                        {
                            throw new GNonFatalException(33000157, 33000004, new string[] { });
                        }
                    }

                    // Saves with the request's save mode and request context.
                    MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
                }
            }

            // Rebuilds the detail through Make_detail_ginsmbx_mail using the key values now in
            // MainDto, so the reply carries a freshly loaded form.
            return GetSaveDetailSuccessResponse(Make_detail_ginsmbx_mail, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Detailni zalozka pro tabulku GINSMIS
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek na detail.</param>
        /// <returns>Odpoved pozadavku na detail.</returns>
        internal GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsmis_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinsmis l_ginsmis = new GGinsmis();
            // mistnost_naz is passed to MakeDetailResponse as an extra name list alongside the
            // entity.
            GDetailResponse<TDtoResp, TDtoReq> l_vysledek = MakeDetailResponse(a_pozadavek, l_ginsmis, new List<string>() { "mistnost_naz" });

            GAdmMistnostReadDto l_adm_mistnost = l_vysledek.detail_full_data as GAdmMistnostReadDto;
            if (l_adm_mistnost != null)
            {
                // Defaults for a new room. Linked archives are loaded only for an existing record,
                // because the save step stores them after DbSave.
                if (a_pozadavek.priz_new)
                {
                    l_adm_mistnost.plocha = 0;
                    l_adm_mistnost.kod_vyu = 0;
                    l_adm_mistnost.mistnost_druh = 0;
                    l_adm_mistnost.aktivita = 100;
                }
                else
                {
                    // The linked archives are read from the entity that MakeDetailResponse filled.
                    l_adm_mistnost.navazane_spisovny = l_ginsmis.GetNavazaneSpisovny();
                }
            }

            l_vysledek.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            if (a_pozadavek.priz_new)
            {
                l_vysledek.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            l_vysledek.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
            if (!a_pozadavek.priz_new)
            {
                // The four key parts are locked on existing records. On a new record ixs_esu_uziv
                // and ixs_esu_spr are hidden, and each key part stays editable unless the entity
                // already holds a value for it.
                l_vysledek.SetFieldsReadOnly(true, "ico,budova_kod,segment_kod,mistnost_kod");
            }
            else
            {
                l_vysledek.SetFieldsVisible(false, "ixs_esu_uziv,ixs_esu_spr");

                l_vysledek.SetFieldsReadOnly(false, "ico,budova_kod,segment_kod,mistnost_kod");
                if (l_ginsmis.ico.HasValue())
                {
                    l_vysledek.SetFieldsReadOnly(true, "ico");
                }
                if (l_ginsmis.budova_kod.HasValue())
                {
                    l_vysledek.SetFieldsReadOnly(true, "budova_kod");
                }
                if (l_ginsmis.segment_kod.HasValue())
                {
                    l_vysledek.SetFieldsReadOnly(true, "segment_kod");
                }
                if (l_ginsmis.mistnost_kod.HasValue())
                {
                    l_vysledek.SetFieldsReadOnly(true, "mistnost_kod");
                }
            }

            return l_vysledek;
        }

        /// <summary>
        /// Detailni zalozka pro tabulku GINSMIS pri ulozeni.
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek na ulozeni.</param>
        /// <returns>Odpoved pozadavku na ulozeni.</returns>
        internal GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsmis_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GGinsmis l_ginsmis = new GGinsmis();
            this.MainDto = l_ginsmis;           // GINIS-18563: Musi nastavit, aby se potom pouzilo v HandleAfterMakeFullDto utvrzeni oduvodneni.

            // Here the values are copied before the DTO checks, so the entity is filled even if
            // the casts below fail.
            MainDto.SetValues(a_pozadavek.detail_data);

            IGDtoForSave l_full_data = a_pozadavek.detail_full_data as IGDtoForSave;
            if (l_full_data != null)
            {
                GAdmMistnostSaveDto l_save_data = a_pozadavek.detail_full_data as GAdmMistnostSaveDto;
                if (l_save_data != null)
                {
                    // Kontroly na test existence pred ulozenim (pri insertu).
                    if ((l_full_data.NewRecord.HasValue()) && (l_full_data.NewRecord == true))
                    {
                        // A duplicate key on insert raises a non-fatal exception, and nothing is
                        // saved.
                        if (l_ginsmis.DbTestExists())
                        {
                            throw new GNonFatalException(33000675, 33000004, new string[] { });
                        }
                    }

                    MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

                    // The linked archives are written only after DbSave returns, and only when the
                    // request data is the room save DTO.
                    l_ginsmis.SetNavazaneSpisovny(l_save_data.navazane_spisovny);
                }
            }

            return GetSaveDetailSuccessResponse(Make_detail_ginsmis_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Detailni zalozka pro tabulku WFLSSSK
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek na detail.</param>
        /// <returns>Odpoved pozadavku na detail.</returns>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflsssk_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflsssk l_wflsssk = new GWflsssk();
            GDetailResponse<TDtoResp, TDtoReq> l_vysledek = MakeDetailResponse(a_pozadavek, l_wflsssk);

            GAdmSlozkaSkReadDto l_adm_slozkask = l_vysledek.detail_full_data as GAdmSlozkaSkReadDto;
            if (l_adm_slozkask != null)
            {
                if (a_pozadavek.priz_new)
                {
                    // A new record starts with aktivita 100, as in the other detail builders here.
                    l_adm_slozkask.aktivita = 100;
                }
            }

            l_vysledek.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");
            // nazev is the only field this method makes mandatory.
            l_vysledek.SetFieldsMandatory(true, "nazev");

            if (a_pozadavek.priz_new)
            {
                l_vysledek.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            l_vysledek.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
            if (a_pozadavek.priz_new)
            {
                // On a new record ixs_slo is hidden and made optional; on an existing record it is
                // read-only.
                l_vysledek.SetFieldsVisible(false, "ixs_slo");
                l_vysledek.SetFieldsMandatory(false, "ixs_slo");
            }
            else
            {
                l_vysledek.SetFieldsReadOnly(true, "ixs_slo");
            }

            return l_vysledek;
        }

        /// <summary>
        /// Detailni zalozka pro tabulku WFLSSSK pri ulozeni
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek na ulozeni.</param>
        /// <returns>Odpoved pozadavku na ulozeni.</returns>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflsssk_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflsssk l_wflsssk = new GWflsssk();
            this.MainDto = l_wflsssk;           // GINIS-18563: Musi nastavit, aby se potom pouzilo v HandleAfterMakeFullDto utvrzeni oduvodneni.

            // Unlike the other save methods, this one does no DTO cast and no existence test: the
            // map is copied and saved unconditionally.
            MainDto.SetValues(a_pozadavek.detail_data);
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);

            return GetSaveDetailSuccessResponse(Make_detail_wflsssk_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Detailni zalozka pro tabulku SPIVKTG
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek na detail.</param>
        /// <returns>Odpoved pozadavku na detail.</returns>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_spivktg_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GSpivktg l_spivktg = new GSpivktg();
            // Two text fields are passed to MakeDetailResponse as an extra name list.
            GDetailResponse<TDtoResp, TDtoReq> l_vysledek = MakeDetailResponse(a_pozadavek, l_spivktg, new List<string>() { "ixs_spi_txt", "ktg_typ_txt" });
            // Access rights are built from the Spisspi object code, not from this table's own
            // code.
            l_vysledek.data_right = Make_DataAccessRight(GGincobjEnumShort.Spisspi.Value);

            GAdmSpisovnaKategorieDokumentuReadDto l_adm_kategorie_dokumentu = l_vysledek.detail_full_data as GAdmSpisovnaKategorieDokumentuReadDto;
            if (l_adm_kategorie_dokumentu != null)
            {
                if (a_pozadavek.priz_new)
                {
                    l_adm_kategorie_dokumentu.aktivita = 100;
                }
            }

            l_vysledek.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            if (a_pozadavek.priz_new)
            {
                l_vysledek.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            l_vysledek.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
            if (!a_pozadavek.priz_new)
            {
                // Both key parts are locked on existing records. On a new record each stays
                // editable unless the entity already has a value for it.
                l_vysledek.SetFieldsReadOnly(true, "ixs_spi,ktg_typ");
            }
            else
            {
                l_vysledek.SetFieldsReadOnly(false, "ixs_spi,ktg_typ");
                if (l_spivktg.ixs_spi.HasValue())
                {
                    l_vysledek.SetFieldsReadOnly(true, "ixs_spi");
                }
                if (l_spivktg.ktg_typ.HasValue())
                {
                    l_vysledek.SetFieldsReadOnly(true, "ktg_typ");
                }
            }

            return l_vysledek;
        }

        /// <summary>
        /// Detailni zalozka pro tabulku SPIVKTG pri ulozeni
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek na ulozeni.</param>
        /// <returns>Odpoved pozadavku na ulozeni.</returns>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_spivktg_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GSpivktg l_spivktg = new GSpivktg();
            this.MainDto = l_spivktg;           // GINIS-18563: Musi nastavit, aby se potom pouzilo v HandleAfterMakeFullDto utvrzeni oduvodneni.

            MainDto.SetValues(a_pozadavek.detail_data);

            IGDtoForSave l_full_data = a_pozadavek.detail_full_data as IGDtoForSave;
            if (l_full_data != null)
            {
                // The type test only decides whether to save; no field of the save DTO is read.
                if (a_pozadavek.detail_full_data is GAdmSpisovnaKategorieDokumentuSaveDto)
                {
                    // Kontroly na test existence pred ulozenim (pri insertu).
                    if ((l_full_data.NewRecord.HasValue()) && (l_full_data.NewRecord == true))
                    {
                        if (l_spivktg.DbTestExists())
                        {
                            // A duplicate key on insert raises a non-fatal exception before
                            // DbSave.
                            throw new GNonFatalException(33000448, 33000004, new string[] { });
                        }
                    }

                    MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
                }
            }

            return GetSaveDetailSuccessResponse(Make_detail_spivktg_full, a_pozadavek, MainDto.GetPkValues());
        }

        /// <summary>
        /// Detailni zalozka pro tabulku WFLVTRA
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek na detail.</param>
        /// <returns>Odpoved pozadavku na detail.</returns>
        private GDetailResponse<TDtoResp, TDtoReq> Make_detail_wflvtra_full(GDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflvtra l_wflvtra = new GWflvtra();
            // Two text fields are passed to MakeDetailResponse as an extra name list.
            GDetailResponse<TDtoResp, TDtoReq> l_vysledek = MakeDetailResponse(a_pozadavek, l_wflvtra, new List<string>() { "ixs_tra_txt", "ixs_typ_txt" });
            // Access rights are built from the Wflstra object code, not from this table's own
            // code.
            l_vysledek.data_right = Make_DataAccessRight(GGincobjEnumShort.Wflstra.Value);

            GAdmTrasaProTypDokumentuReadDto l_adm_trasa = l_vysledek.detail_full_data as GAdmTrasaProTypDokumentuReadDto;
            if (l_adm_trasa != null)
            {
                if (a_pozadavek.priz_new)
                {
                    l_adm_trasa.aktivita = 100;
                }
            }

            l_vysledek.SetFieldsMandatory(false, "dat_zmena,zmenu_prov,aktivita");

            if (a_pozadavek.priz_new)
            {
                l_vysledek.SetFieldsVisible(false, "dat_zmena,zmenu_prov");
            }
            l_vysledek.SetFieldsReadOnly(true, "dat_zmena,zmenu_prov");
            if (!a_pozadavek.priz_new)
            {
                // Both key parts are locked on existing records. On a new record each stays
                // editable unless the entity already has a value for it.
                l_vysledek.SetFieldsReadOnly(true, "ixs_tra,ixs_typ");
            }
            else
            {
                l_vysledek.SetFieldsReadOnly(false, "ixs_tra,ixs_typ");
                if (l_wflvtra.ixs_tra.HasValue())
                {
                    l_vysledek.SetFieldsReadOnly(true, "ixs_tra");
                }
                if (l_wflvtra.ixs_typ.HasValue())
                {
                    l_vysledek.SetFieldsReadOnly(true, "ixs_typ");
                }
            }

            return l_vysledek;
        }

        /// <summary>
        /// Detailni zalozka pro tabulku WFLVTRA pri ulozeni
        /// </summary>
        /// <param name="a_pozadavek">Pozadavek na ulozeni.</param>
        /// <returns>Odpoved pozadavku na ulozeni.</returns>
        private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_wflvtra_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
        {
            GWflvtra l_wflvtra = new GWflvtra();
            this.MainDto = l_wflvtra;           // GINIS-18563: Musi nastavit, aby se potom pouzilo v HandleAfterMakeFullDto utvrzeni oduvodneni.

            MainDto.SetValues(a_pozadavek.detail_data);

            IGDtoForSave l_full_data = a_pozadavek.detail_full_data as IGDtoForSave;
            if (l_full_data != null)
            {
                // The type test only decides whether to save; no field of the save DTO is read.
                if (a_pozadavek.detail_full_data is GAdmTrasaProTypDokumentuSaveDto)
                {
                    // Kontroly na test existence pred ulozenim (pri insertu).
                    if ((l_full_data.NewRecord.HasValue()) && (l_full_data.NewRecord == true))
                    {
                        if (l_wflvtra.DbTestExists())
                        {
                            // A duplicate key on insert raises a non-fatal exception before
                            // DbSave.
                            throw new GNonFatalException(33000440, 33000004, new string[] { });
                        }
                    }

                    MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
                }
            }
            // Rebuilds the detail through Make_detail_wflvtra_full with the key values now in
            // MainDto.
            return GetSaveDetailSuccessResponse(Make_detail_wflvtra_full, a_pozadavek, MainDto.GetPkValues());
        }

        #endregion **************** Stejne jako v Gis/Server --- END ---
    }
}
