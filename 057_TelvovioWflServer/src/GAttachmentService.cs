using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.Wfl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Server
{
  public class GAttachmentService : GAppLogicService<GAttachment2Dto,GAttachment2Filter>,IGAttachment,Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
  {
    /// <summary>
    /// Vrací množinu objektů GAttachmentDto pro parametry, které jsou předány v parameru request
    /// </summary>
    public GServiceListResponse<GAttachment2Dto> Trans_List(GServiceListRequest<GAttachment2Filter> request)
    {
      GFilter<GAttachment2Filter>[] attachmentFilters = request?.Filters ?? Array.Empty<GFilter<GAttachment2Filter>>();
      if (!attachmentFilters.Any(i => i.FilterId == GAttachment2Filter.aktivita))
      {
        attachmentFilters = attachmentFilters.Add(new GFilter<GAttachment2Filter>(GAttachment2Filter.aktivita, OperatorEnum.Equals, GGincaktEnum.Aktivni));
      }
      string[] fragments = request?.Fragments;
      GDetWflspid detWflspid = null;
      GGincstu gincstu = null;
      List<GAttachment2Dto> items = new List<GAttachment2Dto>();
      GAttachment2Dto[] objrazPrilohy = CreateServer<GPrilohaElektronickaService>(null)
        .List(new GServiceListRequest<GPrilohaElektronickaFilter>(ConvertFiltersToObraz(attachmentFilters)) { Fragments = ConvertFragmentsToObraz(fragments) })?.Data?.Where(i => i != null)
        .Select(i => CreateAttachmentFrom(i, fragments, () => detWflspid ?? (detWflspid = CreateServer<GDetWflspid>(null)), () => gincstu ?? (gincstu = CreateServer<GGincstu>(null)))).ToArray();
      if (objrazPrilohy != null && objrazPrilohy.Length > 0)
      { 
        items.AddRange(objrazPrilohy);
      }
      GAttachment2Dto[] pdfPrilohy = CreateServer<GPrilohaService>(null)
        .List(new GServiceListRequest<GPrilohaFilter>(ConvertFiltersToPriloha(attachmentFilters)) { Fragments = ConvertFragmentsToPriloha(fragments) })?.Data?.Where(i => i != null)
        .Select(i => CreateAttachmentFrom(i, fragments, Configuration)).ToArray();
      if (pdfPrilohy != null)
      { 
        items.AddRange(pdfPrilohy);
      }

      GAttachmentPristupTemp attachmentPristupTemp = new GAttachmentPristupTemp();
      items = attachmentPristupTemp.FilterByPermission(items)?.ToList();
      LoadSubentities(items, fragments, () => attachmentPristupTemp);
      return new GServiceListResponse<GAttachment2Dto>(items);
    }
    /// <summary>
    /// Vrací detail objektu GAttachmentDto pro parametry, které jsou předány v parameru request
    /// </summary>
    public GServiceReadResponse<GAttachment2Dto> Trans_Read(GServiceReadRequest<GAttachment2Dto> request)
    {
      GAttachment2Dto dataItem = request?.Data ?? throw new GArgumentNullException(32150418, 32150001, GThisAssembly.Assembly);
      GDtoValidator.Validate(dataItem);
      string[] fragments = request?.Fragments;

      GAttachment2Dto attachment;
      if (dataItem.por_cislo.Value == 0)
      {
        attachment = CreateAttachmentFrom(CreateServer<GPrilohaElektronickaService>(null)
        .Read(new GServiceReadRequest<GPrilohaElektronickaReadRequestDto>
        {
          Data = new GPrilohaElektronickaReadRequestDto(dataItem.ixp, dataItem.ixb),
          Fragments = ConvertFragmentsToObraz(fragments)
        })?.Data, fragments, () => CreateServer<GDetWflspid>(null), () => CreateServer<GGincstu>(null));
      }
      else
      {
        attachment = CreateAttachmentFrom(CreateServer<GPrilohaService>(null)
        .Find(new GServiceReadRequest<GPrilohaFindRequestDto> { 
          Data = new GPrilohaFindRequestDto(dataItem.ixp, dataItem.ixb, null),
          Fragments = ConvertFragmentsToPriloha(fragments)
        })?.Data, fragments, Configuration);
      }
      GAttachmentPristupTemp attachmentPristupTemp = new GAttachmentPristupTemp();
      if (!attachmentPristupTemp.HasViewPermission(attachment))
      {
        attachment = null;
      }
      LoadSubentities(attachment, fragments, () => attachmentPristupTemp);

      return new GServiceReadResponse<GAttachment2Dto>(attachment);
    }

    public GServiceListResponse<GAttachment2Dto> Trans_Test(GServiceReadRequest<GAttachment2Dto> request)
    {
      GAttachment2Dto item = request?.Data;
      return this.List(new GServiceListRequest<GAttachment2Filter>(
        new GFilter<GAttachment2Filter>(GAttachment2Filter.ixp, new GOperatorValue<IGDbType>[] { new GOperatorValue(OperatorEnum.Or, item?.ixp ?? new GString("DEMOX0019NXK")), new GOperatorValue(OperatorEnum.Or, new GString("DEMOX001O7MS")) }),
        new GFilter<GAttachment2Filter>(GAttachment2Filter.aktivita, OperatorEnum.Equals, item?.aktivita ?? GGincaktEnum.Aktivni))
      {
        Fragments = request?.Fragments ?? new string[] { "BASE", "SERVICE", "TYP_PRILOHY", "PrilohaElektronicka.ElektronickySoubor.*", "PrilohaElektronicka.ElektronickySoubor.*", "KategorieTypuPrilohy.*" }
      });
    }

    private static string[] GetWflspidPermissionFragments(string wflspidProperty)
    {
      return new string[]
      {
        $"{wflspidProperty}.WFLSIXP",
        $"{wflspidProperty}.WFLSPID",
        $"{wflspidProperty}.DORUCENI",
        $"{wflspidProperty}.EPK",
        $"{wflspidProperty}.CISLO_JEDNACI",
        $"{wflspidProperty}.REDISTRIBUCE",
        $"{wflspidProperty}.SPISOVNA",
        $"{wflspidProperty}.TYP_PISEMNOSTI",
        $"{wflspidProperty}.SPIS_STAV",
        $"{wflspidProperty}.SPISOVNA_V_BALIKU",
        $"{wflspidProperty}.SPISOVY_ZNAK",
        $"{wflspidProperty}.PERMISSIONS",
        $"{wflspidProperty}.PERMISSIONS_ACTIONS",
        $"{wflspidProperty}.PERMISSIONS_ACTIONS_DORUCENI",
        $"{wflspidProperty}.PERMISSIONS_ACTIONS_EPK",
        $"{wflspidProperty}.PERMISSIONS_ACTIONS_CISLO_JEDNACI",
        $"{wflspidProperty}.PERMISSIONS_ACTIONS_REDISTRIBUCE",
        $"{wflspidProperty}.PERMISSIONS_ACTIONS_SPISOVNA",
        $"{wflspidProperty}.PERMISSIONS_ACTIONS_TYP_PISEMNOSTI",
        $"{wflspidProperty}.PERMISSIONS_ACTIONS_TYP_PISEMNOSTI_EPK",
        $"{wflspidProperty}.PERMISSIONS_ACTIONS_EPK_SPIS_STAV",
        $"{wflspidProperty}.PERMISSIONS_ACTIONS_SPIS_STAV",
        $"{wflspidProperty}.PERMISSIONS_FIELDS",
        $"{wflspidProperty}.PERMISSIONS_FIELDS_SPIS_STAV",
        $"{wflspidProperty}.PERMISSIONS_FIELDS_SPISOVNA",
        $"{wflspidProperty}.PERMISSIONS_FIELDS_SPIS_ZNAK_SPISOVNA",
      };
    }
    /// <summary>
    /// Converts passed fragments to fragments that can be used to load attachments by the priloha service.
    /// </summary>
    private string[] ConvertFragmentsToPriloha(IEnumerable<string> fragments)
    {
      return ConvertFragments(fragments, items =>
      {
        if (items == null)
        {
          return null;
        }
        List<string> newItems = new List<string>();
        foreach (var item in items)
        {
          switch (item)
          {
            case "BASE":
            case "TYP_PRILOHY":
              newItems.Add("BASE");
              break;
            case "SERVICE":
              newItems.Add("SERVICE");
              break;
            case "TEXT":
              newItems.Add("TEXT");
              break;
            case "PERMISSIONS":
              newItems.Add("WFLSPID");
              newItems.AddRange(GetWflspidPermissionFragments("Wflspid"));
              break;
            default:
              if (new[] { "PrilohaElektronicka", "KategorieTypuPrilohy", "TypPrilohy", "FormaPrilohy", "Wflspid" }.Any(i => item.StartsWith(i + ".")))
              {
                newItems.Add(item);
              }

              break;
          }
        }
        return newItems;
      });
    }
    /// <summary>
    /// Converts passed fragments to fragments that can be used to load attachments by the electronic attachment service.
    /// </summary>
    private string[] ConvertFragmentsToObraz(IEnumerable<string> fragments)
    {
      return ConvertFragments(fragments, items =>
      {
        if (items == null)
        {
          return null;
        }
        List<string> newItems = new List<string>();
        foreach (var item in items)
        {
          switch (item)
          {
            case "BASE":
              newItems.Add("BASE");
              break;
            case "SERVICE":
              newItems.Add("SERVICE");
              break;
            case "TEXT":
              newItems.AddRange(new[] { "TEXT", "ElektronickySoubor.TEXT" });
              break;
            case "PERMISSIONS":
              newItems.Add("WFLSPID");
              newItems.AddRange(GetWflspidPermissionFragments("Wflspid"));
              break;
            default:
              if (new[] { "Wflspid" }.Any(i => item.StartsWith(i + ".")))
              {
                newItems.Add(item);
                break;
              }
              string prefix = "PrilohaElektronicka.";
              if (item.StartsWith(prefix))
              {
                newItems.Add(item.Substring(prefix.Length));
              }
              break;
          }
        }
        return newItems;
      });
    }
    private string[] ConvertFragments(IEnumerable<string> fragments, Func<IEnumerable<string>, IEnumerable<string>> convertFragments)
    {
      return convertFragments(fragments)?.Where(i => !string.IsNullOrWhiteSpace(i)).Distinct().ToArray();
    }
    /// <summary>
    /// Converts passed filters to filters that can be used to load subentities from database.
    /// </summary>
    private static IEnumerable<GFilter<TFilterOutput>> ConvertFilters<TFilterInput, TFilterOutput>(IEnumerable<GFilter<TFilterInput>> filters, Func<TFilterInput, TFilterOutput> convertFilterId)
        where TFilterInput : Enum
        where TFilterOutput : Enum
    {
      if (filters == null)
      {
        return null;
      }

      return filters.Select(i => ConvertFilter(i, convertFilterId));
    }
    private static GFilter<TFilterOutput> ConvertFilter<TFilterInput, TFilterOutput>(GFilter<TFilterInput> filter, Func<TFilterInput, TFilterOutput> convertFilterId)
        where TFilterInput : Enum
        where TFilterOutput : Enum
    {
      return ConvertFilter<TFilterInput, TFilterOutput>(filter, convertFilterId(filter.FilterId));
    }
    private static GFilter<TFilterOutput> ConvertFilter<TFilterInput, TFilterOutput>(GFilter<TFilterInput> filter, TFilterOutput filterIdOutput)
        where TFilterInput : Enum
        where TFilterOutput : Enum
    {
      if (filter.HasMultipleValue)
      {
        var values = filter.Values;
        if (values != null)
        {
          return new GFilter<TFilterOutput>(filterIdOutput, values);
        }
      }
      else
      {
        var value = filter.Value;
        if (value != null)
        {
          return new GFilter<TFilterOutput>(filterIdOutput, filter.Operator, value);
        }
      }
      throw new Exception();
    }
    private static GFilter<GPrilohaElektronickaFilter>[] ConvertFiltersToObraz(IEnumerable<GFilter<GAttachment2Filter>> items)
    {
      List<GFilter<GPrilohaElektronickaFilter>> filters = new List<GFilter<GPrilohaElektronickaFilter>>
      {
        new GFilter<GPrilohaElektronickaFilter>(GPrilohaElektronickaFilter.typ_elp, OperatorEnum.Equals, GWflctelEnum.Original)
      };
      filters.AddRange(ConvertFilters(items, input => input switch
      {
        GAttachment2Filter.ixp => GPrilohaElektronickaFilter.ixp,
        GAttachment2Filter.aktivita => GPrilohaElektronickaFilter.aktivita,
        _ => throw new GArgumentOutOfRangeException(nameof(input)),
      }) ?? Array.Empty<GFilter<GPrilohaElektronickaFilter>>());
      return filters.ToArray();
    }
    /// <summary>
    /// Converts passed filters to filters that can be used to load attachments by the priloha service.
    /// </summary>
    private static GFilter<GPrilohaFilter>[] ConvertFiltersToPriloha(IEnumerable<GFilter<GAttachment2Filter>> items)
    {
      return ConvertFilters(items, input => input switch
      {
        GAttachment2Filter.ixp => GPrilohaFilter.ixp,
        GAttachment2Filter.aktivita => GPrilohaFilter.aktivita,
        _ => throw new GArgumentOutOfRangeException(nameof(input)),
      })?.ToArray() ?? Array.Empty<GFilter<GPrilohaFilter>>();
    }

    private static GAttachment2Dto CreateAttachmentFrom(GPrilohaDto item, string[] fragments, IGConfiguration configuration)
    {
      if (item == null)
      {
        throw new GArgumentNullException(32150421, nameof(item));
      }
      var attachment = CreateAttachmentFrom(item.ixp, item.por_cislo, item.ixb, false, item.aktivita, item.s_ele, item.dat_zmena, item.zmenu_prov, item.obsah_text, item.pocet, item.poznamka, item.por_cislo_uziv,
        () => item.st_utaj_id, item.ixs_car, _ => item.st_utaj_id_txt, item.st_utaj_id_duvod, item.ktg_typ_pri, fragments);
      attachment.PrilohaElektronicka = item.PrilohaElektronicka;
      attachment.KategorieTypuPrilohy = item.KategorieTypuPrilohy;
      attachment.TypPrilohy = item.TypPrilohy;
      attachment.FormaPrilohy = item.FormaPrilohy;
      attachment.Wflspid = item.Wflspid;

      if (fragments?.Contains("TYP_PRILOHY") == true)
      {
        attachment.TypPrilohyEnum = attachment.s_ele.Value >= 1 ? GTypPrilohyEnum.Enum.priloha_elektronicka : GTypPrilohyEnum.Enum.priloha_fyzicka;
      }
      return attachment;
    }
    private static GAttachment2Dto CreateAttachmentFrom(GPrilohaElektronickaDto item, string[] fragments, Func<GDetWflspid> getDetWflspid, Func<GGincstu> getGincstu)
    {
      if (item == null)
      {
        throw new GArgumentNullException(32150422, nameof(item));
      }
      GString ixp = item.ixp;
      GString popis = item.popis;
      GElektronickySouborDto elektronickySoubor = item.ElektronickySoubor;
      var attachment = CreateAttachmentFrom(ixp, new GInt32(0), item.ixb, true, item.aktivita, new GInt16(1), item.dat_zmena, item.zmenu_prov, popis != null && !popis.IsNullOrWhiteSpace ? popis : elektronickySoubor?.popis,
        new GInt16(0), elektronickySoubor?.popis_dms, new GInt16(0), () => getDetWflspid().GetStUtajId(ixp, false), ixp, st_utaj_id => getGincstu().GetData(new[] { new GFilter<FilterGincstu>(FilterGincstu.st_utaj_id, OperatorEnum.Equals, st_utaj_id) }, false)?.FirstOrDefault()?.st_utaj_id_txt, null, GInt16.Null, fragments);
      attachment.PrilohaElektronicka = item;
      attachment.Wflspid = item.Wflspid;
      if (fragments != null)
      {
        if (GWflspidStaticService.ContainesFragmentsForSubentity("KategorieTypuPrilohy", fragments))
        {
          attachment.KategorieTypuPrilohy = new GWflcktpDto(-10, GResources.GetResourceText(GThisAssembly.Assembly, 32150049), null, null, null);
        }
        if (fragments.Contains("TYP_PRILOHY"))
        {
          attachment.TypPrilohyEnum = GTypPrilohyEnum.Enum.elektronicky_obraz;
        }
        if (GWflspidStaticService.ContainesFragmentsForSubentity("TypPrilohy", fragments))
        {
          attachment.TypPrilohy = new GWflcprtDto()
          {
            typ_prilohy = 3,
            typ_prilohy_txt = GResources.GetResourceText(GThisAssembly.Assembly, 32150050),
            k_v = null
          };
        }
        if (GWflspidStaticService.ContainesFragmentsForSubentity("FormaPrilohy", fragments))
        {
          attachment.FormaPrilohy = new GWflcforDto()
          {
            forma_prilohy = 0,
            forma_prilohy_txt = GResources.GetResourceText(GThisAssembly.Assembly, 32150051),
            typ_prilohy = null,
            k_v = null
          };
        }
      }
      return attachment;
    }
    private static GAttachment2Dto CreateAttachmentFrom(GString ixp,
        GInt32 por_cislo, GString ixb, GBoolean je_hlavni_priloha, GGincaktEnum aktivita, GInt16 s_ele, 
        GDateTime dat_zmena, GString zmenu_prov, GString obsah_text, GInt16 pocet, 
        GString poznamka, GInt16 por_cislo_uziv, Func<GInt16> getSt_utaj_id, GString ixs_car, Func<GInt16, GString> getSt_utaj_id_txt, GString st_utaj_id_duvod, GInt16 ktg_typ_pri, string[] fragments)
    {
      var attachment = new GAttachment2Dto(ixp, por_cislo);
      if (fragments != null && fragments.Any())
      {
        bool itemBase = fragments.Contains("BASE");
        if (itemBase)
        {
          attachment.je_hlavni_priloha = je_hlavni_priloha;
          attachment.aktivita = aktivita;
          attachment.pocet = pocet;
          attachment.por_cislo_uziv = por_cislo_uziv;
          attachment.ixs_car = ixs_car;
          attachment.ktg_typ_pri = ktg_typ_pri;
        }
        bool itemText = fragments.Contains("TEXT");
        if (itemBase || itemText)
        {
          attachment.st_utaj_id = getSt_utaj_id();
        }
        if (itemBase || GWflspidStaticService.ContainesFragmentsForSubentity("PrilohaElektronicka", fragments))
        {
          attachment.ixb = ixb;
        }
        if (itemBase || fragments.Contains("TYP_PRILOHY"))
        {
          attachment.s_ele = s_ele;
        }
        if (fragments.Contains("SERVICE"))
        {
          attachment.dat_zmena = dat_zmena;
          attachment.zmenu_prov = zmenu_prov;
        }
        if (itemText)
        {
          attachment.obsah_text = obsah_text;
          attachment.poznamka = poznamka;
          attachment.st_utaj_id_txt = getSt_utaj_id_txt(attachment.st_utaj_id);
          attachment.st_utaj_id_duvod = st_utaj_id_duvod;
        }
      }
      return attachment;
    }
    /// <summary>
    /// Load subentities from database and set it to passed object.
    /// </summary>
    /// <param name="prilohy">Objects to load subentities and set it.</param>
    /// <param name="fragments">Fragments supported by this method.</param>
    private void LoadSubentities(List<GAttachment2Dto> prilohy, IEnumerable<string> fragments, Func<GAttachmentPristupTemp> getAttachmentPristupTemp)
    {
      if (prilohy == null)
      {
        return;
      }
      GElektronickySouborService elektronickySouborService = null;
      GElektronickySouborHistorieService elektronickySouborHistorieService = null;
      foreach (var priloha in prilohy)
      {
        LoadSubentities(priloha, fragments, () => elektronickySouborService ?? (elektronickySouborService = CreateServer<GElektronickySouborService>(null)), () => elektronickySouborHistorieService ?? (elektronickySouborHistorieService = CreateServer<GElektronickySouborHistorieService>(null)), getAttachmentPristupTemp);
      }
    }
    /// <summary>
    /// Load subentities from database and set it to passed object.
    /// </summary>
    /// <param name="priloha">Object to load subentities and set it.</param>
    /// <param name="fragments">Fragments supported by this method.</param>
    private void LoadSubentities(GAttachment2Dto priloha, IEnumerable<string> fragments, Func<GAttachmentPristupTemp> getAttachmentPristupTemp)
    {
      LoadSubentities(priloha, fragments, 
        () => CreateServer<GElektronickySouborService>(null), () => CreateServer<GElektronickySouborHistorieService>(null), getAttachmentPristupTemp);
    }
    /// <summary>
    /// Load subentities from passed services and set it to passed object.
    /// </summary>
    /// <param name="priloha">Object to load subentities and set it.</param>
    /// <param name="fragments">Fragments supported by this method.</param>
    private void LoadSubentities(GAttachment2Dto priloha, IEnumerable<string> fragments, Func<GElektronickySouborService> getElektronickySouborService, Func<GElektronickySouborHistorieService> getElektronickySouborHistorieService, Func<GAttachmentPristupTemp> getAttachmentPristupTemp)
    {
      if (priloha == null || fragments == null)
      {
        return;
      }
      if (fragments.Contains("*") || fragments.Contains("PERMISSIONS"))
      {
        CreatePermissions(ref priloha, getAttachmentPristupTemp());
      }
    }
    
    private void CreatePermissions(ref GAttachment2Dto item, GAttachmentPristupTemp attachmentPristupTemp)
    {
      var permissions = GAttachmentPermissionsDto.CreateDenyAll();
      var wflspid = item?.Wflspid;
      var wflspidPermissions = wflspid?.Permissions;
      if (wflspidPermissions != null)
      {
        var serverContext = ServerContext;
        var configuration = serverContext.GetConfiguration();
        var sessionInfo = serverContext.GetSessionInfo();
        var wflSecurity = CreateServer<GWflSecurity>(null);
        var aktivniPraceEnabled = GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration);
        var attachmentNotDead = !IsPrilohaDead(item);
        var isAktIPlatnyAktivniPrace = item.aktivita.Value == GGincaktEnum.Enum.IPlatnyAktivniPrace;
        var pristup = attachmentPristupTemp.GetPristupInfo(item.ixp);
        if (wflspidPermissions.LzePridatPrilohy == true)
        {
          permissions.AddAttachment = GPermission.Permit;
        }
        if (attachmentNotDead && GWflspidStaticService.LzeZneaktivnitPrilohuDleZmp(wflspid, configuration, sessionInfo, pristup, item.zmenu_prov) && !item.je_hlavni_priloha)
        {
          permissions.Deactivate = GPermission.Permit;
        }
        if (!isAktIPlatnyAktivniPrace)
        {
          permissions.Open = GPermission.Permit;
        }
        if (!item.je_hlavni_priloha && GWflspidStaticService.LzeEditovatLzeEditovatStUtajIdPrilohy(wflspid, configuration, sessionInfo, pristup, item.aktivita))
        {
          permissions.EditStUtajId = GPermission.Permit;
        }
        if (item.s_ele != new GInt16(1))
        {
          permissions.PrintGrr = GPermission.Permit;
          if (!isAktIPlatnyAktivniPrace && (wflspidPermissions.LzeEditovatElPrilohy == true ||
              GWflspidStaticService.LzeEditovatPrilohyDrmsUtaj(configuration, pristup, sessionInfo, item.aktivita, wflspid.stav_pis, wflspid.ixs_fun_akt, wflspid.ixs_ext)))
          {
            permissions.Edit = GPermission.Permit;
            permissions.ChangeUserOrder = GPermission.Permit;
          }
          if (wflspidPermissions.LzeOdstranitPrilohy == true && !isAktIPlatnyAktivniPrace)
          {
            permissions.Remove = GPermission.Permit;
          }
          if (wflspidPermissions.LzePridatElPrilohy == true)
          {
            permissions.AddElDokument = GPermission.Permit;
            if (configuration.GetDatabaseParameter("gin_ele_vloskon", false) && configuration.GetDatabaseParameter("gin_sgn_ktgdp", false))
            {
              permissions.AddElDokumentSKonverzi = GPermission.Permit;
            }

          }
          if (item.ktg_typ_pri != null && !item.ktg_typ_pri.IsNull && item.ktg_typ_pri == new GInt16(500) && !string.IsNullOrEmpty(item.obsah_text) && !isAktIPlatnyAktivniPrace)
          {
            permissions.OpenElDokumenty = GPermission.Permit;
          }
        }
        else
        {
          if (IsPrilohaRemovePermit(configuration, item.PrilohaElektronicka.priz_ro) 
              && wflspidPermissions.LzeOdstranitElPrilohy == true && !isAktIPlatnyAktivniPrace)
          {
            permissions.Remove = GPermission.Permit;
          }
          if (!isAktIPlatnyAktivniPrace)
          {
            if (item.je_hlavni_priloha)
            {
              if (wflspidPermissions.LzeOveritPodpisElObraz == true)
              {
                permissions.Verify = GPermission.Permit;
              }
              if (wflspidPermissions.LzeZobrazitHistoriiOvereniElObraz == true)
              {
                permissions.VerifyHistory = GPermission.Permit;
              }
            }
            else
            {
              permissions.Verify = GPermission.Permit;
              permissions.VerifyHistory = GPermission.Permit;
            }
          }
          if (wflspidPermissions.LzeOtevritElPrilohy == true && !isAktIPlatnyAktivniPrace)
          {
            permissions.OpenElDokumenty = GPermission.Permit;
          }
          permissions.PrintGrr = GPermission.Permit;
          bool lzeEditovatElPrilohy = false;
          if (!(item.ixb == null || item.ixb.IsNullOrEmpty))
          {
            lzeEditovatElPrilohy = GWflspidStaticService.LzeEditovatElPrilohyDlePrizRo(configuration, pristup, item.PrilohaElektronicka.priz_ro, item.PrilohaElektronicka.s_schval) && !isAktIPlatnyAktivniPrace;
          }
          else
          {
            lzeEditovatElPrilohy = (wflspidPermissions.LzeEditovatElPrilohy == true || GWflspidStaticService.LzeEditovatPrilohyDrmsUtaj(configuration, pristup, sessionInfo, item.aktivita, wflspid.stav_pis, wflspid.ixs_fun_akt, wflspid.ixs_ext)) && !isAktIPlatnyAktivniPrace;
          }
          if (lzeEditovatElPrilohy)
          {
            permissions.Edit = GPermission.Permit;
            if (!item.je_hlavni_priloha)
            {
              permissions.ChangeUserOrder = GPermission.Permit;
            }
          }
          if (wflspidPermissions.LzeElPrejmenovat == true && attachmentNotDead)
          {
            permissions.Rename = GPermission.Permit;
          }
          if (!(item.ixb?.IsNullOrEmpty ?? true) && attachmentNotDead)
          {
            if (wflspidPermissions.LzeZverejnitElPrilohu == true)
            {
              permissions.Publish = GPermission.Permit;
            }
            if (wflspidPermissions.LzeZverejnitElNaUrDesku == true)
            {
              permissions.PublishOnUredniDeska = GPermission.Permit;
            }
            if (wflspidPermissions.LzeZverejnitOznacitKeZverejneni == true)
            {
              var stavEpxZvePriDmsNative = item.PrilohaElektronicka.stav_epx_zve;
              if (stavEpxZvePriDmsNative.Value != GWflcsezEnum.Enum.keZverejneni)
              {
                permissions.PublishSelect = GPermission.Permit;
              }
              if (stavEpxZvePriDmsNative.Value != GWflcsezEnum.Enum.neurceno)
              {
                permissions.PublishUnSelect = GPermission.Permit;
              }
              if (stavEpxZvePriDmsNative.Value != GWflcsezEnum.Enum.nezverejnovat)
              {
                permissions.MarkUnPublish = GPermission.Permit;
              }
            }
          }
          if (item.je_hlavni_priloha && wflspidPermissions.LzeZverejnitElObrazDoDiplomchainu == true)
          {
            permissions.PublishBchDiplomaChain = GPermission.Permit;
          }
          if (wflspidPermissions.LzePridatElPrilohy == true)
          {
            permissions.AddElDokument = GPermission.Permit;
          }
          if (!(item.ixb == null || item.ixb.IsNullOrEmpty) && !isAktIPlatnyAktivniPrace)
          {
            if (wflspidPermissions.LzeZneaktivnitElPrilohy == true && IsPrilohaDeactivatePermit(configuration, item.PrilohaElektronicka.priz_ro))
            {
              permissions.DeactivateEle = GPermission.Permit;
            }
            if (wflspidPermissions.LzeOdstranitElPrilohy == true && IsPrilohaRemovePermit(configuration, item.PrilohaElektronicka.priz_ro))
            {
              permissions.RemoveEle = GPermission.Permit;
            }
          }
          string fileSuffix = (string)item.PrilohaElektronicka.ElektronickySoubor.soubor_pri.Trimmed;
          
          if (GISLUtilsWfl.LzePrilohuKonvertovatDoPdf(wflspid, configuration, pristup, fileSuffix, item.PrilohaElektronicka.kov_typ_soub,
                    item.PrilohaElektronicka.priz_ro, (GInt16)item.aktivita, item.PrilohaElektronicka.ElektronickySoubor.pronom_id)
                )
          {
            permissions.ConvertToPDF = GPermission.Permit;
            if (configuration.GetDatabaseParameter("gin_pdf_konvdol", false) && serverContext.GetSharedLogic().LicencniCertifikatExists("1100", "309"))
            {
              permissions.ConvertToPDFSDolozkou = GPermission.Permit;
            }
          }
          if (string.Compare(fileSuffix, "pdf", true) == 0)
          {
            if (GWflspidStaticService.LzeElPodepsatPrilohuDoPdf(wflspid, configuration, sessionInfo, pristup, serverContext, fileSuffix,
                      item.PrilohaElektronicka.ElektronickySoubor.pronom_id, item.PrilohaElektronicka.priz_ro, wflSecurity.IsVisualSignEnabledByLicense()) && !isAktIPlatnyAktivniPrace)
            {
              permissions.Sign = GPermission.Permit;
            }
          }
          if (GWflspidStaticService.LzeElPodepsatPrilohu(wflspid, configuration, sessionInfo, pristup, fileSuffix, wflSecurity.IsVisualSignEnabledByLicense()) && !isAktIPlatnyAktivniPrace)
          {
            permissions.Sign = GPermission.Permit;
          }
          if (aktivniPraceEnabled && IsPrilohaAnonymizable(item, serverContext, configuration, pristup))
          {
            permissions.Anonymize = GPermission.Permit;
          }
          if (GWflspidStaticService.LzeSchvalitKomponentu(wflspid, configuration, serverContext, GInt16.Parse(item.aktivita), item.PrilohaElektronicka.s_schval) ||
              GWflspidStaticService.LzeZrusitSchvaleniKomponenty(wflspid, configuration, serverContext, GInt16.Parse(item.aktivita), item.PrilohaElektronicka.s_schval))
          {
            if (!isAktIPlatnyAktivniPrace)
            {
              permissions.Schvalit = GPermission.Permit;
            }
          }
          if (aktivniPraceEnabled && configuration.GetDatabaseParameter("gin_ele_povzam") == "1" && !isAktIPlatnyAktivniPrace)
          {
            var elWflEle = CreateServer<GWflEle>(null);
            var locked = elWflEle.StavUzamceniEDokumentu(item.PrilohaElektronicka.ElektronickySoubor.priz_check, item.PrilohaElektronicka.ElektronickySoubor.ixs_fun_check);
            if (locked == StavUzamceniEnum.Odemcen && wflspidPermissions.LzeOtevritElPrilohy == true)
            {
              permissions.OpenAndLock = GPermission.Permit;
            }
            if (locked == StavUzamceniEnum.UzamcenAktualniFunkci)
            {
              permissions.Unlock = GPermission.Permit;
            }
          }
          if (item.je_hlavni_priloha == false)
          {
            if (CreateServer<GWflElObraz>(null).GetIxbPisemnosti(item.ixp, new GInt16(0), false).IsNullOrEmpty)
            {
              if (wflspidPermissions.LzeOznacitJakoElObraz == true && item.s_ele == new GInt16(1) && item.ixb != null && !item.ixb.IsNullOrEmpty && attachmentNotDead)
              {
                permissions.MarkAsFavorite = GPermission.Permit;
              }
            }
            else
            {
              if (wflspidPermissions.LzeZamenitElObraz == true && item.s_ele == new GInt16(1) && item.ixb != null && !item.ixb.IsNullOrEmpty && attachmentNotDead)
              {
                permissions.ExchangeFavorite = GPermission.Permit;
              }
            }
          }
          bool ixbIsNullOrEmpty = item.ixb.IsNullOrEmpty;
          bool lzeOznacitElPrilohuProEpk = GWflspidStaticService.LzeOznacitOdznacitElPrilohuProEpk(configuration);
          bool existsNevyrizenyEpkRequest = CreateServer<GPodpisovaKniha>(null).ExistsNevyrizenyEpkRequest(item.ixp, false);
          if (item.je_hlavni_priloha == false)
          {
            if (!ixbIsNullOrEmpty && lzeOznacitElPrilohuProEpk && !existsNevyrizenyEpkRequest && attachmentNotDead)
            {
              permissions.MarkForEpk = GPermission.Permit;
            }
          }
          int schvalProces = configuration.GetDatabaseParameter("gin_epk_schval", 0);
          bool signRequestSavingEnabled = configuration.GetDatabaseParameter("gin_sgn_samoraz", false);
          bool addTimestampEnabled = wflSecurity.IsTimestampEnabledByLicense();
          if (aktivniPraceEnabled && signRequestSavingEnabled && addTimestampEnabled && !isAktIPlatnyAktivniPrace)
          {
            permissions.AddTimeStamp = GPermission.Permit;
          }
          if (item.je_hlavni_priloha && aktivniPraceEnabled && wflspidPermissions.LzeZnovuVlozitElObraz == true)
          {
            permissions.DoplnitFormularovaPole = GPermission.Permit;
          }
          if (wflspidPermissions.LzeElPrilohySetVisualSignPosition == true && !isAktIPlatnyAktivniPrace && item.PrilohaElektronicka.ElektronickySoubor.soubor_pri.ToString().ToLower().TrimEnd().Equals("pdf"))
          {
            permissions.SignatureLocation = GPermission.Permit;
          }
          if (schvalProces == 1 && !isAktIPlatnyAktivniPrace)
          {
            permissions.ApprovalProcess = GPermission.Permit;
          }
        }
        if (wflspidPermissions.LzeOtevritElObraz == true || wflspidPermissions.LzeOtevritElPrilohy == true)
        {
          permissions.DownloadAll = GPermission.Permit;
        }
        if (!item.je_hlavni_priloha)
        {
          if (GWflspidStaticService.LzeOdpojitPrilohu(configuration, wflspid.ixs_ext, wflspid.ixs_fun_akt, sessionInfo, wflspid.stav_pis) && attachmentNotDead)
          {
            permissions.Odpojit = GPermission.Permit;
            permissions.Presunout = GPermission.Permit;
          }
        }
      }
      item.Permissions = permissions;
    }
    protected bool IsPrilohaAnonymizable(GAttachment2Dto priloha, IGServerContext serverContext, IGConfiguration configuration, GWflPristupInfo pristup)
    {
      return GWflspidStaticService.LzeAnonymizovatElPrilohu(configuration, serverContext) && GWflspidStaticService.LzeEditovatElPrilohyDlePrizRo(configuration, pristup, priloha.PrilohaElektronicka.priz_ro, priloha.PrilohaElektronicka.s_schval) && !IsPrilohaDead(priloha);
    }
    /// <summary>
    /// Vrací true, pokud má příloha aktivitu 600 nebo 900, nebo pokud je podle aktivity zneaktivněná.
    /// </summary>
    private static bool IsPrilohaDead(GAttachment2Dto item)
    {
      GGincaktEnum.Enum aktivitaValue = item.aktivita.Value;
      bool getJeZneaktivnena()
      {
        if (item.s_ele.Value == 1)
        {
          GPrilohaElektronickaDto priloha = item.PrilohaElektronicka;
          GElektronickySouborDto souborele = priloha.ElektronickySoubor;
          if (!(priloha.aktivita?.IsNull ?? true) && !(souborele.aktivita?.IsNull ?? true))
          {
            return 
              priloha.aktivita.Value == GGincaktEnum.Enum.Active && 
              souborele.aktivita.Value == GGincaktEnum.Enum.Active && 
              aktivitaValue == GGincaktEnum.Enum.Active;
          }
          return true;
        }
        return aktivitaValue == GGincaktEnum.Enum.Active;
      }

      return aktivitaValue == GGincaktEnum.Enum.IPlatnyAktivniPrace || aktivitaValue == GGincaktEnum.Enum.zrusen || getJeZneaktivnena();
    }
    public GServiceReadResponse<GetAttachementDialogParametersOutput> Trans_GetAttachementDialogParameters(GServiceReadRequest<GetAttachementDialogParametersInput> request)
    {
      var parameters = ServerContext.GetConfiguration().GetDatabaseParameters(
        "gin_ele_priktza",
        "gin_ele_okprepk",
        "gin_ele_infkofo",
        "gin_pdf_pictpos",
        "epk_povumipod",
        "gin_ele_prifp",
        "gin_ele_prifc");
      return new GServiceReadResponse<GetAttachementDialogParametersOutput>(new GetAttachementDialogParametersOutput(
        GetParameter("gin_ele_priktza", new GInt16(0), parameters),
        GetParameter("gin_ele_okprepk", new GInt16(0), parameters),
        GetParameter("gin_ele_infkofo", new GInt16(0), parameters),
        GetParameter("gin_pdf_pictpos", new GInt16(0), parameters),
        GetParameter("epk_povumipod", new GInt16(0), parameters),
        GetParameter("gin_ele_prifp", new GInt16(0), parameters),
        GetParameter("gin_ele_prifc", new GInt16(0), parameters),
        GetParameter("gin_ele_dmsprev", new GInt16(1), parameters)));
    }
    /// <summary>
    /// Získání hodnoty parametru pomoci jeho jména a výchozí hodnoty
    /// </summary>
    /// <param name="parameterName">Jmeno parametru</param>
    /// <param name="defaultValue">Výchozí hodnota parametru</param>
    private static TType GetParameter<TType>(string parameterName, TType defaultValue, Dictionary<string, string> parameters) where TType : IGDbType
    {
      if (!parameters.ContainsKey(parameterName) || string.IsNullOrWhiteSpace(parameters[parameterName]))
      {
        return defaultValue;
      }
      return GDbType.Parse<TType>(parameters[parameterName]);
    }
    private static bool IsPrilohaDeactivatePermit(IGConfiguration configuration, GInt16 priz_ro)
    {
      if (configuration == null || priz_ro == null || priz_ro.IsNull)
      {
        return false;
      }
      var settingZeleznep = configuration.GetDatabaseParameter("gin_rad_eleznep", 0);
      switch (priz_ro?.BaseValue ?? 0)
      {
        case 0:
          return settingZeleznep >= 0;
        case 1:
          return settingZeleznep >= 4;
        case 2:
          return settingZeleznep >= 8;
        default:
          return false;
      }
    }
    private static bool IsPrilohaRemovePermit(IGConfiguration configuration, GInt16 priz_ro)
    {
      if (configuration == null || priz_ro == null || priz_ro.IsNull)
      {
        return false;
      }
      var settingPrilods = configuration.GetDatabaseParameter("gin_rad_prilods", 0);
      switch (priz_ro?.BaseValue ?? 0)
      {
        case 0:
          return settingPrilods >= 1;
        case 1:
          return settingPrilods >= 4;
        case 2:
          return settingPrilods >= 8;
        default:
          return false;
      }
    }
    #region Generated
    #region Interface
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceListResponse<GAttachment2Dto> IGAttachment.List(GServiceListRequest<GAttachment2Filter> request) => List(request, true);
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceListResponse<GAttachment2Dto> List(GServiceListRequest<GAttachment2Filter> request, bool newTransaction=false)
    {
      try
      {
        if ( newTransaction )
          ReinitServerContext();
        return Trans_List(request);
      }
      catch ( GException )
      {
        throw;
      }
      catch ( Exception e )
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if ( newTransaction )
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceReadResponse<GAttachment2Dto> IGAttachment.Read(GServiceReadRequest<GAttachment2Dto> request) => Read(request, true);
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceReadResponse<GAttachment2Dto> Read(GServiceReadRequest<GAttachment2Dto> request, bool newTransaction=false)
    {
      try
      {
        if ( newTransaction )
          ReinitServerContext();
        return Trans_Read(request);
      }
      catch ( GException )
      {
        throw;
      }
      catch ( Exception e )
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if ( newTransaction )
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceListResponse<GAttachment2Dto> IGAttachment.Test(GServiceReadRequest<GAttachment2Dto> request) => Test(request, true);
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceListResponse<GAttachment2Dto> Test(GServiceReadRequest<GAttachment2Dto> request, bool newTransaction=false)
    {
      try
      {
        if ( newTransaction )
          ReinitServerContext();
        return Trans_Test(request);
      }
      catch ( GException )
      {
        throw;
      }
      catch ( Exception e )
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if ( newTransaction )
          CondDbDisconnect();
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    GServiceReadResponse<GetAttachementDialogParametersOutput> IGAttachment.GetAttachementDialogParameters(GServiceReadRequest<GetAttachementDialogParametersInput> request) => GetAttachementDialogParameters(request, true);
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public GServiceReadResponse<GetAttachementDialogParametersOutput> GetAttachementDialogParameters(GServiceReadRequest<GetAttachementDialogParametersInput> request, bool newTransaction=false)
    {
      try
      {
        if ( newTransaction )
          ReinitServerContext();
        return Trans_GetAttachementDialogParameters(request);
      }
      catch ( GException )
      {
        throw;
      }
      catch ( Exception e )
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if ( newTransaction )
          CondDbDisconnect();
      }
    }

    #endregion

    class GAttachmentPristupTemp
    {
      Dictionary<GString, Tuple<bool, GWflPristupInfo>> Temp { get; set; }

      public Tuple<bool, GWflPristupInfo> GetValue(GString ixp)
      {
        if (ixp == null || ixp.IsNullOrWhiteSpace)
        {
          return new Tuple<bool, GWflPristupInfo>(false, null);
        }
        GWflPristupInfo wflStatPristupPro;
        if (Temp == null)
        {
          Temp = new Dictionary<GString, Tuple<bool, GWflPristupInfo>>();

        }
        else
        {
          if (Temp.TryGetValue(ixp, out var item))
          {
            return item;
          }
        }

        var value = new Tuple<bool, GWflPristupInfo>(GWflspidStaticService.GetDetailPermission(ixp, false, out var message, out wflStatPristupPro).Item1, wflStatPristupPro);
        Temp.Add(ixp, value);
        return value;
      }

      public GAttachment2Dto[] FilterByPermission(IList<GAttachment2Dto> items)
      {
        if (items == null)
        {
          return null;
        }
        return items.Where(i => GetValue(i?.ixp).Item1).ToArray();
      }
      public bool HasViewPermission(GAttachment2Dto item)
      {
        return GetValue(item?.ixp).Item1;
      }
      public GWflPristupInfo GetPristupInfo(GString ixp)
      {
        return GetValue(ixp).Item2;
      }
    }
    #endregion Generated
  }
}
