/*
 * State row with the same three-part key as GIisspRezervaceDto (ixs_hpr, id_hdr, then id_hdr_ris),
 * here with each key part also marked GRequired. Status codes, dates, length-limited text fields
 * and change fields follow, ending with a GIisspStavRezervacePermissions set.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
  /// <summary>
  /// Entita stavu rezervace v systému IS SP pro rozhraní gINISu
  /// </summary>
  public class GIisspStavRezervaceDto : IGDtoWithCompositeKey
  {
    [GKey, GLength(12), GRequired(0)]
    public GString ixs_hpr;
    [GKey(Order = 1), GRequired(0)]
    public GInt32 id_hdr;

    [GKey(Order = 2), GLength(10), GRequired(0)]
    public GString id_hdr_ris;
    /// <summary>
    /// s_rezsp_iissp and s_rezsp_gin are two separate GInt16 codes kept side by side.
    /// </summary>
    public GInt16 s_rezsp_iissp;
    public GInt16 s_rezsp_gin;



    public GInt32 in_ginis;
    public GInt32 id_volani_ssp;
    public GInt16 priz_nas_id;
    public GInt16 typ_rezsp;
    [GLength(2)]
    public GString druh_rezsp;
    [GLength(20)]
    public GString dokl_puv_cis;
    public GDate dat_rad_iissp;

    [GLength(80)]
    public GString poznamka;
    [GLength(254)]
    public GString popis;
    [GLength(15)]
    public GString cislo_vz_ca;
    [GLength(1)]
    public GString priz_pfk;
    [GLength(1)]
    public GString priz_inkaso;
    /// <summary>
    /// bu_vl and bu_ci share length 34, and vs and ss share length 10.
    /// </summary>
    [GLength(34)]
    public GString bu_vl;
    [GLength(34)]
    public GString bu_ci;
    [GLength(11)]
    public GString sk_ci;
    [GLength(10)]
    public GString vs;
    [GLength(10)]
    public GString ss;


    public GDateTime dat_dotaz;
    public GInt16 aktivita;
    public GDateTime dat_zmena;
    [GLength(12)]
    public GString zmenu_prov;
    public GDateTime dat_zalozeni;
    public GDateTime dat_akt;


    /// <summary>
    /// stav_odeslani is the only GString field in this class without a GLength.
    /// </summary>
    public GString stav_odeslani;
    public GInt16 rok;

    /// <summary>
    /// duplicitni_rezervace is a GInt32, not a GBoolean.
    /// </summary>
    public GInt32 duplicitni_rezervace;
    public GIisspStavRezervacePermissions Permissions;
  }
}
