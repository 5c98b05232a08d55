using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
/// <summary>
/// Datova tabulka v DB pro host variables pro zavazne ukazatele categories
/// </summary>
public class GSspsdczuDto : IGDtoWithCompositeKey
{
	/// <summary>
	/// Key part 0; binding indicators are kept per chapter.
	/// </summary>
	[GKey]
	[GLength(4)]
	public GString kapitola;           //  kapitola

	/// <summary>
	/// Key part 1; zavaz_ukazatel_nad has the same 12-character width to hold a parent.
	/// </summary>
	[GKey(Order = 1)]
	[GLength(12)]
	public GString zavaz_ukazatel;     //  zavaz_ukazatel

	[GLength(2)]
	public GString zavaz_ukazatel_typ;	//  zavaz_ukazatel_typ

  [GLength(12)]
  public GString zavaz_ukazatel_nad;	//  zavaz_ukazatel_nad

  [GLength(4)]
  public GString fin_radka;          //  fin_radka

  [GLength(4)]
  public GString trid_klic;          //  trid_klic

  /// <summary>
  /// Key part 2: start of row validity.
  /// </summary>
  [GKey(Order = 2)]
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
  /// Key part 3: text validity start, so text versions inside one validity period are kept apart.
  /// </summary>
  [GKey(Order = 3)]
  public GDate dat_plat_text_od;    //  dat_plat_text_od

  public GDate dat_plat_text_do;    //  dat_plat_text_do

  [GLength(8)]
  public GString verze;             //  verze

  [GLength(1)]
  public GString iud;               //  iud

  [GLength(1)]
  public GString iud_texty;	       //  iud_texty
};

/// <summary>
/// Hlaseni ze zpracovani za jeden doklad
/// </summary>
public class GZpracovaniHlaseniZaDoklad
{
  /// <summary>
  /// Document identifier, at most 50 characters.
  /// </summary>
  public GString Doklad = new GString(50);
  /// <summary>
  /// Starts empty, never null, so callers can add reports without creating the list first.
  /// </summary>
  public List<GZpracovaniHlaseniTypePolozka> Hlaseni = new List<GZpracovaniHlaseniTypePolozka>();
};
}
