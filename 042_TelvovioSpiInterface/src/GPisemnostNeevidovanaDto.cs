/*
 * Defines the data object for a record with key ixp: attributes mark which fields each validation
 * group requires, which format rules apply, and which serialization fragment each field belongs
 * to. Validate adds two cross-field rules for the create and update groups. The From and To
 * methods copy the same thirty-four data fields to and from a GNeevidDokSpisDto, leaving
 * Permissions and Validators alone. The smaller classes at the end carry action and field
 * permissions, attached through the Permissions property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Newtonsoft.Json.Linq;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Spi.Interface
{
  public class GPisemnostNeevidovanaDto : IGDto, IGCustomValidation
  {
    /// <summary>
    /// Private prefixes; every public group and fragment name below is one of these plus a suffix,
    /// so renaming a prefix renames all names derived from it.
    /// </summary>
    private const string FRAGMENT_PREFIX = "FRAGMENT_PISEMNOST_NEEVIDOVANA";
    private const string VALIDATION_GROUP_PREFIX = "VALIDATION_GROUP_PISEMNOST_NEEVIDOVANA";

    public const string VALIDATION_GROUP_UPDATE = VALIDATION_GROUP_PREFIX + "_UPDATE";
    public const string VALIDATION_GROUP_CREATE = VALIDATION_GROUP_PREFIX + "_CREATE";
    public const string VALIDATION_GROUP_CORECT_FORMAT = VALIDATION_GROUP_PREFIX + "_CORECT_FORMAT";
    public const string VALIDATION_GROUP_OPRAVIT_PO_KONTROLE_METADAT = VALIDATION_GROUP_PREFIX + "_OPRAVIT_PO_KONTROLE_METADAT";

    public const string FRAGMENT_PISEMNOST_NEEVIDOVANA = FRAGMENT_PREFIX + "_DATA";
    public const string FRAGMENT_PERMISSIONS = FRAGMENT_PREFIX + "_PERMISSIONS";
    public const string FRAGMENT_VALIDATORS = FRAGMENT_PREFIX + "_VALIDATORS";


    /// <summary>
    /// ixp is the key and is required in the create, update and OPRAVIT_PO_KONTROLE_METADAT groups.
    /// The Group string joins the three group names with dots. It has no GFragment, unlike most
    /// data fields.
    /// </summary>
    [GKey]
    [GRequired(Group = VALIDATION_GROUP_CREATE + "." + VALIDATION_GROUP_UPDATE + "." + VALIDATION_GROUP_OPRAVIT_PO_KONTROLE_METADAT)]
    [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT)]
    public GString ixp;

    [GRequired(Group = VALIDATION_GROUP_CREATE + "." + VALIDATION_GROUP_UPDATE + "." + VALIDATION_GROUP_OPRAVIT_PO_KONTROLE_METADAT)]
    [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT, Pid = false)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GString ixs_zup;

    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GInt16 priz_zup;

    /// <summary>
    /// Required only in the create and update groups, not in the OPRAVIT_PO_KONTROLE_METADAT group,
    /// unlike ixp, ixs_zup and nazev.
    /// </summary>
    [GRequired(Group = VALIDATION_GROUP_CREATE + "." + VALIDATION_GROUP_UPDATE)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GInt16 priz_spis;

    /// <summary>
    /// Unlike the other GIxs fields, this attribute names no Group.
    /// </summary>
    [GIxs(Pid = false)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GString ixp_spis;

    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GInt16 stav_sul;

    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GInt16 priz_vyp;

    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GInt16 priz_skn;

    /// <summary>
    /// Required in create and update. The length rule of 5 belongs only to the CORECT_FORMAT group,
    /// so it runs only when that group is requested.
    /// </summary>
    [GRequired(Group = VALIDATION_GROUP_CREATE + "." + VALIDATION_GROUP_UPDATE)]
    [GLength(5, Group = VALIDATION_GROUP_CORECT_FORMAT)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GString spis_pl;

    [GRequired(Group = VALIDATION_GROUP_CREATE + "." + VALIDATION_GROUP_UPDATE)]
    [GLength(50, Group = VALIDATION_GROUP_CORECT_FORMAT)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GString spis_znak;

    [GLength(2, Group = VALIDATION_GROUP_CORECT_FORMAT)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GString skar_znak;

    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GInt16 skar_lhuta;

    [GRequired(Group = VALIDATION_GROUP_CREATE + "." + VALIDATION_GROUP_UPDATE + "." + VALIDATION_GROUP_OPRAVIT_PO_KONTROLE_METADAT)]
    [GLength(100, Group = VALIDATION_GROUP_CORECT_FORMAT)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GString nazev;

    [GLength(50, Group = VALIDATION_GROUP_CORECT_FORMAT)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GString akt_znacka;

    [GRequired(Group = VALIDATION_GROUP_CREATE + "." + VALIDATION_GROUP_UPDATE)]
    [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT, Pid = false)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GString ixs_su_od;

    [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT, Pid = false)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GString ixs_spi;

    [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT, Pid = false)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GString ixs_fun;

    [GRequired(Group = VALIDATION_GROUP_CREATE + "." + VALIDATION_GROUP_UPDATE)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GDate dat_vyriz;

    [GRequired(Group = VALIDATION_GROUP_CREATE + "." + VALIDATION_GROUP_UPDATE)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GDateTime dat_pod;

    /// <summary>
    /// dat_skartace has no attributes, so it is in no fragment and has no checks. It is still
    /// copied by both mapping methods.
    /// </summary>
    public GDateTime dat_skartace;

    [GRequired(Group = VALIDATION_GROUP_CREATE + "." + VALIDATION_GROUP_UPDATE)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GDateTime dat_prij_spi;

    /// <summary>
    /// Like dat_skartace, it has no fragment and no checks, but both mapping methods copy it.
    /// </summary>
    public GDateTime dat_zmena;

    [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT, Pid = false)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GString zmenu_prov;

    [GLength(50, Group = VALIDATION_GROUP_CORECT_FORMAT)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GString poz_skar;

    [GRequired(Group = VALIDATION_GROUP_CREATE + "." + VALIDATION_GROUP_UPDATE)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GDate dat_uzav;

    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GInt16 status_pis;

    [GLength(254, Group = VALIDATION_GROUP_CORECT_FORMAT)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GString obsah_text;

    [GRequired(Group = VALIDATION_GROUP_CREATE + "." + VALIDATION_GROUP_UPDATE)]
    [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT, Pid = false)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GString ixs_zmp_od;

    /// <summary>
    /// pocet_pis and pocet_pis_c are the only fields required in create alone, so an update may
    /// omit them.
    /// </summary>
    [GRequired(Group = VALIDATION_GROUP_CREATE)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GInt32 pocet_pis;

    [GRequired(Group = VALIDATION_GROUP_CREATE + "." + VALIDATION_GROUP_UPDATE)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GInt16 s_ele;

    [GRequired(Group = VALIDATION_GROUP_CREATE + "." + VALIDATION_GROUP_UPDATE)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GInt16 s_fyz;

    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GInt16 priz_neevid;

    [GRequired(Group = VALIDATION_GROUP_CREATE)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GInt32 pocet_pis_c;

    [GIxs(Group = VALIDATION_GROUP_CORECT_FORMAT, Pid = false)]
    [GFragment(FRAGMENT_PISEMNOST_NEEVIDOVANA)]
    public GString ixb_neevid;

    /// <summary>
    /// Serialized in its own permissions fragment. The mapping methods never set it, so callers
    /// fill it separately.
    /// </summary>
    [GFragment(FRAGMENT_PERMISSIONS)]
    public GPisemnostNeevidovanaPermissionsDto Permissions { get; set; }

    /// <summary>
    /// Marked as a plain object type for TypeScript and placed in the validators fragment. It
    /// starts as null.
    /// </summary>
    [GTypeScript(Type ="object")]
    [GFragment(FRAGMENT_VALIDATORS)]
    public JObject Validators { get; set; } = null;

    /// <summary>
    /// Runs as a lazy iterator, so the checks run only when the result is enumerated. Only the
    /// create and update groups trigger them. Passing only CORECT_FORMAT yields nothing, and a null
    /// groups array throws from Contains once enumeration starts.
    /// </summary>
    public IEnumerable<GValidationResult> Validate(string[] groups)
    {
      if (groups.Contains(VALIDATION_GROUP_CREATE) || groups.Contains(VALIDATION_GROUP_UPDATE))
      {
        // The date-order check runs only when dat_pod has a value. Each of the other dates is
        // skipped when it is null or IsNull.
        if (dat_pod != null && !dat_pod.IsNull)
        {
          // dat_pod is wrapped in GDate before it is compared with the two GDate fields.
          // dat_prij_spi is a GDateTime, so it is compared directly. Because the three tests are
          // joined by ||, the rule yields at most one error. For example, if dat_pod is after both
          // dat_vyriz and dat_uzav, only one "dat_pod" result is yielded.
          if ((dat_vyriz != null && !dat_vyriz.IsNull && new GDate(dat_pod) > dat_vyriz) ||
            (dat_uzav != null && !dat_uzav.IsNull && new GDate(dat_pod) > dat_uzav) ||
            (dat_prij_spi != null && !dat_prij_spi.IsNull && dat_pod > dat_prij_spi))
          {
            yield return new GValidationResult("dat_pod", GResources.GetResourceText(32140002));
          }
        }
      }
      if (groups.Contains(VALIDATION_GROUP_CREATE) || groups.Contains(VALIDATION_GROUP_UPDATE))
      {
        // Fails only when neither s_fyz nor s_ele holds a non-zero value; null, IsNull and zero
        // all count as empty. For example, s_fyz = 0 with s_ele = 1 passes, while both being 0
        // yields a single error on "s_fyz".
        if ((s_fyz == null || s_fyz.IsNull || s_fyz == 0) &&
            (s_ele == null || s_ele.IsNull || s_ele == 0))
        {
          yield return new GValidationResult("s_fyz", GResources.GetResourceText(32140001));
        }
      }
    }

    /// <summary>
    /// The parameterless constructor leaves every field unset.
    /// </summary>
    public GPisemnostNeevidovanaDto()
    {
    }

    /// <summary>
    /// Fills the fields from neevidDokSpis. A null argument leaves the object as the parameterless
    /// constructor would.
    /// </summary>
    public GPisemnostNeevidovanaDto(GNeevidDokSpisDto neevidDokSpis)
    {
      FromGNeevidDokSpisDto(neevidDokSpis);
    }

    /// <summary>
    /// Assigns each data field from the source field of the same name. A null source does nothing,
    /// so existing values stay. Permissions and Validators are never touched, so they survive a
    /// refresh from the source.
    /// </summary>
    public void FromGNeevidDokSpisDto(GNeevidDokSpisDto from)
    {
      if (from != null)
      {
        ixp = from.ixp;
        ixs_zup = from.ixs_zup;
        priz_zup = from.priz_zup;
        priz_spis = from.priz_spis;
        ixp_spis = from.ixp_spis;
        stav_sul = from.stav_sul;
        priz_vyp = from.priz_vyp;
        priz_skn = from.priz_skn;
        spis_pl = from.spis_pl;
        spis_znak = from.spis_znak;
        skar_znak = from.skar_znak;
        skar_lhuta = from.skar_lhuta;
        nazev = from.nazev;
        akt_znacka = from.akt_znacka;
        ixs_su_od = from.ixs_su_od;
        ixs_spi = from.ixs_spi;
        ixs_fun = from.ixs_fun;
        dat_vyriz = from.dat_vyriz;
        dat_pod = from.dat_pod;
        dat_skartace = from.dat_skartace;
        dat_prij_spi = from.dat_prij_spi;
        dat_zmena = from.dat_zmena;
        zmenu_prov = from.zmenu_prov;
        poz_skar = from.poz_skar;
        dat_uzav = from.dat_uzav;
        status_pis = from.status_pis;
        obsah_text = from.obsah_text;
        ixs_zmp_od = from.ixs_zmp_od;
        pocet_pis = from.pocet_pis;
        s_ele = from.s_ele;
        s_fyz = from.s_fyz;
        priz_neevid = from.priz_neevid;
        pocet_pis_c = from.pocet_pis_c;
        ixb_neevid = from.ixb_neevid;
      }
    }

    /// <summary>
    /// The mirror of FromGNeevidDokSpisDto, with the same field list in the same order. A field
    /// added to one method must also be added to the other, or it is lost on a round trip. A null
    /// target does nothing.
    /// </summary>
    public void ToGNeevidDokSpisDto(GNeevidDokSpisDto to)
    {
      if (to != null)
      {
        to.ixp = ixp;
        to.ixs_zup = ixs_zup;
        to.priz_zup = priz_zup;
        to.priz_spis = priz_spis;
        to.ixp_spis = ixp_spis;
        to.stav_sul = stav_sul;
        to.priz_vyp = priz_vyp;
        to.priz_skn = priz_skn;
        to.spis_pl = spis_pl;
        to.spis_znak = spis_znak;
        to.skar_znak = skar_znak;
        to.skar_lhuta = skar_lhuta;
        to.nazev = nazev;
        to.akt_znacka = akt_znacka;
        to.ixs_su_od = ixs_su_od;
        to.ixs_spi = ixs_spi;
        to.ixs_fun = ixs_fun;
        to.dat_vyriz = dat_vyriz;
        to.dat_pod = dat_pod;
        to.dat_skartace = dat_skartace;
        to.dat_prij_spi = dat_prij_spi;
        to.dat_zmena = dat_zmena;
        to.zmenu_prov = zmenu_prov;
        to.poz_skar = poz_skar;
        to.dat_uzav = dat_uzav;
        to.status_pis = status_pis;
        to.obsah_text = obsah_text;
        to.ixs_zmp_od = ixs_zmp_od;
        to.pocet_pis = pocet_pis;
        to.s_ele = s_ele;
        to.s_fyz = s_fyz;
        to.priz_neevid = priz_neevid;
        to.pocet_pis_c = pocet_pis_c;
        to.ixb_neevid = ixb_neevid;
      }
    }

  }

  /// <summary>
  /// Groups action permissions and field permissions. Either part may be null, because nothing here
  /// initializes them.
  /// </summary>
  public class GPisemnostNeevidovanaPermissionsDto : IGDto
  {
    public GPisemnostNeevidovanaActionsPermissionDto Actions;

    public GPisemnostNeevidovanaFieldsPermissionDto Fields;
  }

  /// <summary>
  /// Permissions for whole-record actions. Each is a separate GPermission field with no default.
  /// </summary>
  public class GPisemnostNeevidovanaActionsPermissionDto : IGDto
  {
    public GPermission CanCreate;
    public GPermission CanUpdate;
    public GPermission CanEdit;
    public GPermission CanDiscardChanges;
  }

  /// <summary>
  /// Permissions for editing individual fields, grouped by the existing comments. The names here do
  /// not match the data field names, so pairing a permission with a field depends on code that
  /// reads these names.
  /// </summary>
  public class GPisemnostNeevidovanaFieldsPermissionDto : IGDto
  {
    //prevzato od
    public GPermission CanEditPrevzatoOd;
    public GPermission CanEditPouzeAktivni;
    public GPermission CanEditIxsBaliku;
    public GPermission CanEditIdentifikatorDokumnetuSpisu;
    public GPermission CanEditPriznakDokumentNeboSpis;
    public GPermission CanEditPocetDokumentuAnalogovych;
    public GPermission CanEditPocetDokumentuCelkem;

    public GPermission CanEditVec;
    public GPermission CanEditZnacka;
    public GPermission CanEditVecPodrobne;

    //dat
    public GPermission CanEditDatumPodani;
    public GPermission CanEditDatumVyrizeni;
    public GPermission CanEditDatumUzavreni;
    public GPermission CanEditDatumPrijeti;

    //spiskový znak
    public GPermission CanEditSpisovyZnak;
    public GPermission CanEditSkartacniLhuta;
    public GPermission CanEditSkartacniLhutaSpra;

    // forma dokumnetu
    public GPermission CanEditFormaDokumentuOriginalAnalog;
    public GPermission CanEditFormaDokumentuOriginalDigital;
    public GPermission CanEditFormaDokumentuKonverzeAnalog;
    public GPermission CanEditFormaDokumentuKonverzeDigital;
  }
}
