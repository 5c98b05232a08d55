/*
 * Extends GDokSpisSpiListBaseDto with four length-12 strings, three GInt16 fields and four date
 * fields, and has no methods; the public FRAGMENT_POUZE_IXP value begins with the FRAGMENT_PREFIX
 * text.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface;

public class GKUlozeniDokSpisDto : GDokSpisSpiListBaseDto
{
    private const string FRAGMENT_PREFIX = "FRAGMENT_KULOZENI_DOKSPIS";
    public const string FRAGMENT_POUZE_IXP = "FRAGMENT_KULOZENI_DOKSPIS_POUZE_IXP";

    [GLength(12)]
    public GString ixs_su_od;

    [GLength(12)]
    public GString ixs_fun_od;

    [GLength(12)]
    public GString ixs_fun;

    public GInt16 priz_vyp;
    public GInt16 priz_skn;
    public GDate dat_vyriz;
    public GDateTime dat_skartace;
    public GInt16 rok_skartace;
    public GDateTime dat_prij_spi;
    public GDate dat_uzav;

    [GLength(12)]
    public GString ixs_zmp_od;

}
