/*
 * Holds one delivery record, keyed by Sxs, with its properties split by GFragment into a general
 * part, a shipment tab, a document tab and a permissions fragment. Validation works in two layers.
 * GIxs and GRequired attributes tag properties for the format and update groups, and Validate adds
 * cross-field rules on dates and delivery state. Validate acts only when the update group is
 * requested. It reports each broken rule as a GValidationResult naming the property, with a text
 * taken from GResources.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  /// Objekt doručení zásilky
  public class GDoruceniZasilkyDto : IGDto, IGCustomValidation
  {
    /// <summary>
    /// Base for every fragment name below. The complete fragment uses it unchanged, and each tab
    /// fragment appends an underscore and a suffix, so FRAGMENT_ZASILKA becomes
    /// FRAGMENT_DORUCENI_ZASILKY_ZASILKA.
    /// </summary>
    private const String FRAGMENT_PREFIX = "FRAGMENT_DORUCENI_ZASILKY";
    /// Validační skupina - všechny záložky objektu doručení zásilky
    private const String VALIDATION_GROUP_PREFIX = "VALIDATION_GROUP_DORUCENI_ZASILKY";
    /// Validační skupina - validace formatu v položkách
    public const String VALIDATION_GROUP_CORECT_FORMAT = VALIDATION_GROUP_PREFIX + "_" + "CORECT_FORMAT";
    /// Validační skupina - update objektu doručení zásilky
    public const String VALIDATION_GROUP_UPDATE = VALIDATION_GROUP_PREFIX + "_" + "UPDATE";
    /// Validační skupina - create objektu doručení zásilky
    public const String VALIDATION_GROUP_CREATE = VALIDATION_GROUP_PREFIX + "_" + "CREATE";

    /// Fragment - kompletní fragment
    public const String FRAGMENT_DORUCENI_ZASILKY = FRAGMENT_PREFIX;
    /// Fragment - záložka zásilka
    public const String FRAGMENT_ZASILKA = FRAGMENT_PREFIX + "_" + "ZASILKA";
    /// Fragment - záložka dokument spis
    public const String FRAGMENT_DOKUMENT_SPIS = FRAGMENT_PREFIX + "_" + "DOKUMENT_SPIS";
    /// Fragment - push JSON práv
    public const String FRAGMENT_PERMISSIONS = FRAGMENT_PREFIX + "_" + "PERMISSIONS";


    /// Unikátní spisovna
    [GKey, GRequired(Group = VALIDATION_GROUP_UPDATE)]
    public GString Sxs { get; set; } = null;

    /// Schránka vlastníka dokumentu
    [GFragment(FRAGMENT_DORUCENI_ZASILKY)]
    public GString VlastnikSchranka { get; set; } = null;

    /// Schránka odesílatele dokumentu
    [GFragment(FRAGMENT_DORUCENI_ZASILKY)]
    public GString OdesilajiciSchranka { get; set; } = null;

    /// Poznámka
    [GFragment(FRAGMENT_DORUCENI_ZASILKY)]
    public GString Poznamka { get; set; } = null;

    /// Stav dokumentu a datum změny
    [GRequired(Group = VALIDATION_GROUP_UPDATE), GFragment(FRAGMENT_DORUCENI_ZASILKY)]
    public GDateTime DatumZmeny { get; set; } = null;

    /// Příznak obálky
    [GFragment(FRAGMENT_DORUCENI_ZASILKY)]
    public GInt16 PrizObal { get; set; } = null;


    /// Číslo zásilky
    [GFragment(FRAGMENT_ZASILKA)]
    public GString ZasilkaPodaciCislo { get; set; } = null;

    /// Identifikace doručenky
    [GFragment(FRAGMENT_ZASILKA)]
    public GString ZasilkaIdentifikaceDorucenky { get; set; } = null;

    /// Datum doručení
    [GFragment(FRAGMENT_ZASILKA)]
    public GDateTime ZasilkaDatumDoruceni { get; set; } = null;

    /// Datum odeslání
    [GFragment(FRAGMENT_ZASILKA)]
    public GDateTime ZasilkaDatumOdeslani { get; set; } = null;

    /// Datum podání
    [GFragment(FRAGMENT_ZASILKA)]
    public GDateTime ZasilkaDatumPodani { get; set; } = null;

    /// Datum uložení
    [GFragment(FRAGMENT_ZASILKA)]
    public GDateTime ZasilkaDatumUlozeni { get; set; } = null;

    /// Stav doručení
    [GFragment(FRAGMENT_ZASILKA)]
    public GWflcsdoEnum ZasilkaStavDoruceni { get; set; } = null;

    /// Způsob doručení
    [GFragment(FRAGMENT_ZASILKA)]
    public GWflczpdEnum ZasilkaZpusobDoruceni { get; set; } = null;

    /// Odesilatel
    [GFragment(FRAGMENT_ZASILKA), GIxs(required: false, group: VALIDATION_GROUP_CORECT_FORMAT)]
    public GString ZasilkaOdesilajiciIxs { get; set; } = null;

    /// Adresát
    [GFragment(FRAGMENT_ZASILKA), GIxs(required: false, group: VALIDATION_GROUP_CORECT_FORMAT)]
    public GString ZasilkaAdresatIxs { get; set; } = null;

    /// Skutečný adresát - licence
    [GFragment(FRAGMENT_ZASILKA)]
    public GString ZasilkaAdresatLicZast { get; set; } = null;

    /// Skutečný adresát - povýšen na zástupce
    [GFragment(FRAGMENT_ZASILKA)]
    public GInt16 ZasilkaAdresatPorZast { get; set; } = null;

    /// Příznak doručení fikcí
    [GFragment(FRAGMENT_ZASILKA)]
    public GBoolean ZasilkaPriznakDoruceniFikci { get; set; } = null;


    /// Spis IXP
    [GFragment(FRAGMENT_DOKUMENT_SPIS), GIxs(required: true, group: VALIDATION_GROUP_CORECT_FORMAT)]
    public GString DokumentIxp { get; set; } = null;

    /// Typ spisu
    [GFragment(FRAGMENT_DOKUMENT_SPIS)]
    public GString DokumentTyp { get; set; } = null;

    /// Spis IXS
    [GFragment(FRAGMENT_DOKUMENT_SPIS), GIxs(required: false, group: VALIDATION_GROUP_CORECT_FORMAT)]
    public GString DokumentVlastnikIxs { get; set; } = null;

    /// Značka spisu
    [GFragment(FRAGMENT_DOKUMENT_SPIS)]
    public GString DokumentZnacka { get; set; } = null;


    /// Práva k manipulaci s objektem
    [GFragment(FRAGMENT_PERMISSIONS)]
    public GDoruceniZasilkyPermissionDto Permissions { get; set; } = null;


    /// <summary>
    /// Custom rules for IGCustomValidation, written as a lazy iterator: nothing runs until the
    /// caller enumerates, and each failed check yields its own result while the remaining checks
    /// still run, so one property can gather several results. A null groups array, or one without
    /// VALIDATION_GROUP_UPDATE, yields an empty sequence.
    /// </summary>
    public IEnumerable<GValidationResult> Validate(string[] groups)
    {
      // Read once per enumeration from the local clock, and only its Date part is compared, so a
      // date later today still passes while any date from tomorrow on fails.
      GDateTime now = new GDateTime(DateTime.Now);

      // kontroly formatu IXP probehnou automaticky

      if (groups != null && groups.Contains(VALIDATION_GROUP_UPDATE))
      {
        // Storage date may not lie in the future. A missing or IsNull value skips this check;
        // whether the date must be present is decided only by the state rules further down.
        if (ZasilkaDatumUlozeni != null && !ZasilkaDatumUlozeni.IsNull)
        {
          if (ZasilkaDatumUlozeni.Value.Date > now.Value.Date) yield return new GValidationResult(
            property: nameof(ZasilkaDatumUlozeni),
            message: GResources.GetResourceText(32175001)
            );
        }
        // Storage must not come after delivery, compared by day only: storage at 10:00 and
        // delivery at 08:00 on the same day passes, while storage one day later fails. The check
        // runs only when both dates are set.
        if (ZasilkaDatumUlozeni != null && !ZasilkaDatumUlozeni.IsNull && ZasilkaDatumDoruceni != null && !ZasilkaDatumDoruceni.IsNull)
        {
          if (ZasilkaDatumUlozeni.Value.Date > ZasilkaDatumDoruceni.Value.Date) yield return new GValidationResult(
            property: nameof(ZasilkaDatumUlozeni),
            message: GResources.GetResourceText(32175002)
            );
        }
        // State is mandatory on update and must be Doruceno or one of the seven Vraceno values
        // listed; a missing state, an IsNull state or any other value yields a result on
        // ZasilkaStavDoruceni.
        if (ZasilkaStavDoruceni == null || ZasilkaStavDoruceni.IsNull
          || (
          ZasilkaStavDoruceni != GWflcsdoEnum.Doruceno
          && ZasilkaStavDoruceni != GWflcsdoEnum.Vraceno_jiny_duvod_overeno
          && ZasilkaStavDoruceni != GWflcsdoEnum.Vraceno_jiny_duvod_neovereno
          && ZasilkaStavDoruceni != GWflcsdoEnum.Vraceno_adresat_neznamy
          && ZasilkaStavDoruceni != GWflcsdoEnum.Vraceno_adresat_se_odstehoval
          && ZasilkaStavDoruceni != GWflcsdoEnum.Vraceno_neprijato
          && ZasilkaStavDoruceni != GWflcsdoEnum.Vraceno_nevyzadano
          && ZasilkaStavDoruceni != GWflcsdoEnum.Vraceno_adresa_nedostatecna
          )
          ) yield return new GValidationResult(nameof(ZasilkaStavDoruceni), GResources.GetResourceText(32175023));

        // Delivery date, when given, may not fall after today's date.
        if (ZasilkaDatumDoruceni != null && !ZasilkaDatumDoruceni.IsNull)
        {
          if (ZasilkaDatumDoruceni.Value.Date > now.Value.Date) yield return new GValidationResult(
            property: nameof(ZasilkaDatumDoruceni),
            message: GResources.GetResourceText(32175003)
            );
        }

        // For Doruceno the delivery date becomes mandatory, and ZasilkaDatumOdeslani and
        // ZasilkaDatumPodani must each fall on or before both ZasilkaDatumDoruceni and
        // ZasilkaDatumUlozeni. Each of these four ordering checks runs only when both of its dates
        // are set.
        if (ZasilkaStavDoruceni == GWflcsdoEnum.Doruceno)
        {
          if (ZasilkaDatumDoruceni == null || ZasilkaDatumDoruceni.IsNull) yield return new GValidationResult(
            property: nameof(ZasilkaDatumDoruceni),
            message: GResources.GetResourceText(32175004)
            );
          if (ZasilkaDatumOdeslani != null && !ZasilkaDatumOdeslani.IsNull && ZasilkaDatumDoruceni != null && !ZasilkaDatumDoruceni.IsNull)
          {
            // Ordering failures against the delivery date are reported on ZasilkaDatumDoruceni,
            // and those against the storage date below on ZasilkaDatumUlozeni, so each message
            // attaches to the later field of its pair.
            if (ZasilkaDatumOdeslani.Value.Date > ZasilkaDatumDoruceni.Value.Date) yield return new GValidationResult(
              property: nameof(ZasilkaDatumDoruceni),
              message: GResources.GetResourceText(32175005)
              );
          }
          if (ZasilkaDatumPodani != null && !ZasilkaDatumPodani.IsNull && ZasilkaDatumDoruceni != null && !ZasilkaDatumDoruceni.IsNull)
          {
            if (ZasilkaDatumPodani.Value.Date > ZasilkaDatumDoruceni.Value.Date) yield return new GValidationResult(
              property: nameof(ZasilkaDatumDoruceni),
              message: GResources.GetResourceText(32175006)
              );
          }
          if (ZasilkaDatumOdeslani != null && !ZasilkaDatumOdeslani.IsNull && ZasilkaDatumUlozeni != null && !ZasilkaDatumUlozeni.IsNull)
          {
            if (ZasilkaDatumOdeslani.Value.Date > ZasilkaDatumUlozeni.Value.Date) yield return new GValidationResult(
              property: nameof(ZasilkaDatumUlozeni),
              message: GResources.GetResourceText(32175007)
              );
          }
          if (ZasilkaDatumPodani != null && !ZasilkaDatumPodani.IsNull && ZasilkaDatumUlozeni != null && !ZasilkaDatumUlozeni.IsNull)
          {
            if (ZasilkaDatumPodani.Value.Date > ZasilkaDatumUlozeni.Value.Date) yield return new GValidationResult(
              property: nameof(ZasilkaDatumUlozeni),
              message: GResources.GetResourceText(32175008)
              );
          }
        }

        // A Vraceno_neprijato state requires a storage date.
        if (ZasilkaStavDoruceni == GWflcsdoEnum.Vraceno_neprijato)
        {
          if (ZasilkaDatumUlozeni == null || ZasilkaDatumUlozeni.IsNull) yield return new GValidationResult(
            property: nameof(ZasilkaDatumUlozeni),
            message: GResources.GetResourceText(32175009)
            );
        }

        // Vraceno_nevyzadano and Ulozeno also require a storage date, reported with a different
        // resource text than the Vraceno_neprijato case above.
        if (ZasilkaStavDoruceni == GWflcsdoEnum.Vraceno_nevyzadano || ZasilkaStavDoruceni == GWflcsdoEnum.Ulozeno)
        {
          if (ZasilkaDatumUlozeni == null || ZasilkaDatumUlozeni.IsNull) yield return new GValidationResult(
            property: nameof(ZasilkaDatumUlozeni),
            message: GResources.GetResourceText(32175010)
            );
        }
      }
    }
  }
}
