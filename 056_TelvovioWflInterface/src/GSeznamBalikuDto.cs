/*
 * Declares a data type that implements IGDto and is bound through GTable to the name "Seznam". It
 * holds one record as public G-typed fields and has no methods or logic of its own.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
[GTable("Seznam")]
public class GSeznamBalikuDto : IGDto
  {
  /// <summary>
  /// ixs_zup is the only field in this type marked GKey or GRequired. Every other field carries at
  /// most a GLength attribute.
  /// </summary>
  [GKey, GRequired, GLength(12)]
  public GString ixs_zup;

	[GLength(12)]
	public GString ixs_ulm;

	[GLength(12)]
	public GString ixs_zup_nad;

	/// <summary>
	/// The flag, code and count fields from here on are plain GInt16 or GInt32 values with no
	/// attributes.
	/// </summary>
	public GInt16 priz_nad;
	public GInt32 pocet_pis;
	public GInt32 pocet_j;
	public GInt16 stav_sul;
	public GInt16 priz_skn;
	public GInt16 priz_vyp;
	public GInt16 kod_tyz;
	public GInt16 typ_bal_add;

	[GLength(50)]
	public GString kod_tyz_txt;

	[GLength(30)]
	public GString znacka_zup;
	
	[GLength(5)] 
	public GString spis_pl;

	[GLength(50)] 
	public GString spis_znak;

	[GLength(2)] 
	public GString skar_znak;

	public GInt16 skar_lhuta;

	[GLength(100)] 
	public GString nazev;

	[GLength(100)] 
	public GString popis;

	/// <summary>
	/// These three text fields and rok_od_do_add further down are the only GString fields in this
	/// type without a GLength attribute.
	/// </summary>
	public GString prevzato_od_txt;
	public GString prevzal_txt;
	public GString m_err;
	/// <summary>
	/// rok_skartace_new matches rok_skartace in type, as rok_predani_spra_new does with
	/// rok_predani_spra and rozsah_new_add with rozsah_add.
	/// </summary>
	public GInt16 rok_skartace;
	public GInt16 rok_skartace_new;
	/// <summary>
	/// bm, bm_pos, kubatura and vaha are the type's only GDecimal fields.
	/// </summary>
	public GDecimal bm;

	public GDecimal bm_pos;
	public GDecimal kubatura;

	[GLength(100)] 
	public GString umisteni;

	/// <summary>
	/// Every field here whose name begins with ixs_ or ixb_ is a GString with GLength(12).
	/// </summary>
	[GLength(12)]
	public GString ixs_su_od;

	[GLength(12)]
	public GString ixs_spi_do;

	[GLength(12)]
	public GString ixs_fun_do;

	[GLength(12)]
	public GString ixs_spi_akt;

	[GLength(12)]
	public GString ixs_fun_akt;

	public GDateTime dat_skartace;
	public GDateTime dat_vzniku;
	public GDateTime dat_uloz_spi;
	public GDateTime dat_prij_spi;
	public GDateTime dat_zmena;

	[GLength(12)]
	public GString zmenu_prov;

	[GLength(50)]
	public GString poz_skar;

	public GDecimal vaha;

	[GLength(20)]
	public GString police;

	[GLength(20)]
	public GString paprsek;

	[GLength(50)]
	public GString poznamka;

	[GLength(12)]
	public GString ixs_zmp_od;

	public GInt16 skar_lhuta_spra;
	public GInt16 rok_predani_spra;
	public GInt16 rok_predani_spra_new;
	public GInt32 poc_krabic;
	public GInt16 pocet_listu;
	public GInt16 m_vyber;

	[GLength(20)]
	public GString pocet_pis_jed_txt_add;
	
	[GLength(20)]
	public GString rozsah_add;

	[GLength(20)]
	public GString rozsah_new_add;

	[GLength(12)]
	public GString ixs_ska;

	[GLength(50)]
	public GString nazev_ska;

	public GInt16 s_ele;
	public GInt16 s_fyz;
	public GInt16 por_cislo;

	[GLength(5)]
	public GString zkratka;

	public GInt16 rok;

	[GLength(50)]
	public GString ukladaci_znacka;

	[GLength(25)]
	public GString nazev_su_od;

	[GLength(25)]
	public GString nazev_fun_od;

	[GLength(50)]
	public GString nazev_ref_od;

	/// <summary>
	/// pocet_j_fyz and pocet_pis_fyz share the GInt32 type of pocet_j and pocet_pis above.
	/// </summary>
	public GInt32 pocet_j_fyz;
	public GInt32 pocet_pis_fyz;

	[GLength(12)]
	public GString ixb_aip;
	public GString rok_od_do_add;

	/// <summary>
	/// rok_od and rok_do are GInt16, while rok_od_do_add above is an unsized GString.
	/// </summary>
	public GInt16 rok_od;

	public GInt16 rok_do;
  }

}
