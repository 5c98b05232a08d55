using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>Služba poskytující statické funkce GWflspidStaticService.</summary>
    public static partial class GWflspidStaticService
    {
        /// <summary>Zjistí, zda je možné na dokument přidávat a odebírat formuláře</summary>
        /// <param name="dokument">Data o dokumentu.</param>
        /// <param name="configuration">Konfigurace workflow.</param>
        /// <param name="sessionInfo">informace o session uživatele</param>
        /// <param name="pristup">Data o přístupech uživatele k úloze, funkci a uzlu a k procesu a agendě.</param>
        /// <returns>PERMISSION_ALLOW nebo PERMISSION_DENY</returns>
        public static bool LzePridavatAOdebiratFormulare(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup)
        {
            // A null argument is a caller error and throws. A document whose needed fields are
            // missing or Null is not an error: it is logged and the permission is denied.
            if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
                throw new GArgumentNullException(32150144, 32150001, GThisAssembly.Assembly);

            GInt16 dokumentS_schval = dokument?.s_schval;
            GInt16 dokumentTyp_ag = dokument?.typ_ag;
            // A missing or Null approval state or agenda type cannot be judged, so the permission
            // is denied instead of assumed.
            if (dokumentS_schval == null || dokumentS_schval.IsNull || dokumentTyp_ag == null || dokumentTyp_ag.IsNull)
            {
                Log.Warn(() => $"{nameof(GWflspidStaticService)}:{nameof(LzePridavatAOdebiratFormulare)} - Cannot resolve permission. (dokumentS_schval={{0}},dokumentTyp_ag={{1}})", () => dokumentS_schval, () => dokumentTyp_ag);
                return false;
            }

            // Every condition must hold, and evaluation stops at the first false one. Beyond the
            // approval checks, the document must be unapproved (s_schval 0) and gin_ele_formadm
            // must be nonzero. The call to LzeSchvalovat at the end makes this permission stricter
            // than approval alone.
            return
                GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                && GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo)

                && dokumentS_schval.Value == 0
                && IGWflCommon.PratelskaAgendaWflTest(dokumentTyp_ag)

                && configuration.GetDatabaseParameter("gin_ele_formadm", 0) != 0
                && JeAktivni(dokument, configuration)
                && LzeSchvalovat(dokument, configuration, pristup);
        }

        /// <summary>Zjistí, zda lze schvalit dokument na úzlu</summary>
        /// <param name="dokument">Data o dokumentu.</param>
        /// <param name="configuration">Konfigurace workflow.</param>
        /// <param name="sessionInfo">informace o session uživatele</param>
        /// <param name="pristup">Data o přístupech uživatele k úloze, funkci a uzlu a k procesu a agendě.</param>
        /// <returns>PERMISSION_ALLOW nebo PERMISSION_DENY</returns>
        public static bool LzeSchvalit(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup)
        {
            if (dokument == null || pristup == null || configuration == null || sessionInfo == null)
                throw new GArgumentNullException(32150145, 32150001, GThisAssembly.Assembly);

            GInt16 dokumentS_schval = dokument?.s_schval;
            GInt16 dokumentTyp_ag = dokument?.typ_ag;
            if (dokumentS_schval == null || dokumentS_schval.IsNull || dokumentTyp_ag == null || dokumentTyp_ag.IsNull)
            {
                Log.Warn(() => $"{nameof(GWflspidStaticService)}:{nameof(LzeSchvalit)} - Cannot resolve permission. (dokumentS_schval={{0}},dokumentTyp_ag={{1}})", () => dokumentS_schval, () => dokumentTyp_ag);
                return false;
            }

            // The external-system check comes first here. The active-work parameter is still
            // checked later, through LzeSchvalovat.
            return
                GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration)
                && GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo)

                && dokumentS_schval.Value == 0
                && IGWflCommon.PratelskaAgendaWflTest(dokumentTyp_ag)

                && JeAktivni(dokument, configuration)
                && LzeSchvalovat(dokument, configuration, pristup);
        }

        /// <summary>Zjistí, zda lze schvalit dokument na úzlu</summary>
        /// <param name="ixp">Ixp dokumentu</param>
        /// <param name="appLogic">appLogic</param>
        /// <returns>PERMISSION_ALLOW nebo PERMISSION_DENY</returns>
        public static GPermission LzeSchvalit(GString ixp, GAppLogic appLogic)
        {
            // ixp must be non-empty and not whitespace, because it is the only key used to read
            // the document.
            if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null)
                throw new GArgumentNullException(32150344, 32150001, GThisAssembly.Assembly);

            var service = appLogic.CreateServer<GWflspidService>();
            // Only the fragments the permission needs are requested. PERMISSIONS_ACTIONS carries
            // the computed permissions that are returned below.
            var request = new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
            {
                Fragments = new[]
                {
                    GWflspidModelConstants.WFLSIXP,
                    GWflspidModelConstants.WFLSPID,
                    GWflspidModelConstants.PERMISSIONS_ACTIONS
                }
            };

            // If the read yields no result, no data or no permissions, the answer is Deny. A
            // failed read therefore never grants the action.
            return service.Read(request)?.Data?.Permissions?.LzeSchvalit ?? GPermission.Deny;
        }

        /// <summary>Zjistí, zda lze schvalit dokument na úzlu a v případě nelze nastaví operationResultError</summary>
        /// <param name="ixp">Ixp dokumentu</param>
        /// <param name="appLogic">appLogic</param>
        /// <param name="operationResultError">operationResultError</param>
        /// <param name="throwException">Příznak, zda vyhodit výjimku</param>
        /// <returns>Výsledek akce</returns>
        public static bool TryPermissionLzeSchvalit(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, bool throwException)
        {
            // The permission is computed first. TryPermission then turns a denial into
            // operationResultError, or into an exception when throwException is set, using
            // resource text 32150019.
            return TryPermission(ixp, LzeSchvalit(ixp, appLogic), GResources.GetResourceText(GThisAssembly.Assembly, 32150019, true), out operationResultError, throwException);
        }

        /// <summary>Zjistí, zda lze schvalovat dokument na úzlu.</summary>
        /// <param name="dokument">Data o dokumentu.</param>
        /// <param name="configuration">Konfigurace workflow.</param>
        /// <param name="pristup">Data o přístupech uživatele k úloze, funkci a uzlu a k procesu a agendě.</param>
        /// <returns>PERMISSION_ALLOW nebo PERMISSION_DENY</returns>
        public static bool LzeSchvalovat(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup)
        {
            if (dokument == null || pristup == null || configuration == null)
                throw new GArgumentNullException(32150143, 32150001, GThisAssembly.Assembly);

            // s_ele is needed only when ssl_rp_schval is 2, but a Null value denies under any
            // setting.
            GWflceleEnum dokumentS_ele = dokument?.s_ele;
            if (dokumentS_ele == null || dokumentS_ele.IsNull)
            {
                Log.Warn(() => $"{nameof(GWflspidStaticService)}:{nameof(LzeSchvalovat)} - Cannot resolve permission. (dokumentS_ele={{0}})", () => dokumentS_ele);
                return false;
            }

            // ssl_rp_schval controls approval rights. A value of 1 allows approval for everyone. A
            // value of 2 allows it only when LzeOtevritElObraz(pristup) passes and the document
            // has an electronic form (s_ele is not Neexistuje). A value of 0, a missing parameter
            // or any other value denies it.
            return
                GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) &&
                (configuration.GetDatabaseParameter("ssl_rp_schval", 0) == 1 ||
                    (configuration.GetDatabaseParameter("ssl_rp_schval", 0) == 2 && LzeOtevritElObraz(pristup) && dokumentS_ele.Value != GWflceleEnum.Enum.neexistuje));
        }

        /// <summary>Zjistí, zda je možné přidat požádání o podpis na dokumentu.</summary>
        /// <param name="dokument">Data o dokumentu.</param>
        /// <param name="configuration">Konfigurace workflow.</param>
        /// <param name="sessionInfo">informace o session uživatele</param>
        /// <returns>PERMISSION_ALLOW nebo PERMISSION_DENY</returns>
        public static bool LzePridatZadostOPodpis(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument == null || configuration == null || sessionInfo == null)
                throw new GArgumentNullException(32150146, 32150001, GThisAssembly.Assembly);

            // All five fields are read once and checked for Null before any Value is used, so the
            // expression below never reads a Null value.
            GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
            GWflcpriEnum dokumentPriz_spis = dokument?.priz_spis;
            GInt16 dokumentStavPisSpis = dokument?.StavPisSpis;
            GInt32 dokumentPrizVBaliku = dokument?.PrizVBaliku;
            GWflceleEnum dokumentS_ele = dokument?.s_ele;
            if (dokumentStav_pis == null || dokumentStav_pis.IsNull || dokumentPriz_spis == null || dokumentPriz_spis.IsNull
                || dokumentStavPisSpis == null || dokumentStavPisSpis.IsNull || dokumentPrizVBaliku == null || dokumentPrizVBaliku.IsNull || dokumentS_ele == null || dokumentS_ele.IsNull)
            {
                Log.Warn(() => $"{nameof(GWflspidStaticService)}:{nameof(LzePridatZadostOPodpis)} - Cannot resolve permission. (dokumentStav_pis={{0}},dokumentPriz_spis={{1}},dokumentStavPisSpis={{2}},dokumentPrizVBaliku={{3}},dokumentS_ele={{4}})",
                    () => dokumentStav_pis, () => dokumentPriz_spis, () => dokumentStavPisSpis, () => dokumentPrizVBaliku, () => dokumentS_ele);
                return false;
            }

            return
                GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration)
                && GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                && GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo)

                && dokumentStav_pis.Value != GWflcstpEnum.Enum.Odeslano
                && dokumentStav_pis.Value != GWflcstpEnum.Enum.Podepsano
                && dokumentStav_pis.Value != GWflcstpEnum.Enum.Prilozeno

                && (dokumentStav_pis.Value < GWflcstpEnum.Enum.Vyrizovano
                    || (dokumentStav_pis.Value <= GWflcstpEnum.Enum.Nevyrizovano
                        && dokumentPriz_spis.Value == GWflcpriEnum.Enum.Plati
                        && dokumentStavPisSpis.Value <= (short)GWflcstpEnum.Enum.Vyrizovano))

                && dokumentPrizVBaliku == 0

                && (configuration.GetDatabaseParameter("gin_epk_peldok", 1) == 1
                || (configuration.GetDatabaseParameter("gin_epk_peldok", 1) == 0 && dokumentS_ele.Value != GWflceleEnum.Enum.neexistuje))

                && ((configuration.GetDatabaseParameter("gin_rad_epkpri", 0) == 1)
                    || ((configuration.GetDatabaseParameter("gin_rad_epkpri", 0) == 2) && GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo)));
        }

        /// <summary>Zjistí, zda je možné přidat požádání o podpis na dokumentu.</summary>
        /// <param name="ixp">Ixp dokumentu</param>
        /// <param name="appLogic">appLogic</param>
        /// <returns>PERMISSION_ALLOW nebo PERMISSION_DENY</returns>
        public static GPermission LzePridatZadostOPodpis(GString ixp, GAppLogic appLogic)
        {
            if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null)
                throw new GArgumentNullException(32150355, 32150001, GThisAssembly.Assembly);

            var service = appLogic.CreateServer<GWflspidService>();
            var request = new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
            {
                Fragments = new[]
                {
                    GWflspidModelConstants.WFLSIXP,
                    GWflspidModelConstants.WFLSPID,
                    GWflspidModelConstants.PERMISSIONS_ACTIONS
                }
            };

            // As with approval, a result without permissions resolves to Deny.
            return service.Read(request)?.Data?.Permissions?.LzePridatZadostOPodpis ?? GPermission.Deny;
        }

        /// <summary>Zjistí, zda je možné přidat požádání o podpis na dokumentu a v případě nelze nastaví operationResultError</summary>
        /// <param name="ixp">Ixp dokumentu</param>
        /// <param name="appLogic">appLogic</param>
        /// <param name="operationResultError">operationResultError</param>
        /// <param name="throwException">Příznak, zda vyhodit výjimku</param>
        /// <returns>Výsledek akce</returns>
        public static bool TryPermissionLzePridatZadostOPodpis(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, bool throwException)
        {
            // Same pattern as TryPermissionLzeSchvalit, but with resource text 32150021.
            return TryPermission(ixp, LzePridatZadostOPodpis(ixp, appLogic), GResources.GetResourceText(GThisAssembly.Assembly, 32150021, true), out operationResultError, throwException);
        }

        /// <summary>Zjistí, zda je možné dokument uložit do EPK</summary>
        /// <param name="dokument">Data o dokumentu.</param>
        /// <param name="configuration">Konfigurace workflow.</param>
        /// <param name="sessionInfo">informace o session uživatele</param>
        /// <returns>PERMISSION_ALLOW nebo PERMISSION_DENY</returns>
        public static bool LzePridatZadostDoEpk(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            // A document with no PrizVBaliku is logged and denied by the null check below, as is a
            // present value that is null inside.
            if (dokument == null || configuration == null ||
                sessionInfo == null)
                throw new GArgumentNullException(32150147, 32150001, GThisAssembly.Assembly);

            GWflctysEnum dokumentTyp_spis = dokument?.typ_spis;
            GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
            GInt32 dokumentPrizVBaliku = dokument?.PrizVBaliku;
            if (dokumentTyp_spis == null || dokumentTyp_spis.IsNull || dokumentStav_pis == null || dokumentStav_pis.IsNull || dokumentPrizVBaliku == null || dokumentPrizVBaliku.IsNull)
            {
                Log.Warn(() => $"{nameof(GWflspidStaticService)}:{nameof(LzePridatZadostDoEpk)} - Cannot resolve permission. (dokumentTyp_spis={{0}},dokumentStav_pis={{1}},dokumentPrizVBaliku={{2}})",
                    () => dokumentTyp_spis, () => dokumentStav_pis, () => dokumentPrizVBaliku);
                return false;
            }

            return
                GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration)
                && GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                && GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo)

                && dokumentStav_pis.Value != GWflcstpEnum.Enum.Odeslano
                && dokumentStav_pis.Value != GWflcstpEnum.Enum.Podepsano
                && dokumentStav_pis.Value != GWflcstpEnum.Enum.Prilozeno

                && dokumentPrizVBaliku.Value == 0
                && dokumentTyp_spis.Value == GWflctysEnum.Enum.spis

                && (configuration.GetDatabaseParameter("gin_rad_epkprs", 0) == 1
                    || (configuration.GetDatabaseParameter("gin_rad_epkprs", 0) == 2 &&
                        GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo)));
        }

        /// <summary>Zjistí, zda je možné dokument uložit do EPK pouze na vzít na vědomí</summary>
        /// <param name="dokument">Data o dokumentu.</param>
        /// <param name="configuration">Konfigurace workflow.</param>
        /// <param name="sessionInfo">informace o session uživatele</param>
        /// <returns>PERMISSION_ALLOW nebo PERMISSION_DENY</returns>
        public static bool LzePridatZadostDoEpkPouzeVzitNaVedomi(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument == null || configuration == null || sessionInfo == null)
                throw new GArgumentNullException(26230118, 32150001, GThisAssembly.Assembly);

            // Only these two fields are validated. typ_spis and s_ele are read below without a
            // Null check, and a mismatch there simply fails the comparisons.
            GInt32 dokumentPrizVBaliku = dokument?.PrizVBaliku;
            GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
            if (dokumentPrizVBaliku == null || dokumentPrizVBaliku.IsNull || dokumentStav_pis == null || dokumentStav_pis.IsNull)
            {
                Log.Warn(() => $"{nameof(GWflspidStaticService)}:{nameof(LzePridatZadostDoEpkPouzeVzitNaVedomi)} - Cannot resolve permission. (dokumentPrizVBaliku={{0}},dokumentStav_pis={{1}})",
                    () => dokumentPrizVBaliku, () => dokumentStav_pis);
                return false;
            }

            // For a document, gin_rad_epkpri value 1 is accepted here, and value 2 also needs
            // the own-function check.
            var pripustnoUlozitDoEpkDokument = dokument.typ_spis == GWflctysEnum.Dokument &&
                           (configuration.GetDatabaseParameter("gin_epk_peldok", 1) == 1 ||
                            (configuration.GetDatabaseParameter("gin_epk_peldok", 1) == 0 && dokument.s_ele != GWflceleEnum.Neexistuje)) &&
                           (configuration.GetDatabaseParameter("gin_rad_epkpri", 0) == 1 ||
                             (configuration.GetDatabaseParameter("gin_rad_epkpri", 0) == 2 &&
                              GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo)));

            // For a file, the usual gin_rad_epkprs rule applies, including the own-function check
            // when the value is 2. A document of any other typ_spis fails both branches and is
            // denied.
            var pripustnoUlozitDoEpkSpis = dokument.typ_spis == GWflctysEnum.Spis
                    && (configuration.GetDatabaseParameter("gin_rad_epkprs", 0) == 1
                        || (configuration.GetDatabaseParameter("gin_rad_epkprs", 0) == 2 &&
                            GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo)));

            // The state value is stored once so the four-way state test stays readable. The
            // earlier exclusions still read it from dokumentStav_pis.
            var stavPis = dokumentStav_pis.Value;

            return GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration) &&
                   GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) &&
                   GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo) &&
                   dokumentStav_pis.Value != GWflcstpEnum.Enum.Odeslano &&
                   dokumentStav_pis.Value != GWflcstpEnum.Enum.Podepsano &&
                   dokumentStav_pis.Value != GWflcstpEnum.Enum.Prilozeno &&
                   (stavPis == GWflcstpEnum.Enum.Doplneno ||
                    stavPis == GWflcstpEnum.Enum.Podkladovano ||
                    stavPis == GWflcstpEnum.Enum.Vyrizovano ||
                    stavPis == GWflcstpEnum.Enum.Nevyrizovano) &&
                   dokumentPrizVBaliku.Value == 0 &&
                   ((pripustnoUlozitDoEpkDokument || pripustnoUlozitDoEpkSpis) &&
                     configuration.GetDatabaseParameter("gin_epk_pvzvdro", 0) != 0);
        }

        /// <summary>Zjistí, zda lze spustit schvalovací procesu nad dokumentem (nebo spisem)</summary>
        /// <param name="dokument">Data o dokumentu.</param>
        /// <param name="configuration">Konfigurace workflow.</param>
        /// <param name="sessionInfo">informace o session uživatele</param>
        /// <param name="pristup">Data o přístupech uživatele k úloze, funkci a uzlu a k procesu a agendě.</param>
        /// <returns>PERMISSION_ALLOW nebo PERMISSION_DENY</returns>
        public static bool LzeSchvalovaciProces(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup)
        {
            // Here a null dokument does not throw, because the null check below catches it, logs
            // it and returns false. pristup is not checked here and is passed straight to
            // LzeKartuCist.
            if (configuration == null || sessionInfo == null)
                throw new GArgumentNullException(32150148, 32150001, GThisAssembly.Assembly);

            GWflctysEnum dokumentTyp_spis = dokument?.typ_spis;
            GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
            if (dokumentTyp_spis == null || dokumentTyp_spis.IsNull || dokumentStav_pis == null || dokumentStav_pis.IsNull)
            {
                Log.Warn(() => $"{nameof(GWflspidStaticService)}:{nameof(LzeSchvalovaciProces)} - Cannot resolve permission. (dokumentTyp_spis={{0}},dokumentStav_pis={{1}})",
                    () => dokumentTyp_spis, () => dokumentStav_pis);
                return false;
            }

            // A document always qualifies by its type. A file qualifies only under the
            // gin_rad_epkprs rule. Any other type never qualifies.
            var schvalovaciProcesDokument = dokumentTyp_spis.Value == GWflctysEnum.Enum.dokument;
            var schvalovaciProcesSpis = dokumentTyp_spis.Value == GWflctysEnum.Enum.spis &&
                                        (configuration.GetDatabaseParameter("gin_rad_epkprs", 0) == 1
                                        || (configuration.GetDatabaseParameter("gin_rad_epkprs", 0) == 2 && GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo)));
            // An approval process needs active work enabled, read access to the document card, a
            // state that is not Odeslano, Podepsano or Prilozeno, and a nonzero gin_epk_schval.
            return
                GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) &&
                LzeKartuCist(pristup) &&        // jestlize lze otvorit kartu dokumentu pro cteni
                dokumentStav_pis.Value != GWflcstpEnum.Enum.Odeslano &&
                dokumentStav_pis.Value != GWflcstpEnum.Enum.Podepsano &&
                dokumentStav_pis.Value != GWflcstpEnum.Enum.Prilozeno &&
                (schvalovaciProcesDokument || schvalovaciProcesSpis) &&
                configuration.GetDatabaseParameter("gin_epk_schval", 0) != 0;
        }

        /// <summary>Zjistí, zda lze spustit schvalovací procesu nad dokumentem (nebo spisem)</summary>
        /// <param name="ixp">Ixp dokumentu</param>
        /// <param name="appLogic">appLogic</param>
        /// <returns>PERMISSION_ALLOW nebo PERMISSION_DENY</returns>
        public static GPermission LzeSchvalovaciProces(GString ixp, GAppLogic appLogic)
        {
            if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null)
                throw new GArgumentNullException(32150366, 32150001, GThisAssembly.Assembly);

            var service = appLogic.CreateServer<GWflspidService>();
            var request = new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
            {
                Fragments = new[]
                {
                    GWflspidModelConstants.WFLSIXP,
                    GWflspidModelConstants.WFLSPID,
                    GWflspidModelConstants.PERMISSIONS_ACTIONS
                }
            };

            // A result without permissions resolves to Deny.
            return service.Read(request)?.Data?.Permissions?.LzeSchvalovaciProces ?? GPermission.Deny;
        }

        /// <summary>Zjistí, zda lze spustit schvalovací procesu nad dokumentem (nebo spisem) a v případě nelze nastaví operationResultError</summary>
        /// <param name="ixp">Ixp dokumentu</param>
        /// <param name="appLogic">appLogic</param>
        /// <param name="operationResultError">operationResultError</param>
        /// <param name="throwException">Příznak, zda vyhodit výjimku</param>
        /// <returns>Výsledek akce</returns>
        public static bool TryPermissionLzeSchvalovaciProces(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, bool throwException)
        {
            // Same pattern as the other TryPermission wrappers, with resource text 32150022.
            return TryPermission(ixp, LzeSchvalovaciProces(ixp, appLogic), GResources.GetResourceText(GThisAssembly.Assembly, 32150022, true), out operationResultError, throwException);
        }
    }
}
