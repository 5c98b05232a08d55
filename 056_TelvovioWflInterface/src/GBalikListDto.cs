/*
 * Declares a class that only holds data: it has public fields and no methods, so any reading,
 * writing or checking of an instance is done by code that inspects these fields and their
 * attributes. The class is tagged GTable("Seznam") and implements IGDto. Wherever GLength appears,
 * its second argument is 0.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [GTable("Seznam")]
    public class GBalikListDto : IGDto
    {
		[GKey]
		[GRequired(0)]
		[GLength(12, 0)]
		public GString ixs_zup;
		[GLength(12, 0)]
		public GString ixs_ulm;
		[GLength(12, 0)]
		public GString ixs_zup_nad;
		public GInt16 priz_nad;
		public GInt32 pocet_pis;
		public GInt32 pocet_j;
		public GInt16 stav_sul;
		public GInt16 priz_skn;
		public GInt16 priz_vyp;
		public GInt16 kod_tyz;
		[GLength(12, 0)]
		public GString ixs_vsk;
		[GLength(5, 0)]
		public GString spis_pl;
		[GLength(50, 0)]
		public GString spis_znak;
		[GLength(2, 0)]
		public GString skar_znak;
		public GInt16 skar_lhuta;
		[GLength(100, 0)]
		public GString nazev;
		[GLength(100, 0)]
		public GString popis;
		public GInt16 rok_skartace;
		public GDecimal bm;
		public GDecimal bm_pos;
		public GDecimal kubatura;
		[GLength(100, 0)]
		public GString umisteni;
		[GLength(12, 0)]
		public GString ixs_su_od;
		[GLength(12, 0)]
		public GString ixs_spi_do;
		[GLength(12, 0)]
		public GString ixs_fun_do;
		[GLength(12, 0)]
		public GString ixs_spi_akt;
		[GLength(12, 0)]
		public GString ixs_fun_akt;
		public GDateTime dat_skartace;
		public GDateTime dat_vzniku;
		public GDateTime dat_uloz_spi;
		public GDateTime dat_prij_spi;
		public GDateTime dat_zmena;
		[GLength(12, 0)]
		public GString zmenu_prov;
		[GLength(50, 0)]
		public GString poz_skar;
		public GDecimal vaha;
		[GLength(20, 0)]
		public GString police;
		[GLength(20, 0)]
		public GString paprsek;
		[GLength(50, 0)]
		public GString poznamka;
		[GLength(12, 0)]
		public GString ixs_zmp_od;
		public GInt16 skar_lhuta_spra;
		public GInt16 rok_predani_spra;
		public GInt16 rok_od;
		public GInt16 rok_do;
		public GInt16 priz_rok_prep;
		public GInt16 priz_rok_sk_pre;
		public GInt32 poc_krabic;
		public GInt32 pocet_listu;
		[GLength(12, 0)]
		public GString ixs_lpc;
		public GInt16 s_ele;
		public GInt16 s_fyz;
		public GInt32 pocet_j_fyz;
		public GInt32 pocet_pis_fyz;
		public GInt16 priz_poc_prep;
		public GInt16 priz_skzn_prep;
		[GLength(12, 0)]
		public GString ixb_aip;
		public GInt16 priz_trans_log;
		public GInt16 z_int;
		public GInt16 typ_bal_add;
		/// <summary>
		/// kod_tyz_txt is a separate GString next to the GInt16 kod_tyz, and nothing in this class
		/// ties their values together.
		/// </summary>
		[GLength(12, 0)]
		public GString kod_tyz_txt;
		[GLength(12, 0)]
		public GString ixs_ska;
		/// <summary>
		/// From here through spis_znak_nazev, and again for m_err, the strings have no GLength,
		/// unlike every string field above.
		/// </summary>
		public GString prevzato_od_txt;
		public GString nazev_ref_od;
		public GString nazev_su_od;
		public GString nazev_fun_od;
		public GString nazev_ska;
		public GString rozsah_add;
		public GString rozsah_new_add;
		public GString pocet_pis_jed_txt_add;
		public GString rok_od_do_add;
		public GString spis_znak_nazev;
		public GInt16 m_vyber;
		public GString m_err;
		/// <summary>
		/// info_text has the largest GLength first argument in the class: 150, against 100 for
		/// nazev, popis and umisteni.
		/// </summary>
		[GLength(150, 0)]
		public GString info_text;
		/// <summary>
		/// Like every integer, decimal and date field in the class, doctype_bitmap has no
		/// attribute.
		/// </summary>
		public GInt32 doctype_bitmap;
	}
}
