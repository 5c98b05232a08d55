/*
 * Static permission rules that decide from a workflow document DTO, the configuration and the
 * session whether a given action on the document is allowed. Each rule rejects missing inputs with
 * GArgumentNullException. A rule that needs an enum state which is null or IsNull logs a warning
 * and returns false rather than guessing. Otherwise it ANDs document state with database
 * parameters read through GetDatabaseParameter with a default of 0. For three rules there are also
 * overloads taking only the identifier ixp: one reads the document through GWflspidService and
 * takes the permission already computed in its PERMISSIONS_ACTIONS fragment, and another passes
 * that result with a resource message to TryPermission.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Trida statickych metod pro pravidla oprávnění.
    /// </summary>
    public static partial class GWflspidStaticService
    {
        /// <summary>
        /// Lze dokument podepsat jako obraz el. dokumentu
        /// </summary>
        public static bool LzeElPodepsatObraz(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup, bool isSigningEnabledByLicense)
        {
            // All four arguments are required even though sessionInfo is not read below, so a
            // caller that passes null fails fast instead of getting a silent false.
            if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
            {
                throw new GArgumentNullException(32150163, 32150001, GThisAssembly.Assembly);
            }

            // The state is read once into a local so that the null check, the log lambda and the
            // comparisons below all see the same value.
            GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
            if (dokumentStav_pis == null || dokumentStav_pis.IsNull)
            {
                // The lambdas defer building the message and reading the value until the logger
                // actually writes; the doubled braces in the interpolated string leave a literal
                // {0} placeholder, which the second lambda fills.
                Log.Warn(() => $"{nameof(GWflspidStaticService)}:{nameof(LzeElPodepsatObraz)} - Cannot resolve permission. ({nameof(dokumentStav_pis)}={{0}})", () => dokumentStav_pis);

                return false;
            }

            // Every clause must hold: the document passes the shared external-system and
            // active-work check, the license flag is set, the state is none of Odeslany,
            // VyplnenyNeodeslany or NeniVyplneny, parameter gin_rad_elesgn equals exactly 1, and
            // LzeOtevritElObraz grants access. Because && short-circuits, the database parameter
            // and the access check are not evaluated once an earlier clause fails.
            return
                GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) &&
                isSigningEnabledByLicense &&
                dokumentStav_pis.Value != GWflcstpEnum.Enum.Odeslany &&
                dokumentStav_pis.Value != GWflcstpEnum.Enum.VyplnenyNeodeslany &&
                dokumentStav_pis.Value != GWflcstpEnum.Enum.NeniVyplneny &&
                configuration.GetDatabaseParameter("gin_rad_elesgn", 0) == 1 && LzeOtevritElObraz(pristup);
        }

        /// <summary>
        /// Lze dokument podepsat jako el. dokument (podepsat `datovou zpravu`).
        /// </summary>
        public static bool LzeElPodepsat(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup, bool isSigningEnabledByLicense)
        {
            // sessionInfo is required here because both checks it delegates to also demand it.
            if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
            {
                throw new GArgumentNullException(32150164, 32150001, GThisAssembly.Assembly);
            }

            // && binds tighter than ||, so the result is (shared check AND LzeElPodepsatObraz) OR
            // LzeElPodepsatPrilohu. The second branch alone can grant the permission even when the
            // shared check fails, and it is only evaluated when the first branch is false.
            return GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) && LzeElPodepsatObraz(dokument, configuration, sessionInfo, pristup, isSigningEnabledByLicense) ||
                   LzeElPodepsatPrilohu(dokument, configuration, sessionInfo, pristup, string.Empty, isSigningEnabledByLicense);
        }

        /// <summary>
        /// Lze dokument ověřit el. podpisem
        /// </summary>
        public static bool LzeOveritElPodpis(IGConfiguration configuration, GWflPristupInfo pristup)
        {
            // Unlike the other rules, this one needs no document, so it uses the parameter-only
            // variant of the active-work check.
            if (pristup == null || configuration == null)
            {
                throw new GArgumentNullException(32150165, 32150001, GThisAssembly.Assembly);
            }

            // True only when active work is enabled by parameter, LzeOtevritElObraz grants access
            // and gin_rad_elesgn is 1; any other value of that parameter, including the default 0,
            // denies.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) &&
                LzeOtevritElObraz(pristup) &&
                configuration.GetDatabaseParameter("gin_rad_elesgn", 0) == 1;
        }

        /// <summary>
        /// Lze komponenta dokumentu schválit?
        /// </summary>
        public static bool LzeSchvalitKomponentu(IGWflspidDto dokument, IGConfiguration configuration, GServerContext serverContext, GInt16 aktivitaWflspri,
            GInt16 sSchvalWflsepx)
        {
            // Both GInt16 arguments must be non-null objects, but their IsNull state is allowed
            // and handled in the expression below.
            if (dokument == null || configuration == null || serverContext == null || aktivitaWflspri == null || sSchvalWflsepx == null)
            {
                throw new GArgumentNullException(26230142, 32150001,
                    GThisAssembly.Assembly);
            }

            // A null aktivitaWflspri value counts as allowed, and so does any value other than
            // ZalozenI. The approval flag must be null or equal to Ne, gin_n23_vedd must be
            // non-zero, and the database must pass the minimum version test.
            return GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) &&
                   (aktivitaWflspri.IsNull || aktivitaWflspri != (short)GWflcspriEnum.Enum.ZalozenI) &&
                   (sSchvalWflsepx == null || sSchvalWflsepx.IsNull || sSchvalWflsepx == (short)GWflcsschvalEnum.Enum.Ne) &&
                   configuration.GetDatabaseParameter("gin_n23_vedd", 0) != 0 &&
                   serverContext.TestMinDbVersion(524, 2, 25);
        }

        /// <summary>
        /// Lze komponenta dokumentu zrušit schválit?
        /// </summary>
        public static bool LzeZrusitSchvaleniKomponenty(IGWflspidDto dokument, IGConfiguration configuration, GServerContext serverContext, GInt16 aktivitaWflspri,
            GInt16 sSchvalWflsepx)
        {
            // The argument checks mirror LzeSchvalitKomponentu and differ only in the error code.
            if (dokument == null || configuration == null || serverContext == null || aktivitaWflspri == null || sSchvalWflsepx == null)
            {
                throw new GArgumentNullException(26230143, 32150001,
                    GThisAssembly.Assembly);
            }

            // Identical to the approval rule except that the approval flag must be null or Ano
            // instead of Ne, so for a non-null flag at most one of the two rules can be true.
            return GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) &&
                   (aktivitaWflspri.IsNull || aktivitaWflspri != (short)GWflcspriEnum.Enum.ZalozenI) &&
                   (sSchvalWflsepx == null || sSchvalWflsepx.IsNull || sSchvalWflsepx == (short)GWflcsschvalEnum.Enum.Ano) &&
                   configuration.GetDatabaseParameter("gin_n23_vedd", 0) != 0 &&
                   serverContext.TestMinDbVersion(524, 2, 25);
        }

        /// <summary>
        /// Lze zapnout / vypnout zámek obrazu el.dokumentu u dokumentu
        /// </summary>
        public static bool LzeElObrazOtevritAUzamknout(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, StavUzamceniEnum elObrazStavUzamceni)
        {
            // elObrazStavUzamceni is an enum argument and is not null-checked.
            if (dokument == null || pristup == null || configuration == null)
            {
                throw new GArgumentNullException(32150166, 32150001, GThisAssembly.Assembly);
            }

            // It defaults to locked, so when gin_ele_povzam is not 1 the image counts as locked
            // and the rule denies.
            bool elObrazUzamceni = true;
            // Read once and reused both for the branch and in the final condition.
            int gin_ele_povzam = configuration.GetDatabaseParameter("gin_ele_povzam", 0);
            // Only when locking is enabled does the actual state matter: any state other than
            // Odemcen counts as locked.
            if (gin_ele_povzam == 1)
            {
                elObrazUzamceni = elObrazStavUzamceni != StavUzamceniEnum.Odemcen;
            }

            // True only for gin_ele_povzam = 1 with state Odemcen, the shared check and image
            // access. For example, with the parameter at 1 and state Uzamknut, elObrazUzamceni is
            // true, !elObrazUzamceni is false, and the result is false.
            return GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) &&
                   LzeOtevritElObraz(pristup) &&
                   !elObrazUzamceni &&
                   gin_ele_povzam == 1;
        }

        /// <summary>
        /// Lze odemknout zamčený obraz el.dokumentu u dokumentu
        /// </summary>
        public static bool LzeElObrazOdemknout(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, StavUzamceniEnum elObrazStavUzamceni)
        {
            if (dokument == null || pristup == null || configuration == null)
            {
                throw new GArgumentNullException(32150167, 32150001, GThisAssembly.Assembly);
            }

            // Here too it defaults to locked, but this rule requires the locked flag to be true,
            // so the default alone would allow it; the trailing parameter check in the return is
            // what denies it when gin_ele_povzam is not 1.
            bool elObrazUzamceni = true;
            if (configuration.GetDatabaseParameter("gin_ele_povzam", 0) == 1)
            {
                // Only the Uzamknut state counts as locked here, so any other state denies
                // unlocking.
                elObrazUzamceni = elObrazStavUzamceni == StavUzamceniEnum.Uzamknut;
            }

            // gin_ele_povzam is read a second time here rather than cached. For example, with the
            // parameter at 1 and state Uzamknut, every clause is true provided the shared check
            // and image access pass.
            return GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) &&
                   LzeOtevritElObraz(pristup) &&
                   elObrazUzamceni &&
                   configuration.GetDatabaseParameter("gin_ele_povzam", 0) == 1;
        }

        /// <summary>
        /// Lze dokument vrátit k odstranění chyb
        /// </summary>
        public static bool LzeOdSchvalit(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup)
        {
            // sessionInfo is needed because both ownership checks below take the session.
            if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
            {
                throw new GArgumentNullException(32150168, 32150001, GThisAssembly.Assembly);
            }

            // The same guard as in LzeElPodepsatObraz: an unresolved state logs and denies.
            GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
            if (dokumentStav_pis == null || dokumentStav_pis.IsNull)
            {
                Log.Warn(() => $"{nameof(GWflspidStaticService)}:{nameof(LzeOdSchvalit)} - Cannot resolve permission. ({nameof(dokumentStav_pis)}={{0}})", () => dokumentStav_pis);

                return false;
            }

            // The parameter is read once and compared against several values; 0 or any value
            // outside 1 to 4 denies.
            int ssl_rp_odschval = configuration.GetDatabaseParameter("ssl_rp_odschval", 0);

            // The document must pass the shared check, belong to the node per VlastniDokumentUzlu,
            // and be in none of the states Neurceny, VyplnenyNeodeslany or Odeslany. Because &&
            // binds tighter than ||, a value of 1 or 2 is enough on its own, while 3 or 4 also
            // needs VlastniDokumentFunkce. For example, with ssl_rp_odschval = 3 and
            // VlastniDokumentFunkce false, the last clause is false and the rule denies.
            return
                GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) &&
                GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo) &&
                dokumentStav_pis.Value != GWflcstpEnum.Enum.Neurceny &&
                dokumentStav_pis.Value != GWflcstpEnum.Enum.VyplnenyNeodeslany &&
                dokumentStav_pis.Value != GWflcstpEnum.Enum.Odeslany &&
                (ssl_rp_odschval == 1 ||
                 ssl_rp_odschval == 2 ||
                 (ssl_rp_odschval == 3 || ssl_rp_odschval == 4) && GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo));
        }

        /// <summary>
        /// Lze dokument vrátit k odstranění chyb
        /// </summary>
        /// <param name="ixp">Identifikátor dokumentu.</param>
        /// <param name="appLogic">Logika aplikace</param>
        /// <returns>GPermission.Allow/GPermission.Deny</returns>
        public static GPermission LzeOdSchvalit(GString ixp, GAppLogic appLogic)
        {
            // A whitespace-only identifier is rejected the same way as null.
            if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null)
            {
                throw new GArgumentNullException(32150347, 32150001,
                    GThisAssembly.Assembly);
            }

            // A new service instance is created for each call via the application logic; the null
            // argument is passed through unchanged.
            GWflspidService wflspidService = appLogic.CreateServer<GWflspidService>(null);

            // Only the fragments listed are requested; PERMISSIONS_ACTIONS supplies the
            // precomputed permissions, whose LzeOdSchvalit value is taken. The null-conditional
            // chain yields null if Read, Data or Permissions returns null.
            GPermission? result = wflspidService
                .Read(new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
                {
                    Fragments = new[] {"WFLSIXP", "WFLSPID", "PERMISSIONS_ACTIONS"}
                }, false)
                ?.Data?.Permissions?.LzeOdSchvalit;


            // Any null along the chain, or a missing permission value, becomes Deny, so a document
            // that cannot be read is never allowed.
            return result ?? GPermission.Deny;
        }

        /// <summary>
        /// Trn. služba - lze dokument vrátit k odstranění chyb
        /// </summary>
        /// <param name="ixp">Identifikátor dokumentu.</param>
        /// <param name="appLogic">Logika aplikace</param>
        /// <param name="operationResultError">Návratová hodnota - výsledek volání metody <see cref="GPermissionService.GetGroupResult"/>.</param>
        /// <param name="throwException">Příznak pro vyhození výjimky GBusinessException v případě, že metoda skončí návratovou hodnotou false</param>
        /// <returns>true = oprávněn, false = neoprávněn</returns>
        public static bool TryPermissionLzeOdSchvalit(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, bool throwException)
        {
            GString operationId = ixp;
            // The decision comes from the ixp overload above, so it costs a full service read.
            GPermission realizedPermission = LzeOdSchvalit(ixp, appLogic);
            // The resource text becomes the denial message passed on to TryPermission.
            string message = GResources.GetResourceText(GThisAssembly.Assembly, 32150020, true);
            bool throwOnDeny = throwException;

            // TryPermission receives the identifier, the decision, the message and the throw flag;
            // as an out parameter, operationResultError is set on every return path, and the bool
            // result is what this method returns.
            return TryPermission(operationId, realizedPermission, message, out operationResultError, throwOnDeny);
        }

        /// <summary>
        /// Lze dokument výpis přiřadit ke spisu
        /// </summary>
        public static bool LzeDokumentPriraditKeSpisu(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            // sessionInfo is needed by the ownership and agenda checks below.
            if (dokument == null || configuration == null || sessionInfo == null)
            {
                throw new GArgumentNullException(32150169, 32150001, GThisAssembly.Assembly);
            }

            // Both enum values are captured into locals for the log lambdas and the comparisons
            // below.
            GWflctysEnum dokumentTyp_spis = dokument?.typ_spis;
            GWflcpriEnum dokumentPriz_spis = dokument?.priz_spis;
            // Either value missing or IsNull logs a warning and denies.
            if (dokument.typ_spis == null || dokument.typ_spis.IsNull || dokument.priz_spis == null || dokument.priz_spis.IsNull)
            {
                Log.Warn(() =>
                    $"{nameof(GWflspidStaticService)}:{nameof(LzeDokumentPriraditKeSpisu)} - Cannot resolve permission. ({nameof(dokumentTyp_spis)}={{0}},{nameof(dokumentPriz_spis)}={{1}})",
                    () => dokumentTyp_spis, () => dokumentPriz_spis);

                return false;
            }

            // Allowed only for type VypisDokumentu with SpisNeni, when the document is owned by
            // the node, the agenda check and JeAktivni pass, no ixp_spis_prir is set (null or
            // empty), and gin_prir_spisp is non-zero. The empty ixp_spis_prir requirement is the
            // exact opposite of LzeDokumentPriraditKeSpisuZrusit, so for any one document at most
            // one of the two rules can be true.
            return
                dokumentTyp_spis.Value == GWflctysEnum.Enum.VypisDokumentu &&
                GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo) &&
                JePovolenaPraceVAgendeVcFik(dokument, configuration, sessionInfo) &&
                JeAktivni(dokument, configuration) &&
                dokumentPriz_spis.Value == GWflcpriEnum.Enum.SpisNeni &&
                (dokument.ixp_spis_prir == null || dokument.ixp_spis_prir.IsNullOrEmpty) &&
                configuration.GetDatabaseParameter("gin_prir_spisp", 0) != 0;
        }

        /// <summary>
        /// Lze dokument výpis přiřadit ke spisu
        /// </summary>
        /// <param name="ixp">Identifikátor dokumentu.</param>
        /// <param name="appLogic">Logika aplikace</param>
        /// <returns>GPermission.Allow/GPermission.Deny</returns>
        public static GPermission LzeDokumentPriraditKeSpisu(GString ixp, GAppLogic appLogic)
        {
            // Same guard and read pattern as the ixp overload of LzeOdSchvalit, with its own error
            // code.
            if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null)
            {
                throw new GArgumentNullException(32150386, 32150001,
                    GThisAssembly.Assembly);
            }

            GWflspidService wflspidService = appLogic.CreateServer<GWflspidService>(null);

            // The permission is taken from the LzeDokumentPriraditKeSpisu property of the fetched
            // permissions.
            GPermission? result = wflspidService
                .Read(new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
                {
                    Fragments = new[] {"WFLSIXP", "WFLSPID", "PERMISSIONS_ACTIONS"}
                }, false)
                ?.Data?.Permissions?.LzeDokumentPriraditKeSpisu;


            // A missing document, fragment or value falls back to Deny.
            return result ?? GPermission.Deny;
        }

        /// <summary>
        /// Trn. služba - lze dokument výpis přiřadit ke spisu
        /// </summary>
        /// <param name="ixp">Identifikátor dokumentu.</param>
        /// <param name="appLogic">Logika aplikace</param>
        /// <param name="operationResultError">Návratová hodnota - výsledek volání metody <see cref="GPermissionService.GetGroupResult"/>.</param>
        /// <param name="throwException">Příznak pro vyhození výjimky GBusinessException v případě, že metoda skončí návratovou hodnotou false</param>
        /// <returns>true = oprávněn, false = neoprávněn</returns>
        public static bool LzeDokumentPriraditKeSpisu(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, bool throwException)
        {
            GString operationId = ixp;
            // This overload shares its name with the ixp rule and differs only by the out and bool
            // parameters, which select this wrapper.
            GPermission realizedPermission = LzeDokumentPriraditKeSpisu(ixp, appLogic);
            // Its own resource message is used for the denial.
            string message = GResources.GetResourceText(GThisAssembly.Assembly, 32150027, true);
            bool throwOnDeny = throwException;

            return TryPermission(operationId, realizedPermission, message, out operationResultError, throwOnDeny);
        }

        /// <summary>
        /// Lze dokument výpis sebrat ze spisu
        /// </summary>
        public static bool LzeDokumentPriraditKeSpisuZrusit(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            // Same required arguments as the attach rule.
            if (dokument == null || configuration == null || sessionInfo == null)
            {
                throw new GArgumentNullException(32150170, 32150001, GThisAssembly.Assembly);
            }

            GWflctysEnum dokumentTyp_spis = dokument?.typ_spis;
            GWflcpriEnum dokumentPriz_spis = dokument?.priz_spis;
            // Unlike the attach rule, this checks the captured locals; the result is the same,
            // since both read the same properties.
            if (dokumentTyp_spis == null || dokumentTyp_spis.IsNull || dokumentPriz_spis == null || dokumentPriz_spis.IsNull)
            {
                Log.Warn(() =>
                    $"{nameof(GWflspidStaticService)}:{nameof(LzeDokumentPriraditKeSpisuZrusit)} - Cannot resolve permission. ({nameof(dokumentTyp_spis)}={{0}},{nameof(dokumentPriz_spis)}={{1}})",
                    () => dokumentTyp_spis, () => dokumentPriz_spis);

                return false;
            }

            // Same clauses as the attach rule except that ixp_spis_prir must be non-null and
            // non-empty and the parameter is gin_prir_spiso. priz_spis must still be SpisNeni here
            // as well.
            return
                dokumentTyp_spis.Value == GWflctysEnum.Enum.VypisDokumentu &&
                GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo) &&
                JePovolenaPraceVAgendeVcFik(dokument, configuration, sessionInfo) &&
                JeAktivni(dokument, configuration) &&
                dokumentPriz_spis.Value == GWflcpriEnum.Enum.SpisNeni &&
                dokument.ixp_spis_prir != null && !dokument.ixp_spis_prir.IsNullOrEmpty &&
                configuration.GetDatabaseParameter("gin_prir_spiso", 0) != 0;
        }

        /// <summary>
        /// Lze dokument výpis sebrat ze spisu
        /// </summary>
        /// <param name="ixp">Identifikátor dokumentu.</param>
        /// <param name="appLogic">Logika aplikace</param>
        /// <returns>GPermission.Allow/GPermission.Deny</returns>
        public static GPermission LzeDokumentPriraditKeSpisuZrusit(GString ixp, GAppLogic appLogic)
        {
            // Same guard and read as the other ixp overloads, with its own error code.
            if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null)
            {
                throw new GArgumentNullException(32150387, 32150001,
                    GThisAssembly.Assembly);
            }

            GWflspidService wflspidService = appLogic.CreateServer<GWflspidService>(null);

            // The LzeDokumentPriraditKeSpisuZrusit property is read from the fetched permissions.
            GPermission? result = wflspidService
                .Read(new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
                {
                    Fragments = new[] {"WFLSIXP", "WFLSPID", "PERMISSIONS_ACTIONS"}
                }, false)
                ?.Data?.Permissions?.LzeDokumentPriraditKeSpisuZrusit;


            // A null at any step denies.
            return result ?? GPermission.Deny;
        }

        /// <summary>
        /// Trn. služba - lze dokument výpis sebrat ze spisu
        /// </summary>
        /// <param name="ixp">Identifikátor dokumentu.</param>
        /// <param name="appLogic">Logika aplikace</param>
        /// <param name="operationResultError">Návratová hodnota - výsledek volání metody <see cref="GPermissionService.GetGroupResult"/>.</param>
        /// <param name="throwException">Příznak pro vyhození výjimky GBusinessException v případě, že metoda skončí návratovou hodnotou false</param>
        /// <returns>true = oprávněn, false = neoprávněn</returns>
        public static bool LzeDokumentPriraditKeSpisuZrusit(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, bool throwException)
        {
            GString operationId = ixp;
            // The decision comes from the ixp overload and its message from resource 32150028.
            GPermission realizedPermission = LzeDokumentPriraditKeSpisuZrusit(ixp, appLogic);
            string message = GResources.GetResourceText(GThisAssembly.Assembly, 32150028, true);
            bool throwOnDeny = throwException;

            return TryPermission(operationId, realizedPermission, message, out operationResultError, throwOnDeny);
        }

        /// <summary>
        /// Lze převést dokument do PDF a zobrazit dialog s volbami pro tyto automatické operace
        /// </summary>
        public static bool LzeKonvertovatDoPdfZobrazitDialog(IGWflspidDto dokument, IGConfiguration configuration)
        {
            // configuration is required because the shared check and the PDF parameter both read
            // it.
            if (dokument == null || configuration == null)
            {
                throw new GArgumentNullException(32150172, 32150001, GThisAssembly.Assembly);
            }

            // Both s_prij and stav_pis must be resolved; if either is missing, the rule logs and
            // denies.
            GWflcsprEnum dokumentS_prij = dokument?.s_prij;
            GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
            if (dokumentS_prij == null || dokumentS_prij.IsNull || dokumentStav_pis == null || dokumentStav_pis.IsNull)
            {
                Log.Warn(() =>
                    $"{nameof(GWflspidStaticService)}:{nameof(LzeKonvertovatDoPdfZobrazitDialog)} - Cannot resolve permission. ({nameof(dokumentS_prij)}={{0}},{nameof(dokumentStav_pis)}={{1}})",
                    () => dokumentS_prij, () => dokumentStav_pis);

                return false;
            }

            // gin_pdf_nalis matters only when gin_pdf_povolen is 2, and it stays false for any
            // s_prij value other than interni and doruceny.
            bool gin_pdf_nalis = false;
            if (dokumentS_prij.Value == GWflcsprEnum.Enum.interni)
            {
                gin_pdf_nalis = true;
            }

            // For doruceny it is true only when Doruceni.ixb_epod is null or empty; this
            // dereferences dokument.Doruceni.
            if (dokumentS_prij.Value == GWflcsprEnum.Enum.doruceny)
            {
                gin_pdf_nalis = dokument.Doruceni.ixb_epod == null || dokument.Doruceni.ixb_epod.IsNullOrEmpty;
            }

            // gin_pdf_povolen = 1 allows it whenever the shared check passes and the state is not
            // Odeslany or NeniVyplneny; 2 also needs gin_pdf_nalis; any other value denies. For
            // example, with value 2, s_prij doruceny and ixb_epod set, gin_pdf_nalis is false and
            // the rule denies.
            return
                GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) &&
                dokumentStav_pis.Value != GWflcstpEnum.Enum.Odeslany &&
                dokumentStav_pis.Value != GWflcstpEnum.Enum.NeniVyplneny &&
                (configuration.GetDatabaseParameter("gin_pdf_povolen", 0) == 1 ||
                 configuration.GetDatabaseParameter("gin_pdf_povolen", 0) == 2 && gin_pdf_nalis);
        }

        /// <summary>
        /// Zobrazit zpět iniciační dokument u odpovědi
        /// </summary>
        public static bool LzeZobrazitIniciacniDokument(IGWflspidDto dokument)
        {
            // Only the document is needed, and no configuration parameter is consulted.
            if (dokument == null)
            {
                throw new GArgumentNullException(32150174, 32150001, GThisAssembly.Assembly);
            }

            // An unresolved priz_cj logs a warning and denies.
            GWflcpcjEnum dokumentPriz_cj = dokument?.priz_cj;
            if (dokumentPriz_cj == null || dokumentPriz_cj.IsNull)
            {
                Log.Warn(() =>
                    $"{nameof(GWflspidStaticService)}:{nameof(LzeZobrazitIniciacniDokument)} - Cannot resolve permission. ({nameof(dokumentPriz_cj)}={{0}})",
                    () => dokumentPriz_cj);

                return false;
            }

            // True for any priz_cj other than NepotrebujiVyrizeni and VyrizeniPrirazen.
            return
                dokumentPriz_cj.Value != GWflcpcjEnum.Enum.NepotrebujiVyrizeni &&
                !(dokumentPriz_cj.Value == GWflcpcjEnum.Enum.VyrizeniPrirazen);
        }

        /// <summary>
        /// Zobrazit dokument odpovědi u iniciačního dokumentu
        /// </summary>
        public static bool LzeZobrazitVyrizujiciDokument(IGWflspidDto dokument)
        {
            // As in the rule above, only the document is consulted.
            if (dokument == null)
            {
                throw new GArgumentNullException(32150175, 32150001, GThisAssembly.Assembly);
            }

            GWflcpcjEnum dokumentPriz_cj = dokument?.priz_cj;
            // The null-conditionals yield null when CisloJednaci is absent, and that null is
            // caught by the guard below.
            GString dokumentCisloJednaciIxp_vyriz = dokument?.CisloJednaci?.ixp_vyriz;
            // A null ixp_vyriz denies with a warning, while an empty one reaches the return and is
            // denied there without logging.
            if (dokumentPriz_cj == null || dokumentPriz_cj.IsNull || dokumentCisloJednaciIxp_vyriz == null)
            {
                Log.Warn(() =>
                    $"{nameof(GWflspidStaticService)}:{nameof(LzeZobrazitVyrizujiciDokument)} - Cannot resolve permission. ({nameof(dokumentPriz_cj)}={{0}},{nameof(dokumentCisloJednaciIxp_vyriz)}={{1}})",
                    () => dokumentPriz_cj, () => dokumentCisloJednaciIxp_vyriz);

                return false;
            }

            // priz_cj must be neither NepotrebujiVyrizeni nor VyrizeniNeni, and ixp_vyriz must be
            // non-empty.
            return
                dokumentPriz_cj.Value != GWflcpcjEnum.Enum.NepotrebujiVyrizeni &&
                dokumentPriz_cj.Value != GWflcpcjEnum.Enum.VyrizeniNeni &&
                !dokumentCisloJednaciIxp_vyriz.IsNullOrEmpty;
        }
    }
}
