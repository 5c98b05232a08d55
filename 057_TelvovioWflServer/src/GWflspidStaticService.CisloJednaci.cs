/*
 * Answers yes/no permission questions about a document's reference number: whether it can be
 * re-registered, whether a resolving document can be set, assigned or removed, and whether the
 * number can be resolved or un-resolved. It also reads two configuration-only switches. Each
 * document check throws GArgumentNullException on a null argument, logs a warning and returns
 * false when an enum field it needs is null or null-valued, and otherwise returns a short-circuit
 * && chain. Every chain starts with GISLUtilsWfl.JePovolenaAktivniPraceParametrem, so turning
 * active work off denies everything before ownership or database parameters are read. The methods
 * keep no shared state and read the DTO and configuration on each call.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Types; // namespace declared by no part
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.Support.Database; // namespace declared by no part
//using Telvovio.Ginis.Support.Database.Models; // namespace declared by no part
//using Telvovio.Ginis.Support.Database.QueryLogic; // namespace declared by no part
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public static partial class GWflspidStaticService
    {
        #region LzePreevidovatCj

        /// <summary>Zkontroluje jestli, lze přeevidovat číslo jednací</summary>
        /// <param name="dokument">Dokument</param>
        /// <param name="configuration">Nastavení aplikace</param>
        /// <param name="sessionInfo">Session info</param>
        /// <returns>True, pokud lze, jinak false</returns>
        public static bool LzePreevidovatCj(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            // A null argument is a caller error, so it throws instead of returning false.
            if (dokument == null || configuration == null || sessionInfo == null)
            {
                throw new GArgumentNullException(32150135);
            }
            // The chain below reads priz_cj.Value and stav_pis.Value. A missing or null-valued
            // field therefore becomes a logged denial instead of failing inside the chain.
            if (dokument.priz_cj == null || dokument.priz_cj.IsNull || dokument.stav_pis == null || dokument.stav_pis.IsNull)
            {
                Log.Warn(() => $"GWflspidStaticService:LzePreevidovatCj - Cannot resolve permission. (dokumentPriz_cj={dokument?.priz_cj},dokumentStav_pis={dokument?.stav_pis})");
                return false;
            }

            // Re-registration needs all of these: active work enabled, the document owned by the
            // current node, a state other than Odeslaná or vyrizen, and priz_cj equal to
            // JePriraditVyriz. It also needs g_vice_den_cj to be exactly 1. That parameter
            // defaults to 0, so the action is off unless configured.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                && GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo)
                && dokument.stav_pis.Value != GWflcstpEnum.Enum.Odeslaná
                && dokument.stav_pis.Value != GWflcstpEnum.Enum.vyrizen
                && dokument.priz_cj.Value == GWflcpcjEnum.Enum.JePriraditVyriz
                && configuration.GetParameter(GCNFParameter.g_vice_den_cj, 0) == 1;
        }

        #endregion

        #region LzeNastavitVyrizujiciDokumentCj

        /// <summary>Zkontroluje jestli, lze nastavit vyřizující dokument</summary>
        /// <param name="dokument">Dokument</param>
        /// <param name="configuration">Nastavení aplikace</param>
        /// <param name="sessionInfo">Session info</param>
        /// <returns>True, pokud lze, jinak false</returns>
        public static bool LzeNastavitVyrizujiciDokumentCj(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument == null || configuration == null || sessionInfo == null)
            {
                throw new GArgumentNullException(32150136);
            }
            // Only priz_cj is guarded here because this chain never reads stav_pis.
            if (dokument.priz_cj == null || dokument.priz_cj.IsNull)
            {
                Log.Warn(() => $"GWflspidStaticService:LzeNastavitVyrizujiciDokumentCj - Cannot resolve permission. (dokumentPriz_cj={dokument?.priz_cj})");
                return false;
            }

            // Activity comes from JeAktivni, not from the sent/resolved state tests used by the
            // sibling checks. The null test on ixp_vyriz guards the IsNullOrEmpty read, and
            // IsNullOrEmpty must be true, meaning no resolving document is linked yet.
            // ssl_leg_mozparu defaults to 1, so the action is allowed when the parameter is
            // absent.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                && GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo)
                && JeAktivni(dokument, configuration)
                && dokument.priz_cj.Value != GWflcpcjEnum.Enum.Nepoužívají
                && dokument.CisloJednaci.ixp_vyriz != null
                && dokument.CisloJednaci.ixp_vyriz.IsNullOrEmpty
                && configuration.GetDatabaseParameter("ssl_leg_mozparu", 1) == 1;
        }

        #endregion

        #region LzeNastavitJakoVyrizujiciDokumentCj

        /// <summary>Zkontroluje jestli, lze nastavit jako vyřizující dokument</summary>
        /// <param name="dokument">Dokument</param>
        /// <param name="configuration">Nastavení aplikace</param>
        /// <returns>True, pokud lze, jinak false</returns>
        public static bool LzeNastavitJakoVyrizujiciDokumentCj(IGWflspidDto dokument, IGConfiguration configuration)
        {
            // No session is taken because this check does not test ownership.
            if (dokument == null || configuration == null)
            {
                throw new GArgumentNullException(32150137);
            }
            if (dokument.priz_cj == null || dokument.priz_cj.IsNull)
            {
                Log.Warn(() => $"GWflspidStaticService:LzeNastavitJakoVyrizujiciDokumentCj - Cannot resolve permission. (dokumentPriz_cj={dokument?.priz_cj})");
                return false;
            }

            // This is the opposite of LzeNastavitVyrizujiciDokumentCj: only a document whose
            // priz_cj is Nepoužívají qualifies. ssl_rad_cj_vytv defaults to 0, so any nonzero
            // value enables it.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                && dokument.priz_cj.Value == GWflcpcjEnum.Enum.Nepoužívají
                && configuration.GetDatabaseParameter("ssl_rad_cj_vytv", 0) != 0;
        }

        #endregion

        #region LzeVlastnostiPredplnit

        /// <summary>Zjistí, zda je povoleno předplnit vlastnosti</summary>
        /// <param name="configuration">Nastavení aplikace</param>
        /// <returns>True, pokud lze, jinak false</returns>
        public static bool LzeVlastnostiPredplnit(IGConfiguration configuration)
        {
            if (configuration == null)
            {
                throw new GArgumentNullException(32150138);
            }

            // ToLower makes the match case-insensitive, so "ANO" also enables it. The default "ne"
            // keeps the feature off when the parameter is missing.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                && configuration.GetDatabaseParameter("gin_rad_vla", "ne").ToLower() == "ano";
        }

        #endregion

        #region LzeOdeslatNedokladovane

        /// <summary>Zjistí, zda je povolen nedokladované odesílání</summary>
        /// <param name="configuration">Nastavení aplikace</param>
        /// <returns>True, pokud lze, jinak false</returns>
        public static bool LzeOdeslatNedokladovane(IGConfiguration configuration)
        {
            if (configuration == null)
            {
                throw new GArgumentNullException(32150139);
            }

            // Only the text "ano", in any letter case, enables the action. Any other value denies
            // it.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                && configuration.GetDatabaseParameter("ssl_mail_odes").ToLower().Equals("ano");
        }

        #endregion

        #region LzePriraditJakoVyrizujiciDokumentCj

        /// <summary>Zkontroluje jestli, lze přiřadit jako vyřizující dokument</summary>
        /// <param name="dokument">Dokument</param>
        /// <param name="configuration">Nastavení aplikace</param>
        /// <param name="sessionInfo">Session info</param>
        /// <returns>True, pokud lze, jinak false</returns>
        public static bool LzePriraditJakoVyrizujiciDokumentCj(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument == null || configuration == null || sessionInfo == null)
            {
                throw new GArgumentNullException(32150140);
            }
            // Both fields are guarded because the chain compares stav_pis and priz_cj by Value.
            if (dokument.priz_cj == null || dokument.priz_cj.IsNull || dokument.stav_pis == null || dokument.stav_pis.IsNull)
            {
                Log.Warn(() => $"GWflspidStaticService:LzePriraditJakoVyrizujiciDokumentCj - Cannot resolve permission. (dokumentPriz_cj={dokument?.priz_cj},dokumentStav_pis={dokument?.stav_pis})");
                return false;
            }

            // The gates match LzePreevidovatCj with two differences: priz_cj must be Nepoužívají,
            // and ssl_leg_mozparu (default 1) replaces g_vice_den_cj.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                && GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo)
                && dokument.stav_pis.Value != GWflcstpEnum.Enum.Odeslaná
                && dokument.stav_pis.Value != GWflcstpEnum.Enum.vyrizen
                && dokument.priz_cj.Value == GWflcpcjEnum.Enum.Nepoužívají
                && configuration.GetDatabaseParameter("ssl_leg_mozparu", 1) == 1;
        }

        #endregion

        #region LzeOdebratVyrizujiciDokumentCj

        /// <summary>Zkontroluje jestli, lze vyndat vyřizující dokument</summary>
        /// <param name="dokument">Dokument</param>
        /// <param name="configuration">Nastavení aplikace</param>
        /// <param name="sessionInfo">Session info</param>
        /// <returns>True, pokud lze, jinak false</returns>
        public static bool LzeOdebratVyrizujiciDokumentCj(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument == null || configuration == null || sessionInfo == null)
            {
                throw new GArgumentNullException(32150150);
            }
            if (dokument.priz_cj == null || dokument.priz_cj.IsNull || dokument.stav_pis == null || dokument.stav_pis.IsNull)
            {
                Log.Warn(() => $"GWflspidStaticService:LzeOdebratVyrizujiciDokumentCj - Cannot resolve permission. (dokumentPriz_cj={dokument?.priz_cj},dokumentStav_pis={dokument?.stav_pis})");
                return false;
            }

            // This mirrors LzeNastavitVyrizujiciDokumentCj. ixp_vyriz must be non-null and
            // non-empty, so removal is offered only when a resolving document is linked. Sent or
            // resolved documents are excluded.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                && GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo)
                && dokument.stav_pis.Value != GWflcstpEnum.Enum.Odeslaná
                && dokument.stav_pis.Value != GWflcstpEnum.Enum.vyrizen
                && dokument.priz_cj.Value != GWflcpcjEnum.Enum.Nepoužívají
                && dokument.CisloJednaci.ixp_vyriz != null
                && !dokument.CisloJednaci.ixp_vyriz.IsNullOrEmpty
                && configuration.GetDatabaseParameter("ssl_leg_mozparu", 1) == 1;
        }

        #endregion

        #region LzeVyriditCj

        /// <summary>Zkontroluje jestli, lze vyřídit číslo jednací</summary>
        /// <param name="dokument">Dokument</param>
        /// <param name="configuration">Nastavení aplikace</param>
        /// <param name="sessionInfo">Session info</param>
        /// <param name="pristup">Informace o přístupu</param>
        /// <returns>True, pokud lze, jinak false</returns>
        public static bool LzeVyriditCj(
            IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo, GWflPristupInfo pristup)
        {
            // pristup is also required because its KartaOpravneni can grant the right without
            // ownership.
            if (dokument == null || configuration == null || sessionInfo == null || pristup == null)
            {
                throw new GArgumentNullException(32150141);
            }
            // priz_spis is guarded as well because the analogue-file rule below reads its Value.
            if (dokument.priz_spis == null || dokument.priz_spis.IsNull || dokument.stav_pis == null || dokument.stav_pis.IsNull || dokument.priz_cj == null || dokument.priz_cj.IsNull)
            {
                Log.Warn(() => $"GWflspidStaticService:LzeVyriditCj - Cannot resolve permission. (dokumentPriz_spis={dokument?.priz_spis},dokumentPriz_cj={dokument?.priz_cj},dokumentStav_pis={dokument?.stav_pis})");
                return false;
            }
            // This is read before the chain, so it is fetched even when an earlier condition
            // fails. The default of 1 allows resolving analogue files when the parameter is
            // absent.
            int sslVyrMistoSpisu = configuration.GetDatabaseParameter("ssl_rad_vyrmisp", 1);

            // Ownership can be replaced by a KartaOpravneni level of at least OpravneniStupen70.
            // The priz_spis clause reduces to this: a non-analogue file always passes, and an
            // analogue file passes only when ssl_rad_vyrmisp is 1. For example, an analogue file
            // with the parameter set to 0 yields false. stav_cj must finally be Prazdne, so a
            // number that is already resolved or dispatched cannot be resolved again.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                && GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration)
                && (GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo) || pristup.KartaOpravneni >= GConstants.OpravneniStupen70)
                && dokument.stav_pis.Value != GWflcstpEnum.Enum.Odeslaná
                && dokument.stav_pis.Value != GWflcstpEnum.Enum.vyrizen
                && dokument.priz_cj.Value != GWflcpcjEnum.Enum.Nepoužívají
                && (dokument.priz_spis.Value != GWflcpriEnum.Enum.Analogový || (dokument.priz_spis.Value == GWflcpriEnum.Enum.Analogový && sslVyrMistoSpisu == 1))
                && dokument.CisloJednaci.stav_cj != null
                && dokument.CisloJednaci.stav_cj.Value == CisloJednaciStavEnum.Prazdne;
        }

        #endregion

        #region LzeOdvyriditCj

        /// <summary>Zkontroluje jestli, lze odvyřídít číslo jednací</summary>
        /// <param name="dokument">Dokument</param>
        /// <param name="configuration">Nastavení aplikace</param>
        /// <param name="sessionInfo">Session info</param>
        /// <returns>True, pokud lze, jinak false</returns>
        public static bool LzeOdvyriditCj(IGWflspidDto dokument, IGConfiguration configuration, IGSessionInfo sessionInfo)
        {
            if (dokument == null || configuration == null || sessionInfo == null)
            {
                throw new GArgumentNullException(32150142);
            }
            // priz_spis is not guarded because un-resolving has no analogue-file rule.
            if (dokument.priz_cj == null || dokument.priz_cj.IsNull || dokument.stav_pis == null || dokument.stav_pis.IsNull)
            {
                Log.Warn(() => $"GWflspidStaticService:LzeOdvyriditCj - Cannot resolve permission. (dokumentPriz_cj={dokument?.priz_cj},dokumentStav_pis={dokument?.stav_pis})");
                return false;
            }

            // This reverses LzeVyriditCj: stav_cj must be Vyrizena or Expedovana. Ownership is
            // strictly required, with no permission-level fallback. ssl_rp_cj_odvy defaults to 0,
            // so un-resolving stays disabled until it is set to a nonzero value.
            return GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration)
                && GISLUtilsWfl.JeShodnyExterniSystemAJePovolenaAktivniPrace(dokument, configuration)
                && GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo)
                && dokument.stav_pis.Value != GWflcstpEnum.Enum.Odeslaná
                && dokument.stav_pis.Value != GWflcstpEnum.Enum.vyrizen
                && dokument.priz_cj.Value != GWflcpcjEnum.Enum.Nepoužívají
                && configuration.GetDatabaseParameter("ssl_rp_cj_odvy", 0) != 0
                && dokument.CisloJednaci.stav_cj != null
                && (dokument.CisloJednaci.stav_cj.Value == CisloJednaciStavEnum.Vyrizena
                    || dokument.CisloJednaci.stav_cj.Value == CisloJednaciStavEnum.Expedovana);
        }

        #endregion
    }
}
