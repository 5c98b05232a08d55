using System;

using Telvovio.Wfl.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Kalkulace funkcnich prav nad uzlem kancelare
  /// </summary>
  public static partial class GWflspidStaticService
  {
    #region public methods

    /// <summary>
    /// Vraci informaci, zda je povolena akce Schvalovaci proces nerizeny.
    /// </summary>
    public static bool LzeSchvalovaciProcesNerizeny(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup)
    {
      // Null arguments are a caller error and throw. A document with missing state data is instead
      // logged and denied below.
      if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
        throw new GArgumentNullException(
          32150152,
          32150001,
          GThisAssembly.Assembly);

      // A missing type or an IsNull flag cannot be decided. The method then logs a warning and
      // denies instead of throwing.
      var dokumentSslstypPriz_rsp = dokument?.Sslstyp?.priz_rsp;

      if (dokumentSslstypPriz_rsp == null || dokumentSslstypPriz_rsp.IsNull)
      {
        Log.Warn(() => "GWflspidStaticService:LzeSchvalovaciProcesNerizeny - Cannot resolve permission. (dokumentSslstypPriz_rsp={0})", () => dokumentSslstypPriz_rsp);
        return false;
      }

      return
        GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) &&
        LzeSchvalovaciProces(dokument, configuration, sessionInfo, pristup) &&
        (dokumentSslstypPriz_rsp.Value != 10);
    }

    /// <summary>
    /// Volba Schvalovaci proces rizeny-novy - (volba ma byt pouze u prijateho dokumentu).
    /// Ostatni podminky zustavaji stejne jako u neridey
    /// </summary>
    /// <param name="dokument">dokument (kvuli nalezeni slsucasti)</param>
    /// <param name="configuration">konfigurace</param>
    /// <param name="sessionInfo">sessnInfo</param>
    /// <param name="pristup">pristup</param>
    /// <returns>Vraci informaci, zda lze akce provest.</returns>
    public static bool LzeSchvalovaciProcesRizenyNovy(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup)
    {
      if (configuration == null || sessionInfo == null)
        throw new GArgumentNullException(32150153, 32150001, GThisAssembly.Assembly);

      var dokumentSslstypPriz_rsp = dokument?.Sslstyp?.priz_rsp;

      if (dokumentSslstypPriz_rsp == null || dokumentSslstypPriz_rsp.IsNull)
      {
        Log.Warn(() => "GWflspidStaticService:LzeSchvalovaciProcesRizenyNovy - Cannot resolve permission. (dokumentSslstypPriz_rsp={0})", () => dokumentSslstypPriz_rsp);
        return false;
      }

      return GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) &&
        LzeSchvalovaciProces(dokument, configuration, sessionInfo, pristup) &&
        dokumentSslstypPriz_rsp.Value != 0 &&
        (dokument.EpkDokument?.StavVyriz == null || dokument.EpkDokument.StavVyriz.IsNull);
    }

    /// <summary>
    /// Volba Schvalovaci proces rizeny (volba ma byt pouze u prijateho dokumentu)
    /// </summary>
    /// <param name="dokument">dokument (kvuli nalezeni slsucasti)</param>
    /// <param name="configuration">konfigurace</param>
    /// <param name="sessionInfo">sessionInfo</param>
    /// <param name="pristup">pristup</param>
    /// <returns>Vraci informaci, zda lze akce provest.</returns>
    /// <remarks>obsolete proto neni doplnen kontrole na nedokoceny vyrizeni</remarks>
    public static bool LzeSchvalovaciProcesRizeny(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup)
    {
      var dokumentSslstypPriz_rsp = dokument?.Sslstyp?.priz_rsp;

      if (dokumentSslstypPriz_rsp == null || dokumentSslstypPriz_rsp.IsNull)
      {
        Log.Warn(() => "GWflspidStaticService:LzeSchvalovaciProcesRizeny - Cannot resolve permission. (dokumentSslstypPriz_rsp={0})", () => dokumentSslstypPriz_rsp);
        return false;
      }

      // Only the active-work parameter is checked, without the external-system match. Unlike the
      // other variants, null arguments are not rejected here. A null dokument gives a null
      // priz_rsp and returns false at the check above.
      return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) &&
        LzeSchvalovaciProces(dokument, configuration, sessionInfo, pristup) &&
        (dokumentSslstypPriz_rsp.Value != 0);
    }

    /// <summary>
    /// Dostupnost vyrizeni uzlu 
    /// </summary>
    /// <param name="dokument">evidcni karta</param>
    /// <param name="configuration">konfigurace</param>
    /// <param name="sessionInfo">sessionInfo</param>
    /// <param name="pristup">dotazba na pristupova prava uzivatele k objektum a uzlu GinCM</param>
    /// <param name="isSigningEnabledByLicense">true - pokud je podporován v licenci elektronický podpis dokumentů</param>
    /// <returns>Informace, zda lze akce provest.</returns>
    public static bool LzeVyriditZadostOPodpis(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup, bool isSigningEnabledByLicense)
    {
      if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
        throw new GArgumentNullException(
          32150155,
          32150001,
          GThisAssembly.Assembly);

      var dokumentStav_pis = dokument?.stav_pis;

      if (dokumentStav_pis == null || dokumentStav_pis.IsNull)
      {
        Log.Warn(() => "GWflspidStaticService:LzeVyriditZadostOPodpis - Cannot resolve permission. (dokumentStav_pis={0})", () => dokumentStav_pis);
        return false;
      }

      if (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration))
      {
        // Any one of the three rights is enough: electronic editing, inserting an electronic
        // image, or electronic signing.
        if (LzeElEditace(pristup) || LzeVlozitElObrazEpk(pristup) || LzeElPodepsat(dokument, configuration, sessionInfo, pristup, isSigningEnabledByLicense))
        {
          // Saved, in-progress and dispatched documents never allow resolving a signing request.
          // All other states still need ssl_epk_vyrid set to exactly 1. A missing parameter
          // defaults to 0, which denies.
          if (dokumentStav_pis.Value != GWflcstpEnum.Enum.ulozen && dokumentStav_pis.Value != GWflcstpEnum.Enum.Rozpracovan && dokumentStav_pis.Value != GWflcstpEnum.Enum.Expedovan)
            return configuration.GetDatabaseParameter("ssl_epk_vyrid", (Int32)0) == 1;
        }
      }

      return false;
    }

    /// <summary>
    /// Kontrola pristupu k volbe: Vyridit zadost o podpis (obsolet - pouzito pro WinForms)
    /// </summary>
    /// <param name="ixp">ixp dokumentu</param>
    /// <param name="appLogic">O logice serveru</param>
    /// <returns>Informace, zda PermisionItem prava Povolen, zamitnut nebo nepovolen</returns>
    public static GPermission LzeVyriditZadostOPodpis(GString ixp, GAppLogic appLogic)
    {
      if ((ixp == null) || ixp.IsNullOrWhiteSpace || (appLogic == null))
        throw new GArgumentNullException(32150371, 32150001, GThisAssembly.Assembly);

      GWflspidService d = appLogic.CreateServer<GWflspidService>(null);
      GServiceReadRequest<GDokumentWflReadRequestDto> serviceRequest = new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp));
      // These fragments are requested so the read returns the computed permissions along with the
      // document data.
      serviceRequest.Fragments = new string[] { "WFLSIXP", "WFLSPID", "PERMISSIONS_ACTIONS" };
      // Any missing level in the read result leaves result without a value, and the method then
      // returns Deny.
      var result = d.Read(serviceRequest, false)?.Data?.Permissions?.LzeVyriditZadostOPodpis;
      if (result.HasValue)
        return result.Value;

      return GPermission.Deny;
    }

    /// <summary>
    /// Kontrola pristupu k volbe: Vyridit zadost o podpis - metoda nahodi chybu na neopravneni
    /// </summary>
    /// <param name="ixp">ixp dokumentu</param>
    /// <param name="appLogic">O logice serveru</param>
    /// <param name="operationResultError">Vysledek operace s chybou</param>
    /// <param name="throwException">Podle tohoto se rozhodne, zda vyhodit vyjimku pro zamitnuti, pro not exist a nebo jen vratit false.</param>
    /// <returns>True=povoleno, False=nepovoleno.</returns>
    public static bool TryPermissionLzeVyriditZadostOPodpis(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, bool throwException)
    {
      // The permission is computed first, and TryPermission then either throws or fills
      // operationResultError, as throwException selects.
      return TryPermission(
        ixp, 
        LzeVyriditZadostOPodpis(ixp, appLogic), 
        GResources.GetResourceText(GThisAssembly.Assembly, 32150023, true), 
        out operationResultError, 
        throwException);
    }

    /// <summary>
    /// Kontrola pristupu k volbe: Zverejnit v profilu
    /// </summary>
    /// <param name="dokument">evidcni karta</param>
    /// <param name="configuration">konfigurace</param>
    /// <param name="sessionInfo">sessionInfo</param>
    /// <param name="pristup">dotazba na pristupova prava uzivatele k objektum a uzlu</param>
    public static bool LzeZverejneni(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup)
    {
      if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
        throw new GArgumentNullException(
          32150156,
          32150001,
          GThisAssembly.Assembly);

      var dokumentStav_pis = dokument?.stav_pis;

      if (dokumentStav_pis == null || dokumentStav_pis.IsNull)
      {
        Log.Warn(() => "GWflspidStaticService:LzeZverejneni - Cannot resolve permission. (dokumentStav_pis={0})", () => dokumentStav_pis);
        return false;
      }

      // Publishing and editing a publication use the same rule. The user needs read access to the
      // card and the document must be their own by function. Saved, in-progress and dispatched
      // states are excluded.
      return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) &&
        LzeKartuCist(pristup) &&
        GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo) &&
        dokumentStav_pis.Value != GWflcstpEnum.Enum.ulozen &&
        dokumentStav_pis.Value != GWflcstpEnum.Enum.Rozpracovan &&
        dokumentStav_pis.Value != GWflcstpEnum.Enum.Expedovan;
    }

    /// <summary>
    /// Kontrola pristupu k volbe: Editovat zverejneni v profilu
    /// </summary>
    /// <param name="dokument">evidcni karta</param>
    /// <param name="configuration">konfigurace</param>
    /// <param name="sessionInfo">sessionInfo</param>
    /// <param name="pristup">dotazba na pristupova prava uzivatele k objektum a uzlu</param>
    public static bool LzeZverejneniEditovat(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup)
    {
      if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
        throw new GArgumentNullException(
          32150157,
          32150001,
          GThisAssembly.Assembly);

      var dokumentStav_pis = dokument?.stav_pis;

      if (dokumentStav_pis == null || dokumentStav_pis.IsNull)
      {
        Log.Warn(() => "GWflspidStaticService:LzeZverejneniEditovat - Cannot resolve permission. (dokumentStav_pis={0})", () => dokumentStav_pis);
        return false;
      }

      return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) &&
        LzeKartuCist(pristup) &&
        GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo) &&
        dokumentStav_pis.Value != GWflcstpEnum.Enum.ulozen &&
        dokumentStav_pis.Value != GWflcstpEnum.Enum.Rozpracovan &&
        dokumentStav_pis.Value != GWflcstpEnum.Enum.Expedovan;
    }

    /// <summary>
    /// Kontrola pristupu k volbe: Posoudit navrh
    /// </summary>
    /// <param name="dokument">evidcni karta</param>
    /// <param name="configuration">konfigurace</param>
    /// <param name="pristup">dotazba na pristupova prava uzivatele k objektum a uzlu</param>
    public static bool LzePosoudit(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup)
    {
      if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
        throw new GArgumentNullException(
          32150158,
          32150001,
          GThisAssembly.Assembly);

      var dokumentStav_pis = dokument?.stav_pis;

      if (dokumentStav_pis == null || dokumentStav_pis.IsNull)
      {
        Log.Warn(() => "GWflspidStaticService:LzePosoudit - Cannot resolve permission. (dokumentStav_pis={0})", () => dokumentStav_pis);
        return false;
      }

      // Review requires ownership by the user's node instead of by function. It also requires a
      // non-zero ssl_epk_plus, which defaults to 0 and then denies.
      return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) &&
        GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo) &&
        dokumentStav_pis.Value != GWflcstpEnum.Enum.ulozen &&
        dokumentStav_pis.Value != GWflcstpEnum.Enum.Rozpracovan &&
        dokumentStav_pis.Value != GWflcstpEnum.Enum.Expedovan &&
        configuration.GetDatabaseParameter("ssl_epk_plus", (Int32)0) != 0;
    }

    /// <summary>
    /// Vraci true pokud je povolena akce Podepsat prilohu dokumentu s aktualnim stavem IXP dokumentu
    /// </summary>
    /// <param name="dokument">evidce dokumentu</param>
    /// <param name="configuration">konfigurace</param>
    /// <param name="sessionInfo">sessnInfo</param>
    /// <param name="pristup">pristup</param>
    /// <param name="priponaPrilohy">pripona souboru</param>
    /// <param name="isSigningEnabledByLicense">true - pokud je podporován v licenci elektronický podpis dat</param>
    /// <returns>True - podepsat prilohu dokumentu</returns>
    public static bool LzeElPodepsatPrilohu(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup, string priponaPrilohy, bool isSigningEnabledByLicense)
    {
      if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
        throw new GArgumentNullException(
          32150159,
          32150001,
          GThisAssembly.Assembly);

      var dokumentStav_pis = dokument?.stav_pis;

      if (dokumentStav_pis == null || dokumentStav_pis.IsNull)
      {
        Log.Warn(() => "GWflspidStaticService:LzeElPodepsatPrilohu - Cannot resolve permission. (dokumentStav_pis={0})", () => dokumentStav_pis);
        return false;
      }

      // The single & evaluates the external-system check even when the licence flag is false. &&
      // binds tighter, so the licence flag, extension, state, parameter and access checks form one
      // group that must also be true.
      return
        GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) &
        isSigningEnabledByLicense &&
        (priponaPrilohy.ToUpper().TrimStart('.') != "PDF") &&
        dokumentStav_pis.Value != GWflcstpEnum.Enum.ulozen &&
        dokumentStav_pis.Value != GWflcstpEnum.Enum.Rozpracovan &&
        dokumentStav_pis.Value != GWflcstpEnum.Enum.Expedovan &&
      (configuration.GetDatabaseParameter("gin_rad_elesgn", (Int32)0) == 1) &&
        LzeOtevritElPrilohy(pristup);
    }

    /// <summary>
    /// Vraci informaci, zda je povolena akce - Podepsat dokument do PDF
    /// </summary>
    /// <param name="dokument">dokument</param>
    /// <param name="configuration">konfigurace</param>
    /// <param name="sessionInfo">session</param>
    /// <param name="pristup">pristup</param>
    /// <param name="serverContext">kontext</param>
    /// <param name="isSigningEnabledByLicense">true - pokud je podporován v licenci elektronický podpis data</param>
    /// <returns>true - pokud akce je povolena, false - pokud akce neni povolena.</returns>
    /// <exception cref="GArgumentNullException">GArgumentNullException</exception>
    public static bool LzeElPodepsatDoPdf(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup, GServerContext serverContext, bool isSigningEnabledByLicense)
    {
      if (dokument == null || pristup == null || configuration == null || sessionInfo == null || serverContext == null)
        throw new GArgumentNullException(
          32150160,
          32150001,
          GThisAssembly.Assembly);

      var dokumentStav_pis = dokument?.stav_pis;

      if (dokumentStav_pis == null || dokumentStav_pis.IsNull)
      {
        Log.Warn(() => "GWflspidStaticService:LzeElPodepsatDoPdf - Cannot resolve permission. (dokumentStav_pis={0})", () => dokumentStav_pis);
        return false;
      }

      return
        GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) &
        isSigningEnabledByLicense &&
        dokumentStav_pis.Value != GWflcstpEnum.Enum.ulozen &&
        dokumentStav_pis.Value != GWflcstpEnum.Enum.Rozpracovan &&
        dokumentStav_pis.Value != GWflcstpEnum.Enum.Expedovan &&
        (configuration.GetDatabaseParameter("gin_rad_elesgn", (Int32)0) == 1) &&
        (configuration.GetDatabaseParameter("gin_pdf_signinp", (serverContext.TestMinDbVersion(382, 1, 1)) ? 1 : 0) != 0) &&
        GISLUtilsWfl.LzeElEditaceBezKontrolyStavuUzavreno(pristup);
    }

    /// <summary>
    /// Vraci true pokud je povolena akce Podepsat prilohu dokumentu v PPF s aktualnim stavem IXP dokumentu
    /// </summary>
    /// <param name="dokument">Evidce dokumentu</param>
    /// <param name="configuration">konfigurace</param>
    /// <param name="pristup">pristup</param>
    /// <param name="sessionInfo">sessionInfo</param>
    /// <param name="serverContext">Kontext serveru</param>
    /// <param name="priponaPrilohy">pripona</param>
    /// <param name="pronomId">id pro konverzi</param>
    /// <param name="prizRo">priznak Ro</param>
    /// <param name="isSigningEnabledByLicense">true - pokud je podpora v licenci elektronceho podpisu</param>
    /// <returns>True - Je povoleno podepsat prilohu v PPF</returns>
    /// <exception cref="GArgumentNullException">Pokud bude volano s prazdnym derzem objektu</exception>
    public static bool LzeElPodepsatPrilohuDoPdf(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup, GServerContext serverContext, string priponaPrilohy, GInt16 pronomId, GInt16 prizRo, bool isSigningEnabledByLicense)
    {
      if (dokument == null || pristup == null || configuration == null || sessionInfo == null || serverContext == null)
        throw new GArgumentNullException(
          32150161,
          32150001,
          GThisAssembly.Assembly);

      var dokumentStav_pis = dokument?.stav_pis;

      if (dokumentStav_pis == null || dokumentStav_pis.IsNull)
      {
        Log.Warn(() => "GWflspidStaticService:LzeElPodepsatPrilohuDoPdf - Cannot resolve permission. (dokumentStav_pis={0})", () => dokumentStav_pis);
        return false;
      }

      // 16156 - byl opraven parametr gin_ele_priro tak, aby pracoval sam se sebou a opravnoval editaci: přílohy bez kontroly stavu.
      bool priloha_stavUzavreno_povol = 
          (GISLUtilsWfl.LzeElEditaceBezKontrolyStavuUzavreno(pristup) && configuration.GetDatabaseParameter("gin_ele_priro", 0) == 0) ||
          (configuration.GetDatabaseParameter("gin_ele_priro", 0) == 1 && (GISLUtilsWfl.LzeElEditacePrilohBezKontrolyStavuUzavreno(pristup) && prizRo != 3));

      // The single & makes the external-system and active-work check run every time, not only when
      // the later terms need it. Its result still joins the rest, so a false there still denies
      // the action. Within this condition, && binds tighter than &, so everything from the licence
      // flag onward is one group.
      if (GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) &
          isSigningEnabledByLicense &&
          (priponaPrilohy.ToUpper().TrimStart('.') == "PDF") &&
          dokumentStav_pis.Value != GWflcstpEnum.Enum.ulozen &&
          dokumentStav_pis.Value != GWflcstpEnum.Enum.Rozpracovan &&
          dokumentStav_pis.Value != GWflcstpEnum.Enum.Expedovan)
      {
        // When gin_povponpdfa is true (its default), any PDF qualifies. When it is false, only
        // pronomId 1100 or 1263 to 1268 inclusive qualifies. A null or IsNull pronomId then
        // denies.
        if (configuration.GetDatabaseParameter("gin_povponpdfa", true) ||
            pronomId != null && !pronomId.IsNull && (pronomId == 1100 || pronomId >= 1263 && pronomId <= 1268))
        {
          // The & after the parenthesised group means priloha_stavUzavreno_povol is combined even
          // when the group is false. The outcome is the same as with &&, since both must be true.
          return
            ((configuration.GetDatabaseParameter("gin_rad_elesgn", (Int32)0) == 1) &&
            (configuration.GetDatabaseParameter("gin_pdf_signinp", (serverContext.TestMinDbVersion(382, 1, 1)) ? 1 : 0) != 0) &&
            LzeOtevritElPrilohy(pristup)) &
            priloha_stavUzavreno_povol;
        }
      }

      return false;
    }

    /// <summary>
    /// Vraci true pokud je povolena akce Podepsat obraz dokumentu v PDF s aktualnim stavem IXP dokumentu
    /// </summary>
    /// <param name="isSigningEnabledByLicense">true - pokud je podpora v licenci elektronceho podpisu</param>
    public static bool LzeElPodepsatObrazDoPdf(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup, GServerContext serverContext, string priponaObrazu, GInt16 pronomId, bool isSigningEnabledByLicense)
    {
      if (dokument == null || pristup == null || configuration == null || sessionInfo == null || serverContext == null)
        throw new GArgumentNullException(
          32150162,
          32150001,
          GThisAssembly.Assembly);

      var dokumentStav_pis = dokument?.stav_pis;

      if (dokumentStav_pis == null || dokumentStav_pis.IsNull)
      {
        Log.Warn(() => "GWflspidStaticService:LzeElPodepsatObrazDoPdf - Cannot resolve permission. (dokumentStav_pis={0})", () => dokumentStav_pis);
        return false;
      }

      // Unlike the attachment variant, this checks only the active-work parameter, not the
      // external-system match. The extension is trimmed of whitespace before the comparison.
      if (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
          & isSigningEnabledByLicense
          && priponaObrazu.Trim().ToUpper().TrimStart('.') == "PDF"
          && dokumentStav_pis.Value != GWflcstpEnum.Enum.ulozen
          && dokumentStav_pis.Value != GWflcstpEnum.Enum.Rozpracovan
          && dokumentStav_pis.Value != GWflcstpEnum.Enum.Expedovan
        )
      {
        if (configuration.GetDatabaseParameter("gin_povponpdfa", true)
            || pronomId != null && !pronomId.IsNull && (pronomId == 1100 || pronomId >= 1263 && pronomId <= 1268))
        {
          // Both the image-open right and the edit right without the closed-state check must hold.
          // Either one missing falls through to false.
          if (
            configuration.GetDatabaseParameter("gin_rad_elesgn", (Int32)0) == 1
            && configuration.GetDatabaseParameter("gin_pdf_signinp", serverContext.TestMinDbVersion(382, 1, 1) ? 1 : 0) != 0
            && LzeOtevritElObraz(pristup)
            )
            return GISLUtilsWfl.LzeElEditaceBezKontrolyStavuUzavreno(pristup);
        }
      }

      return false;
    }
    #endregion
  }
}
