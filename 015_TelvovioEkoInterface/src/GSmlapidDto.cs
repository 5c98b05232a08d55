/*
 * Row DTO tagged GTable("Seznam") keyed by ixp_sml_pri, its only GRequired member. The members up
 * to zmenu_prov mostly carry GLength limits, but the block from mena_txt through ktg_typ has none,
 * and neither do nazev, the sanction fields or vs.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	[GTable("Seznam")]
	public class GSmlapidDto : IGDto
	{
		[GKey, GRequired, GLength(12)]
		public GString ixp_sml_pri;
		[GLength(10)]
		public GString ico;
		[GLength(10)]
		public GString ucs;
		[GLength(12)]
		public GString nks;
		public GDecimal c_mena;
		public GDecimal c;
		public GDecimal c_pol;
		public GDecimal c_fak;
		public GInt16 mena;
		public GInt16 ktg_sml;
		public GDate dat_uzavreni;
		public GDate dat_ucinnost;
		public GDate dat_platnost;
		[GLength(12)]
		public GString ixs_fun_vyriz;
		[GLength(12)]
		public GString ixs_fun_ref;
		[GLength(6)]
		public GString cis_real;
		[GLength(12)]
		public GString ixs_pri;
		[GLength(12)]
		public GString ixp_nab;
		public GInt16 por_cislo_nab;
		public GInt16 typ_ag_blok;
		public GInt16 fin_od;
		public GInt16 fin_do;
		public GInt16 sml_stav;
		public GInt16 sgn_stav;
		public GInt16 typ_ceny;
		[GLength(30)]
		public GString ac_ver_zak;
		[GLength(12)]
		public GString ixs_typ;
		[GLength(254)]
		public GString popis;
		public GString nazev;
		/// <summary>
		/// ac_sml shares the 30-character limit of ac and ac_ver_zak.
		/// </summary>
		[GLength(30)]
		public GString ac_sml;
		public GDateTime dat_zmena;
		[GLength(12)]
		public GString zmenu_prov;
		public GInt16 priz_pzp; // vezme se z rok_sml

		/// <summary>
		/// mena_txt, ixs_fun_vyriz_txt and ixs_fun_ref_txt take the names of mena, ixs_fun_vyriz
		/// and ixs_fun_ref plus _txt, and they have no length cap.
		/// </summary>
		public GString mena_txt;
		public GString ixs_fun_vyriz_txt;
		public GString ixs_fun_ref_txt;
		public GString popis2;
		public GString rc_esu;
		public GString ixs_esu_txt;
		public GString ico_esu;
		public GString bu_ci;
		public GString sk_ci;
		/// <summary>
		/// Here ixs_esu and the bu_/sk_ pairs are optional and unlimited, whereas GSmlspolDto marks
		/// sk_vl and bu_vl GRequired.
		/// </summary>
		public GString ixs_esu;
		public GString bu_vl;
		public GString sk_vl;
		public GInt16 rok_smlsden;
		public GString nazev_smlsden;
		public GString ktg_typ_txt;
		public GDecimal kurz;
		public GInt16 ktg_typ;
		[GLength(12)]
		public GString ixs_prev;

		// sankce (+ SPO)
		public GInt16 typ_pen;
		public GInt16 typ_spo;
		public GInt16 priz_spo;
		public GInt16 priz_uroc;
		public GDecimal c_spo;
		public GDecimal c_sazba_pen;
		public GDecimal proc_sazba_pen;
		public GDecimal proc_spo;

		public GInt16 zak_upr;
		[GLength(30)]
		public GString ac;
		public GString vs;
		/// <summary>
		/// cis_real_txt allows 50 characters, against 6 for cis_real.
		/// </summary>
		[GLength(50)]
		public GString cis_real_txt;
	}
}
