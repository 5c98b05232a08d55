/*
 * Decides whether various actions are allowed on one workflow document. Overloads that take a
 * document DTO return a Boolean built from its fields, configuration parameters and, where passed,
 * session or access data. Overloads that take an ixp return a GPermission read through
 * GWflspidService. The DTO methods share one shape: throw on missing required arguments, copy the
 * needed fields into locals, log a warning and return false if any is null, then evaluate a
 * short-circuit chain of tests. The TryPermission wrappers pass the ixp lookup result into a
 * shared TryPermission helper, and some checks call others, such as
 * JeAktivniMuzeBytUlozenNeboArchivovan inside LzeZmenitDatumVytvoreni.
 */
namespace Telvovio.Wfl.Server
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Ginis.DbModel;
    using Telvovio.Wfl.Interface;
    using System;

    public static partial class GWflspidStaticService
    {
        /// <summary>
        /// Returns true only when active work is allowed by configuration, status_pis is
        /// DoPodatelny, s_odes is exactly 1 and stav_pis is neither NeukladanyKopplus nor
        /// OperativneUlozena. For example, s_odes of 0 or 2 gives false even when every other
        /// condition holds.
        /// </summary>
        public static Boolean LzeZnovupodat(IGWflspidDto dokument, IGConfiguration configuration)
        {
            if (dokument == null || configuration == null) throw new GArgumentNullException(32150176, 32150001, GThisAssembly.Assembly);

            // Copying the fields into locals makes the null test, the warning and the final
            // expression use the same values. A field counts as missing both when the reference is
            // null and when the wrapper's IsNull is set.
            GWflcumpEnum dokumentStatus_pis = dokument?.status_pis;
            GInt16 dokumentS_odes = dokument?.s_odes;
            GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
            if (dokumentStatus_pis == null || dokumentStatus_pis.IsNull || dokumentS_odes == null || dokumentS_odes.IsNull || dokumentStav_pis == null || dokumentStav_pis.IsNull)
            {
                // Incomplete data yields false with a warning rather than an exception. The values
                // are handed to the logger as lambdas rather than as evaluated arguments.
                Log.Warn(() => "GWflspidStaticService:LzeZnovupodat - Cannot resolve permission. (dokumentStatus_pis={0},dokumentS_odes={1},dokumentStav_pis={2})", () => dokumentStatus_pis, () => dokumentS_odes, () => dokumentStav_pis);
                return false;
            }

            // Because && stops at the first false operand, the configuration test runs first and
            // the field comparisons are skipped once it fails.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                   && dokumentStatus_pis.Value == GWflcumpEnum.Enum.DoPodatelny
                   && dokumentS_odes.Value == 1
                   && dokumentStav_pis.Value != GWflcstpEnum.Enum.NeukladanyKopplus
                   && dokumentStav_pis.Value != GWflcstpEnum.Enum.OperativneUlozena;
        }

        /// <summary>
        /// Reads the document by ixp with the WFLSIXP, WFLSPID and PERMISSIONS_ACTIONS fragments
        /// and returns the LzeZnovupodat value carried in the response's Permissions.
        /// </summary>
        public static GPermission LzeZnovupodat(GString ixp, GAppLogic appLogic)
        {
            // A blank or whitespace-only ixp is treated like null and throws rather than returning
            // Deny.
            if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null) throw new GArgumentNullException(32150384, 32150001, GThisAssembly.Assembly);

            GWflspidService server = appLogic.CreateServer<GWflspidService>();

            // Each ?. step lets a null response, Data or Permissions object collapse to a null
            // permission instead of throwing.
            GPermission? permission = server.Read(
                new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
                {
                    Fragments = new[] { "WFLSIXP", "WFLSPID", "PERMISSIONS_ACTIONS" }
                })?.Data?.Permissions?.LzeZnovupodat;

            // A null at any step of the chain becomes Deny.
            return permission ?? GPermission.Deny;
        }

        /// <summary>
        /// The permission is looked up before TryPermission runs; the out error and the
        /// throwException flag are passed through unchanged, together with a resource text.
        /// </summary>
        public static Boolean TryPermissionLzeZnovupodat(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, Boolean throwException)
        {
            return TryPermission(ixp,
                                 LzeZnovupodat(ixp, appLogic),
                                 GResources.GetResourceText(GThisAssembly.Assembly, 32150030),
                                 out operationResultError,
                                 throwException);
        }

        /// <summary>
        /// Requires both ixs_su_akt and ixs_fun_akt even though only one of them is compared. The
        /// database parameter ssl_uzooznacfun picks which, defaulting to 0 when unset. At 0, the
        /// method grants when ixs_su_akt equals the session's IxsSu. At 1 or any other nonzero
        /// value, it grants when ixs_fun_akt equals the session's IxsFun.
        /// </summary>
        public static Boolean LzeZmenitUzo(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument == null || configuration == null || sessionInfo == null) throw new GArgumentNullException(32150177, 32150001, GThisAssembly.Assembly);

            GString dokumentIxs_su_akt = dokument?.ixs_su_akt;
            GString dokumentIxs_fun_akt = dokument?.ixs_fun_akt;
            if (dokumentIxs_su_akt == null || dokumentIxs_su_akt.IsNull || dokumentIxs_fun_akt == null || dokumentIxs_fun_akt.IsNull)
            {
                Log.Warn(() => "GWflspidStaticService:LzeZmenitUzo - Cannot resolve permission. (dokumentIxs_su_akt={0},dokumentIxs_fun_akt={1})", () => dokumentIxs_su_akt, () => dokumentIxs_fun_akt);
                return false;
            }

            // This test runs after the null test, so missing fields are logged even when active
            // work is switched off.
            if (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) == false) return false;

            Boolean result = false;

            if (configuration.GetDatabaseParameter("ssl_uzooznacfun", 0) == 0)
            {
                if (dokumentIxs_su_akt.Equals(sessionInfo.IxsSu)) result = true;
            }
            else
            {
                if (dokumentIxs_fun_akt.Equals(sessionInfo.IxsFun)) result = true;
            }

            return result;
        }

        /// <summary>
        /// Combines nine conditions. Among them, typ_spis PRISL always denies, and gin_spi_zmedatp
        /// must be 1, so its default of 0 denies. LzeKartuCist must accept the access info, and
        /// ixs_su_akt must match the session's IxsSu.
        /// </summary>
        public static Boolean LzeZmenitDatumVytvoreni(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup, IGSessionInfo sessionInfo)
        {
            if (dokument == null || configuration == null || pristup == null || sessionInfo == null) throw new GArgumentNullException(32150178, 32150001, GThisAssembly.Assembly);

            GWflctysEnum dokumentTyp_spis = dokument?.typ_spis;
            GString dokumentIxs_su_akt = dokument?.ixs_su_akt;
            GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
            GWflcumpEnum dokumentStatus_pis = dokument?.status_pis;
            // The session's IxsSu is also required here, so a session without it produces a
            // warning and false.
            GString sessionInfoIxsSu = sessionInfo?.IxsSu;
            if (dokumentTyp_spis == null || dokumentTyp_spis.IsNull || dokumentIxs_su_akt == null || dokumentIxs_su_akt.IsNull || dokumentStav_pis == null || dokumentStav_pis.IsNull || dokumentStatus_pis == null || dokumentStatus_pis.IsNull || sessionInfoIxsSu == null || sessionInfoIxsSu.IsNull)
            {
                Log.Warn(() => "GWflspidStaticService:LzeZmenitDatumVytvoreni - Cannot resolve permission. (dokumentTyp_spis={0},dokumentIxs_su_akt={1},dokumentStav_pis={2},dokumentStatus_pis={3},sessionInfoIxsSu={4})", () => dokumentTyp_spis, () => dokumentIxs_su_akt, () => dokumentStav_pis, () => dokumentStatus_pis, () => sessionInfoIxsSu);
                return false;
            }

            // s_odes is not checked locally. If it is null, the warning comes from
            // JeAktivniMuzeBytUlozenNeboArchivovan, which then makes this chain false. That call
            // also requires s_odes to be 0 and the document not deleted.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                   && dokumentTyp_spis.Value != GWflctysEnum.Enum.PRISL
                   && JeAktivniMuzeBytUlozenNeboArchivovan(dokument)
                   && configuration.GetDatabaseParameter("gin_spi_zmedatp", 0) == 1
                   && LzeKartuCist(pristup)
                   && dokumentIxs_su_akt.Value == sessionInfo.IxsSu
                   && dokumentStatus_pis.Value == GWflcumpEnum.Enum.DoPodatelny
                   && dokumentStav_pis.Value != GWflcstpEnum.Enum.NeukladanyKopplus
                   && dokumentStav_pis.Value != GWflcstpEnum.Enum.OperativneUlozena;
        }

        /// <summary>
        /// Requires a non-deleted document with s_odes 0, status_pis DoPodatelny, and stav_pis
        /// outside NeukladanyKopplus, OperativneUlozena and ArchivacniForma. It takes no
        /// configuration, so it does not consult the active-work parameter itself.
        /// </summary>
        public static Boolean JeAktivniMuzeBytUlozenNeboArchivovan(IGWflspidDto dokument)
        {
            if (dokument == null) throw new GArgumentNullException(32150201, 32150001, GThisAssembly.Assembly);

            GInt16 dokumentS_odes = dokument?.s_odes;
            GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
            GWflcumpEnum dokumentStatus_pis = dokument?.status_pis;
            if (dokumentS_odes == null || dokumentS_odes.IsNull || dokumentStav_pis == null || dokumentStav_pis.IsNull || dokumentStatus_pis == null || dokumentStatus_pis.IsNull)
            {
                Log.Warn(() => "GWflspidStaticService:JeAktivniMuzeBytUlozenNeboArchivovan - Cannot resolve permission. (dokumentS_odes={0},dokumentStav_pis={1},dokumentStatus_pis={2})", () => dokumentS_odes, () => dokumentStav_pis, () => dokumentStatus_pis);
                return false;
            }

            // JeSmazany is evaluated first, so a deleted document is rejected before any field
            // value is compared.
            return !dokument.JeSmazany()
                   && dokumentS_odes.Value == 0
                   && dokumentStav_pis.Value != GWflcstpEnum.Enum.NeukladanyKopplus
                   && dokumentStav_pis.Value != GWflcstpEnum.Enum.OperativneUlozena
                   && dokumentStav_pis.Value != GWflcstpEnum.Enum.ArchivacniForma
                   && dokumentStatus_pis.Value == GWflcumpEnum.Enum.DoPodatelny;
        }

        /// <summary>
        /// Needs active work allowed, a non-deleted document, JeAktivniAMuzeBytOdlity true and a
        /// priz_spis other than Odevzdany, then one of three stav_pis cases.
        /// </summary>
        public static Boolean LzeVlozitDoBaliku(IGWflspidDto dokument, IGConfiguration configuration, GWflPristupInfo pristup)
        {
            if (dokument == null || pristup == null || configuration == null) throw new GArgumentNullException(32150179, 32150001, GThisAssembly.Assembly);

            GInt16 dokumentS_odes = dokument?.s_odes;
            GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
            GWflcumpEnum dokumentStatus_pis = dokument?.status_pis;
            GWflcpriEnum dokumentPriz_spis = dokument?.priz_spis;
            if (dokumentS_odes == null || dokumentS_odes.IsNull || dokumentStav_pis == null || dokumentStav_pis.IsNull || dokumentStatus_pis == null || dokumentStatus_pis.IsNull || dokumentPriz_spis == null || dokumentPriz_spis.IsNull)
            {
                Log.Warn(() => "GWflspidStaticService:LzeVlozitDoBaliku - Cannot resolve permission. (dokumentS_odes={0},dokumentStav_pis={1},dokumentStatus_pis={2},dokumentPriz_spis={3})", () => dokumentS_odes, () => dokumentStav_pis, () => dokumentStatus_pis, () => dokumentPriz_spis);
                return false;
            }

            // Because && binds tighter than ||, gin_spi_uzav = 1 is required only in the
            // SojezdovyBod case, while Spravni and archivovano pass without it. For example,
            // SojezdovyBod with gin_spi_uzav unset (default 0) is denied, while Spravni is
            // allowed.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                   && !dokument.JeSmazany()
                   && JeAktivniAMuzeBytOdlity(dokument)
                   && dokumentPriz_spis.Value != GWflcpriEnum.Enum.Odevzdany
                   && (dokumentStav_pis.Value == GWflcstpEnum.Enum.SojezdovyBod && configuration.GetDatabaseParameter("gin_spi_uzav", 0) == 1
                       || dokumentStav_pis.Value == GWflcstpEnum.Enum.Spravni
                       || dokumentStav_pis.Value == GWflcstpEnum.Enum.archivovano);
        }

        public static Boolean LzeVyjmoutZBaliku(IGWflspidDto dokument, IGConfiguration configuration, Boolean isGDUInstalace)
        {
            // A document with no PrizVBaliku is logged and denied by the null check below, as is a
            // present value that is null inside.
            if (dokument == null || configuration == null) throw new GArgumentNullException(32150180, 32150001, GThisAssembly.Assembly);

            GInt32 dokumentPrizVBaliku = dokument?.PrizVBaliku;
            if (dokumentPrizVBaliku == null || dokumentPrizVBaliku.IsNull)
            {
                Log.Warn(() => "GWflspidStaticService:LzeVyjmoutZBaliku - Cannot resolve permission. (dokumentPrizVBaliku={0})", () => dokumentPrizVBaliku);
                return false;
            }

            // Any positive PrizVBaliku passes, while 0 or a negative value denies. A GDU
            // installation denies whatever the document state.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                   && !dokument.JeSmazany()
                   && dokumentPrizVBaliku.Value > 0
                   && isGDUInstalace == false;
        }

        public static Boolean LzeTrasy(IGWflspidDto dokument, IGConfiguration configuration)
        {
            if (dokument == null || configuration == null) throw new GArgumentNullException(32150181, 32150001, GThisAssembly.Assembly);

            // wfl_trasy defaults to 1 when unset, so routes pass by default. Values 1 and 2 pass,
            // while 0 or any other value denies.
            Int32 trasy = configuration.GetDatabaseParameter("wfl_trasy", 1);

            // Uses JeShodnyExterniSystemAJePovolenaAktivniPrace, which also takes the document, in
            // place of the parameter-only check used by most methods here.
            return GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration)
                   && JeAktivni(dokument, configuration)
                   && (trasy == 1 || trasy == 2);
        }

        public static Boolean LzeOperativneUlozit(IGWflspidDto dokument, IGConfiguration configuration)
        {
            if (dokument == null || configuration == null) throw new GArgumentNullException(32150182, 32150001, GThisAssembly.Assembly);

            GWflcfyzEnum dokumentS_fyz = dokument?.s_fyz;
            GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
            if (dokumentS_fyz == null || dokumentS_fyz.IsNull || dokumentStav_pis == null || dokumentStav_pis.IsNull)
            {
                Log.Warn(() => "GWflspidStaticService:LzeOperativneUlozit - Cannot resolve permission. (dokumentS_fyz={0},dokumentStav_pis={1})", () => dokumentS_fyz, () => dokumentStav_pis);
                return false;
            }

            // The <= comparison relies on the enum's underlying numeric order, so every state
            // ordered at or before SojezdovyBod qualifies. s_fyz must be above zero and
            // gin_rp_oper_umi must be 1.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                   && dokumentStav_pis.Value <= GWflcstpEnum.Enum.SojezdovyBod
                   && dokumentS_fyz.Value > 0
                   && configuration.GetDatabaseParameter("gin_rp_oper_umi", 0) == 1;
        }

        public static Boolean LzeVytvoritNovouKopii(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument == null || configuration == null) throw new GArgumentNullException(32150183, 32150001, GThisAssembly.Assembly);

            GWflcstaEnum dokumentStav_dist = dokument?.stav_dist;
            GWflcstpEnum dokumentStav_pis = dokument?.stav_pis;
            GInt16 dokumentS_schval = dokument?.s_schval;
            // The test reads the DTO fields directly; the locals above hold the same values and
            // feed only the warning.
            if (dokument.stav_dist == null || dokument.stav_dist.IsNull || dokument.stav_pis == null || dokument.stav_pis.IsNull || dokument.s_schval == null || dokument.s_schval.IsNull)
            {
                Log.Warn(() => "GWflspidStaticService:LzeVytvoritNovouKopii - Cannot resolve permission. (dokumentStav_dist={0},dokumentStav_pis={1},dokumentS_schval={2})", () => dokumentStav_dist, () => dokumentStav_pis, () => dokumentS_schval);
                return false;
            }

            // ssl_rad_kopnesc defaults to 1, which allows a copy regardless of s_schval. A value
            // of 0 requires s_schval to be nonzero, and any other value, such as 2, denies.
            Int32 ssl_rad_kopnesc = configuration.GetDatabaseParameter("ssl_rad_kopnesc", 1);

            // The first operand groups as external-system check OR (configuration check AND
            // VlastniDokumentFunkce), because && binds tighter than ||. Separately, stav_dist must
            // be Neprijatelne unless ssl_rad_kopredi is 1.
            if ((GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration)
                 || GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) && GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo))
                && JeAktivni(dokument, configuration)
                && (ssl_rad_kopnesc == 1 || ssl_rad_kopnesc == 0 && dokument.s_schval.Value != 0)
                && (dokument.stav_dist.Value == GWflcstaEnum.Enum.Neprijatelne || configuration.GetDatabaseParameter("ssl_rad_kopredi", 0) == 1)
                && dokument.stav_pis.Value != GWflcstpEnum.Enum.OperativneUlozena)
                return true;
            return false;
        }

        /// <summary>
        /// Same lookup as the ixp overload of LzeZnovupodat but picks LzeVytvoritNovouKopii; each
        /// call performs its own read.
        /// </summary>
        public static GPermission LzeVytvoritNovouKopii(GString ixp, GAppLogic appLogic)
        {
            if (ixp == null || ixp.IsNullOrWhiteSpace || appLogic == null) throw new GArgumentNullException(32150385, 32150001, GThisAssembly.Assembly);

            GWflspidService server = appLogic.CreateServer<GWflspidService>();

            GPermission? permission = server.Read(
                new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(ixp))
                {
                    Fragments = new[] { "WFLSIXP", "WFLSPID", "PERMISSIONS_ACTIONS" }
                })?.Data?.Permissions?.LzeVytvoritNovouKopii;

            return permission ?? GPermission.Deny;
        }

        /// <summary>
        /// Same as the LzeZnovupodat wrapper, with its own resource text and the copy permission.
        /// </summary>
        public static Boolean TryPermissionLzeVytvoritNovouKopii(GString ixp, GAppLogic appLogic, out GGroupResultItem operationResultError, Boolean throwException)
        {
            return TryPermission(ixp,
                                 LzeVytvoritNovouKopii(ixp, appLogic),
                                 GResources.GetResourceText(GThisAssembly.Assembly, 32150029),
                                 out operationResultError,
                                 throwException);
        }

        public static Boolean LzeVytvoritDuplikat(IGWflspidDto dokument, IGConfiguration configuration)
        {
            // Only configuration is checked here. A null dokument or Sslstyp makes the ?. chain
            // yield null, so that case is logged and denied rather than thrown.
            if (configuration == null) throw new GArgumentNullException(32150184, 32150001, GThisAssembly.Assembly);

            GInt16 dokumentSslstypPriz_dupli = dokument?.Sslstyp?.priz_dupli;
            GWflcpriEnum dokumentPriz_spis = dokument?.priz_spis;
            if (dokumentSslstypPriz_dupli == null || dokumentSslstypPriz_dupli.IsNull || dokumentPriz_spis == null || dokumentPriz_spis.IsNull)
            {
                Log.Warn(() => "GWflspidStaticService:LzeVytvoritDuplikat - Cannot resolve permission. (dokumentSslstypPriz_dupli={0},dokumentPriz_spis={1})", () => dokumentSslstypPriz_dupli, () => dokumentPriz_spis);
                return false;
            }

            // priz_dupli comes from the document's Sslstyp. A value of 1 allows a duplicate for
            // any priz_spis, and 2 only when priz_spis is Odevzdany. A value of 0 or anything else
            // denies, and gin_ssl_pdupl must also be 1.
            Int32 ssl_priz_dupli = dokumentSslstypPriz_dupli.Value;

            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                   && JeAktivni(dokument, configuration)
                   && configuration.GetDatabaseParameter("gin_ssl_pdupl", 0) == 1
                   && (ssl_priz_dupli == 1 || ssl_priz_dupli == 2 && dokumentPriz_spis.Value == GWflcpriEnum.Enum.Odevzdany);
        }

        public static Boolean LzeOznacitJakoPreevidovaniZNahradniEvidence(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GServerContext serverContext)
        {
            if (configuration == null) throw new GArgumentNullException(26230148, 32150001, GThisAssembly.Assembly);

            // gin_n23_vedd counts as enabled for any nonzero value. The TestMinDbVersion call is
            // last, so the database version is tested only after every other condition holds.
            return GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration)
                   && Telvovio.Wfl.Interface.GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo)
                   && configuration.GetDatabaseParameter("gin_n23_vedd", 0) != 0
                   && serverContext.TestMinDbVersion(524, 3, 76);
        }
    }
}
