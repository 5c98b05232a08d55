/*
 * Extends GDokSpisSpiListBaseDto with further public fields and no methods, and s_odes is the only
 * field here marked GRequired. FRAGMENT_POUZE_IXP is public and begins with the FRAGMENT_PREFIX
 * text, the same pattern as in GKUlozeniDokSpisDto.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface;

public class GNeaktivDokSpisDto : GDokSpisSpiListBaseDto
{
  private const string FRAGMENT_PREFIX = "FRAGMENT_NEAKTIV_DOKSPIS";
  public const string FRAGMENT_POUZE_IXP = "FRAGMENT_NEAKTIV_DOKSPIS_POUZE_IXP";

  [GLength(50)]
  public GString cj_spis;

  [GLength(4)]
  public GString lic;

  public GInt16 s_ssl;
  /// <summary>
  /// Both dat_zmena_wflspid fields are GDateTime here, while GObsahBalikuDto declares the same
  /// names as GDate, so code copying values between the two classes has to convert between these
  /// types.
  /// </summary>
  public GDateTime dat_zmena_wflspid;
  public GDateTime dat_zmena_wflspidxx;
  public GInt16 s_sgn;

  [GLength(50)]
  public GString cs_akt_znacka;
  public GInt16 priz_view_ssl;

  [GLength(12)]
  public GString ixs_fun_wfl;
  public GInt16 s_uloz;

  [GLength(12)]
  public GString ixs_su_wfl;

  [GRequired]
  public GInt16 s_odes;
  public GDate dat_vyriz;

  [GLength(12)]
  public GString ixs_cj;

  [GLength(12)]
  public GString ixs_lpc;
  public GInt16 s_schval;

  [GLength(20)]
  public GString umisteni;

  public GInt16 st_utaj_id;

  public GInt16 wfl_pristup;
  public GInt16 rok_spo_uda;
  public GInt16 typ_ag_xx;
  public GInt16 skar_lhuta_spra;

  [GLength(12)]
  public GString ixp_prior;
  public GString duvod_storna;

  [GLength(50)]
  public GString akt_znacka_prior;
  public GInt16 stav_pis_prior;
  public GDateTime dat_del;

}
