/*
 * Extends GDokSpisSpiListBaseDto with fields that GVypujcniListekDto also declares, with matching
 * names and lengths but without GFragment tags. The class has no methods.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface;

public class GVypujckyDto : GDokSpisSpiListBaseDto
{
    private const string FRAGMENT_PREFIX = "FRAGMENT_VYPUJCKY";

    /// <summary>
    /// Here ixs_vyl has GKey, a plain GRequired and GLength(12); in GVypujcniListekDto it has GKey,
    /// a group-qualified GRequired and GIxs, and no GLength.
    /// </summary>
    [GKey]
    [GRequired]
    [GLength(12)]
    public GString ixs_vyl;
    public GInt32 por_cislo;
    public GInt16 rok;
    [GLength(12)]
    public GString ixs;
    public GInt16 priz_obj;
    [GLength(12)]
    public GString ixs_spi_od;
    [GLength(12)]
    public GString ixs_fun_od;
    [GLength(12)]
    public GString ixs_su_do;
    [GLength(12)]
    public GString ixs_fun_do;
    public GDateTime dat_vyp;
    public GDateTime dat_vrac;
    public GInt16 priz_vyp;
    [GLength(50)]
    public GString priz_vyp_txt;
    [GLength(30)]
    public GString znacka_vyl;
    [GLength(4)]
    public GString lic_zast;
    public GInt16 por_zast;
    public GInt16 priz_sub_vyp;
    [GLength(254)]
    public GString sub_vyp_txt;
    [GLength(300)]
    public GString nazev_zmenu_prov;
    [GLength(300)]
    public GString prevzal_txt;
    [GLength(300)]
    public GString vypujcil_txt;

}
