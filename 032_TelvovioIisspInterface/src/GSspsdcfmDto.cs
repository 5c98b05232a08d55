using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
/// <summary>
/// Datova tabulka v DB pro host variables pro ciselniky sspsdcfm
/// </summary>
public class GSspsdcfmDto : IGDtoWithCompositeKey
{
  /// <summary>
  /// Key part 0; same 16-character width as the code in GSspscfmDto.
  /// </summary>
  [GKey]
	[GLength(16)]
	public GString fin_misto;          //  fin_misto

	/// <summary>
	/// Parent centre code, same width as fin_misto, so any centre can be a parent.
	/// </summary>
	[GLength(16)]
	public GString fin_misto_nad;      //  fin_misto_nad

	[GLength(1)]
	public GString fin_misto_typ;      //  fin_misto_typ

  public GInt16 priz_roz;          //  priz_roz

  public GInt16 priz_uct;          //  priz_uct

  /// <summary>
  /// Key part 1; financial centres have no chapter, so validity start comes second.
  /// </summary>
  [GKey(Order = 1)]
  public GDate dat_plat_od;         //  dat_plat_od

  public GDate dat_plat_do;         //  dat_plat_do

  public GDateTime dat_posl_udrzba; //  dat_posl_udrzba

  public GInt16 aktivita;           //  aktivita

  public GDateTime dat_zmena;       //  dat_zmena

  [GLength(12)]
  public GString zmenu_prov;        //  zmenu_prov

  public GInt32 id_dav_cis_risre;   //  id_dav_cis_risre

  [GLength(20)]
  public GString nazev;             //  nazev

  [GLength(60)]
  public GString popis;             //  popis

  [GLength(255)]
  public GString popis_dlouhy;      //  popis_dlouhy

  /// <summary>
  /// Key part 2: text validity start. Unlike GSspscfmDto, this class carries text, version and
  /// change flag fields.
  /// </summary>
  [GKey(Order = 2)]
  public GDate dat_plat_text_od;    //  dat_plat_text_od

  public GDate dat_plat_text_do;    //  dat_plat_text_do

  [GLength(8)]
  public GString verze;             //  verze

  /// <summary>
  /// Single-character change flag for the row; texts have their own flag in iud_texty.
  /// </summary>
  [GLength(1)]
  public GString iud;               //  iud

  [GLength(1)]
  public GString iud_texty;	      //  iud_texty
}
}
