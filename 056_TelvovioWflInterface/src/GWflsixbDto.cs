/*
 * Describes one row of table wflsixb, keyed by ixb alone, with no fragment tags. Several values
 * appear in pairs: the verification fields have a _c twin (priz_verif, stav_verif, ixs_cer,
 * hu_sajn), and soubor_h and alg_h are matched by soubor_h2 and alg_h2.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	[GTable("wflsixb", DbFromVersion = "388.0.0", DbRefresh = false)]
	public class GWflsixbDto : IGDto
	{
		[GKey]
		[GLength(12)]
		public GString ixb;

		/// <summary>
		/// typ_soub allows only three characters, while kov_typ_soub allows 25.
		/// </summary>
		[GLength(3)]
		public GString typ_soub;

		public GInt16 typ_zip;

		[GLength(12)]
		public GString ixs_ulo;

		[GLength(254)]
		public GString soubor;

		[GLength(50)]
		public GString soubor_pri;

		[GLength(50)]
		public GString popis;

		public GDateTime dat_zmena;

		[GLength(12)]
		public GString zmenu_prov;

		public GInt32 velikost;

		public GInt16 typ_srv;

		[GLength(254)]
		public GString id_dms;

		[GLength(254)]
		public GString kategorie_int;

		[GLength(254)]
		public GString kategorie_exp;

		/// <summary>
		/// dat_exp is the only member typed GDate; every other date here is a GDateTime.
		/// </summary>
		public GDate dat_exp;

		public GInt16 priz_multi;

		/// <summary>
		/// ixb_nad and ixs_ulo_nad keep the 12-character limit used by the other identifier
		/// columns.
		/// </summary>
		[GLength(12)]
		public GString ixb_nad;

		public GInt16 aktivita;

		public GInt16 priz_elp;

		[GLength(254)]
		public GString id_mail;

		[GLength(12)]
		public GString ixs_cer;

		public GInt16 hu_sajn;

		public GInt16 priz_verif;

		[GLength(254)]
		public GString popis_dms;

		public GInt16 priz_verif_c;

		public GInt16 stav_verif_c;

		[GLength(12)]
		public GString ixs_cer_c;

		public GInt16 hu_sajn_c;

		public GInt16 stav_verif;

		public GInt16 priz_check;

		[GLength(12)]
		public GString ixs_fun_check;

		public GDateTime dat_check_in;

		public GDateTime dat_check_out;

		[GLength(254)]
		public GString soubor_h;

		[GLength(100)]
		public GString alg_h;

		[GLength(25)]
		public GString kov_typ_soub;

		public GInt16 priz_system;

		[GLength(254)]
		public GString soubor_h2;

		[GLength(100)]
		public GString alg_h2;

		public GDateTime dat_mpd;

		[GLength(12)]
		public GString ixs_ulo_nad;

		[GLength(254)]
		public GString subdir;

		public GInt16 priz_plat_ver;

		public GInt16 priz_arch_ver;

		public GInt16 pronom_id;

		public GInt16 stav_ltv;

		public GDateTime dat_max_crl;

		public GDateTime dat_komplet_ltv;

		public GDateTime dat_over_rozh;

		[GLength(12)]
		public GString ixs_ulo_elpod;

		public GInt16 dat_over_rozh_typ;

		public GInt16 pronom_id_plugin;
	}
}
