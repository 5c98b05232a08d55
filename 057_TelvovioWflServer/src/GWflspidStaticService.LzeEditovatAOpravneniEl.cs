/*
 * Answers permission questions about workflow documents: whether a document is approved, what
 * StavSul implies, which edit mode its card allows, and which access rights to its electronic
 * document exist. It also decides whether a reference number can be registered, whether a
 * resolving document can be created and whether an assignment can be cancelled. Most checks
 * combine fields of the document DTO, database parameters read through IGConfiguration, the
 * session and access info, and ownership helpers from GISLUtilsWfl. The first LzeEditovat overload
 * builds a chain of booleans, partly through JePovolenaEditaceMetadatUzavrenych and
 * JeAktivniVeSpiANeniVNavrhu, and maps them to a GLzeEditacniRezimEnum. The GString overload
 * instead reads the permission from the document service, and TryPermissionLzeEditovat wraps that
 * result. Null arguments throw GArgumentNullException, while missing document fields are logged as
 * warnings and give the most restrictive answer.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
using System;

namespace Telvovio.Wfl.Server
{
    public static partial class GWflspidStaticService
    {
        #region JE

        /// <summary>
        /// Metoda vrací hodnotu true, pokud je doklad schválen
        /// </summary>
        public static bool JeDokSchvalen(GDetWflspid wflspidServiece, IGWflspidDto dokument)
        {
            // Both the service and the DTO are required. The approval state is then looked up by
            // the service from the document's ixp, not from the DTO's fields.
            if (wflspidServiece == null || dokument == null)
            {
                throw new GArgumentNullException(32150112, 32150001, GThisAssembly.Assembly);
            }

            return wflspidServiece.JeDokSchvalen(dokument.ixp);
        }

        /// <summary>
        /// Metoda vrací hodnotu false, pokud je doklad ve spisovně
        /// </summary>
        public static bool JeVeSpisovne(IGWflspidDto dokument)
        {
            if (dokument == null)
            {
                throw new GArgumentNullException(32150113, 32150001, GThisAssembly.Assembly);
            }

            // A document without StavSul gets true, the same as any value outside the three listed
            // below.
            if (dokument.StavSul == null)
            {
                return true;
            }

            // Only base values 70, 75 and 90 give false. For example, 70 returns false and 80
            // falls through to true.
            switch (dokument.StavSul.BaseValue)
            {
                case 70:
                case 75:
                case 90:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Metoda vrací editační režim editace dokumentu
        /// </summary>
        public static GLzeEditacniRezimEnum LzeEditovat(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup, IGApplicationInfo applicationInfo)
        {
            // All five arguments are required. Missing document fields are handled differently
            // below: they are logged and the result is Nelze_povolit, with no exception.
            if (dokument == null || pristup == null || configuration == null
                     || sessionInfo == null || applicationInfo == null)
            {
                throw new GArgumentNullException(32150114, 32150001, GThisAssembly.Assembly);
            }

            // The active-work parameter is checked first, so when it is off the result is
            // Nelze_povolit without looking at the document's fields.
            bool jePovolenoPracovat = GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration);

            if (!jePovolenoPracovat)
            {
                return GLzeEditacniRezimEnum.Nelze_povolit;
            }

            // The fields are copied into locals so every null can be caught in one test and
            // reported together in the warning. Any single missing field makes the mode
            // Nelze_povolit.
            GGincstuEnum dokumentSt_utaj_id_orig = dokument?.st_utaj_id_orig;
            GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
            GWflcumpEnum dokumentStatus_pis = dokument?.status_pis;
            GInt16 dokumentS_uloz = dokument?.s_uloz;
            GInt16 dokumentS_schval = dokument?.s_schval;
            GInt16 dokumentS_odes = dokument?.s_odes;
            GWflctysEnum dokumentTyp_spis = dokument?.typ_spis;
            GWflcstaEnum dokumentStav_dist = dokument?.stav_dist;
            if (dokumentSt_utaj_id_orig == null || dokumentStav_pis == null || dokumentStatus_pis == null
                || dokumentS_uloz == null || dokumentS_schval == null || dokumentS_odes == null || dokumentTyp_spis == null
                || dokumentStav_dist == null)
            {
                Log.Warn(() => "GWflspidStaticService:LzeEditovat - Cannot resolve permission. " +
                                    "(dokumentSt_utaj_id_orig={0}," +
                                    "dokumentStav_pis={1}," +
                                    "dokumentStatus_pis={2}," +
                                    "dokumentS_uloz={3}," +
                                    "dokumentS_schval={4}," +
                                    "dokumentS_odes={5}," +
                                    "dokumentTyp_spis={6}," +
                                    "dokumentStav_dist={7})",
                    () => dokumentSt_utaj_id_orig,
                    () => dokumentStav_pis,
                    () => dokumentStatus_pis,
                    () => dokumentS_uloz,
                    () => dokumentS_schval,
                    () => dokumentS_odes,
                    () => dokumentTyp_spis,
                    () => dokumentStav_dist);
                return GLzeEditacniRezimEnum.Nelze_povolit;
            }

            // The expression is true in two cases. First, the original classification is not
            // rizeny and either the document belongs to the user's node while the function owner
            // is not checked, or it belongs to the user's function while it is checked. Second,
            // the classification is rizeny and the access info grants card editing. So for a
            // rizeny document only pristup.KartaEditace matters.
            bool utajHraje = (dokumentSt_utaj_id_orig.Value != GGincstuEnum.Enum.rizeny && ((GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo) && !GISLUtilsWfl.KontrolovatVlastnikaFunkci(dokument, configuration)) || (GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo) && GISLUtilsWfl.KontrolovatVlastnikaFunkci(dokument, configuration))) || (pristup.KartaEditace && dokumentSt_utaj_id_orig.Value == GGincstuEnum.Enum.rizeny));

            // This defaults to 1 when the parameter is absent, which lets an approved document
            // (s_schval 1) still pass the wPracovni test below.
            int sslRadEdiSchval = configuration.GetDatabaseParameter("ssl_rad_edischv", 1);

            // Only uzavren documents can get the closed-metadata exception, and only if one of the
            // two helpers allows it. The helpers are skipped otherwise because && short-circuits.
            bool jePovoleneEditaceMetadatUzavrenych = dokumentStav_pis.Value == GWflcstpEnum.Enum.uzavren
                                                      &&
                                                      (JePovolenaEditaceMetadatUzavrenych(dokument, configuration,
                                                           sessionInfo)
                                                       ||
                                                       JeAktivniVeSpiANeniVNavrhu(dokument, configuration,
                                                           sessionInfo, applicationInfo));


            // This is set from fromWUzavrenySKl further down and is used only to choose the
            // Lze_povolit_pouze_spis_znak result.
            bool priloha = false;

            // && binds tighter than ||, so the first group reads as (UMPIS status and s_uloz 0) or
            // the closed-metadata exception. The classification check and the approval rule then
            // apply. Example: s_schval 1 with ssl_rad_edischv 0 gives false, and with the default
            // 1 gives true.
            bool wPracovni = (dokumentStatus_pis.Value == GWflcumpEnum.Enum.GWFL_STAV_UMPIS
                                  && dokumentS_uloz.Value == 0 || jePovoleneEditaceMetadatUzavrenych)
                                  && utajHraje && (dokumentS_schval.Value == 0 || (dokumentS_schval.Value == 1 && sslRadEdiSchval == 1));
            // This is true for nevyrizen; for vyrizen when s_odes is 0, or s_odes is 1 and
            // ssl_editodes (default 1) is 1; and whenever the closed-metadata exception holds.
            bool wUzavreny = (dokumentStav_pis.Value == GWflcstpEnum.Enum.nevyrizen || ((dokumentStav_pis.Value == GWflcstpEnum.Enum.vyrizen)
                    && (dokumentS_odes.Value == 0 || (dokumentS_odes.Value == 1 && configuration.GetDatabaseParameter("ssl_editodes", 1) == 1)))
                    || jePovoleneEditaceMetadatUzavrenych);


            // podano is accepted here in addition to the states that wUzavreny allows.
            bool wUzavrenySKl = (dokumentStav_pis.Value == GWflcstpEnum.Enum.podano || wUzavreny);

            // This combined flag feeds both the full-edit check and the priloha fallback.
            bool fromWUzavrenySKl = (wPracovni && wUzavrenySKl);


            // This is broader than fromWUzavrenySKl, because it also accepts an uzavren document
            // when gin_rad_edkluz is non-zero. Example: UMPIS status, s_uloz 0, s_schval 0 and
            // passing classification, with uzavren, no metadata exception and gin_rad_edkluz 1.
            // That makes wUzavreny and fromWUzavrenySKl false but this flag true, and the method
            // returns Lze_povolit_pouze_kl_slova.
            bool fromVlastnikUzlu = wPracovni && (wUzavrenySKl || (wUzavreny || (dokumentStav_pis.Value == GWflcstpEnum.Enum.uzavren
                                       && configuration.GetDatabaseParameter("gin_rad_edkluz", 0) != 0)));


            priloha = fromWUzavrenySKl;


            // The non-short-circuit & means JePovolenaPraceVAgende is called even when
            // fromWUzavrenySKl is already false.
            bool lzeEditovat = JePovolenaPraceVAgende(dokument, configuration, sessionInfo) & fromWUzavrenySKl;
            // Reading rights on the card are required on top of the state checks.
            lzeEditovat = pristup.KartaCteni & lzeEditovat;
            // Documents of type typovy_spis, soucast or dil must also belong to the user's
            // function in the next step. Other types pass that step unchanged.
            bool jeTyp = (dokumentTyp_spis.Value == GWflctysEnum.Enum.typovy_spis || dokumentTyp_spis.Value == GWflctysEnum.Enum.soucast || dokumentTyp_spis.Value == GWflctysEnum.Enum.dil);

            lzeEditovat = lzeEditovat && (jeTyp && GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo) || (!jeTyp));

            // When full editing is refused, the fallbacks are tried in order: spis_znak first,
            // then kl_slova, then none. Because priloha equals fromWUzavrenySKl, a refusal with
            // priloha true comes from the agenda, card-reading or type rule, not from the state
            // checks.
            if (lzeEditovat == false && priloha)
            {
                return GLzeEditacniRezimEnum.Lze_povolit_pouze_spis_znak;
            }

            if (lzeEditovat == false && fromVlastnikUzlu)
            {
                return GLzeEditacniRezimEnum.Lze_povolit_pouze_kl_slova;
            }


            if (lzeEditovat == false)
            {
                return GLzeEditacniRezimEnum.Nelze_povolit;
            }


            // With editing allowed, the distribution state decides the final mode:
            // neni_v_distribuci or predan gives full editing.
            if (dokumentStav_dist.Value == GWflcstaEnum.Enum.neni_v_distribuci || dokumentStav_dist.Value == GWflcstaEnum.Enum.predan)
            {
                return GLzeEditacniRezimEnum.Lze_povolit;
            }

            // In any other distribution state, ssl_rad_editred equal to 1 allows editing only with
            // the redistribution-interruption prompt. Otherwise, including the default 0, editing
            // is refused.
            if (configuration.GetDatabaseParameter("ssl_rad_editred", 0) == 1)
            {
                return GLzeEditacniRezimEnum.Lze_povolit_s_dotazem_na_preuruseni_redistribuce;
            }
            return GLzeEditacniRezimEnum.Nelze_povolit;
        }

        /// <summary>
        /// This overload evaluates no rules itself. It takes the LzeEditovat permission from the
        /// service's read response, and a null or whitespace ixp throws.
        /// </summary>
        public static GPermission LzeEditovat(GString ixp, GAppLogic appLogic)
        {
            if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null)
            {
                throw new GArgumentNullException(32150380, 32150001, GThisAssembly.Assembly);
            }

            var wflSpidService = appLogic.CreateServer<GWflspidService>();

            // Only the WFLSIXP, WFLSPID and PERMISSIONS_ACTIONS fragments are requested. A null
            // response, data or permissions object at any step leaves permission empty.
            GPermission? permission = wflSpidService.Read(new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
            {
                Fragments = new[]
                {
                    "WFLSIXP",
                    "WFLSPID",
                    "PERMISSIONS_ACTIONS"
                }
            }, false)?.Data?.Permissions?.LzeEditovat;

            // A permission that could not be obtained counts as Deny.
            if (!permission.HasValue)
            {
                return GPermission.Deny;
            }

            return permission.Value;
        }

        /// <summary>
        /// LzeEditovat runs as an argument before TryPermission is entered. So the service read
        /// happens, and a null or blank ixp throws, regardless of throwException. Resource text
        /// 32150024 is passed along as the message.
        /// </summary>
        public static bool TryPermissionLzeEditovat(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, bool throwException)
        {
            return TryPermission(
                ixp, 
                LzeEditovat(ixp, appLogic), 
                GResources.GetResourceText(GThisAssembly.Assembly, 32150024, true),
                out operationResultError, 
                throwException);
        }

        /// <summary>
        /// Metoda vrací povolení editace uzavřených metadat dokumentu
        /// </summary>
        public static bool JePovolenaEditaceMetadatUzavrenych(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument == null || configuration == null || sessionInfo == null)
            {
                throw new GArgumentNullException(32150115, 32150001, GThisAssembly.Assembly);
            }

            // If either gin_n23_sprav or gin_n23_poso is non-zero, the whole result is true
            // regardless of ownership.
            bool predpokladNovaAdresa = (configuration.GetDatabaseParameter("gin_n23_sprav", 0) != 0 || configuration.GetDatabaseParameter("gin_n23_poso", 0) != 0);

            // ssl_ediuzamet selects the ownership rule: 2 requires the document to belong to the
            // user's function, 1 to the user's node, and the default 0 allows nothing by itself.
            // Example: ssl_ediuzamet 1, a node-owned document and both gin_n23 parameters 0 gives
            // true.
            return ((GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo) && configuration.GetDatabaseParameter("ssl_ediuzamet", 0) == 2) || (GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo) && configuration.GetDatabaseParameter("ssl_ediuzamet", 0) == 1)) || predpokladNovaAdresa;
        }

        /// <summary>
        /// Metoda vrací příznak, zda je dokument povolen k editaci, pokud je ve vlastní distribuci, je aktivní ve spi, ale není ve stavu návrh (nepochází z běžné podatelny).
        /// </summary>
        public static bool JeAktivniVeSpiANeniVNavrhu(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, IGApplicationInfo applicationInfo)
        {
            if (dokument == null || configuration == null || sessionInfo == null || applicationInfo == null)
            {
                throw new GArgumentNullException(32150116, 32150001, GThisAssembly.Assembly);
            }

            GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
            // A missing stav_pis is logged and answered with false rather than an exception.
            if (dokumentStav_pis == null)
            {
                Log.Warn(() => "GWflspidStaticService:JeAktivniVeSpiANeniVNavrhu - Cannot resolve permission. " +
                                    "(dokumentStav_pis={0})",
                    () => dokumentStav_pis);
                return false;
            }

            // Faze is upper-cased before the comparison, so matching the two phase codes does not
            // depend on its case.
            string faze = applicationInfo.Faze.ToString().ToUpper();

            // This requires the document to be ulozen, the closed-metadata rule to pass and the
            // application to be in one of the two phases.
            bool GES_umoznenaEditace = dokumentStav_pis.Value == GWflcstpEnum.Enum.ulozen &&
                                       JePovolenaEditaceMetadatUzavrenych(dokument, configuration, sessionInfo) &&
                                       (faze == "GSASUD01" || faze == "GSASPI01");

            // A missing or null StavSul counts as satisfied, as do the three listed
            // GStatusSpisovna states. Any other state makes the result false.
            bool stavSULZavreno = dokument.StavSul == null || dokument.StavSul.IsNull || dokument.StavSul.Value == (short)GStatusSpisovna.Enum.NEPRIPRAVENO
                                  || dokument.StavSul.Value == (short)GStatusSpisovna.Enum.NA_SPISOVNE || dokument.StavSul.Value == (short)GStatusSpisovna.Enum.UK_SKARTACI_KE_SMAZANI;

            // Likewise, a missing scan flag counts the same as NE.
            bool prijaty_skenovany = dokument.PrizSkn == null || dokument.PrizSkn.IsNull || dokument.PrizSkn.Value == (short)GPrizSknDokumentu.Enum.NE;

            // The same state rule is applied to ZupStavSul.
            bool stavSULZavrenoZup = dokument.ZupStavSul == null || dokument.ZupStavSul.IsNull || dokument.ZupStavSul.Value == (short)GStatusSpisovna.Enum.NEPRIPRAVENO
                                    || dokument.ZupStavSul.Value == (short)GStatusSpisovna.Enum.NA_SPISOVNE || dokument.ZupStavSul.Value == (short)GStatusSpisovna.Enum.UK_SKARTACI_KE_SMAZANI;


            // All four conditions must hold for a true result.
            return GES_umoznenaEditace && stavSULZavreno && stavSULZavrenoZup && prijaty_skenovany;
        }

        #endregion

        #region Opravneni k ELD

        /// <summary>
        /// With gin_ele_pristup equal to 1, the four rights come from the electronic-document
        /// service for the document's ixp. Otherwise they are derived locally from classification,
        /// a parameter and the access info.
        /// </summary>
        public static GOpravneniElCteniDto NactiOpravneniKElDok(IGWflspidDto wflspid, GWflvpif elDokumentService, IGConfiguration configuration, GWflPristupInfo pristup)
        {
            if (configuration.GetDatabaseParameter("gin_ele_pristup", 0) == 1)
            {
                // GString.Null and false are passed as the extra arguments, and the four out
                // values are copied into the DTO unchanged.
                elDokumentService.OpravneniPracovatSElDokumentem(wflspid.ixp, GString.Null, out GInt32 opravneniElCteni,
                                                                 out GInt32 opravneniElZapis, out GInt32 opravneniElZmena,
                                                                 out GInt32 opravneniElTypPristupu, false);


                var opr = new GOpravneniElCteniDto
                {
                    OpravneniElCteni = opravneniElCteni,
                    OpravneniElTypPristupu = opravneniElTypPristupu,
                    OpravneniElZapis = opravneniElZapis,
                    OpravneniElZmena = opravneniElZmena
                };
                return opr;
            }

            GInt32 opravneni;

            // On the local path, the reading, writing and change rights share one value. It is 1
            // when st_utaj_id is 0 and gin_rad_eleview (default 1) is 1, or when
            // VlastniDokumentElCteni allows it for the access info; otherwise it is 0.
            if ((wflspid.st_utaj_id.Value == 0 && configuration.GetDatabaseParameter("gin_rad_eleview", 1) == 1) ||
                 VlastniDokumentElCteni(pristup))

            {
                opravneni = new GInt32(1);
            }
            else
            {
                opravneni = new GInt32(0);
            }

            // The access type is fixed at 30 on this path, so OpravneniElTypPristupu below returns
            // false for such a DTO.
            GOpravneniElCteniDto opravneniCten = new GOpravneniElCteniDto
            {
                OpravneniElCteni = opravneni,
                OpravneniElZmena = opravneni,
                OpravneniElZapis = opravneni,
                OpravneniElTypPristupu = new GInt32(30)
            };

            return opravneniCten;
        }


        /// <summary>
        /// Each of these four readers throws on a null DTO and returns true only when its field
        /// equals 1. A value of 0, or any other value, gives false.
        /// </summary>
        public static bool OpravneniElCteni(GOpravneniElCteniDto opravneniElCteni)
        {
            if (opravneniElCteni == null)
                throw new GArgumentNullException(32150124, 32150001, GThisAssembly.Assembly);
            return opravneniElCteni.OpravneniElCteni.Value == 1;
        }

        public static bool OpravneniElZapis(GOpravneniElCteniDto opravneniElCteni)
        {
            if (opravneniElCteni == null)
                throw new GArgumentNullException(32150126, 32150001, GThisAssembly.Assembly);
            return opravneniElCteni.OpravneniElZapis.Value == 1;
        }

        public static bool OpravneniElZmena(GOpravneniElCteniDto opravneniElCteni)
        {
            if (opravneniElCteni == null)
                throw new GArgumentNullException(32150127, 32150001, GThisAssembly.Assembly);
            return opravneniElCteni.OpravneniElZmena.Value == 1;
        }

        public static bool OpravneniElTypPristupu(GOpravneniElCteniDto opravneniElCteni)
        {
            if (opravneniElCteni == null)
                throw new GArgumentNullException(32150128, 32150001, GThisAssembly.Assembly);
            return opravneniElCteni.OpravneniElTypPristupu.Value == 1;
        }

        #endregion
        #region Opravneni k Kartě

        /// <summary>
        /// Reading the card depends only on the KartaCteni flag of the access info.
        /// </summary>
        public static bool LzeKartuCist(GWflPristupInfo pristup)
        {
            if (pristup == null)
                throw new GArgumentNullException(32150129, 32150001, GThisAssembly.Assembly);

            return pristup.KartaCteni;
        }

        public static bool LzeEvidovatCj(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, IGApplicationInfo applicationInfo)
        {
            if (dokument == null || configuration == null || sessionInfo == null || applicationInfo == null)
                throw new GArgumentNullException(32150130, 32150001, GThisAssembly.Assembly);

            GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
            GWflctddEnum dokumentTyp_duv_del = dokument?.typ_duv_del;
            GWflcsprEnum dokumentS_prij = dokument?.s_prij;
            GWflcpcjEnum dokumentPriz_cj = dokument?.priz_cj;
            // Unlike in LzeEditovat, a field that is present but holds a null value (IsNull) is
            // also treated as missing and gives false.
            if (dokumentStav_pis == null || dokumentStav_pis.IsNull ||
                dokumentTyp_duv_del == null || dokumentTyp_duv_del.IsNull ||
                dokumentS_prij == null || dokumentS_prij.IsNull ||
                dokumentPriz_cj == null || dokumentPriz_cj.IsNull)
            {
                Log.Warn(() => "GWflspidStaticService:LzeEvidovatCj - Cannot resolve permission. " +
                                    "(dokumentStav_pis={0}," +
                                    "dokumentS_prij={1}," +
                                    "dokumentPriz_cj={2}," +
                                    "dokumentTyp_duv_del={3})",
                    () => dokumentStav_pis,
                    () => dokumentS_prij,
                    () => dokumentPriz_cj,
                    () => dokumentTyp_duv_del);
                return false;
            }

            // This requires active work to be allowed, the document to be Nesmazano, owned by the
            // user's node, neither stornovan nor zastaven, and without a reference number, with
            // ssl_cj_pridel not 40. The last term groups as ssl_rad_cj_vytv 1, or ssl_rad_cj_vytv
            // 2 with s_prij NE. For example, 2 with s_prij NE allows it, while 3 refuses.
            bool ret = GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                     && dokumentTyp_duv_del.Value == GWflctddEnum.Enum.Nesmazano
                     && GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo)

                     && dokumentStav_pis.Value != GWflcstpEnum.Enum.stornovan
                     && dokumentStav_pis.Value != GWflcstpEnum.Enum.zastaven

                     && dokumentPriz_cj.Value == GWflcpcjEnum.Enum.neni_cj
                     && configuration.GetDatabaseParameter("ssl_cj_pridel", 0) != 40
                     && configuration.GetDatabaseParameter("ssl_rad_cj_vytv", 0) != 0
                     && (configuration.GetDatabaseParameter("ssl_rad_cj_vytv", 0) == 1 ||
                       configuration.GetDatabaseParameter("ssl_rad_cj_vytv", 0) == 2
                        && dokumentS_prij.Value == GWflcsprEnum.Enum.NE);

            return ret;
        }

        public static bool LzeZalozitVyrizujiciDok(IGWflspidDto dokument, IGConfiguration configuration)
        {
            if (dokument == null || configuration == null)
                throw new GArgumentNullException(32150131, 32150001, GThisAssembly.Assembly);

            GWflcpriEnum dokumentPriz_spis = dokument?.priz_spis;
            GWflctddEnum dokumentTyp_duv_del = dokument?.typ_duv_del;
            GWflcpcjEnum dokumentPriz_cj = dokument?.priz_cj;
            GCisloJednaciDto dokumentCisloJednaci = dokument?.CisloJednaci;
            // Missing or IsNull fields, or a missing CisloJednaci object, end the check with a
            // warning and false.
            if (dokumentPriz_spis == null || dokumentPriz_spis.IsNull ||
                dokumentTyp_duv_del == null || dokumentTyp_duv_del.IsNull ||
                dokumentPriz_cj == null || dokumentPriz_cj.IsNull ||
                dokumentCisloJednaci == null)
            {
                Log.Warn(() => "GWflspidStaticService:LzeZalozitVyrizujiciDok - Cannot resolve permission. " +
                                    "(dokumentPriz_spis={0}," +
                                    "dokumentTyp_duv_del={1}," +
                                    "dokumentPriz_cj={2}," +
                                    "dokumentCisloJednaci={3})",
                    () => dokumentPriz_spis,
                    () => dokumentTyp_duv_del,
                    () => dokumentPriz_cj,
                    () => dokumentCisloJednaci);
                return false;
            }

            int sslLegMozparu = configuration.GetDatabaseParameter("ssl_leg_mozparu", 0);
            int sslCjtvyrinsp = configuration.GetDatabaseParameter("ssl_cj_tvyrinsp", 0);

            bool lzeInspDokUmoznitVyr = true;
            // With ssl_cj_tvyrinsp 1, only documents whose priz_spis is pisemnost_ve_spisu may get
            // a resolving document.
            if (sslCjtvyrinsp == 1 && dokumentPriz_spis.Value != GWflcpriEnum.Enum.pisemnost_ve_spisu)
            {
                lzeInspDokUmoznitVyr = false;
            }
            // This also needs ssl_leg_mozparu equal to 1, a priz_cj other than neni_cj, and an
            // ixp_vyriz object that exists but whose value is null or empty.
            var ret = GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                      && dokumentTyp_duv_del.Value == GWflctddEnum.Enum.Nesmazano

                      && sslLegMozparu == 1
                      && dokumentPriz_cj.Value != GWflcpcjEnum.Enum.neni_cj
                      && dokumentCisloJednaci.ixp_vyriz != null && dokumentCisloJednaci.ixp_vyriz.IsNullOrEmpty

                      && lzeInspDokUmoznitVyr;

            return ret;
        }


        public static bool LzeZrusitPrideleni(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument == null || configuration == null || sessionInfo == null)
                throw new GArgumentNullException(32150133, 32150001, GThisAssembly.Assembly);

            GWflcstaEnum dokumentStav_dist = dokument?.stav_dist;
            // Without a known distribution state, the method returns false.
            if (dokumentStav_dist == null || dokumentStav_dist.IsNull)
            {
                Log.Warn(() => "GWflspidStaticService:LzeZrusitPrideleni - Cannot resolve permission. " +
                                    "(dokumentStav_dist={0})",
                    () => dokumentStav_dist);
                return false;
            }

            bool lzeZrusitPrideleni = false;
            // The ssl_pridel_zru parameter counts only for a document in distribution whose
            // redistribution target ixs_su_do matches the session's IxsSu, and then it must be 1.
            if (dokumentStav_dist.Value != GWflcstaEnum.Enum.neni_v_distribuci && dokument.Redistribuce.ixs_su_do.Value == sessionInfo.IxsSu.Value)
            {
                lzeZrusitPrideleni = configuration.GetDatabaseParameter("ssl_pridel_zru", 0) == 1;
            }


            // There are two independent routes. One is the parameter route above combined with the
            // active-work parameter. The other is a node-owned document that both JeVDistribuci
            // and LzePridelit accept; this route does not consult the active-work parameter here.
            return (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) && lzeZrusitPrideleni)
                   || (GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo) && JeVDistribuci(dokument) && LzePridelit(dokument, configuration, sessionInfo));
        }
        #endregion
    }
}
