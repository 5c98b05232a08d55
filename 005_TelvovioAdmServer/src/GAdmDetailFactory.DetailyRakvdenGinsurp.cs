/*
 * Builds and saves detail forms for several record kinds. Each Make_detail_*_full method creates
 * its table object and lets MakeDetailResponse fill the response. It then seeds defaults for new
 * records and adjusts the mandatory, visible and read-only flags and the write rights. Each
 * Save_detail_*_full method copies the request's detail_data into a new table object, keeps it in
 * the shared MainDto property and saves it. It then hands the saved primary key values, with the
 * matching Make method, to GetSaveDetailSuccessResponse. Flag calls run in sequence, so a later
 * call on the same field overrides an earlier one.
 */
using System;
using System.Collections.Immutable;
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;
using Telvovio.Support.AdtEvaluationEngine;
namespace Telvovio.Adm.Server;

public partial class GAdmDetailFactory<TDtoResp, TDtoReq> where TDtoReq : class, IGDto, new() where TDtoResp : class, IGDto, new()
{
    #region raksden
    /// <summary>
    /// Saves a raksden record without any duplicate check. The request data goes into a new
    /// GRaksden, which is saved in the requested mode, and its primary key is returned through
    /// GetSaveDetailSuccessResponse with Make_detail_raksden_full as the detail builder.
    /// </summary>
    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_raksden_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
    {
        GRaksden dto = new GRaksden();
        // MainDto must be assigned before SetValues, DbSave and GetPkValues, because all three
        // calls go through it.
        MainDto = dto;
        MainDto.SetValues(a_pozadavek.detail_data);
        MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
        return GetSaveDetailSuccessResponse(Make_detail_raksden_full, a_pozadavek, MainDto.GetPkValues());
    }
    #endregion

    #region rakvden
    /// <summary>
    /// Definuje detail DEN.
    /// </summary>
    /// <param name="a_pozadavek">Vstupní požadavek.</param>
    /// <returns>Výstupní data.</returns>
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_rakvden_full(GDetailRequest<TDtoReq> a_pozadavek)
    {
        GRakvden dto = new GRakvden();
        // The later HasValue checks on dto.ixp_den and dto.ixs_fun run after this call, so they
        // see whatever state MakeDetailResponse leaves in dto.
        GDetailResponse<TDtoResp, TDtoReq> resp = MakeDetailResponse(
            a_pozadavek,
            dto,
            new() { GRakvden.rectkey_ixp_den_txt, GRakvden.rectkey_ixs_fun_txt }
        );
        GAdmDenikRakFunkcniMistoDto? ul = resp.detail_full_data as GAdmDenikRakFunkcniMistoDto;
        // Defaults apply only to a new record whose full data is a GAdmDenikRakFunkcniMistoDto.
        // For example, a record created now gets aktivita 100, dat_od set to today and dat_do set
        // to today plus 100 years.
        if (ul != null && a_pozadavek.priz_new)
        {
            ul.aktivita = 100;
            ul.dat_od = new GDate(DateTime.Now);
            ul.dat_do = new GDate(DateTime.Now.AddYears(100));
        }
        // datumy nastavím na dat typ (jinak to moc hezký není)
        int index = resp.detail_fields.FindIndex(item => item.field_name == GRakvden.rectkey_dat_od);
        if (index >= 0)
        {
            // Forces the date-from field to the DateTime base type, whatever type the generic
            // builder gave it.
            resp.detail_fields[index].field_base_type = GFieldBaseTypeEnum.DateTime;
        }
        index = resp.detail_fields.FindIndex(item => item.field_name == GRakvden.rectkey_dat_do);
        if (index >= 0)
        {
            resp.detail_fields[index].field_base_type = GFieldBaseTypeEnum.DateTime;
        }
        // dle typu DEN nastavím povinných položek
        resp.SetFieldsMandatory(false, GRakvden.rectkey_dat_od + "," +
            GRakvden.rectkey_dat_do + "," +
            GRakvden.rectkey_dat_zmena + "," +
            GRakvden.rectkey_zmenu_prov + "," +
            GRakvden.rectkey_aktivita);
        // dle r.ž. nastavím readonly item
        if (a_pozadavek.priz_new)
        { // nově
            // skrýt
            resp.SetFieldsVisible(false, GRakvden.rectkey_dat_zmena + "," +
                GRakvden.rectkey_zmenu_prov);
        }
        // Both change columns are read-only in every case. For new records they are also hidden by
        // the call above.
        resp.SetFieldsReadOnly(true, GRakvden.rectkey_dat_zmena + "," +
            GRakvden.rectkey_zmenu_prov);
        // read only položky
        if (!a_pozadavek.priz_new)
        {// Ne při přidávání
            // For an existing record both key fields are locked, so the key of a saved row can't
            // be edited.
            resp.SetFieldsReadOnly(true, GRakvden.rectkey_ixp_den + "," +
                GRakvden.rectkey_ixs_fun);
        }
        else
        {
            // For a new record both keys start editable. Each key that already has a value in dto
            // is then locked again by the later calls, which override this one.
            resp.SetFieldsReadOnly(false, GRakvden.rectkey_ixp_den + "," +
                GRakvden.rectkey_ixs_fun);
            if (dto.ixp_den.HasValue())
            {
                resp.SetFieldsReadOnly(true, GRakvden.rectkey_ixp_den);
            }
            if (dto.ixs_fun.HasValue())
            {
                resp.SetFieldsReadOnly(true, GRakvden.rectkey_ixs_fun);
            }
        }
        return resp;
    }
    /// <summary>
    /// Uložení detailu DEN s daty sezení.
    /// </summary>
    /// <param name="a_pozadavek">Vstupní požadavek.</param>
    /// <returns>Výstupní data.</returns>
    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_rakvden_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
    {
        // dto and MainDto are the same object, so DbTestExists on dto tests the values that
        // SetValues has just loaded.
        GRakvden dto = new GRakvden();
        MainDto = dto;
        MainDto.SetValues(a_pozadavek.detail_data);
        IGDtoForSave? ul = a_pozadavek.detail_full_data as IGDtoForSave;
        // The full data is used only for its type and its NewRecord flag; the saved values come
        // from detail_data. The save runs only when the full data is a
        // GAdmDenikRakFunkcniMistoDto, but a success response is built in every case.
        if (ul is GAdmDenikRakFunkcniMistoDto)
        {
            // NewRecord must both have a value and equal True. A null flag is handled like an
            // existing record and skips the uniqueness test.
            if (ul.NewRecord.HasValue() && ul.NewRecord == GBoolean.True)
            {//Kontrola unikátu při nové položce
                if (dto.DbTestExists())
                {
                    // Throwing here stops the method before DbSave, so a new row whose key already
                    // exists is never written.
                    throw new GNonFatalException(33000880, 33000004);
                }
            }
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
        }
        return GetSaveDetailSuccessResponse(Make_detail_rakvden_full, a_pozadavek, MainDto.GetPkValues());
    }
    #endregion
    #region ginsurp
    /// <summary>
    /// Builds the ginsurp detail. New records get aktivita 100 and ur_pri 1, and a record with
    /// ur_pri 999 loses its write right.
    /// </summary>
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsurp_full(GDetailRequest<TDtoReq> a_pozadavek)
    {
        GGinsurp dto = new GGinsurp();
        GDetailResponse<TDtoResp, TDtoReq> resp = MakeDetailResponse(a_pozadavek, dto, new() { GGinsurp.rectkey_ur_pri_txt });
        GAdmEsuUrovenPristupuDto? ul = resp.detail_full_data as GAdmEsuUrovenPristupuDto;
        if (ul != null)
        {
            if (a_pozadavek.priz_new)
            {
                ul.aktivita = 100;
                ul.ur_pri = 1;
            }
            // This test runs for new and existing records alike. A new record has just been set to
            // 1, so in practice it only blocks writes on loaded rows with 999.
            if (ul.ur_pri == 999)
            {
                resp.data_right.Write = false;
                // Sets write to false, so the client gets a reason text instead of edit, delete or
                // add rights.
                resp.data_right.WriteReason = GResources.GetResourceText(33000306); //Není dovolena úprava/výmaz/přidávání položky pro ÚR=999
            }
        }
        // dle r.ž. nastavím povinné položky
        resp.SetFieldsMandatory(false, GGinsurp.rectkey_dat_zmena + "," +
            GGinsurp.rectkey_zmenu_prov + "," +
            GGinsurp.rectkey_aktivita);
        // Clears the mandatory flag on ur_pri in a separate call; ur_pri is then read-only for
        // existing records and editable for new ones.
        resp.SetFieldsMandatory(false, GGinsurp.rectkey_ur_pri);
        // dle r.ž. nastavím readonly item
        if (a_pozadavek.priz_new)
        { // nově
            // skrýt
            resp.SetFieldsVisible(false, GGinsurp.rectkey_dat_zmena + "," +
                GGinsurp.rectkey_zmenu_prov);
        }
        // The change columns are read-only in every case; for new records they are also hidden
        // above.
        resp.SetFieldsReadOnly(true, GGinsurp.rectkey_dat_zmena + "," +
            GGinsurp.rectkey_zmenu_prov);
        // read only položky
        resp.SetFieldsReadOnly(!a_pozadavek.priz_new, GGinsurp.rectkey_ur_pri);
        return resp;
    }
    /// <summary>
    /// Uložení detailu s daty sezení.
    /// </summary>
    /// <param name="a_pozadavek">Vstupní požadavek.</param>
    /// <returns>Výstupní data.</returns>
    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsurp_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
    {
        GGinsurp dto = new GGinsurp();
        MainDto = dto;
        MainDto.SetValues(a_pozadavek.detail_data);
        IGDtoForSave? ul = a_pozadavek.detail_full_data as IGDtoForSave;
        // Same pattern as the rakvden save: the uniqueness check applies only when NewRecord is
        // True, and nothing is saved unless the full data is a GAdmEsuUrovenPristupuDto.
        if (ul is GAdmEsuUrovenPristupuDto)
        {
            if (ul.NewRecord.HasValue() && ul.NewRecord == GBoolean.True)
            {//Kontrola unikátu při nové položce
                if (dto.DbTestExists())
                {
                    // Duplicate new keys abort the save here with this message id, so DbSave is
                    // never reached.
                    throw new GNonFatalException(34001049, 33000004); //Nelze přidat existující položku
                }
            }
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
        }
        return GetSaveDetailSuccessResponse(Make_detail_ginsurp_full, a_pozadavek, MainDto.GetPkValues());
    }

    #endregion

    #region ginsobd
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginsobd_full(GDetailRequest<TDtoReq> a_pozadavek)
    {
        // ii_ico is filled only for new records, from the request's primary key fields. For an
        // existing record the ico is read from the loaded detail data instead.
        string ii_ico = "";
        if (a_pozadavek.priz_new)
        {
            // A new record needs ico among the primary key values; without it a non-fatal error
            // stops the build before any data access.
            if (!a_pozadavek.detail_pk_fields.ContainsKey(GGinsobd.rectkey_ico))
            {
                throw new GNonFatalException(33000891, 33000271); //Není zadáno číslo ICO adresáře
            }
            ii_ico = a_pozadavek.detail_pk_fields[GGinsobd.rectkey_ico].ToString()!;
        }

        GGinsobd dto = new GGinsobd();
        GDetailResponse<TDtoResp, TDtoReq> lo_detail = MakeDetailResponse(a_pozadavek, dto);
        // ib_is_data tells whether a period already exists for this ico. It decides the starting
        // aktivita and whether dat_od is locked for a new record.
        bool ib_is_data = dto.ExistObdobiIco(a_pozadavek.priz_new ? ii_ico : lo_detail.detail_data[GGinsobd.rectkey_ico].ToString()!);
        bool lb_is_finished = false;
        GAdmEvidencniObdobiDto? ul = lo_detail.detail_full_data as GAdmEvidencniObdobiDto;
        if (ul != null)
        {
            if (a_pozadavek.priz_new)
            {
                // For example, the first period for an ico starts with aktivita 100 and any
                // further one with 300. In both cases dat_od comes from dto.GetDate for that ico.
                if (!ib_is_data)
                {//První položka obdobíí
                    ul.aktivita = 100;
                }
                else
                {//nikoliv první položka období
                    ul.aktivita = 300;
                }
                ul.dat_od = dto.GetDate(ii_ico);
            }
            else
            {
                // An existing record with aktivita 500 or 900 counts as finished.
                lb_is_finished = ul.aktivita == 500 || ul.aktivita == 900;
            }
        }
        //Nastavujeme práva na data poserver straně
        lo_detail.data_right = Make_DataAccessRight((short)GGincobjEnumShort.Ginsisu);
        // Make_DataAccessRight has just replaced the whole right object, so the finished-period
        // restriction must come after that assignment, or it would be overwritten.
        if (lb_is_finished)
        {
            //Změna atributů pokud je období ukončeno
            lo_detail.data_right.Write = false;
            lo_detail.data_right.WriteReason = GResources.GetResourceText(33000306); //Není dovolena úprava/výmaz/přidávání položky pro ÚR=999
        }
        // dle r.ž. nastavím povinné položky
        lo_detail.SetFieldsMandatory(false, GGinsobd.rectkey_dat_zmena + "," +
            GGinsobd.rectkey_zmenu_prov + "," +
            GGinsobd.rectkey_aktivita);
        // nazev is the only field this method marks mandatory; the audit columns and aktivita are
        // cleared just above.
        lo_detail.SetFieldsMandatory(true, GGinsobd.rectkey_nazev);
        // dle r.ž. nastavím readonly item
        lo_detail.SetFieldsVisible(dto.IsPovolZkratka(), GGinsobd.rectkey_zkratka);
        // For a new record ico is always locked, and dat_od is locked only when no period exists
        // yet for the ico.
        if (a_pozadavek.priz_new)
        { // nově
            if (!ib_is_data)
            {//Nastavení položky jen v první položce období
                lo_detail.SetFieldsReadOnly(true, GGinsobd.rectkey_dat_od);
            }
            lo_detail.SetFieldsReadOnly(true, GGinsobd.rectkey_ico);
        }
        else
        { // Změna
            lo_detail.SetFieldsReadOnly(true, GGinsobd.rectkey_ico);
            // For an existing record dat_od is locked when dto.aktivita is 100. This reads dto,
            // not the full data object.
            if (dto.aktivita == 100)
            {
                lo_detail.SetFieldsReadOnly(true, GGinsobd.rectkey_dat_od);
            }
        }
        // skrýt
        if (a_pozadavek.priz_new)
        { // nově
            lo_detail.SetFieldsVisible(false, GGinsobd.rectkey_dat_zmena + "," +
              GGinsobd.rectkey_zmenu_prov);
        }
        // Sets the flag directly on each matching entry, so aktivita and both change columns end
        // up read-only regardless of the earlier SetFields calls.
        for (int i = 0; i < lo_detail.detail_fields.Count; i++)
        {
            if (lo_detail.detail_fields[i].field_name == GGinsobd.rectkey_aktivita || //Aktivita, čas zmeny
                lo_detail.detail_fields[i].field_name == GGinsobd.rectkey_dat_zmena ||
                lo_detail.detail_fields[i].field_name == GGinsobd.rectkey_zmenu_prov)
            {
                lo_detail.detail_fields[i].field_readonly = true; //Položky definujeme jako read_only
            }
        }
        // ixs_obd is both mandatory and visible only for existing records and hidden for new ones.
        lo_detail.SetFieldsMandatory(!a_pozadavek.priz_new, GGinsobd.rectkey_ixs_obd);
        lo_detail.SetFieldsVisible(!a_pozadavek.priz_new, GGinsobd.rectkey_ixs_obd);

        return lo_detail;
    }
    /// <summary>
    /// Uložení detailu s daty sezení.
    /// </summary>
    /// <param name="a_pozadavek">Vstupní požadavek.</param>
    /// <returns>Výstupní data.</returns>
    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginsobd_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
    {
        // Unlike the other saves with full data, this one runs no uniqueness test before DbSave.
        GGinsobd dto = new GGinsobd();
        MainDto = dto;
        MainDto.SetValues(a_pozadavek.detail_data);
        MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
        return GetSaveDetailSuccessResponse(Make_detail_ginsobd_full, a_pozadavek, MainDto.GetPkValues());
    }
    #endregion

    #region ginvadi
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ginvadi_full(GDetailRequest<TDtoReq> a_pozadavek)
    {
        // UserInfo is called before SessionInfo is read. Any IxsFun other than the one fixed value
        // throws, so no detail is built for other callers.
        UserInfo();
        if (SessionInfo.IxsFun != "0000SF00002P")
        {
            throw new GNonFatalException(33000965, 33000315); //Položka je povolena jen pro PRIMit.Spravce
        }
        GGinvadi dto = new GGinvadi();
        GDetailResponse<TDtoResp, TDtoReq> resp = MakeDetailResponse(a_pozadavek, dto,
           new() { GGinvadi.rectkey_ixs_fun_txt, GGinvadi.rectkey_ico });
        GAdmFunkcniMistoPovoleneIcoDto? ul = resp.detail_full_data as GAdmFunkcniMistoPovoleneIcoDto;
        // Only new records whose full data is a GAdmFunkcniMistoPovoleneIcoDto get aktivita 100.
        if (ul != null && a_pozadavek.priz_new)
        {
            ul.aktivita = 100;
        }
        // dle r.ž. nastavím povinné položky
        resp.SetFieldsMandatory(false, GGinvadi.rectkey_dat_zmena + "," +
            GGinvadi.rectkey_zmenu_prov + "," +
            GGinvadi.rectkey_aktivita);
        // dle r.ž. nastavím readonly item
        if (a_pozadavek.priz_new)
        { // nově
            // skrýt
            resp.SetFieldsVisible(false, GGinvadi.rectkey_dat_zmena + "," +
                GGinvadi.rectkey_zmenu_prov);
        }
        // The change columns stay read-only in every case; for new records they are also hidden
        // above.
        resp.SetFieldsReadOnly(true, GGinvadi.rectkey_dat_zmena + "," +
            GGinvadi.rectkey_zmenu_prov);
        // read only položky
        if (!a_pozadavek.priz_new)
        {// Ne při přidávání
            // Existing records lock both key fields, ixs_fun and ico.
            resp.SetFieldsReadOnly(true, GGinvadi.rectkey_ixs_fun + "," +
                GGinvadi.rectkey_ico);
        }
        else
        {
            // New records start with both keys editable, then each key that already has a value in
            // dto is locked by the calls below.
            resp.SetFieldsReadOnly(false, GGinvadi.rectkey_ixs_fun + "," +
                GGinvadi.rectkey_ico);
            if (dto.ixs_fun.HasValue())
            {
                resp.SetFieldsReadOnly(true, GGinvadi.rectkey_ixs_fun);
            }
            if (dto.ico.HasValue())
            {
                resp.SetFieldsReadOnly(true, GGinvadi.rectkey_ico);
            }
        }
        return resp;
    }
    /// <summary>
    /// Uložení detailu s daty sezení.
    /// </summary>
    /// <param name="a_pozadavek">Vstupní požadavek.</param>
    /// <returns>Výstupní data.</returns>
    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ginvadi_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
    {
        GGinvadi dto = new GGinvadi();
        MainDto = dto;
        MainDto.SetValues(a_pozadavek.detail_data);
        IGDtoForSave? ul = a_pozadavek.detail_full_data as IGDtoForSave;
        if (ul is GAdmFunkcniMistoPovoleneIcoDto)
        {
            if (ul.NewRecord.HasValue() && ul.NewRecord == GBoolean.True)
            {//Kontrola unikátu při nové položce
                // Same uniqueness rule as the other saves: only a NewRecord flag equal to True
                // triggers DbTestExists, and an existing key throws before DbSave.
                if (dto.DbTestExists())
                {
                    throw new GNonFatalException(33000967, 33000004); //Nelze přidat existující položku
                }
            }
            MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
        }
        return GetSaveDetailSuccessResponse(Make_detail_ginvadi_full, a_pozadavek, MainDto.GetPkValues());
    }
    #endregion
    #region szrsisu
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_szrsisu_full(GDetailRequest<TDtoReq> a_pozadavek)
    {
        // Builds the szrsisu detail. It seeds defaults for new records and clears or masks values
        // on loaded ones. It then appends extra field descriptors and sets rights and flags.
        GSzrsisu dto = new GSzrsisu();
        GDetailResponse<TDtoResp, TDtoReq> resp = MakeDetailResponse(a_pozadavek, dto);
        GAdmIszrInterniSubjektDto? ul = resp.detail_full_data as GAdmIszrInterniSubjektDto;
        if (ul != null)
        {
            if (a_pozadavek.priz_new)
            {
                // A new record starts with aktivita 100, update_password 0 and iszr_ais 10.
                ul.aktivita = 100;
                ul.update_password = 0;
                ul.iszr_ais = 10;
            }
            else
            {
                // For any aktivita other than 100, the listed fields are set to null on the full
                // data, so none of these values is returned.
                if (ul.aktivita != 100) //Deaktivovaný interní subjekt, nemá žádnou data zobrazovat ani posílat
                {
                    ul.ais = GInt32.Null;
                    ul.ovm = GString.Null;
                    ul.ixs_cer = GString.Null;
                    ul.subjekt = GString.Null;
                    ul.ixs_cer_isep = GString.Null;
                    ul.ldb_crv = GString.Null;
                    ul.pdb_crv = GString.Null;
                    ul.ixs_cer_crv_cli = GString.Null;
                    ul.ixs_cer_crv_srv = GString.Null;
                    ul.kod_pracoviste_crv = GString.Null;
                    ul.duvod_crv = GString.Null;
                    ul.kod_orp_crv = GString.Null;
                    ul.zkratka = GString.Null;
                }
                else
                { //Provoz IZR - povolení, aby v SA nezformátoval datum, protože ukázka hesla je manuálně vyplňovaná, v sajn se musí odesílat -1 (*****) pro upravu na 30 dní
                    // For an active record, pdb_crv is replaced by a fixed mask, so the stored
                    // value is not sent to the client, and update_password is reset to 0.
                    ul.pdb_crv = "*****";
                    ul.update_password = 0;
                }
            }
        }
        // Nastavení dalších položek if náhodou nejsou.
        resp.detail_fields.Add(new() { field_base_type = GFieldBaseTypeEnum.Short, field_type = System.TypeCode.Int16, field_name = GSzrsisu.rectkey_iszr_ais, field_caption = GResources.GetResourceText(33000309), field_visible = true, field_mandatory = false, field_readonly = false });
        // These descriptors are appended after MakeDetailResponse has built the field list, so the
        // SetFields calls below also reach them. ixs_cer_iissp is visible only when
        // dto.IsPovolSspsisu() is true.
        resp.detail_fields.Add(new() { field_base_type = GFieldBaseTypeEnum.Short, field_type = System.TypeCode.Int16, field_name = GSzrsisu.rectkey_update_password, field_caption = GResources.GetResourceText(33000059), field_visible = true, field_mandatory = false, field_readonly = false });
        resp.detail_fields.Add(new() { field_base_type = GFieldBaseTypeEnum.String, field_type = System.TypeCode.String, field_name = GSzrsisu.rectkey_zkratka, field_caption = GResources.GetResourceText(33000137), field_visible = true, field_mandatory = false, field_readonly = false });
        resp.detail_fields.Add(new() { field_base_type = GFieldBaseTypeEnum.String, field_type = System.TypeCode.String, field_name = GSzrsisu.rectkey_ixs_cer_iissp, field_caption = GResources.GetResourceText(33000310), field_visible = dto.IsPovolSspsisu(), field_mandatory = false, field_readonly = false });
        resp.detail_fields.Add(new() { field_base_type = GFieldBaseTypeEnum.String, field_type = System.TypeCode.String, field_name = GSzrsisu.rectkey_ctv_url, field_caption = GResources.GetResourceText(33000354), field_visible = true, field_mandatory = false, field_readonly = false });
        resp.detail_fields.Add(new() { field_base_type = GFieldBaseTypeEnum.String, field_type = System.TypeCode.String, field_name = GSzrsisu.rectkey_ctv_token, field_caption = GResources.GetResourceText(33000355), field_visible = true, field_mandatory = false, field_readonly = false });
        resp.detail_fields.Add(new() { field_base_type = GFieldBaseTypeEnum.String, field_type = System.TypeCode.String, field_name = GSzrsisu.rectkey_ctv_mail, field_caption = GResources.GetResourceText(33000356), field_visible = true, field_mandatory = false, field_readonly = false });
        //Nastavujeme práva na data poserver straně
        resp.data_right = Make_DataAccessRight((short)GGincobjEnumShort.Ginsisu);
        // The six listed fields are read-only exactly when dto.iszr_ais is 0. This reads dto, not
        // the iszr_ais default set on the full data.
        resp.SetFieldsReadOnly(dto.iszr_ais == 0, GSzrsisu.rectkey_ais + "," + GSzrsisu.rectkey_ovm + "," + GSzrsisu.rectkey_zkratka + "," +
            GSzrsisu.rectkey_subjekt + "," + GSzrsisu.rectkey_ixs_cer + "," + GSzrsisu.rectkey_ixs_cer_isep);
        // These eight fields are shown only when LicencniCertifikatExists on the shared logic
        // returns true for the two given codes.
        resp.SetFieldsVisible(ServerContext.GetSharedLogic().LicencniCertifikatExists("1614", "303"),
            GSzrsisu.rectkey_kod_pracoviste_crv + "," + GSzrsisu.rectkey_ixs_cer_crv_cli + "," + GSzrsisu.rectkey_ixs_cer_crv_srv + "," + GSzrsisu.rectkey_kod_orp_crv + "," + GSzrsisu.rectkey_duvod_crv + "," + GSzrsisu.rectkey_ldb_crv + "," + GSzrsisu.rectkey_pdb_crv + "," + GSzrsisu.rectkey_update_password);
        // dle r.ž. nastavím povinné položky
        resp.SetFieldsMandatory(false, GGinsurp.rectkey_dat_zmena + "," +
            GGinsurp.rectkey_zmenu_prov + "," +
            GGinsurp.rectkey_aktivita);
        // dle r.ž. nastavím readonly item
        if (a_pozadavek.priz_new)
        { // nově
            // skrýt
            resp.SetFieldsVisible(false, GGinsurp.rectkey_dat_zmena + "," +
                GGinsurp.rectkey_zmenu_prov);
        }
        // The change columns stay read-only in every case; for new records they are also hidden
        // just above.
        resp.SetFieldsReadOnly(true, GGinsurp.rectkey_dat_zmena + "," +
            GGinsurp.rectkey_zmenu_prov);
        // read only položky
        if (!a_pozadavek.priz_new)
        {// Ne při přidávání
            // Existing records lock ixs_isu, so the key of a saved row can't be edited.
            resp.SetFieldsReadOnly(true, GSzrsisu.rectkey_ixs_isu);
        }
        else
        {
            // New records start with ixs_isu editable and lock it only when dto already holds a
            // value.
            resp.SetFieldsReadOnly(false, GSzrsisu.rectkey_ixs_isu);
            if (dto.ixs_isu.HasValue())
            {
                resp.SetFieldsReadOnly(true, GSzrsisu.rectkey_ixs_isu);
            }
        }
        return resp;
    }
    #endregion
}
