/*
 * Static checks that decide whether an edit or a typed-file action is allowed for a workflow
 * document DTO. Most checks follow the same shape. A missing required argument throws
 * GArgumentNullException. A null or IsNull DTO field is logged as a warning and denied. Otherwise
 * the document's state is combined with configuration database parameters and ownership helpers
 * from GISLUtilsWfl. The edit checks share a first gate: active work is enabled by parameter, the
 * document is not deleted and PrizVBaliku is 0.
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
      //! generovaný kód - začátek - metody prav
      public static bool TryPermissionLzeEditovatSpisPlanAZnak(GString? ixp, GAppLogic appLogic, out GGroupResultItem? operationResultError, bool throwException)
      {
         // Passes the result of LzeEditovatSpisPlanAZnak and a resource text looked up by id in
         // this assembly to TryPermission. throwException is passed through, so TryPermission
         // decides whether a denial throws or fills operationResultError.
         return TryPermission(ixp, LzeEditovatSpisPlanAZnak(ixp, appLogic), GResources.GetResourceText(GThisAssembly.Assembly, 32150031), out operationResultError, throwException);
      }

      // ! generovaný kód - konec -  metody prav

      public static bool LzeEditovatSpousteciUdalostAPopis(IGWflspidDto? dokument, IGConfiguration? configuration, IGSessionInfo? sessionInfo, GString? ixsSpuZeSpisZnaku)
      {
         // All three arguments are required, and a missing one throws instead of returning false.
         if (dokument is null || configuration is null || sessionInfo is null)
            throw new GArgumentNullException(32150215, 32150001, GThisAssembly.Assembly);

         GInt32? dokumentPrizVBaliku = dokument?.PrizVBaliku;
         GWflcstpEnum? dokumentStav_pis = dokument?.stav_pis;
         GString? dokumentIxs_spu = dokument?.ixs_spu;
         // When a DTO field is missing, the permission cannot be decided, so the values are logged
         // lazily through lambdas and the method denies. ixs_spu is tested only for a null
         // reference, because its IsNull state is a valid case handled further down.
         if (dokumentPrizVBaliku == null || dokumentPrizVBaliku.IsNull ||
            dokumentStav_pis == null || dokumentStav_pis.IsNull ||
            dokumentIxs_spu == null)
         {
            Log.Warn(() => "GWflspidStaticService:LzeEditovatSpousteciUdalostAPopis - Cannot resolve permission. (dokumentPrizVBaliku={0},dokumentStav_pis={1},dokumentIxs_spu={2})",
               () => dokumentPrizVBaliku, () => dokumentStav_pis, () => dokumentIxs_spu);
            return false;
         }

         // This gate is shared with the other edit checks: active work must be enabled by
         // parameter, the document must not be deleted, and PrizVBaliku must be exactly 0. Any
         // other value, such as 1, denies.
         if (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) && !GISLUtilsWfl.JeSmazany(dokument) && dokumentPrizVBaliku.Value == 0)
         {
            if ((dokumentStav_pis.Value == GWflcstpEnum.Enum.ZalozenyNevyrizeny) ||
               (dokumentStav_pis.Value == GWflcstpEnum.Enum.KNahlednutiOdeslany)
               )
            {
               // Passes when the document's own ixs_spu is 0000AW800019. It also passes when the
               // document has no ixs_spu and the ixsSpuZeSpisZnaku argument is either IsNull or
               // 0000AW800019. The argument is consulted only when the document's value IsNull.
               if (
                  (dokumentIxs_spu.IsNull && (ixsSpuZeSpisZnaku.IsNull || ixsSpuZeSpisZnaku == "0000AW800019"))
                  ||
                  (!dokumentIxs_spu.IsNull && dokumentIxs_spu.Value == "0000AW800019")
                  )
               {
                  // Ownership rule: when KontrolovatVlastnikaFunkci is false, the document must
                  // satisfy VlastniDokumentUzlu for the session. When it is true, the document
                  // must satisfy VlastniDokumentFunkce instead.
                  if ((GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo) && !GISLUtilsWfl.KontrolovatVlastnikaFunkci(dokument, configuration))
                     || (GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo) && GISLUtilsWfl.KontrolovatVlastnikaFunkci(dokument, configuration)))
                  {
                     // Even after every earlier test passes, the database parameter ssl_spouuda
                     // must be non-zero. An unset parameter reads as 0 and denies.
                     return configuration.GetDatabaseParameter("ssl_spouuda", 0) != 0;
                  }
               }
            }
         }

         return false;
      }

      /// <summary>
      /// Uses the same argument rules, gate and ownership rule as
      /// LzeEditovatSpousteciUdalostAPopis, but has no ixs_spu test and ends on a different
      /// parameter.
      /// </summary>
      public static bool LzeEditovatPozastaveniSkartacniOperace(IGWflspidDto? dokument, IGConfiguration? configuration, IGSessionInfo? sessionInfo)
      {
         if (dokument is null || configuration is null || sessionInfo is null)
            throw new GArgumentNullException(32150216, 32150001, GThisAssembly.Assembly);

         GInt32? dokumentPrizVBaliku = dokument?.PrizVBaliku;
         GWflcstpEnum? dokumentStav_pis = dokument?.stav_pis;

         if (dokumentPrizVBaliku == null || dokumentPrizVBaliku.IsNull ||
            dokumentStav_pis == null || dokumentStav_pis.IsNull)
         {
            Log.Warn(() => "GWflspidStaticService:LzeEditovatPozastaveniSkartacniOperace - Cannot resolve permission. (dokumentPrizVBaliku={0},dokumentStav_pis={1})",
               () => dokumentPrizVBaliku, () => dokumentStav_pis);
            return false;
         }

         if (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) && !GISLUtilsWfl.JeSmazany(dokument) && dokumentPrizVBaliku.Value == 0)
         {
            // Beyond ZalozenyNevyrizeny and KNahlednutiOdeslany, this check also accepts
            // AktivovanoK_DoplneniUdaju and SkartacniRizeniPublikovano.
            if (
               dokumentStav_pis.Value == GWflcstpEnum.Enum.ZalozenyNevyrizeny ||
               dokumentStav_pis.Value == GWflcstpEnum.Enum.KNahlednutiOdeslany ||
               dokumentStav_pis.Value == GWflcstpEnum.Enum.AktivovanoK_DoplneniUdaju ||
               dokumentStav_pis.Value == GWflcstpEnum.Enum.SkartacniRizeniPublikovano
            )
            {
               if ((GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo) && !GISLUtilsWfl.KontrolovatVlastnikaFunkci(dokument, configuration))
                  || (GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo) && GISLUtilsWfl.KontrolovatVlastnikaFunkci(dokument, configuration)))
               {
                  // The final switch is gin_pov_skaop; a value of 0, or no value (default 0),
                  // denies.
                  return configuration.GetDatabaseParameter("gin_pov_skaop", 0) != 0;
               }
            }
         }

         return false;
      }

      public static bool LzeEditovatUmisteni(IGWflspidDto? dokument, IGConfiguration? configuration, IGSessionInfo? sessionInfo, GWflPristupInfo? pristup, IGApplicationInfo? applicationInfo)
      {
         // Only dokument is checked here. configuration, sessionInfo, pristup and applicationInfo
         // are handed to LzeEditovat exactly as received.
         if (dokument is null)
            throw new GArgumentNullException(32150299, 32150001, GThisAssembly.Assembly);

         GInt32? dokumentPrizVBaliku = dokument?.PrizVBaliku;
         GWflcstpEnum? dokumentStav_pis = dokument?.stav_pis;
         GWflcpriEnum? dokumentPriz_spis = dokument?.priz_spis;

         // priz_spis is also required because the test below reads its Value.
         if (dokumentPrizVBaliku == null || dokumentPrizVBaliku.IsNull ||
            dokumentStav_pis == null || dokumentStav_pis.IsNull ||
            dokumentPriz_spis == null || dokumentPriz_spis.IsNull)
         {
            Log.Warn(() => "GWflspidStaticService:LzeEditovatUmisteni - Cannot resolve permission. (dokumentPrizVBaliku={0},dokumentStav_pis={1},dokumentPriz_spis={2})",
               () => dokumentPrizVBaliku, () => dokumentStav_pis, () => dokumentPriz_spis);
            return false;
         }

         // LzeEditovat supplies the edit mode, and the rest of the decision depends on which mode
         // it returns.
         GLzeEditacniRezimEnum.Enum lzeEditovatEditacniRezim = LzeEditovat(dokument, configuration, sessionInfo, pristup, applicationInfo).Value;
         bool correctStavPis = dokumentStav_pis.Value == GWflcstpEnum.Enum.ZalozenyNevyrizeny ||
         dokumentStav_pis.Value == GWflcstpEnum.Enum.KNahlednutiOdeslany ||
         dokumentStav_pis.Value == GWflcstpEnum.Enum.AktivovanoK_DoplneniUdaju ||
         dokumentStav_pis.Value == GWflcstpEnum.Enum.SkartacniRizeniPublikovano;

         // In PlneMoznostiUprav mode, the state must be one of the four in correctStavPis.
         // OmezenyRezim_FunkceJakoVeSpisove accepts any state, and every other mode denies.
         // Example: PlneMoznostiUprav with state vyrizen gives false.
         if ((lzeEditovatEditacniRezim == GLzeEditacniRezimEnum.Enum.PlneMoznostiUprav && correctStavPis) ||
             (lzeEditovatEditacniRezim == GLzeEditacniRezimEnum.Enum.OmezenyRezim_FunkceJakoVeSpisove))
         {
            // A document whose priz_spis is SpisovyZnakUzavren is denied whatever the mode.
            // Otherwise PrizVBaliku must be 0.
            if (dokumentPriz_spis.Value != GWflcpriEnum.Enum.SpisovyZnakUzavren)  //! cz-66125-02yj29
            {
               return dokumentPrizVBaliku.Value == 0;
            }
         }
         return false;
      }

      public static bool LzeEditovatSpousteciUdalostPoUzavreni(
         IGWflspidDto? dokument,
         IGConfiguration? configuration,
         IGSessionInfo? sessionInfo,
         string? ixsSpuSpisZnak
         )
      {
         // Unlike the other checks, a DTO with a null PrizVBaliku reference throws here instead of
         // being logged and denied. A PrizVBaliku whose IsNull is true still reaches the warning
         // below.
         if (dokument?.PrizVBaliku == null || configuration is null || sessionInfo is null)
            throw new GArgumentNullException(32150217, 32150001, GThisAssembly.Assembly); ;

         GInt32? dokumentPrizVBaliku = dokument?.PrizVBaliku;
         GWflcstpEnum? dokumentStav_pis = dokument?.stav_pis;
         if (dokumentPrizVBaliku == null || dokumentPrizVBaliku.IsNull ||
            dokumentStav_pis == null || dokumentStav_pis.IsNull)
         {
            Log.Warn(() => "GWflspidStaticService:LzeEditovatSpousteciUdalostPoUzavreni - Cannot resolve permission. (dokumentPrizVBaliku={0},dokumentStav_pis={1})",
               () => dokumentPrizVBaliku, () => dokumentStav_pis);
            return false;
         }
         if (GISLUtilsWfl.JePovolenaAktivniPraceParametrem(configuration) && !GISLUtilsWfl.JeSmazany(dokument) && dokumentPrizVBaliku.Value == 0)
         {
            // The accepted states (vyrizen, AktivovanoK_DoplneniUdaju, SkartacniRizeniPublikovano)
            // do not overlap with the two states accepted by LzeEditovatSpousteciUdalostAPopis.
            if ((dokumentStav_pis.Value == GWflcstpEnum.Enum.vyrizen) ||
                (dokumentStav_pis.Value == GWflcstpEnum.Enum.AktivovanoK_DoplneniUdaju) ||
                (dokumentStav_pis.Value == GWflcstpEnum.Enum.SkartacniRizeniPublikovano))
            {
               if ((GISLUtilsWfl.VlastniDokumentUzlu(dokument, configuration, sessionInfo) && !GISLUtilsWfl.KontrolovatVlastnikaFunkci(dokument, configuration))
                  || (GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo) && GISLUtilsWfl.KontrolovatVlastnikaFunkci(dokument, configuration)))
               {
                  // Allowed when either the document's ixs_spu or the ixsSpuSpisZnak argument
                  // equals 0000AW800019. Unlike the check for the other states, a document with no
                  // ixs_spu and a null argument is denied, and no database parameter is consulted.
                  return (dokument.ixs_spu != null && !dokument.ixs_spu.IsNull && dokument.ixs_spu.Value == "0000AW800019") || ixsSpuSpisZnak == "0000AW800019";
               }
            }
         }

         return false;
      }

      public static bool LzeEditovatDotceneSubjekty(IGWflspidDto? dokument, IGConfiguration? configuration)
      {
         if (dokument is null || configuration is null)
            throw new GArgumentNullException(32150218, 32150001, GThisAssembly.Assembly); ;
         // The result comes entirely from JeAktivni for this document and configuration.
         return JeAktivni(dokument, configuration);
      }

      public static bool JeCilRedistribuceMojeFun(IGWflspidDto? dokument, IGConfiguration? configuration)
      {
         if (dokument is null || configuration is null)
            throw new GArgumentNullException(32150219, 32150001, GThisAssembly.Assembly); ;

         bool result = false;
         // The result can only be true when stav_dist is NeprovedRedistribuceCilSpecifikova. In
         // that state, an empty Redistribuce.ixs_fun_cil, or one equal to ixs_fun_akt, gives true.
         // Example: with ixs_fun_cil empty, the result is true regardless of ixs_fun_akt.
         if (dokument.stav_dist.Value == GWflcstaEnum.Enum.NeprovedRedistribuceCilSpecifikova)
         {
            result = (dokument.Redistribuce.ixs_fun_cil.IsNullOrEmpty || dokument.Redistribuce.ixs_fun_cil.Value == dokument.ixs_fun_akt.Value);
         }

         return result;
      }

      //! typové spisy stránka Typové spisy

      public static bool LzeTSpisVlozit(IGWflspidDto? dokument, IGConfiguration? configuration)
      {
         if (dokument is null || configuration is null)
            throw new GArgumentNullException(32150220, 32150001, GThisAssembly.Assembly); ;

         GString? dokumentIxp = dokument?.ixp;
         GString? dokumentIxp_top = dokument?.ixp_top;
         GWflctysEnum? dokumentTyp_spis = dokument?.typ_spis;

         // Insert and remove both need ixp, ixp_top and typ_spis. A null or IsNull value in any of
         // them denies with a warning.
         if (dokumentIxp == null || dokumentIxp.IsNull ||
            dokumentIxp_top == null || dokumentIxp_top.IsNull ||
            dokumentTyp_spis == null || dokumentTyp_spis.IsNull)
         {
            Log.Warn(() => "GWflspidStaticService:LzeTSpisVlozit - Cannot resolve permission. (dokumentIxp={0},dokumentIxp_top={1},dokumentTyp_spis={2})",
               () => dokumentIxp, () => dokumentIxp_top, () => dokumentTyp_spis);
            return false;
         }

         // Insert requires wfl_typspisy to be exactly 1, while the view checks below accept any
         // non-zero value. It also requires ixp to equal ixp_top, and typ_spis to be
         // VyzadovanyTypovy or NevyzadovanyTypovy.
         return configuration.GetDatabaseParameter("wfl_typspisy", 0) == 1 && dokumentIxp.Value == dokumentIxp_top && (dokumentTyp_spis.Value == GWflctysEnum.Enum.VyzadovanyTypovy || dokumentTyp_spis.Value == GWflctysEnum.Enum.NevyzadovanyTypovy);
      }

      public static bool LzeTSpisVyjmout(IGWflspidDto? dokument, IGConfiguration? configuration)
      {
         if (dokument is null || configuration is null)
            throw new GArgumentNullException(32150221, 32150001, GThisAssembly.Assembly); ;

         GString? dokumentIxp = dokument?.ixp;
         GString? dokumentIxp_top = dokument?.ixp_top;
         GWflctysEnum? dokumentTyp_spis = dokument?.typ_spis;

         if (dokumentIxp == null || dokumentIxp.IsNull ||
            dokumentIxp_top == null || dokumentIxp_top.IsNull ||
            dokumentTyp_spis == null || dokumentTyp_spis.IsNull)
         {
            Log.Warn(() => "GWflspidStaticService:LzeTSpisVyjmout - Cannot resolve permission. (dokumentIxp={0},dokumentIxp_top={1},dokumentTyp_spis={2})",
               () => dokumentIxp, () => dokumentIxp_top, () => dokumentTyp_spis);
            return false;
         }

         // Mirrors LzeTSpisVlozit with the same parameter and typ_spis test, except that ixp must
         // differ from ixp_top. For any one document, at most one of insert and remove can be
         // true.
         return configuration.GetDatabaseParameter("wfl_typspisy", 0) == 1 && (dokumentIxp.Value != dokumentIxp_top.Value) && (dokumentTyp_spis.Value == GWflctysEnum.Enum.VyzadovanyTypovy || dokumentTyp_spis.Value == GWflctysEnum.Enum.NevyzadovanyTypovy);
      }

      public static bool LzeZobrazitSoucast(IGWflspidDto? dokument, IGConfiguration? configuration)
      {
         if (dokument is null || configuration is null)
            throw new GArgumentNullException(32150222, 32150001, GThisAssembly.Assembly); ;

         GString? dokumentIxp = dokument?.ixp;
         GString? dokumentIxp_spis = dokument?.ixp_spis;
         GWflctysEnum? dokumentTyp_spis = dokument?.typ_spis;

         if (dokumentIxp == null || dokumentIxp.IsNull ||
            dokumentIxp_spis == null || dokumentIxp_spis.IsNull ||
            dokumentTyp_spis == null || dokumentTyp_spis.IsNull)
         {
            // These views compare ixp with ixp_spis instead of ixp_top, so both must carry a
            // value.
            Log.Warn(() => "GWflspidStaticService:LzeZobrazitSoucast - Cannot resolve permission. (dokumentIxp={0},dokumentIxp_spis={1},dokumentTyp_spis={2})",
               () => dokumentIxp, () => dokumentIxp_spis, () => dokumentTyp_spis);
            return false;
         }

         // Requires ixp to differ from ixp_spis and excludes typ_spis NeregistrovanySubSpis and
         // VyzadovanyTypovy. Example: NevyzadovanyTypovy with differing ixp and ixp_spis passes
         // when wfl_typspisy is 2.
         return configuration.GetDatabaseParameter("wfl_typspisy", 0) != 0 && dokumentIxp.Value != dokumentIxp_spis.Value && dokumentTyp_spis.Value != GWflctysEnum.Enum.NeregistrovanySubSpis && dokumentTyp_spis.Value != GWflctysEnum.Enum.VyzadovanyTypovy;
      }

      public static bool LzeZobrazitDil(IGWflspidDto? dokument, IGConfiguration? configuration)
      {
         if (dokument is null || configuration is null)
            throw new GArgumentNullException(32150223, 32150001, GThisAssembly.Assembly); ;

         GString? dokumentIxp = dokument?.ixp;
         GString? dokumentIxp_spis = dokument?.ixp_spis;
         GWflctysEnum? dokumentTyp_spis = dokument?.typ_spis;

         if (dokumentIxp == null || dokumentIxp.IsNull ||
            dokumentIxp_spis == null || dokumentIxp_spis.IsNull ||
            dokumentTyp_spis == null || dokumentTyp_spis.IsNull)
         {
            Log.Warn(() => "GWflspidStaticService:LzeZobrazitDil - Cannot resolve permission. (dokumentIxp={0},dokumentIxp_spis={1},dokumentTyp_spis={2})",
               () => dokumentIxp, () => dokumentIxp_spis, () => dokumentTyp_spis);
            return false;
         }

         // Uses the same parameter and ixp test as LzeZobrazitSoucast, but only typ_spis Zadny
         // passes. When typ_spis is Zadny, both views can therefore be true together.
         return configuration.GetDatabaseParameter("wfl_typspisy", 0) != 0 && dokumentIxp.Value != dokumentIxp_spis.Value && dokumentTyp_spis.Value == GWflctysEnum.Enum.Zadny;
      }

      public static bool LzeZobrazitTypovySpis(IGWflspidDto? dokument, IGConfiguration? configuration)
      {
         if (dokument is null || configuration is null)
            throw new GArgumentNullException(32150224, 32150001, GThisAssembly.Assembly); ;

         GString? dokumentIxp = dokument?.ixp;
         GString? dokumentIxp_spis = dokument?.ixp_spis;
         GWflctysEnum? dokumentTyp_spis = dokument?.typ_spis;
         GString? dokumentIxp_top = dokument?.ixp_top;

         // This view alone also needs ixp_top, so a missing ixp_top denies it even when ixp_spis
         // and typ_spis are set.
         if (dokumentIxp == null || dokumentIxp.IsNull ||
            dokumentIxp_spis == null || dokumentIxp_spis.IsNull ||
            dokumentTyp_spis == null || dokumentTyp_spis.IsNull ||
            dokumentIxp_top == null || dokumentIxp_top.IsNull)
         {
            Log.Warn(() => "GWflspidStaticService:LzeZobrazitTypovySpis - Cannot resolve permission. (dokumentIxp={0},dokumentIxp_spis={1},dokumentTyp_spis={2},dokumentIxp_top={3})",
               () => dokumentIxp, () => dokumentIxp_spis, () => dokumentTyp_spis, () => dokumentIxp_top);
            return false;
         }

         // ixp_top has already been required to have a value, so the trailing IsNullOrEmpty test
         // can only reject an empty ixp_top.
         return configuration.GetDatabaseParameter("wfl_typspisy", 0) != 0 && dokumentIxp.Value != dokumentIxp_spis.Value && dokumentTyp_spis.Value != GWflctysEnum.Enum.NeregistrovanySubSpis && !dokumentIxp_top.IsNullOrEmpty;
      }

      //! typové spisy stránka Vytvoření typového spisu

      public static bool LzeTSpisVytvorit(IGWflspidDto? dokument, IGConfiguration? configuration, IGSessionInfo? sessionInfo)
      {
         if (dokument is null || configuration is null || sessionInfo is null)
            throw new GArgumentNullException(32150225, 32150001, GThisAssembly.Assembly); ;

         GWflctysEnum? dokumentTyp_spis = dokument?.typ_spis;

         // typ_spis is the only DTO field read here. sessionInfo is used only by the ownership
         // test in the final expression.
         if (dokumentTyp_spis == null || dokumentTyp_spis.IsNull)
         {
            Log.Warn(() => "GWflspidStaticService:LzeTSpisVytvorit - Cannot resolve permission. (dokumentTyp_spis={0})",
               () => dokumentTyp_spis);
            return false;
         }

         // Requires wfl_typspisy to be exactly 1, VlastniDokumentFunkce to hold for the session,
         // and typ_spis to be Zadny. The parameter is evaluated first, so the ownership lookup
         // runs only when the parameter is 1.
         return configuration.GetDatabaseParameter("wfl_typspisy", 0) == 1 && GISLUtilsWfl.VlastniDokumentFunkce(dokument, sessionInfo) && (dokumentTyp_spis.Value == GWflctysEnum.Enum.Zadny);
      }
   }
}
