using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Static methods for server service GWflspidService
    /// </summary>
    public static partial class GWflspidStaticService
    {
        /// <summary>
        /// Zjišťuje, zda je na spisu povoleno otevření obrazu pro kontrolu dotazu k podpisu, i když instance není editovatelná.
        /// </summary>
        /// <param name="pristup">instance třídy GWflPristupInfo</param>
        /// <returns>true, pokud je v GWflPristupInfo nastavena vlastnost ElObrazCistDotaz na hodnotu true, jinak false</returns>
        public static bool LzeOtevritElObrazDotaz(GWflPristupInfo pristup)
        {
            if (pristup == null)
                throw new GArgumentNullException(32150061, 32150001, GThisAssembly.Assembly);

            // Only the ElObrazCistDotaz flag decides this; whether the document can be edited is
            // not checked.
            return pristup.ElObrazCistDotaz;
        }

        /// <summary>
        /// Zjišťuje, zda je povoleno u spisu editovat pozici el. obrazu.
        /// </summary>
        /// <returns>true pokud je povoláno nastavení pozice el.obrazu na spisu, jinak false.</returns>
        /// <param name="dokument">Dokument, u kterého se kontroluje jestli lze nastavit pozici el.obrazu.</param>
        /// <param name="pristup">Uživatelská oprávnění.</param> 
        /// <param name="configuration">Konfigurace.</param> 
        /// <param name="sessionInfo">Parametry uživatelského přihlášení.</param>
        /// <param name="isVisualSignEnabledByLicense">Povolení vizuálního podpisu podle licence</param>
        [Obsolete("Použijte LzeElObrazSetVisualSignPosition s parametry priponaObrazu a pronomId atd.")]
        public static bool LzeElObrazSetVisualSignPosition(IGWflspidDto dokument, GWflPristupInfo pristup, IGConfiguration configuration, IGSessionInfo sessionInfo, bool isVisualSignEnabledByLicense)
        {
            if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
                throw new GArgumentNullException(32150062, 32150001, GThisAssembly.Assembly);

            // All four conditions must hold; the licence flag and both parameters default to off,
            // so the visual signature position is refused unless each is set.
            return (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) && LzeEditovatElObraz(dokument, configuration, pristup))
                   && isVisualSignEnabledByLicense && configuration.GetDatabaseParameter("gin_pdf_pictpos", 0) != 0 && configuration.GetDatabaseParameter("epk_povumipod", 0) != 0;
        }

        /// <summary>
        /// Zjišťuje, zda je povoleno u spisu editovat pozici el. obrazu.
        /// </summary>
        /// <returns>true pokud je povoláno nastavení pozice el.obrazu na spisu, jinak false.</returns>
        /// <param name="dokument">Dokument, u kterého se kontroluje jestli lze nastavit pozici el.obrazu.</param>
        /// <param name="pristup">Uživatelská oprávnění.</param> 
        /// <param name="configuration">Konfigurace.</param> 
        /// <param name="sessionInfo">Parametry uživatelského přihlášení.</param>
        /// <param name="serverContext">Kontext servisní vrstvy, kvůli přístupúm k datům a získání pomocných nastavení</param>
        /// <param name="priponaObrazu">Pripona obrazu pdf priloh z tabulky wflsixp</param>
        /// <param name="pronomId">Id formatu (WflsepkS.PronomId) pro vyhledani prevodniku na SVG reprezentaci.</param>
        /// <param name="isVisualSignEnabledByLicense">Povolení vizuálního podpisu podle licence</param>
        public static bool LzeElObrazSetVisualSignPosition(IGWflspidDto dokument, GWflPristupInfo pristup, IGConfiguration configuration, IGSessionInfo sessionInfo,  GServerContext serverContext, string priponaObrazu, GInt16 pronomId, bool isVisualSignEnabledByLicense)
        {
            if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
                throw new GArgumentNullException(26230139, 32150001, GThisAssembly.Assembly);

            // The same database parameters are checked as in the obsolete overload, but whether
            // signing is possible comes from LzeElPodepsatObrazDoPdf, which takes the file
            // extension and format id.
            return (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) && LzeElPodepsatObrazDoPdf(dokument, configuration, sessionInfo, pristup, serverContext, priponaObrazu, pronomId, isVisualSignEnabledByLicense))
                   && isVisualSignEnabledByLicense && configuration.GetDatabaseParameter("gin_pdf_pictpos", 0) != 0 && configuration.GetDatabaseParameter("epk_povumipod", 0) != 0;
        }

        /// <summary>
        /// Zjisťuje, jestli je možné v aplikaci otevřít el.přílohy (při otevíraní PDF souboru pouze na čtení bez možnosti editace).
        /// </summary>
        /// <param name="pristup">Parametry přístupu do editace</param>
        /// <returns>true, pokud je možné otevřít el.přílohy, false v opačném případě</returns>
        public static bool LzeOtevritElPrilohy(GWflPristupInfo pristup)
        {
            if (pristup == null)
                throw new GArgumentNullException(32150065, 32150001, GThisAssembly.Assembly);

            // Opening read-only depends only on ElPrilohaCist, with no configuration or external
            // system check.
            return pristup.ElPrilohaCist;
        }

        /// <summary>
        /// Zjisťuje, jestli je možné v aplikaci otevřít el.přílohu v režimu kontroly dotazu k podpisu (při otevíraní PDF souboru pouze na čtení bez možnosti editace).
        /// </summary>
        /// <param name="pristup">Parametry přístupu do editace</param>
        /// <returns>true, pokud je možné otevřít el.přílohy, false v opačném případě</returns>
        public static bool LzeOtevritElPrilohyDotaz(GWflPristupInfo pristup)
        {
            if (pristup == null)
                throw new GArgumentNullException(32150066, 32150001, GThisAssembly.Assembly);

            // Opening for a signature query depends only on the ElPrilohaCistDotaz flag.
            return pristup.ElPrilohaCistDotaz;
        }

        /// <summary>
        /// Zjišťuje, zda je povoleno u spisu editovat pozici el. obrazu.
        /// </summary>
        /// <returns>true pokud je povoláno nastavení pozice el.obrazu na spisu, jinak false.</returns>
        /// <param name="dokument">Dokument, u kterého se kontroluje jestli lze nastavit pozici el.obrazu.</param>
        /// <param name="pristup">Uživatelská oprávnění.</param> 
        /// <param name="configuration">Konfigurace.</param> 
        /// <param name="sessionInfo">Parametry uživatelského přihlášení.</param>
        /// <param name="isVisualSignEnabledByLicense">Povolení vizuálního podpisu podle licence</param>
        [Obsolete("Použijte LzeElPrilohyVisualSignPosition s parametry priponaObrazu, pronomId a prizRo")]
        public static bool LzeElPrilohySetVisualSignPosition(IGWflspidDto dokument, GWflPristupInfo pristup, IGConfiguration configuration, IGSessionInfo sessionInfo, bool isVisualSignEnabledByLicense)
        {
            if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
                throw new GArgumentNullException(32150067, 32150001, GThisAssembly.Assembly);

            // This obsolete overload bases the decision on plain attachment edit rights, not on
            // whether the file can be signed into PDF.
            return (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) && LzeEditovatElPrilohy(dokument, configuration, pristup))
                   && isVisualSignEnabledByLicense && configuration.GetDatabaseParameter("gin_pdf_pictpos", 0) != 0 && configuration.GetDatabaseParameter("epk_povumipod", 0) != 0;
        }

        /// <summary>
        /// Zjišťuje, zda je povoleno u spisu editovat pozici el. obrazu.
        /// </summary>
        /// <returns>true pokud je povoláno nastavení pozice el.obrazu na spisu, jinak false.</returns>
        /// <param name="dokument">Dokument, u kterého se kontroluje jestli lze nastavit pozici el.obrazu.</param>
        /// <param name="pristup">Uživatelská oprávnění.</param> 
        /// <param name="configuration">Konfigurace.</param> 
        /// <param name="sessionInfo">Parametry uživatelského přihlášení.</param>
        /// <param name="serverContext">Kontext servisní vrstvy, kvůli přístupúm k datům a získání pomocných nastavení</param>
        /// <param name="priponaPrilohy">Přípona obrazu pdf příloh z tabulky wflsixp</param>
        /// <param name="pronomId">Id formátu (WflsepkS.PronomId) pro vyhledání převodníku na SVG reprezentaci.</param>
        /// <param name="prizRo">Přízak, který nám říká jestli je připojený el. obraz k dokumentu s report. obrazem.</param>
        /// <param name="isVisualSignEnabledByLicense">Povolení vizuálního podpisu podle licence</param>
        public static bool LzeElPrilohySetVisualSignPosition(IGWflspidDto dokument, GWflPristupInfo pristup, IGConfiguration configuration, IGSessionInfo sessionInfo, GServerContext serverContext, string priponaPrilohy, GInt16 pronomId, GInt16 prizRo, bool isVisualSignEnabledByLicense)
        {

            if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
                throw new GArgumentNullException(26230140, 32150001, GThisAssembly.Assembly);

            // The document type flag prizRo goes on to LzeElPodepsatPrilohuDoPdf; the licence flag
            // is checked both there and again here.
            return (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) && LzeElPodepsatPrilohuDoPdf(dokument, configuration, sessionInfo, pristup, serverContext, priponaPrilohy, pronomId, prizRo, isVisualSignEnabledByLicense))
                   && isVisualSignEnabledByLicense && configuration.GetDatabaseParameter("gin_pdf_pictpos", 0) != 0 && configuration.GetDatabaseParameter("epk_povumipod", 0) != 0;
        }

        /// <summary>
        /// Zjišťuje, zda je na spisu povolena editace el. příloh.
        /// </summary>
        /// <param name="dokument">Dokument</param>
        /// <param name="configuration">Konfigurace</param>
        /// <param name="pristup">Oprávnění na spisu</param>
        /// <returns>true, pokud je možná editace, jinak false</returns>
        public static bool LzeEditovatElPrilohy(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup)
        {
            if (dokument == null || pristup == null || configuration == null)
                throw new GArgumentNullException(32150068, 32150001, GThisAssembly.Assembly);

            // Editing requires a matching external system and the ElPrilohaEditace right, and both
            // must hold.
            return GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) && pristup.ElPrilohaEditace;
        }

        /// <summary>
        /// Lze přidat el. přílohu? Zjišťuje, zda je na spisu povolena editace a je povoleno přidání el. příloh.
        /// </summary>
        /// <param name="dokument">Dokument</param>
        /// <param name="configuration">Konfigurace</param>
        /// <param name="pristup">Oprávnění na spisu</param>
        /// <returns>true, pokud je možné přidat el. přílohu, jinak false</returns>
        public static bool LzePridatElPrilohy(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup)
        {
            if (dokument == null || pristup == null || configuration == null)
                throw new GArgumentNullException(32150069, 32150001, GThisAssembly.Assembly);

            // A missing or null s_ele makes the answer false before any permission or parameter is
            // read, so a document without a known attachment kind can never take a new attachment.
            if (dokument.s_ele == null || dokument.s_ele.IsNull)
                return false;
            // Documents marked Bez_el_prilohy only accept attachments while "gin_ele_vlelpro" is
            // non-zero; that parameter defaults to 1, so it blocks only when it is set to 0
            // explicitly.
            return GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) && pristup.ElPrilohaPridat
                   && (dokument.s_ele.Value != GWflceleEnum.Enum.Bez_el_prilohy
                       || configuration.GetDatabaseParameter("gin_ele_vlelpro", 1) != 0);
        }

        /// <inheritdoc cref="LzePridatElPrilohy(IGWflspidDto, IGConfiguration, GWflPristupInfo)"/>
        public static GPermission LzePridatElPrilohy(GString ixp, GAppLogic appLogic)
        {
            if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null)
                throw new GArgumentNullException(32150393, 32150001, GThisAssembly.Assembly);

            // The permission is worked out by reading the document with the PERMISSIONS_ACTIONS
            // fragment; the WFLSIXP and WFLSPID fragments load the data it is based on.
            GWflspidService server = appLogic.CreateServer<GWflspidService>(null);
            GServiceReadResponse<GWflspidDto> response = server.Read(new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
            { Fragments = new string[] { "WFLSIXP", "WFLSPID", "PERMISSIONS_ACTIONS" } });

            // Any missing link in the response gives a null result, which becomes Deny rather than
            // an error.
            bool? result = response?.Data?.Permissions?.LzePridatElPrilohy.Value;

            // The true or false result is cast straight to GPermission, so those values are
            // expected to line up with Allow and Deny.
            return result.HasValue ? (GPermission)result.Value : GPermission.Deny;
        }

        /// <inheritdoc cref="LzePridatElPrilohy(GString, GAppLogic)"/>
        public static bool TryPermissionLzePridatElPrilohy(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, bool throwException)
            => TryPermission(ixp, LzePridatElPrilohy(ixp, appLogic), GResources.GetResourceText(GThisAssembly.Assembly, 32150036), out operationResultError, throwException);

        /// <summary>
        /// Lze přidat el. přílohu nebo na spisu neexistuje žadná el. příloha? Zjišťuje, zda je na spisu povolena editace a je povoleno přidání el. příloh.
        /// </summary>
        /// <param name="dokument">Dokument</param>
        /// <param name="configuration">Konfigurace</param>
        /// <param name="pristup">Oprávnění na spisu</param>
        /// <returns>true, pokud je možné přidat el. přílohu nebo pokud z el. příloh neexistuje žadná, jinak false</returns>
        public static bool LzePridatElPrilohyNeboNeEl(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup)
        {
            if (dokument == null || pristup == null || configuration == null)
                throw new GArgumentNullException(32150070, 32150001, GThisAssembly.Assembly);

            // Unlike LzePridatElPrilohy, this ignores s_ele and "gin_ele_vlelpro", so it also
            // allows documents that have no attachment kind yet.
            return GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) && pristup.ElPrilohaPridat;
        }

        /// <summary>
        /// Lze nastavit el. přílohu jako neaktivní? Zjišťuje, zda je na spisu povolena editace, je povoleno přidání el. příloh a je povoleno připíst příznak, že je el. příloha neplatná.
        /// </summary>
        /// <param name="dokument">Dokument</param>
        /// <param name="configuration">Konfigurace</param>
        /// <param name="pristup">Oprávnění na spisu</param>
        /// <returns>true, pokud je možné nastavit el. přílohu jako neaktivní, jinak false</returns>
        public static bool LzeZneaktivnitPrilohu(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup)
        {
            if (dokument == null || pristup == null || configuration == null)
                throw new GArgumentNullException(32150071, 32150001, GThisAssembly.Assembly);

            return GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) && pristup.ElPrilohaPridat
                   && configuration.GetDatabaseParameter("gin_rad_prizne", 0) != 0;
        }

        /// <summary>
        /// Lze nastavit el. přílohu jako neaktivní? Zjišťuje, zda je na spisu povolena editace, je povoleno přidání el. příloh a je povoleno připíst příznak, že je el. příloha neplatná.
        /// </summary>
        /// <param name="dokument">Dokument</param>
        /// <param name="configuration">Konfigurace</param>
        /// <param name="sessionInfo">Parametry přihlášení uživatele</param>
        /// <param name="pristup">Oprávnění na spisu</param>
        /// <param name="ixsZmpPrilohy">Identifikátor ukládacího místa z el. přílohy</param>
        /// <returns>true, pokud je možné nastavit el. přílohu jako neaktivní, jinak false</returns>
        public static bool LzeZneaktivnitPrilohuDleZmp(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup, GString ixsZmpPrilohy)
        {
            if (dokument == null || pristup == null || sessionInfo == null || configuration == null)
                throw new GArgumentNullException(32150072, 32150001, GThisAssembly.Assembly);

            // When "gin_rad_prizne" is off, deactivation is still allowed if the attachment's
            // storage place matches the user's session IxsZmp; an empty ixsZmpPrilohy never
            // matches, so a missing storage place cannot equal an empty session value.
            return GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) && pristup.ElPrilohaPridat
                   && (configuration.GetDatabaseParameter("gin_rad_prizne", 0) != 0
                       || !ixsZmpPrilohy.IsNullOrEmpty && ixsZmpPrilohy == sessionInfo.IxsZmp);
        }

        /// <summary>
        /// Lze editovat el.přílohu nebo IdPrílohy?
        /// </summary>
        /// <param name="dokument">Dokument.</param>
        /// <param name="configuration">Konfigurace.</param>
        /// <param name="sessionInfo">Parametry uživatelského přihlášení.</param>
        /// <param name="pristup">Povolení k operacím na spisu.</param>
        /// <param name="prilohaAktivita">Aktivita reprezentující el.přílohu na spisu.</param>
        /// <returns>true, pokud lze editovat, jinak false</returns>
        public static bool LzeEditovatLzeEditovatStUtajIdPrilohy(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup, GGincaktEnum prilohaAktivita)
        {
            // No null check on dokument, sessionInfo or pristup comes first, so a null argument
            // fails with a null reference rather than GArgumentNullException.
            GWflcstpEnum status = dokument.stav_pis;

            if (status == null || status.IsNull)
                return false;

            // Only an activity of Vypraveni locks the content; a null activity counts as editable.
            bool isObsahEditovatelny = (prilohaAktivita == null || prilohaAktivita.IsNull || prilohaAktivita.Value != GGincaktEnum.Enum.Vypraveni);

            // Only these five states allow editing; every other state, and a null state, ends in
            // false.
            if ((status.Value == GWflcstpEnum.Enum.Bez_prideleni
                 || status.Value == GWflcstpEnum.Enum.Rozpracovany_doklad
                 || status.Value == GWflcstpEnum.Enum.Koncept
                 || status.Value == GWflcstpEnum.Enum.Odmitnuty
                 || status.Value == GWflcstpEnum.Enum.Zarazeny)
                && isObsahEditovatelny)
            {
                // The user must own the document or hold card rights of at least 70, which is the
                // same value LzeIRPPridatPravidlo requires exactly.
                if (GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo)
                    || pristup.KartaOpravneni >= 70)
                {
                    // Without "gin_ele_prifc" (default 0) the answer is false even for the owner,
                    // so the external system check runs only after the parameter is on.
                    if (configuration.GetDatabaseParameter("gin_ele_prifc", 0) != 0)
                    {
                        return GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Lze editovat související spis?
        /// </summary>
        /// <param name="dokument">Dokument.</param>
        /// <param name="configuration">Konfigurace.</param>
        /// <param name="sessionInfo">Parametry uživatelského přihlášení.</param>
        /// <returns> true, pokud je možné editovat, false v opačném případě.</returns>
        public static bool LzeSouvisejiciEditovat(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument == null || sessionInfo == null || configuration == null)
                throw new GArgumentNullException(32150081, 32150001, GThisAssembly.Assembly);

            // Each null value is handled as a refusal rather than an exception, so the Value reads
            // below are safe.
            if (dokument.ixs_su_akt == null || dokument.ixs_su_akt.IsNull || dokument.status_pis == null
                || dokument.status_pis.IsNull || sessionInfo.IxsSu == null || sessionInfo.IxsSu.IsNull)
                return false;

            return (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                   && dokument.ixs_su_akt.Value == sessionInfo.IxsSu.Value
                   && dokument.status_pis.Value != GWflcumpEnum.Enum.Odstranen);
        }

        /// <summary>
        /// Lze editovat související spis? (komponenta)
        /// </summary>
        /// <param name="ixp">Identifikátor spisu</param>
        /// <param name="appLogic">Instance business logiky.</param>
        /// <returns>Vrací hodnotu <see cref="GPermission.Allow"/> (operace je povolena), <see cref="GPermission.Deny"/>  (operace je zakázána), nebo některou z chybových hodnot operace</returns>
        public static GPermission LzeSouvisejiciEditovat(GString ixp, GAppLogic appLogic)
        {
            if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null)
                throw new GArgumentNullException(32150398, 32150001, GThisAssembly.Assembly);

            GWflspidService server = appLogic.CreateServer<GWflspidService>(null);
            GServiceReadResponse<GWflspidDto> response = server.Read(new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
            { Fragments = new string[] { "WFLSIXP", "WFLSPID", "PERMISSIONS_ACTIONS" } });

            // As in LzePridatElPrilohy, a missing response or permission block gives Deny.
            bool? result = response?.Data?.Permissions?.LzeSouvisejiciEditovat.Value;

            return result.HasValue ? (GPermission)result.Value : GPermission.Deny;
        }

        /// <inheritdoc cref="LzeSouvisejiciEditovat(GString, GAppLogic)"/>
        public static bool TryPermissionLzeSouvisejiciEditovat(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, bool throwException)
            => TryPermission(ixp, LzeSouvisejiciEditovat(ixp, appLogic), GResources.GetResourceText(GThisAssembly.Assembly, 32150040), out operationResultError, throwException);

        /// <summary>
        /// Lze editovat související spis u definovaného VB tak, aby byl zachován stary kod?
        /// </summary>
        /// <param name="dokument">Dokument.</param>
        /// <param name="configuration">Konfigurace.</param>
        /// <param name="sessionInfo">Parametry uživatelského přihlášení.</param>
        /// <param name="aktPrizEpk">Aktuální příznak v tabulce GIN uživatelů.</param>
        /// <param name="aktTypAg">Aktuální typ aktéra.</param>
        /// <returns>true, pokud lze editovat, jinak false</returns>
        public static bool LzeSouvisejiciEditovatPrizEpk(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GInt16 aktPrizEpk, GInt16 aktTypAg)
        {
            if (dokument == null || sessionInfo == null || configuration == null)
                throw new GArgumentNullException(32150073, 32150001, GThisAssembly.Assembly);

            if (aktPrizEpk == null || aktPrizEpk.IsNull)
                aktPrizEpk = 0;

            if (aktTypAg == null || aktTypAg.IsNull)
                aktTypAg = 0;

            // A flag of 2 limits editing to a user whose actor type equals aktTypAg; any other
            // flag, including a null one treated as 0, skips that limit.
            if (aktPrizEpk.Value != 2 ||
                (aktTypAg.Value == sessionInfo.TypAg.Value && aktPrizEpk.Value == 2))
            {
                // Unlike LzeSouvisejiciEditovat, ixs_su_akt, status_pis and sessionInfo.IxsSu are
                // read here without null checks, so they must be set before this is called.
                return (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                       && dokument.ixs_su_akt.Value == sessionInfo.IxsSu.Value
                       && dokument.status_pis.Value != GWflcumpEnum.Enum.Odstranen);
            }

            return false;
        }

        /// <summary>
        /// Lze editovat související spis u definovaných typů vazeb?
        /// </summary>
        /// <param name="dokument">Dokument.</param>
        /// <param name="configuration">Konfigurace.</param>
        /// <param name="sessionInfo">Parametry uživatelského přihlášení.</param>
        /// <returns> true, pokud je možné editovat, false v opačném případě.</returns>
        public static bool LzeSouvisejiciEditovatTypVazby(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument == null || sessionInfo == null || configuration == null)
                throw new GArgumentNullException(32150080, 32150001, GThisAssembly.Assembly);

            if (dokument.ixs_su_akt == null || dokument.ixs_su_akt.IsNull || dokument.status_pis == null
                || dokument.status_pis.IsNull || sessionInfo.IxsSu == null || sessionInfo.IxsSu.IsNull)
                return false;

            // This adds "gin_sou_tvaz" (default 0) to the LzeSouvisejiciEditovat conditions, so
            // link types stay locked until it is set.
            return (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                   && dokument.ixs_su_akt.Value == sessionInfo.IxsSu.Value
                   && dokument.status_pis.Value != GWflcumpEnum.Enum.Odstranen
                   && configuration.GetDatabaseParameter("gin_sou_tvaz", 0) != 0);
        }

        /// <summary>
        /// Lze editovat související spis u definovaných typů vazeb?
        /// </summary>
        /// <param name="dokument">Dokument.</param>
        /// <param name="configuration">Konfigurace.</param>
        /// <param name="sessionInfo">Parametry uživatelského přihlášení.</param>
        /// <param name="prizKriz">O jaký příznak křížení se jedná: z iDT pro nově vymezený typ vazby (příznak 30) nebo z v2.0 pro iDT odeslané na více spisů pro nově vymezený typ vazby (příznak 31).</param>
        /// <returns> true, pokud je možné editovat, false v opačném případě.</returns>
        public static bool LzeSouvisejiciEditovatTypVazby2(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, int prizKriz)
        {
            if ((dokument == null) || (sessionInfo == null) || (configuration == null))
                throw new GArgumentNullException(31700045, 32150001, GThisAssembly.Assembly);

            var externiSystemIdentifikator = true;

            // The external system check applies only when prizKriz is 10; for other values it
            // counts as passed.
            if (prizKriz == 10)
                externiSystemIdentifikator = GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration);

            // A prizKriz of 20 is always refused, the same as in LzeSouvisejiciOdstranit.
            return externiSystemIdentifikator && prizKriz != 20
                    && (dokument.ixs_su_akt == sessionInfo.IxsSu) && (dokument.status_pis != GWflcumpEnum.Presunuty_do_xx_tabulek)
                    && GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                    && (configuration.GetDatabaseParameter("gin_sou_tvaz", 0) != 0);
        }

        /// <summary>
        /// Lze editovat související spis u definovaných typů vpp?
        /// </summary>
        /// <param name="dokument">Dokument.</param>
        /// <param name="configuration">Konfigurace.</param>
        /// <param name="sessionInfo">Parametry uživatelského přihlášení.</param>
        /// <param name="typVpp">aktuální typ vpp</param>
        /// <returns>true, pokud je možné editovat, false v opačném případě.</returns>
        public static bool LzeSouvisejiciEditovatTypVpp(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GInt16 typVpp)
        {
            if (dokument == null || sessionInfo == null || configuration == null)
                throw new GArgumentNullException(31700046, 32150001, GThisAssembly.Assembly);

            bool pp_pov = false;
            // "gin_sou_tvyt" holds a comma-separated list of types; for example "3,7" becomes
            // ",3,7," and a typVpp of 7 is found as ",7,", while 17 would not match ",7,".
            string pp = configuration.GetDatabaseParameter("gin_sou_tvyt", "").Trim();

            // An empty list, a lone comma or a null type leaves pp_pov false, so editing is
            // refused.
            if (pp != "" && pp != "," && typVpp != null && !typVpp.IsNull)
            {
                var pp1 = "," + pp + ",";
                var pp2 = "," + typVpp.ToString() + ",";
                if (pp1.ToString().IndexOf(pp2) != -1)
                {
                    pp_pov = true;
                }
            }
            return (pp_pov
                    && LzeSouvisejiciEditovat(dokument, configuration, sessionInfo) //kriterium pro zpet kompatibilitu
                    && dokument.ixs_su_akt == sessionInfo.IxsSu && dokument.status_pis != GWflcumpEnum.Presunuty_do_xx_tabulek);
        }

        /// <summary>
        /// Lze odstranit související spis?
        /// </summary>
        /// <param name="dokument">Dokument.</param>
        /// <param name="configuration">Konfigurace.</param>
        /// <param name="sessionInfo">Parametry uživatelského přihlášení.</param>
        /// <param name="prizKriz">O jaký kříž se jedná (0 - znamená, že nebudou větve)</param>
        /// <returns> true, pokud je možné odstranit, false v opačném případě.</returns>
        public static bool LzeSouvisejiciOdstranit(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, int prizKriz)
        {
            if (dokument == null || sessionInfo == null || configuration == null)
                throw new GArgumentNullException(32150074, 32150001, GThisAssembly.Assembly);

            // A prizKriz of 0 is allowed no matter what "gin_sou_tvazo" says; positive values
            // other than 20 need that parameter, and negative values are always refused.
            return (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                   && dokument.ixs_su_akt.Value == sessionInfo.IxsSu.Value
                   && dokument.status_pis.Value != GWflcumpEnum.Enum.Odstranen
                   && ((configuration.GetDatabaseParameter("gin_sou_tvazo", 0) != 0 && prizKriz > 0 && prizKriz != 20)
                        || (prizKriz == 0)));
        }

        /// <summary>
        /// Lze přidat oprávnění k IRP?
        /// </summary>
        /// <param name="configuration">Konfigurace.</param> 
        /// <param name="pristup">Uživatelská oprávnění.</param> 
        /// <returns>true, pokud lze přidat oprávnění, jinak false</returns>
        public static bool LzeIRPLandaNiapravneni(IGConfiguration configuration, GWflPristupInfo pristup)
        {
            if (pristup == null || configuration == null)
                throw new GArgumentNullException(32150076, 32150001, GThisAssembly.Assembly);

            // Card rights from 20 upward are enough to add a right, while adding a rule needs
            // exactly 70.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                && pristup.KartaOpravneni >= 20
                && configuration.GetDatabaseParameter("wfl_pristpriusr", 1) == 1;
        }

        /// <summary>
        /// Lze přidat oprávnění k IRP? (komponenta)
        /// </summary>
        /// <param name="ixp">Identifikátor spisu</param>
        /// <param name="appLogic">Instance business logiky.</param>
        /// <returns>Vrací hodnotu <see cref="GPermission.Allow"/> (operace je povolena), <see cref="GPermission.Deny"/>  (operace je zakázána), nebo některou z chybových hodnot operace</returns>

        public static GPermission LzeIRPLandaNiapravneni(GString ixp, GAppLogic appLogic)
        {
            if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null)
                throw new GArgumentNullException(32150390, 32150001, GThisAssembly.Assembly);

            GWflspidService server = appLogic.CreateServer<GWflspidService>(null);
            GServiceReadResponse<GWflspidDto> response = server.Read(new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
            { Fragments = new string[] { "WFLSIXP", "WFLSPID", "PERMISSIONS_ACTIONS" } });

            // Permissions come from the same server-side read as the other component checks, so
            // they match what the service itself works out.
            bool? result = response?.Data?.Permissions?.LzeIRPLandaNiapravneni.Value;

            return result.HasValue ? (GPermission)result.Value : GPermission.Deny;
        }

        /// <inheritdoc cref="LzeIRPLandaNiapravneni(GString, GAppLogic)"/>
        public static bool TryPermissionLzeIRPLandaNiapravneni(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, bool throwException)
            => TryPermission(ixp, LzeIRPLandaNiapravneni(ixp, appLogic), GResources.GetResourceText(GThisAssembly.Assembly, 32150033), out operationResultError, throwException);

        /// <summary>
        /// Lze přidat pravidlo k IRP?
        /// </summary>
        /// <param name="configuration">Konfigurace.</param> 
        /// <param name="pristup">Uživatelská oprávnění.</param> 
        /// <returns>true, pokud lze přidat pravidlo, jinak false</returns>
        public static bool LzeIRPPridatPravidlo(IGConfiguration configuration, GWflPristupInfo pristup)
        {
            if (pristup == null || configuration == null)
                throw new GArgumentNullException(32150078, 32150001, GThisAssembly.Assembly);

            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                && pristup.KartaOpravneni == 70
                && configuration.GetDatabaseParameter("wfl_pristpriusr", 1) == 1;
        }
    }
}
