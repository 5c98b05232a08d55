/*
 * Declares the fields shared by four list DTOs in this document: GKUlozeniDokSpisDto,
 * GNeaktivDokSpisDto, GSpiUniversalListDto and GVypujckyDto all derive from this class, which
 * itself extends GDokSpisListBaseDto. It holds public fields and no methods, so adding, renaming
 * or retyping a field here changes all four subclasses at once. String fields carry GLength
 * values, while the GInt16, GDate and GDateTime fields carry no attributes.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface;

public class GDokSpisSpiListBaseDto : GDokSpisListBaseDto
{
    [GLength(12)]
    public GString ixs_zup;

    [GLength(12)]
    public GString ixs_fun_akt;

    [GLength(12)]
    public GString ixs_su_akt;

    public GInt16 priz_neevid;
    public GInt16 status_pis;
    public GInt16 stav_sul;

    [GLength(50)]
    public GString stav_sul_txt;

    [GLength(50)]
    public GString stav_sul_rsx;

    public GInt16 typ_duv_del;

    [GLength(12)]
    public GString ixs_spi;

    [GLength(12)]
    public GString ixs_esu;

    public GInt16 stav_dist;
    [GLength(100)]
    public GString typ_ag_txt;
    public GInt16 ktg_typ;

    [GLength(12)]
    public GString ixs_typ;

    public GDateTime dat_pod;

    [GLength(1)]
    public GString uzo;

    [GLength(5)]
    public GString spis_pl;

    [GLength(50)]
    public GString spis_znak;

    public GDate dat_uloz;

    [GLength(300)]
    public GString vlastnik;
    [GLength(254)]
    public GString esu_txt;

    [GLength(2)]
    public GString skar_znak;
    public GInt16 skar_lhuta;

    [GLength(12)]
    public GString ixb_sip;

    [GLength(254)]
    public GString poznamka;
    /// <summary>
    /// GVypujckyDto adds its own nazev_zmenu_prov, also length 300, so that subclass carries both
    /// names.
    /// </summary>
    [GLength(300)]
    public GString nazev_zmenu_prov_add;
    public GInt16 info_ikon_add;


}
