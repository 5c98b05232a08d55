/*
 * Prepares and saves detail forms for several accounting code tables inside the generic detail
 * factory. Each Make_detail_*_full method passes a fresh typed DTO to MakeDetailResponse. When the
 * request marks a new record, it puts defaults into the returned full-data object. It then tunes
 * field metadata: audit fields DatZmena and ZmenuProv are read-only and hidden on create, and key
 * fields are locked on edit. Each Save_detail_*_full method stores a fresh DTO in MainDto, copies
 * the request data into it, refuses a new record whose key already exists, and saves. It then
 * answers by rerunning the matching Make method through GetSaveDetailSuccessResponse with the
 * saved key values.
 */
using Telvovio.Adm.Interface;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;

namespace Telvovio.Adm.Server
{
  public partial class GAdmDetailFactory<TDtoResp, TDtoReq> : GAdmDataDetailFactory, IDisposable where TDtoResp : class, IGDto, new() where TDtoReq : class, IGDto, new()
  {
    /// <summary>
    /// The DTO given to MakeDetailResponse is read again further down, and its key values decide
    /// which key fields stay editable on create.
    /// </summary>
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ekovfns_full(GDetailRequest<TDtoReq> a_pozadavek)
    {
      GEkovfns l_dto_main = new GEkovfns();

      GDetailResponse<TDtoResp, TDtoReq> l_response =
      MakeDetailResponse(a_pozadavek,
                         l_dto_main,
                         new List<string>() { GEkovfnsDto.Fc.Ico, GEkovfnsDto.Fc.UcsTxt, GEkovfnsDto.Fc.IxsFunTxt },
                         null
                        );

      // Defaults are written only when both conditions hold: the full data has this exact type and
      // priz_new is true. Otherwise the values returned by MakeDetailResponse are left as they
      // are. dat_do is set to GDate.MaxValue, so the row has no end date.
      if (l_response.detail_full_data is GAdeUcetniStrediskoFunkcniMistoDto detail && a_pozadavek.priz_new == true)
      {
        detail.ico = GpcIco; //IČO nastavím dle pracoviště, dle něj se řídí i synchonizace.
        detail.dat_od = new GDate(DateTime.Now);
        detail.dat_do = GDate.MaxValue;
        detail.aktivita = (short)100;
      }

      // Access rights come from comparing the DTO's ico with the workplace ico GpcIco, and they
      // replace the data_right that MakeDetailResponse produced.
      l_response.data_right = Make_DataAccessRightByIco(l_dto_main.ico, GpcIco, l_response.data_right);
      // Audit fields and Aktivita are not required from the user, so an empty value there does not
      // block the form.
      l_response.SetFieldsMandatory(false, $"{GEkovfnsDto.Fc.DatZmena},{GEkovfnsDto.Fc.ZmenuProv},{GEkovfnsDto.Fc.Aktivita}");

      if (a_pozadavek.priz_new == true)
      {
        l_response.SetFieldsVisible(false, $"{GEkovfnsDto.Fc.DatZmena},{GEkovfnsDto.Fc.ZmenuProv}"); //Při vytváření nového záznamu tato pole nejsou viditelná
      }
      l_response.SetFieldsReadOnly(true, $"{GEkovfnsDto.Fc.DatZmena},{GEkovfnsDto.Fc.ZmenuProv}"); //Datum a uživatel se nastavují na serveru

      // On edit, every key field is read-only. On create, all key fields are first unlocked and
      // then relocked one by one. The unlock must come first, or it would undo the per-field locks
      // that follow.
      if (a_pozadavek.priz_new == false)
      {
        l_response.SetFieldsReadOnly(true, $"{GEkovfnsDto.Fc.Ico},{GEkovfnsDto.Fc.Ucs},{GEkovfnsDto.Fc.IxsFun}"); //Pole pk určují PK a proto je nelze editovat, až na vyjímky 
      }
      else
      {
        l_response.SetFieldsReadOnly(false, $"{GEkovfnsDto.Fc.Ico},{GEkovfnsDto.Fc.Ucs},{GEkovfnsDto.Fc.IxsFun}"); //Pole pk určují PK a proto je nelze editovat, až na vyjímky 

        // Only key parts the DTO already holds are locked. Example: ico filled, ucs and ixs_fun
        // empty gives Ico read-only, while Ucs and IxsFun stay editable.
        if (l_dto_main.ico.HasValue()) l_response.SetFieldsReadOnly(true, $"{GEkovfnsDto.Fc.Ico}"); //IČO nelze měnit - nabízí se pracoviště
        if (l_dto_main.ucs.HasValue()) l_response.SetFieldsReadOnly(true, $"{GEkovfnsDto.Fc.Ucs}");
        if (l_dto_main.ixs_fun.HasValue()) l_response.SetFieldsReadOnly(true, $"{GEkovfnsDto.Fc.IxsFun}");
      }

      return l_response;
    }

    /// <summary>
    /// MainDto is set before SetValues is called on it, and l_main_dto keeps the typed reference
    /// for DbTestExists. Saving happens only inside the type check on detail_full_data.
    /// </summary>
    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ekovfns_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
    {
      GEkovfns l_main_dto = new GEkovfns();
      this.MainDto = l_main_dto;
      this.MainDto.SetValues(a_pozadavek.detail_data);

      if (a_pozadavek.detail_full_data is GAdeUcetniStrediskoFunkcniMistoDto detail)
      {
        // The duplicate check runs only when NewRecord is true, so edits of an existing key skip
        // it. A found key throws GNonFatalException with the two message numbers.
        if (detail.NewRecord == true && l_main_dto.DbTestExists())
        {
          throw new GNonFatalException(33000228, 33000004);
        }

        MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
      }

      // The success response is rebuilt by Make_detail_ekovfns_full for the saved key, so the
      // client gets the same field rules as on a fresh load.
      return GetSaveDetailSuccessResponse(Make_detail_ekovfns_full, a_pozadavek, MainDto.GetPkValues());
    }

    /// <summary>
    /// Works like the ekovfns detail, but it resolves ico before building defaults and always locks
    /// Ico on create.
    /// </summary>
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ekosuus_full(GDetailRequest<TDtoReq> a_pozadavek)
    {
      GEkosuus l_dto_main = new GEkosuus();
      GDetailResponse<TDtoResp, TDtoReq> l_response = MakeDetailResponse(a_pozadavek, l_dto_main, null, null);

      GString l_ico = default;
      // An empty Ico key in the request falls back to the workplace ico. Otherwise the request's
      // own key value is used as a GString.
      if (a_pozadavek.detail_pk_fields[GEkosuusDto.Fc.Ico].IsNullOrEmptyValue())
      {
        l_ico = new GString(GpcIco);
      }
      else
      {
        l_ico = (GString)a_pozadavek.detail_pk_fields[GEkosuusDto.Fc.Ico];
      }

      if (l_response.detail_full_data is GAdeUctarnaReadDto detail && a_pozadavek.priz_new == true)
      {
        detail.aktivita = (short)100;
        detail.ico = l_ico;
        // The fixed ixs_esu and ixs_su codes are preset as written. The user can still change
        // them, because they are not set read-only below.
        detail.ixs_esu = "0000SE00000M";
        detail.ixs_su = "0000SS00000O";
        // Both rok_od and rok_do get the current year, so a new row covers one year. dat_od is now
        // and dat_do is one hundred years ahead.
        detail.rok_od = new GInt16(DateTime.Now.Year);
        detail.rok_do = new GInt16(DateTime.Now.Year);
        detail.dat_od = new GDateTime(DateTime.Now);
        detail.dat_do = new GDateTime(DateTime.Now.AddYears(100));
        detail.akt_prohl = (short)100;
        detail.rezim_fin = (short)0;
      }

      l_response.data_right = Make_DataAccessRightByIco(l_dto_main.ico, GpcIco, l_response.data_right);
      l_response.SetFieldsMandatory(false, $"{GEkosuusDto.Fc.DatZmena},{GEkosuusDto.Fc.ZmenuProv},{GEkosuusDto.Fc.Aktivita}");

      if (a_pozadavek.priz_new == true)
      {
        l_response.SetFieldsVisible(false, $"{GEkosuusDto.Fc.DatZmena},{GEkosuusDto.Fc.ZmenuProv}"); //Při vytváření nového záznamu tato pole nejsou viditelná
      }
      l_response.SetFieldsReadOnly(true, $"{GEkosuusDto.Fc.DatZmena},{GEkosuusDto.Fc.ZmenuProv}"); //Datum a uživatel se nastavují na serveru

      if (a_pozadavek.priz_new == false)
      {
        l_response.SetFieldsReadOnly(true, $"{GEkosuusDto.Fc.Ico},{GEkosuusDto.Fc.Ucs},{GEkosuusDto.Fc.Uus}"); //Pole pk určují PK a proto je nelze editovat, až na vyjímky 
      }
      else
      {
        l_response.SetFieldsReadOnly(false, $"{GEkosuusDto.Fc.Ico},{GEkosuusDto.Fc.Ucs},{GEkosuusDto.Fc.Uus}"); //Pole pk určují PK a proto je nelze editovat, až na vyjímky
        // Unlike the other key fields, Ico is locked on every create, whether or not the DTO holds
        // a value. It therefore keeps the l_ico chosen above.
        l_response.SetFieldsReadOnly(true, $"{GEkosuusDto.Fc.Ico}"); //Pole pk určují PK a proto je nelze editovat, až na vyjímky

        if (l_dto_main.ucs.HasValue()) l_response.SetFieldsReadOnly(true, $"{GEkosuusDto.Fc.Ucs}");
        if (l_dto_main.uus.HasValue()) l_response.SetFieldsReadOnly(true, $"{GEkosuusDto.Fc.Uus}");
      }

      return l_response;
    }

    /// <summary>
    /// Saving needs detail_full_data to implement IGDtoForSave and also to be a GAdeUctarnaSaveDto.
    /// If either test fails, nothing is written, but the success response is still built.
    /// </summary>
    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ekosuus_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
    {
      GEkosuus l_main_dto = new GEkosuus();
      this.MainDto = l_main_dto;
      this.MainDto.SetValues(a_pozadavek.detail_data);

      if (a_pozadavek.detail_full_data is IGDtoForSave)
      {
        if (a_pozadavek.detail_full_data is GAdeUctarnaSaveDto detail)
        {
          // The HasValue test comes before the comparison, so an unset NewRecord is treated as not
          // new and skips the existence check.
          if (detail.NewRecord.HasValue() && detail.NewRecord == true && l_main_dto.DbTestExists())
          {
            throw new GNonFatalException(33000324, 33000004);
          }

          MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
        }
      }

      return GetSaveDetailSuccessResponse(Make_detail_ekosuus_full, a_pozadavek, MainDto.GetPkValues());
    }

    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ekovfus_full(GDetailRequest<TDtoReq> a_pozadavek)
    {
      GEkovfus l_dto_main = new GEkovfus();

      GDetailResponse<TDtoResp, TDtoReq> l_response =
        MakeDetailResponse(a_pozadavek,
                           l_dto_main,
                           new List<string>() { GEkovfusDto.Fc.Ico, GEkovfusDto.Fc.UcsTxt, GEkovfusDto.Fc.UusTxt, GEkovfusDto.Fc.IxsFunTxt },
                         null
                          );

      // ico is defaulted and locked only when the loaded value is blank or whitespace. A non-blank
      // ico is kept.
      if (l_response.detail_full_data is GAdeUctarnaFunkcniMistoDto detail && a_pozadavek.priz_new == true)
      {
        if (detail.ico.IsNullOrEmptyOrWhiteSpaceValue())
        {
          detail.ico = GpcIco;
          l_response.SetFieldsReadOnly(true, $"{GEkovfusDto.Fc.Ico}");
        }

        detail.aktivita = (short)100;
        detail.dat_od = new GDateTime(DateTime.Now);
        detail.dat_do = new GDateTime(DateTime.Now.AddYears(100));
      }

      if (a_pozadavek.priz_new == true)
      {
        // Only on create, an extra Int16 field priz_create_ucs is added. It is optional, visible
        // and editable, and its caption text comes from the resources.
        l_response.detail_fields.Add(new GDataFieldDescription()
        {
          field_base_type = GFieldBaseTypeEnum.Default,
          field_type = System.TypeCode.Int16,
          field_name = "priz_create_ucs",
          field_caption = GResources.GetResourceText(33000142), // Vytvořit účetní středisko
          field_visible = true,
          field_mandatory = false,
          field_readonly = false
        });
      }

      l_response.SetFieldsMandatory(false, $"{GEkovfusDto.Fc.DatZmena},{GEkovfusDto.Fc.ZmenuProv},{GEkovfusDto.Fc.Aktivita}");
      if (a_pozadavek.priz_new == true)
      {
        l_response.SetFieldsVisible(false, $"{GEkovfusDto.Fc.DatZmena},{GEkovfusDto.Fc.ZmenuProv}"); //Při vytváření nového záznamu tato pole nejsou viditelná
      }
      l_response.SetFieldsReadOnly(true, $"{GEkovfusDto.Fc.DatZmena},{GEkovfusDto.Fc.ZmenuProv}"); //Datum a uživatel se nastavují na serveru

      if (a_pozadavek.priz_new == false)
      {
        l_response.SetFieldsReadOnly(true, $"{GEkovfusDto.Fc.Ico},{GEkovfusDto.Fc.Ucs},{GEkovfusDto.Fc.Uus},{GEkovfusDto.Fc.IxsFun}"); //Pole pk určují PK a proto je nelze editovat, až na vyjímky 
      }
      else
      {
        l_response.SetFieldsReadOnly(false, $"{GEkovfusDto.Fc.Ico},{GEkovfusDto.Fc.Ucs},{GEkovfusDto.Fc.Uus},{GEkovfusDto.Fc.IxsFun}"); //Pole pk určují PK a proto je nelze editovat, až na vyjímky 

        // Ico is locked on every create. This repeats the lock from the blank-ico branch above and
        // also covers an ico that came in already filled.
        l_response.SetFieldsReadOnly(true, $"{GEkovfusDto.Fc.Ico}"); //Ekonomicky subjekt nelze měnit - nabízí se pracoviště
        if (l_dto_main.ucs.HasValue()) l_response.SetFieldsReadOnly(true, $"{GEkovfusDto.Fc.Ucs}");
        if (l_dto_main.uus.HasValue()) l_response.SetFieldsReadOnly(true, $"{GEkovfusDto.Fc.Uus}");
        if (l_dto_main.ixs_fun.HasValue()) l_response.SetFieldsReadOnly(true, $"{GEkovfusDto.Fc.IxsFun}");
      }

      return l_response;
    }

    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ekovfus_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
    {
      GEkovfus l_main_dto = new GEkovfus();
      this.MainDto = l_main_dto;
      this.MainDto.SetValues(a_pozadavek.detail_data);

      if (a_pozadavek.detail_full_data is GAdeUctarnaFunkcniMistoDto detail)
      {
        if (detail.NewRecord == true && l_main_dto.DbTestExists())
        {
          throw new GNonFatalException(33000326, 33000004);
        }

        MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
      }

      return GetSaveDetailSuccessResponse(Make_detail_ekovfus_full, a_pozadavek, MainDto.GetPkValues());
    }

    /// <summary>
    /// Here the new-record default is aktivita alone, and the key is IxsKto with TypOse. There is
    /// no matching save method here.
    /// </summary>
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ekodkto_full(GDetailRequest<TDtoReq> a_pozadavek)
    {
      GEkodkto l_dto_main = new GEkodkto();
      GDetailResponse<TDtoResp, TDtoReq> l_response = MakeDetailResponse(a_pozadavek, l_dto_main, null, null);

      // Only aktivita is preset, and only for a new record whose full data is a
      // GAdeUrovenKategorieSeskupeniReadDto.
      if (l_response.detail_full_data is GAdeUrovenKategorieSeskupeniReadDto detail && a_pozadavek.priz_new == true)
      {
        detail.aktivita = (short)100;
      }

      l_response.SetFieldsMandatory(false, $"{GEkodktoDto.Fc.DatZmena},{GEkodktoDto.Fc.ZmenuProv},{GEkodktoDto.Fc.Aktivita}");

      if (a_pozadavek.priz_new == true)
      {
        l_response.SetFieldsVisible(false, $"{GEkodktoDto.Fc.DatZmena},{GEkodktoDto.Fc.ZmenuProv}"); //Při vytváření nového záznamu tato pole nejsou viditelná
      }
      l_response.SetFieldsReadOnly(true, $"{GEkodktoDto.Fc.DatZmena},{GEkodktoDto.Fc.ZmenuProv}"); //Datum a uživatel se nastavují na serveru

      if (a_pozadavek.priz_new == false)
      {
        l_response.SetFieldsReadOnly(true, $"{GEkodktoDto.Fc.IxsKto},{GEkodktoDto.Fc.TypOse}"); //Pole pk určují PK a proto je nelze editovat, až na vyjímky 
      }
      else
      {
        l_response.SetFieldsReadOnly(false, $"{GEkodktoDto.Fc.IxsKto},{GEkodktoDto.Fc.TypOse}"); //Pole pk určují PK a proto je nelze editovat, až na vyjímky
        if (l_dto_main.ixs_kto.HasValue()) l_response.SetFieldsReadOnly(true, $"{GEkodktoDto.Fc.IxsKto}");
        if (l_dto_main.typ_ose.HasValue()) l_response.SetFieldsReadOnly(true, $"{GEkodktoDto.Fc.TypOse}");
      }

      return l_response;
    }

    /// <summary>
    /// IxsOse is checked before the response is built, because a match changes the key that
    /// MakeDetailResponse receives.
    /// </summary>
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ekodses_full(GDetailRequest<TDtoReq> a_pozadavek)
    {
      GEkodses l_dto_main = new GEkodses();

      var priz_ucetni_identifikace = false;
      // GetValueOrDefault and the null-conditional operators give null when the key field, its
      // DbValue or both are missing, and the next test treats null as no match.
      string l_ixs_ose = a_pozadavek.detail_pk_fields.GetValueOrDefault(GEkodsesDto.Fc.IxsOse)?.DbValue?.ToString();
      // The length test keeps Substring(4, 3) in range. Example: "1234AEK9" gives "AEK" from index
      // 4, while a six-character value is skipped and would otherwise throw.
      if (l_ixs_ose != null && l_ixs_ose.Length >= 7 && l_ixs_ose.Substring(4, 3) == "AEK")
      {
        priz_ucetni_identifikace = true;
        // On a match, RokmesOd in the request key is forced to "000000" before MakeDetailResponse
        // runs.
        a_pozadavek.detail_pk_fields.Set(GEkodsesDto.Fc.RokmesOd, "000000");
      }

      GDetailResponse<TDtoResp, TDtoReq> l_response = MakeDetailResponse(a_pozadavek,
                         l_dto_main,
                         new List<string>() { GEkodsesDto.Fc.IxpOse, GEkodsesDto.Fc.ElementOse, GEkodsesDto.Fc.RokmesOd },
                         null
                        );


      if (l_response.detail_full_data is GAdeDefiniceSeskupeniObsahReadDto detail && a_pozadavek.priz_new == true)
      {
        detail.aktivita = (short)100;

        // rokmes_od is the four-digit year followed by the month padded to two digits, so month 3
        // gives a six-character value ending in "03".
        detail.rokmes_od = $"{DateTime.Now.Year}{DateTime.Now.Month.ToString().PadLeft(2, '0')}";
        detail.rokmes_do = "999999";
      }

      l_response.SetFieldsMandatory(false, $"{GEkodsesDto.Fc.DatZmena},{GEkodsesDto.Fc.ZmenuProv},{GEkodsesDto.Fc.Aktivita}");

      if (a_pozadavek.priz_new == true)
      {
        if (priz_ucetni_identifikace == true)
        {
          // When the IxsOse match above applied, Aktivita is also hidden, but only on create.
          l_response.SetFieldsVisible(false, $"{GEkodsesDto.Fc.Aktivita}");
        }

        l_response.SetFieldsVisible(false, $"{GEkodsesDto.Fc.DatZmena},{GEkodsesDto.Fc.ZmenuProv}"); //Při vytváření nového záznamu tato pole nejsou viditelná
      }
      l_response.SetFieldsReadOnly(true, $"{GEkodsesDto.Fc.DatZmena},{GEkodsesDto.Fc.ZmenuProv}"); //Datum a uživatel se nastavují na serveru

      if (a_pozadavek.priz_new == false)
      {
        l_response.SetFieldsReadOnly(true, $"{GEkodsesDto.Fc.IxsOse},{GEkodsesDto.Fc.ElementOse},{GEkodsesDto.Fc.RokmesOd}"); //Pole pk určují PK a proto je nelze editovat, až na vyjímky 
      }
      else
      {
        l_response.SetFieldsReadOnly(false, $"{GEkodsesDto.Fc.IxsOse},{GEkodsesDto.Fc.ElementOse},{GEkodsesDto.Fc.RokmesOd}"); //Pole pk určují PK a proto je nelze editovat, až na vyjímky

        if (l_dto_main.ixs_ose.HasValue()) l_response.SetFieldsReadOnly(true, $"{GEkodsesDto.Fc.IxsOse}");
        if (l_dto_main.element_ose.HasValue()) l_response.SetFieldsReadOnly(true, $"{GEkodsesDto.Fc.ElementOse}");
        if (l_dto_main.rokmes_od.HasValue()) l_response.SetFieldsReadOnly(true, $"{GEkodsesDto.Fc.RokmesOd}");
      }

      return l_response;
    }

    /// <summary>
    /// Unlike the ekosuus save, any IGDtoForSave is accepted here. The NewRecord value is guarded
    /// with HasValue before the duplicate check.
    /// </summary>
    private GSaveDetailResponse<TDtoResp, TDtoReq> Save_detail_ekodses_full(GSaveDetailRequest<TDtoReq> a_pozadavek)
    {
      GEkodses l_main_dto = new GEkodses();
      this.MainDto = l_main_dto;
      this.MainDto.SetValues(a_pozadavek.detail_data);

      if (a_pozadavek.detail_full_data is IGDtoForSave detail)
      {
        if (detail.NewRecord.HasValue() && detail.NewRecord == true && l_main_dto.DbTestExists())
        {
          throw new GNonFatalException(33000594, 33000004);
        }

        MainDto.DbSave(a_pozadavek.detail_rezim, a_pozadavek.request_context);
      }

      return GetSaveDetailSuccessResponse(Make_detail_ekodses_full, a_pozadavek, MainDto.GetPkValues());
    }

    /// <summary>
    /// A new grouping definition gets a fixed set of defaults. RokmesOd and RokmesDo start at
    /// "000000" and "999999" and cannot be edited afterwards.
    /// </summary>
    private GDetailResponse<TDtoResp, TDtoReq> Make_detail_ekosose_full(GDetailRequest<TDtoReq> a_pozadavek)
    {
      GEkosose l_dto_main = new GEkosose();
      GDetailResponse<TDtoResp, TDtoReq> l_response = MakeDetailResponse(a_pozadavek, l_dto_main, null, null);

      if (l_response.detail_full_data is GAdeDefiniceSeskupeniReadDto detail && a_pozadavek.priz_new == true)
      {
        detail.aktivita = (short)100;
        detail.priz_osv = (short)0;
        detail.typ_elem = (short)10;

        detail.rokmes_od = "000000";
        detail.rokmes_do = "999999";

        detail.dat_od = new GDate(DateTime.Now);
        // dat_od is today and dat_do is a fixed far-future date, so a new definition is
        // open-ended.
        detail.dat_do = new GDate(new DateTime(2999, 12, 31));
      }

      l_response.SetFieldsMandatory(false, $"{GEkososeDto.Fc.DatZmena},{GEkososeDto.Fc.ZmenuProv},{GEkososeDto.Fc.Aktivita}");
      // Nazev is the one field this method makes mandatory, on both create and edit.
      l_response.SetFieldsMandatory(true, $"{GEkososeDto.Fc.Nazev}");

      if (a_pozadavek.priz_new == true)
      {
        l_response.SetFieldsVisible(false, $"{GEkososeDto.Fc.DatZmena},{GEkososeDto.Fc.ZmenuProv}"); //Při vytváření nového záznamu tato pole nejsou viditelná
      }
      else
      {
        // TypOse is locked only on edit and can be chosen freely on create.
        l_response.SetFieldsReadOnly(true, $"{GEkososeDto.Fc.TypOse}"); //Pole pk určují PK a proto je nelze editovat, až na vyjímky 
      }

      // RokmesOd and RokmesDo are read-only in every mode, so they keep the defaults set on
      // create.
      l_response.SetFieldsReadOnly(true, $"{GEkososeDto.Fc.RokmesOd},{GEkososeDto.Fc.RokmesDo},{GEkososeDto.Fc.DatZmena},{GEkososeDto.Fc.ZmenuProv}"); //Datum a uživatel se nastavují na serveru

      if (a_pozadavek.priz_new == true) //Pole pk určují PK a proto je nelze editovat, až na vyjímky 
      {
        // On create, IxsOse is hidden and not required. On edit it is shown read-only because it
        // is part of the key.
        l_response.SetFieldsMandatory(false, $"{GEkososeDto.Fc.IxsOse}"); //při vytváření nového záznamu nemůže mít uživatel možnost vypočítat si jej přes definici ekonomických objektů
        l_response.SetFieldsVisible(false, $"{GEkososeDto.Fc.IxsOse}");
      }
      else
      {
        l_response.SetFieldsReadOnly(true, $"{GEkososeDto.Fc.IxsOse}"); //Pole pk určují PK a proto je nelze editovat, až na vyjímky 
      }

      return l_response;
    }
    
  }
}
