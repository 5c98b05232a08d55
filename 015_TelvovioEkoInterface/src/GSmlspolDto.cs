/*
 * Row DTO tagged GTable("Seznam") with no GKey; almost every member is GRequired. The nine
 * exceptions are cis_pol_pla, nazev, dat_vznik, ixs_pri, por_cis, typ_ag_blok, c_zbyva, ac_sml and
 * bu_vl_txt. Its own ixp, rok and cislo are matched by a parallel ixp_sml, rok_sml and cislo_sml
 * triple.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	[GTable("Seznam")]
	public class GSmlspolDto : IGDto
	{
		[GRequired, GLength(12)]
		public GString ixp;
		[GRequired]
		public GInt16 rok;
		[GRequired]
		public GInt32 cislo;
		[GRequired, GLength(4)]
		public GString lic;
		[GLength(16)]
		public GString cis_pol_pla;
		[GLength(254)]
		public GString nazev;
		[GRequired]
		public GInt16 up_stav;
		[GRequired]
		public GDecimal c;
		[GRequired, GLength(10)]
		public GString ico;
		[GRequired, GLength(10)]
		public GString ucs;
		[GRequired, GLength(12)]
		public GString nks;
		[GRequired, GLength(3)]
		public GString uea;
		[GRequired, GLength(4)]
		public GString ueb;
		[GRequired, GLength(12)]
		public GString uec;
		[GRequired, GLength(12)]
		public GString ued;
		[GRequired, GLength(12)]
		public GString uee;
		[GRequired, GLength(3)]
		public GString uef;
		[GRequired, GLength(16)]
		public GString ueg;
		[GRequired, GLength(4)]
		public GString ueh;
		[GRequired, GLength(4)]
		public GString uei;
		[GRequired, GLength(12)]
		public GString uej;
		[GRequired, GLength(16)]
		public GString te0;
		[GRequired, GLength(16)]
		public GString te1;
		[GRequired, GLength(16)]
		public GString te2;
		[GRequired, GLength(6)]
		public GString te3;
		[GRequired, GLength(12)]
		public GString te4;
		[GRequired]
		public GString sk_vl;
		[GRequired]
		public GString bu_vl;
		[GRequired]
		public GDecimal c_fak;
		[GRequired]
		public GDateTime dat_zmena;
		[GRequired, GLength(12)]
		public GString zmenu_prov;
		public GDate dat_vznik;
		[GRequired]
		public GDecimal c_obj_sml;
		[GRequired]
		public GInt16 drd;
		/// <summary>
		/// ixp_sml, rok_sml and cislo_sml repeat the types of ixp, rok and cislo, and ixp_sml keeps
		/// ixp's 12-character limit.
		/// </summary>
		[GRequired, GLength(12)]
		public GString ixp_sml;
		[GRequired]
		public GInt16 rok_sml;
		[GRequired]
		public GInt32 cislo_sml;
		// ZM2826 ddph MOSS
		[GRequired, GLength(3)]
		public GString uea_rr;
		/// <summary>
		/// uea_rr and ueb_rr repeat the 3- and 4-character limits of uea and ueb.
		/// </summary>
		[GRequired, GLength(4)]
		public GString ueb_rr;

		[GLength(12)]
		public GString ixs_pri;
		public GInt32 por_cis;
		public GInt16 typ_ag_blok;
		[GRequired]
		public GInt16 znam;
		/// <summary>
		/// The 148-character limit equals the summed limits of uea through uej (82) plus te0
		/// through te4 (66).
		/// </summary>
		[GRequired, GLength(148)]
		public GString xuete;
		[GRequired]
		public GInt16 priz_zaz;
		public GDecimal c_zbyva;

		public GString ac_sml;
		public GString bu_vl_txt;
	}
}
