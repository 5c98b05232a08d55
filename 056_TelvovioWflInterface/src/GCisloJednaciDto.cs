/*
 * Describes one record as a set of IGDto properties keyed by ixs_cj and split into three named
 * fragments: most of the data, the zp_vyriz_txt text on its own, and a permissions object. The
 * model provider attribute ties the DTO to DetailCjDataSet.DetailCjRow. Each GFragment attribute
 * names its fragment with a literal string that matches one of the public constants, so the
 * constants and the literals have to be kept in step by hand.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface;

[GModelProvider(typeof(DetailCjDataSet.DetailCjRow))]
public class GCisloJednaciDto : IGDto
{
    /// <summary>
    /// This is the shared leading text of the three fragment names below; nothing in this class
    /// reads it.
    /// </summary>
    private const string FRAGMENT_PREFIX = "FRAGMENT_CISLO_JEDNACI";

    /// <summary>
    /// The GFragment attributes spell out these three values literally rather than referencing the
    /// constants, so changing a value means editing both places.
    /// </summary>
    public const string FRAGMENT_CISLO_JEDNACI = "FRAGMENT_CISLO_JEDNACI_DATA";

    public const string FRAGMENT_ZP_VYRIZ_TXT = "FRAGMENT_CISLO_JEDNACI_ZP_VYRIZ_TXT";

    public const string FRAGMENT_PERMISSIONS = "FRAGMENT_CISLO_JEDNACI_PERMISSIONS";

    /// <summary>
    /// The key property has no GFragment attribute, unlike every other property here, so it belongs
    /// to none of the three fragments.
    /// </summary>
    [GIxs(false, 0)]
    [GKey]
    public GString ixs_cj { get; set; }

    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    [GLength(7, 0)]
    public GString sslden { get; set; }

    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    public GInt16 rok { get; set; }

    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    public GInt32 por_cislo { get; set; }

    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    [GLength(50, 0)]
    public GString cj { get; set; }

    [GIxs(true, 0)]
    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    public GString ixp_init { get; set; }

    [GIxs(true, 0)]
    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    public GString ixp_vyriz { get; set; }

    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    public GDateTime dat_evid { get; set; }

    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    public GDateTime dat_zmena_ixp_vyri { get; set; }

    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    public GDate dat_vyriz_do { get; set; }

    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    public GInt16 stav_cj { get; set; }

    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    public GDateTime dat_do { get; set; }

    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    [GLength(100, 0)]
    public GString nazev { get; set; }

    [GIxs(false, 0)]
    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    public GString ixs_zmp_vyriz { get; set; }

    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    public GInt16 priz_akt_init { get; set; }

    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    public GDateTime dat_zmena { get; set; }

    [GIxs(false, 0)]
    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    public GString zmenu_prov { get; set; }

    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    public GInt16 s_po_term { get; set; }

    [GIxs(true, 0)]
    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    public GString ixp_spis { get; set; }

    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    [GLength(15, 0)]
    public GString zp_vyriz { get; set; }

    [GFragment("FRAGMENT_CISLO_JEDNACI_ZP_VYRIZ_TXT")]
    [GLength(50, 0)]
    public GString zp_vyriz_txt { get; set; }

    [GFragment("FRAGMENT_CISLO_JEDNACI_DATA")]
    [GLength(10, 0)]
    public GString cj_ext { get; set; }

    /// <summary>
    /// Permission data sits in its own fragment, apart from both the data fields and zp_vyriz_txt.
    /// </summary>
    [GFragment("FRAGMENT_CISLO_JEDNACI_PERMISSIONS")]
    public GDatovaZpravaPermissionDto Permissions { get; set; }
}
