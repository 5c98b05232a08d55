/*
 * Decides whether workflow actions on a document are allowed, such as creating related tasks and
 * requests, handing over, returning and taking over. Most checks take the document DTO, the
 * configuration and often the session. Null arguments throw. Missing document fields log a warning
 * and return false. The answer is then built from enum comparisons, GISLUtilsWfl ownership and
 * external-system checks, and database parameters. The ixp-based LzePredat/LzePrevzit overloads
 * instead read the document through GWflspidService with the permissions fragment, and their
 * TryPermission wrappers hand that result to TryPermission with a resource text. The format checks
 * match a file extension against a comma-separated list held in a database parameter.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public static partial class GWflspidStaticService
    {
        /// <summary>
        /// Returns true only when active work is allowed by configuration, status_pis is Cerny and
        /// the ssl_komusuuko parameter equals 1; because the parameter defaults to 0, an unset
        /// parameter denies.
        /// </summary>
        public static bool LzeVytvoritSouvisejiciUkol(IGWflspidDto dokument, IGConfiguration configuration)
        {
            if (dokument == null || configuration == null)
                throw new GArgumentNullException(32150185, 32150001, GThisAssembly.Assembly);
            var dokumentStatus_pis = dokument?.status_pis;
            // A null wrapper and a wrapper whose IsNull is set are both treated as unresolvable,
            // so the method denies with a warning instead of throwing.
            if (dokumentStatus_pis == null || dokumentStatus_pis.IsNull)
            {
                Log.Warn(() => $"{nameof(GWflspidStaticService)}:{nameof(LzeVytvoritSouvisejiciUkol)} - Cannot resolve permission. ({nameof(dokumentStatus_pis)}={{0}})", () => dokumentStatus_pis);
                return false;
            }
            var jePovolenaPrace = GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration);
            var isDokumentCerny = dokumentStatus_pis.Value == GWflcumpEnum.Enum.Cerny;
            var isParametrAktivni = configuration.GetDatabaseParameter("ssl_komusuuko", (Int16)0) == 1;
            return jePovolenaPrace && isDokumentCerny && isParametrAktivni;
        }

        /// <summary>
        /// Requires a matching external system with active work allowed, status Cerny, the document
        /// belonging to the user's node, and stav_pis being neither Odeslan nor Rozpracovan.
        /// </summary>
        public static bool LzeRakVytvoritZadostZdf(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument == null || configuration == null || sessionInfo == null)
                throw new GArgumentNullException(32150186, 32150001, GThisAssembly.Assembly);
            var dokumentStatus_pis = dokument?.status_pis;
            var dokumentStav_pis = dokument?.stav_pis;
            if (dokumentStatus_pis == null || dokumentStatus_pis.IsNull || dokumentStav_pis == null || dokumentStav_pis.IsNull)
            {
                Log.Warn(() => $"{nameof(GWflspidStaticService)}:{nameof(LzeRakVytvoritZadostZdf)} - Cannot resolve permission. ({nameof(dokumentStatus_pis)}={{0}},{nameof(dokumentStav_pis)}={{1}})", () => dokumentStatus_pis, () => dokumentStav_pis);
                return false;
            }
            var jeSpravnyExterniSys = GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration);
            var isDokumentCerny = dokumentStatus_pis.Value == GWflcumpEnum.Enum.Cerny;
            var vlastni_uzel_dokument = GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo);
            var isStavNeodeslan = dokumentStav_pis.Value != GWflcstpEnum.Enum.Odeslan;
            // This flag already includes isStavNeodeslan, so the final conjunction reduces to
            // stav_pis being outside {Odeslan, Rozpracovan}.
            var isStavNeboRozpracovan = isStavNeodeslan && dokumentStav_pis.Value != GWflcstpEnum.Enum.Rozpracovan;
            return jeSpravnyExterniSys && isDokumentCerny && vlastni_uzel_dokument && isStavNeodeslan && isStavNeboRozpracovan;
        }

        /// <summary>
        /// The guard throws when the document or its EpkDokument is null, not only when the
        /// document itself is null; the five fields below must all hold values before any rule is
        /// evaluated.
        /// </summary>
        public static bool LzeRakVytvoritZadostAkNeAk(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument?.EpkDokument == null || configuration == null || sessionInfo == null)
                throw new GArgumentNullException(32150187, 32150001, GThisAssembly.Assembly);
            var dokumentStavPisSpis = dokument?.StavPisSpis;
            var dokumentEpkDokumentMoje = dokument?.EpkDokument?.Moje;
            var dokumentStav_pis = dokument?.stav_pis;
            var dokumentPriz_spis = dokument?.priz_spis;
            var dokumentStatus_pis = dokument?.status_pis;
            if (dokumentStavPisSpis == null || dokumentStavPisSpis.IsNull || dokumentEpkDokumentMoje == null || dokumentEpkDokumentMoje.IsNull || dokumentStav_pis == null || dokumentStav_pis.IsNull || dokumentPriz_spis == null || dokumentPriz_spis.IsNull || dokumentStatus_pis == null || dokumentStatus_pis.IsNull)
            {
                Log.Warn(() => $"{nameof(GWflspidStaticService)}:{nameof(LzeRakVytvoritZadostAkNeAk)} - Cannot resolve permission. ({nameof(dokumentStavPisSpis)}={{0}},{nameof(dokumentEpkDokumentMoje)}={{1}},{nameof(dokumentStav_pis)}={{2}},{nameof(dokumentPriz_spis)}={{3}},{nameof(dokumentStatus_pis)}={{4}})", () => dokumentStavPisSpis, () => dokumentEpkDokumentMoje, () => dokumentStav_pis, () => dokumentPriz_spis, () => dokumentStatus_pis);
                return false;
            }

            // gin_rad_npjvst defaults to 0; when it is 1, the "not Odeslan and parameter not 1"
            // alternative in each of the next three flags is false, leaving only their numeric
            // thresholds.
            var paramNpjvst = configuration.GetDatabaseParameter("gin_rad_npjvst", (Int16)0);

            // && binds tighter than ||, so this reads: stav_pis below 20, or (stav_pis not Odeslan
            // and npjvst not 1).
            var isStavNeboRozpracOdeslan = (int)dokumentStav_pis.Value < 20 || dokumentStav_pis.Value != GWflcstpEnum.Enum.Odeslan && paramNpjvst != 1;
            var isStavNeboRozpracFalseNeboOdeslan = dokumentStav_pis.Value <= GWflcstpEnum.Enum.DokumentPred || dokumentStav_pis.Value != GWflcstpEnum.Enum.Odeslan && paramNpjvst != 1;
            // The threshold here is on the file-level StavPisSpis (at most 20), while the
            // alternative still tests the document's stav_pis.
            var isStavOdeslan = dokumentStavPisSpis.Value <= 20 || dokumentStav_pis.Value != GWflcstpEnum.Enum.Odeslan && paramNpjvst != 1;
            var jeSpravnyExterniSys = GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration);
            var isDokumentCerny = dokumentStatus_pis.Value == GWflcumpEnum.Enum.Cerny;
            // Anything other than a Cerny document with a matching external system falls through
            // to the final false.
            if (jeSpravnyExterniSys && isDokumentCerny)//Cerny
            {
                var vlastni_uzel_dokument = GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo);
                // Ownership is satisfied either by the user's node owning the document or by a
                // positive EpkDokument.Moje value.
                if (vlastni_uzel_dokument || dokumentEpkDokumentMoje > 0)
                {
                    if (dokumentStav_pis.Value != GWflcstpEnum.Enum.Odeslan && dokumentStav_pis.Value != GWflcstpEnum.Enum.Rozpracovan)
                    {
                        // Inside the stav_pis check above, stav_pis is already not Odeslan, so
                        // when npjvst is not 1 the first flag is true and this test always passes.
                        // When npjvst is 1, it needs stav_pis below 20, or stav_pis at most
                        // DokumentPred with priz_spis True and StavPisSpis at most 20.
                        if ((isStavNeboRozpracOdeslan) || (isStavNeboRozpracFalseNeboOdeslan && dokumentPriz_spis.Value == GWflcpriEnum.Enum.True && isStavOdeslan))
                        {
                            // Even when every document rule holds, the answer is decided by
                            // gin_rad_rakpri; its default of 0 denies.
                            var param = configuration.GetDatabaseParameter("gin_rad_rakpri", (Int16)0);

                            return param != 0;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Unlike LzeRakVytvoritZadostAkNeAk, this has no external-system check and no Moje
        /// alternative: the document must be Cerny, owned by the user's node and not Odeslan or
        /// Rozpracovan.
        /// </summary>
        public static bool LzeRakVytvoritZadostNapojeniNaVstup(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument == null || configuration == null || sessionInfo == null)
                throw new GArgumentNullException(32150188, 32150001, GThisAssembly.Assembly);
            var dokumentS_odes = dokument?.s_odes;
            var dokumentStav_pis = dokument?.stav_pis;
            var dokumentPriz_spis = dokument?.priz_spis;
            var dokumentStatus_pis = dokument?.status_pis;
            if (dokumentS_odes == null || dokumentS_odes.IsNull || dokumentStav_pis == null || dokumentStav_pis.IsNull || dokumentPriz_spis == null || dokumentPriz_spis.IsNull || dokumentStatus_pis == null || dokumentStatus_pis.IsNull)
            {
                Log.Warn(() => $"{nameof(GWflspidStaticService)}:{nameof(LzeRakVytvoritZadostNapojeniNaVstup)} - Cannot resolve permission. ({nameof(dokumentS_odes)}={{0}},{nameof(dokumentStav_pis)}={{1}},{nameof(dokumentPriz_spis)}={{2}},{nameof(dokumentStatus_pis)}={{3}})", () => dokumentS_odes, () => dokumentStav_pis, () => dokumentPriz_spis, () => dokumentStatus_pis);
                return false;
            }
            var dokumentStatusCerny = dokumentStatus_pis.Value == GWflcumpEnum.Enum.Cerny;
            var dokumentUzelVlastni = GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo);
            var dokumentStavNot = dokumentStav_pis.Value != GWflcstpEnum.Enum.Odeslan;
            var dokumentStavNot2 = dokumentStav_pis.Value != GWflcstpEnum.Enum.Rozpracovan;

            if (dokumentStatusCerny && dokumentUzelVlastni && dokumentStavNot && dokumentStavNot2)
            {
                // Passes when stav_pis is below 20, or when stav_pis is at most DokumentPred,
                // priz_spis is True and StavPisSpis is strictly below 20 (the sibling method
                // allows 20).
                if (((int)dokumentStav_pis.Value < 20)
                    || (dokumentStav_pis.Value <= GWflcstpEnum.Enum.DokumentPred && (dokumentPriz_spis.Value == GWflcpriEnum.Enum.True && (dokument.StavPisSpis.Value < 20))))
                {
                    // As in the sibling method, the final answer comes from gin_rad_rakpri being
                    // non-zero.
                    var param = configuration.GetDatabaseParameter("gin_rad_rakpri", (Int16)0);

                    return param != 0;
                }
            }
            return false;
        }

        /// <summary>
        /// Conversion is allowed only where LzeRakVytvoritZadostAkNeAk allows a request and
        /// gin_rad_rakkon is non-zero (default 0).
        /// </summary>
        public static bool LzeRakKonverze(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument == null || configuration == null || sessionInfo == null)
                throw new GArgumentNullException(32150189, 32150001, GThisAssembly.Assembly);
            return LzeRakVytvoritZadostAkNeAk(dokument, configuration, sessionInfo) && (configuration.GetDatabaseParameter("gin_rad_rakkon", (Int16)0) != 0);
        }

        /// <summary>
        /// Checks whether a file extension is accepted for this request type; a null extension
        /// denies.
        /// </summary>
        public static bool LzeRakZadostOZdfDleFormatu(IGConfiguration configuration, String _pripona)
        {
            if (configuration == null)
                throw new GArgumentNullException(32150190, 32150001, GThisAssembly.Assembly);
            if (_pripona == null)
                return false;
            // Normalises the extension by removing every dot, lower-casing and trimming, so ".PDF
            // " becomes "pdf".
            _pripona = _pripona.Replace(".", "").ToLower().Trim();
            // An empty or whitespace-only parameter leaves isUserInfo true, so every extension is
            // accepted when no list is configured.
            String paramDatab = configuration.GetDatabaseParameter("gin_rak_nazdft", "").Trim();
            Boolean isUserInfo = true;
            if (paramDatab != "")//Kontrola platnoti formatu podle parametru
            {
                // The list is stripped of spaces and wrapped in commas so that only whole entries
                // match. Example: "PDF, docx" becomes ",pdf,docx,". Extension "doc" searches for
                // ",doc," and fails, while "docx" succeeds.
                paramDatab = "," + paramDatab.Replace(" ", "").ToLower() + ",";
                isUserInfo = (paramDatab.IndexOf("," + _pripona.ToLower() + ",") >= 0);
            }
            return isUserInfo;
        }

        /// <summary>
        /// Same matching as LzeRakZadostOZdfDleFormatu, but against the gin_rak_naakft list.
        /// </summary>
        public static bool LzeRakZadostOAkDleFormatu(IGConfiguration configuration, String _pripona)
        {
            if (configuration == null)
                throw new GArgumentNullException(32150191, 32150001, GThisAssembly.Assembly);
            if (_pripona == null)
                return false;
            _pripona = _pripona.Replace(".", "").ToLower().Trim();
            String paramDatab = configuration.GetDatabaseParameter("gin_rak_naakft", "").Trim();
            Boolean isUserInfo = true;
            if (paramDatab != "")//Kontrola platnoti formatu podle parametru
            {
                paramDatab = "," + paramDatab.Replace(" ", "").ToLower() + ",";
                isUserInfo = (paramDatab.IndexOf("," + _pripona.ToLower() + ",") >= 0);
            }
            return isUserInfo;
        }
        
        /// <summary>
        /// Same matching again, against the gin_rak_naprft list.
        /// </summary>
        public static bool LzeRakZadostOPrevodDleFormatu(IGConfiguration configuration, String _pripona)
        {
            if (configuration == null)
                throw new GArgumentNullException(32150192, 32150001, GThisAssembly.Assembly);
            if (_pripona == null)
                return false;
            _pripona = _pripona.Replace(".", "").ToLower().Trim();
            string paramDatab = configuration.GetDatabaseParameter("gin_rak_naprft", "").Trim();
            Boolean isUserInfo = true;
            if (paramDatab != "")//Kontrola platnoti formatu podle parametru
            {
                paramDatab = "," + paramDatab.Replace(" ", "").ToLower() + ",";
                isUserInfo = (paramDatab.IndexOf("," + _pripona.ToLower() + ",") >= 0);
            }
            return isUserInfo;
        }
        
        public static bool LzeRakZadostOAkNeboPrevodDleFormatu(IGConfiguration configuration, String _pripona)
        {
            if (configuration == null)
                throw new GArgumentNullException(32150193, 32150001, GThisAssembly.Assembly);
            // Accepts the extension if either list accepts it; an empty list on either side
            // therefore accepts everything.
            return LzeRakZadostOAkDleFormatu(configuration, _pripona) || LzeRakZadostOPrevodDleFormatu(configuration, _pripona);
        }

        /// <summary>
        /// Hand-over check based on file flags, document type, the usu_predani parameter, active
        /// state and either node or function ownership.
        /// </summary>
        public static bool LzePredat(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument == null || configuration == null || sessionInfo == null)
                throw new GArgumentNullException(32150195, 32150001, GThisAssembly.Assembly);
            var dokumentPriz_spis = dokument?.priz_spis;
            var dokumentTyp_spis = dokument?.typ_spis;
            if (dokumentPriz_spis == null || dokumentPriz_spis.IsNull || dokumentTyp_spis == null || dokumentTyp_spis.IsNull)
            {
                Log.Warn(() => $"{nameof(GWflspidStaticService)}:{nameof(LzePredat)} - Cannot resolve permission. ({nameof(dokumentPriz_spis)}={{0}},{nameof(dokumentTyp_spis)}={{1}})", () => dokumentPriz_spis, () => dokumentTyp_spis);
                return false;
            }
            // All flags are computed before being combined, so every helper call here runs even
            // when an earlier condition already fails.
            var jeSpravnyExterniSys = GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration);
            var isDokumentPriznakCerny = dokumentPriz_spis.Value != GWflcpriEnum.Enum.True;
            // && binds tighter than ||: types above JakoJediny pass regardless of priz_spis, while
            // ZakladniDokument and JakoJediny pass only when priz_spis is not True.
            var isDokumentZakladniNeboVolneDokumenty = isDokumentPriznakCerny && (dokumentTyp_spis.Value == GWflctysEnum.Enum.ZakladniDokument || dokumentTyp_spis.Value == GWflctysEnum.Enum.JakoJediny) || dokumentTyp_spis.Value > GWflctysEnum.Enum.JakoJediny;
            // usu_predani defaults to 1, so hand-over is permitted when the parameter is unset and
            // blocked only by an explicit other value.
            var isParamPredaniSv = configuration.GetDatabaseParameter("usu_predani", (Int16)1) == 1;
            // Accepts ZakladniDokument, JakoJediny, Novy or the raw type value 4.
            var isParamPredaniSvZakladniNebo1Nebo5 = dokumentTyp_spis.Value == GWflctysEnum.Enum.ZakladniDokument || dokumentTyp_spis.Value == GWflctysEnum.Enum.JakoJediny || dokumentTyp_spis.Value == GWflctysEnum.Enum.Novy || (int)dokumentTyp_spis.Value == 4;
            // VolneZaznamy qualifies only when the document belongs to the user's function.
            var isDalsiParamPredaniSv_1_2 = dokumentTyp_spis.Value == GWflctysEnum.Enum.VolneZaznamy && GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo);
            var isDalsiParamPredaniSv_1A2 = isParamPredaniSvZakladniNebo1Nebo5 || isDalsiParamPredaniSv_1_2;

            if (jeSpravnyExterniSys && isDokumentZakladniNeboVolneDokumenty && isParamPredaniSv && isDalsiParamPredaniSv_1A2)
            {
                // KontrolovatVlastnikaFunkci selects the ownership rule. When it is false, the
                // user's node must own the document; when it is true, the user's function must. In
                // both cases the document must also be active.
                return (JeAktivni(dokument, configuration) && ((GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo) && !GISLUtilsWfl.KontrolovatVlastnikaFunkci(dokument, configuration))
                    || (GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo) && GISLUtilsWfl.KontrolovatVlastnikaFunkci(dokument, configuration))));
            }
            return false;
        }

        /// <summary>
        /// Returns the permission computed by the read service rather than evaluating the rules
        /// locally; a null result anywhere along the chain yields GPermission.Deny.
        /// </summary>
        public static GPermission LzePredat(GString ixp, GAppLogic appLogic)
        {
            if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null)
                throw new GArgumentNullException(32150322, 32150001, GThisAssembly.Assembly);
            var service = appLogic.CreateServer<GWflspidService>();
            // The three fragments request the identifiers, the document data and the computed
            // action permissions that supply LzePredat.
            return service.Read(new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
            {
                Fragments = new[]
                {
                    "WFLSIXP",
                    "WFLSPID",
                    "PERMISSIONS_ACTIONS",
                }
            }, false)?.Data?.Permissions?.LzePredat ?? GPermission.Deny;
        }

        public static bool TryPermissionLzePredat(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, Boolean throwException)
        {
            // Passes the permission from the ixp overload and the resource text 32150016 to
            // TryPermission; the error item and the throw choice are passed through unchanged.
            return TryPermission(ixp, LzePredat(ixp, appLogic), GResources.GetResourceText(GThisAssembly.Assembly, 32150016, true), out operationResultError, throwException);
        }

        /// <summary>
        /// Returning is allowed only when typ_ag is none of 0, 10, 20 or 190, the user's node owns
        /// the document, and typ_ag equals the session's TypAg. Example: document and session both
        /// 30 with own node gives true, while typ_ag 10 gives false even if the session also has
        /// 10.
        /// </summary>
        public static bool LzeVratitDoWfl(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument == null || configuration == null || sessionInfo == null)
                throw new GArgumentNullException(32150196, 32150001, GThisAssembly.Assembly);
            var dokumentTyp_ag = dokument?.typ_ag;
            var sessionInfoTypAg = sessionInfo?.TypAg;
            if (dokumentTyp_ag == null || dokumentTyp_ag.IsNull || sessionInfoTypAg == null || sessionInfoTypAg.IsNull)
            {
                Log.Warn(() => $"{nameof(GWflspidStaticService)}:{nameof(LzeVratitDoWfl)} - Cannot resolve permission. ({nameof(dokumentTyp_ag)}={{0}},{nameof(sessionInfoTypAg)}={{1}})", () => dokumentTyp_ag, () => sessionInfoTypAg);
                return false;
            }
            var dokumentNepredano = dokumentTyp_ag.Value != 0;
            var dokumentNepredanoPrudkandat = dokumentTyp_ag.Value != 10;
            var dokumentJinyQdFalse = dokumentTyp_ag.Value != 20;
            var dokumentSystemovy = dokumentTyp_ag.Value != 190;
            var vlastni_uzel_dokument = GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo);
            var dokumentTypAgSessionInfoTypAg = dokumentTyp_ag.Value == sessionInfo.TypAg.Value;

            return dokumentNepredano && dokumentNepredanoPrudkandat && dokumentJinyQdFalse && dokumentSystemovy && vlastni_uzel_dokument && dokumentTypAgSessionInfoTypAg;
        }

        /// <summary>
        /// Take-over requires priz_spis not True, a matching external system, an active document, a
        /// take-over allowed by PovolenoPrevzetiNaParametr for the given access info, and that the
        /// user's node does not already own the document.
        /// </summary>
        public static bool LzePrevzit(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup)
        {
            if (dokument == null || configuration == null || sessionInfo == null || pristup == null)
                throw new GArgumentNullException(32150198, 32150001, GThisAssembly.Assembly);
            var dokumentPriz_spis = dokument?.priz_spis;
            if (dokumentPriz_spis == null || dokumentPriz_spis.IsNull)
            {
                Log.Warn(() => $"{nameof(GWflspidStaticService)}:{nameof(LzePrevzit)} - Cannot resolve permission. ({nameof(dokumentPriz_spis)}={{0}})", () => dokumentPriz_spis);
                return false;
            }
            // As in LzePredat, every condition is evaluated before the final conjunction, so all
            // helpers run regardless of earlier results.
            var jeSpravnyExterniSys = GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration);
            var isDokumentPriznakCerny = dokumentPriz_spis.Value != GWflcpriEnum.Enum.True;
            var jeAktivni = JeAktivni(dokument, configuration);
            var jePovolenoPredaniNaParam = PovolenoPrevzetiNaParametr(dokument, configuration, sessionInfo, pristup);
            // Negated ownership: a document already held by the user's node cannot be taken over.
            var ktomuNeniVlastniUzel = !GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo);
            return jeSpravnyExterniSys && isDokumentPriznakCerny && jeAktivni && jePovolenoPredaniNaParam && ktomuNeniVlastniUzel;
        }

        /// <summary>
        /// Mirror of the ixp-based LzePredat, returning the service-computed LzePrevzit permission
        /// or Deny when any part of the result is null.
        /// </summary>
        public static GPermission LzePrevzit(GString ixp, GAppLogic appLogic)
        {
            if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null)
                throw new GArgumentNullException(32150328, 32150001, GThisAssembly.Assembly);
            var service = appLogic.CreateServer<GWflspidService>();
            return service.Read(new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
            {
                Fragments = new[]
                {
                    "WFLSIXP",
                    "WFLSPID",
                    "PERMISSIONS_ACTIONS",
                }
            }, false)?.Data?.Permissions?.LzePrevzit ?? GPermission.Deny;
        }

        public static bool TryPermissionLzePrevzit(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, Boolean throwException)
        {
            // Same wrapper pattern as TryPermissionLzePredat, using the LzePrevzit permission and
            // resource text 32150017.
            return TryPermission(ixp, LzePrevzit(ixp, appLogic), GResources.GetResourceText(GThisAssembly.Assembly, 32150017, true), out operationResultError, throwException);
        }
    }
}
