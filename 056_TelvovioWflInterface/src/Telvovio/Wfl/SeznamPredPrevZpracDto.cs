using Telvovio.General;

namespace Telvovio.Wfl {
/// <summary>
/// Row of table PredPrevZprac for a file handed over for takeover; ixp is the only key, so one row
/// per handed-over item.
/// </summary>
[GTable("PredPrevZprac")]
public class SeznamPredPrevZpracDto : IGDto {
	/// <summary>
	///  IXP spisu předaného k převzetí
	/// </summary>
	[GKey]
	[GRequired]
	[GLength(12)]
	 public GString  ixp;
	[GLength(4)]
	public GString  lic;
	[GLength(12)]
	public GString  ixp_spis;
	public GInt16  priz_spis;
	/// <summary>
	///  Funkce, do které je doporučeno předat spis k převzetí
	/// </summary>
	[GLength(12)]
	public GString  ixs_fun_akt;
	[GLength(100)]
	public GString  nazev;
	[GLength(50)]
	public GString  akt_znacka;
	/// <summary>
	/// Unlike ixp_spis, this identifier carries no length limit.
	/// </summary>
	public GString  ixp_spis_prir;
	public GInt16  stav_dist;
	/// <summary>
	///  0 - Většinou 1
	/// </summary>
	public GInt16  stav_pis;
	/// <summary>
	///  0 = není AG
	/// </summary>
	public GInt16  typ_ag;
	public GInt16  ktg_typ;
	[GLength(12)]
	public GString  ixs_typ;
	public GInt16 s_prij;
	public GInt16 s_ssl;
	/// <summary>
	/// Change time paired with zmenu_prov, which records who made the change.
	/// </summary>
	public GDateTime dat_zmena;
	[GLength(12)]
	public GString  zmenu_prov;
	public GInt16 s_ele;
	public GInt16 s_fyz;
	/// <summary>
	///  název vazby spis => pod_SLB
	/// </summary>
	[GLength(100)]
	public GString  misto_vzniku;
	public GInt16 s_sgn;
	/// <summary>
	///  nastav : 1 = likvidováno v SLP, automatické podání datum 1.4.2008
	/// </summary>
	public GDateTime dat_pod;
	[GLength(50)]
	public GString cs_akt_znacka;
	public GInt16 priz_view_ssl;
	[GLength(1)]
	public GString uzo;
	/// <summary>
	///  Vyřizuje
	/// </summary>
	[GLength(5)]
	public GString  spis_pl;
	/// <summary>
	///  Číslo jednací na spise
	/// </summary>
	[GLength(50)]
	public GString  spis_znak;
	[GLength(12)]
	public GString  ixs_fun_wfl;
	public GInt16 s_uloz;
	public GDate dat_uloz;
	[GLength(12)]
	public GString ixs_su_wfl;
	public GInt16 s_odes;
	/// <summary>
	/// Most fields below hold display data for lists rather than stored record state.
	/// </summary>
	public GDateTime dat_mpd0;
	/// <summary>
	/// Termin dokončení
	/// </summary>
	public GDate dat_vyriz;
	[GLength(12)]
	public GString ixs_cj;
	/// <summary>
	/// Vyřizuje
	/// </summary>
	[GLength(12)]
	public GString  ixs_lpc;
	public GInt16 puvod;
	/// <summary>
	/// 1=schvaluje
	/// </summary>
	public GInt16 s_schval;
	/// <summary>
	///  jména uživatelů pro short list
	/// </summary>
	[GLength(100)]
	public GString  uziv_sl_1;
	[GLength(100)]
	public GString  uziv_sl_2;
	[GLength(100)]
	public GString  uziv_sl_3;
	[GLength(100)]
	public GString  uziv_sl_4;
	/// <summary>
	/// vyřízeno do
	/// </summary>
	public GDateTime dat_vyriz_do;
	/// <summary>
	/// ucel_dist holds the purpose as a number and ucel_dist_txt its text form; keep both in step.
	/// </summary>
	public GInt32 ucel_dist;
	public GString ucel_dist_txt;
	[GLength(12)]
	public GString ixs_fun_cil;
	public GDateTime dat_prij_pod;
	/// <summary>
	/// textová identifikace typu spisu (ErlApi)
	/// </summary>
	[GLength(50)]
	public GString ixs_typ_txt;
	/// <summary>
	/// Název balicího místa, kam by se měl spis předat
	/// </summary>
	public GString nazev_su_cil;
	public GString nazev_su_do;
	/// <summary>
	///  Obrázek podle stavu objektu nebo výběru v 1.sl.
	/// </summary>
	public GInt16 m_vyber;
	/// <summary>
	/// The *_bitmap and *_ico fields carry image indexes for list rendering, not record data.
	/// </summary>
	public GInt32 doctype_bitmap;
	public GInt32 el_bitmap;

	public GInt32 pozice_spis_ico;
	/// <summary>
	/// Error text for this row, kept next to the data so a list can show it per item.
	/// </summary>
	public GString m_err;
	public GInt32 nova_redi_bitmap;
	/// <summary>
	///  Obrázek vizuálních - do QV fun jako img_vyr
	/// </summary>
	public GInt32 img_vyr;
	/// <summary>
	/// Spis/Dokument - Do 1. SL jako co_je
	/// </summary>
	public GInt16 typ_spis;
	public GInt32 typ_entity_ico;
	public GInt32 vlastnictvi_doruceni_ico;
	public GInt32 technicke_vlastnosti_ico;
	public GInt32 stav_zpracovani_ico;
	public GString nazev_fun_akt;
	/// <summary>
	/// Kód funkce daného vlastníka spisu
	/// </summary>
	[GLength(50)]
	public GString vlastnik;

}
}
