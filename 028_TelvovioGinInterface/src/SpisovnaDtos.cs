/*
 * Declares table-mapped data classes with no behaviour. Each class names its table through GTable
 * and exposes public fields of G-wrapper types, whose attributes give key membership and order,
 * maximum lengths, and group tags. Classes with a multi-field key implement IGDtoWithCompositeKey
 * and number their key fields through GKey Order. Classes with one key field implement IGDto. Any
 * reading or writing has to go through code that inspects these attributes by reflection.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.DataMessage;

namespace Telvovio.Gin.Interface {
	#region START
	/// <summary>
	/// The only key is ixs_cau, capped at 12 by GLength, while the free-text string columns allow
	/// 254.
	/// </summary>
	[GTable("wflscau", DbRefresh = false, DbFromVersion = "384.0.0")]
	public class GWflscauDto : IGDto {
		[GKey][GLength(12, 0)] public GString ixs_cau;
		[GLength(254, 0)] public GString jmeno;
		[GLength(254, 0)] public GString stat;
		[GLength(254, 0)] public GString ulice;
		[GLength(254, 0)] public GString obec;
		[GLength(254, 0)] public GString firma;
		[GLength(254, 0)] public GString utvar;
		[GLength(254, 0)] public GString email;
		[GLength(254, 0)] public GString id_cert;
		[GLength(254, 0)] public GString otisk;
		[GLength(254, 0)] public GString poznamka;
		public GDateTime dat_od;
		public GDateTime dat_do;
		public GInt16 priz_akr;
		public GInt16 aktivita;
		public GDateTime dat_zmena;
		[GLength(12, 0)] public GString zmenu_prov;
		[GLength(254, 0)] public GString adresa;
		[GLength(254, 0)] public GString tel;
		[GLength(12, 0)] public GString ixs_esu;
		[GLength(254, 0)] public GString typ_cert;
		[GLength(254, 0)] public GString status;
		/// <summary>
		/// ixs_cau_nad shares the 12-character length of the key ixs_cau.
		/// </summary>
		[GLength(12, 0)] public GString ixs_cau_nad;
		public GInt16 priz_eu_tsl;
	}
	#endregion

	#region MOD_AN_DAJ
	/// <summary>
	/// The three-part key is ixs_poh (GKey with no Order), then klic (Order 1), then por_cislo
	/// (Order 2).
	/// </summary>
	[GTable("ipadpoh", DbRefresh = false, DbFromVersion = "386.0.0")]
	public class GIpadpohDto : IGDtoWithCompositeKey {
		[GKey][GLength(12, 0)] public GString ixs_poh;
		[GKey(Order=1)][GLength(10, 0)] public GString klic;
		[GKey(Order=2)] public GInt32 por_cislo;
		[GLength(254, 0)] public GString obsah;
		public GInt16 aktivita;
		/// <summary>
		/// Unlike every other string field in this class, nazev carries no GLength.
		/// </summary>
		public GString nazev;
	}

	/// <summary>
	/// The two-part key is ixs_nas followed by ixs_fun at Order 1.
	/// </summary>
	[GTable("ipavfna", DbRefresh = false, DbFromVersion = "386.0.0")]
	public class GIpavfnaDto : IGDtoWithCompositeKey {
		[GKey][GLength(12, 0)] public GString ixs_nas;
		[GKey(Order=1)][GLength(12, 0)] public GString ixs_fun;
		public GInt16 aktivita;
		[GLength(12, 0)] public GString zmenu_prov;
		public GDateTime dat_zmena;
		[GLength(8, 0)] public GString faze;
	}
	#endregion

	#region MOD_EC_UT
	[GTable("gincstu", DbRefresh = false, DbFromVersion = "388.0.0")]
	public class GUrovenPristupuDto : IGDto {
		/// <summary>
		/// These constants are plain string labels passed to GFragment below, so each group name is
		/// spelled in one place.
		/// </summary>
		public const string FRAGMENT_KEY = "KEY";
		public const string FRAGMENT_BASE = "BASE";
		public const string FRAGMENT_TEXT = "TEXT";
		public const string FRAGMENT_ZMENA = "ZMENA";
		public const string FRAGMENT_SERVICE = "SERVICE";

		/// <summary>
		/// Every field in this class carries exactly one GFragment tag, and the key field alone is
		/// in KEY.
		/// </summary>
		[GKey][GFragment(FRAGMENT_KEY)]	public GInt16   st_utaj_id;
		[GLength(50, 0)][GFragment(FRAGMENT_TEXT)] public GString st_utaj_id_txt;
		[GFragment(FRAGMENT_SERVICE)] public GInt16 k_v;
		[GLength(15, 0)][GFragment(FRAGMENT_SERVICE)] public GString k_s;
		/// <summary>
		/// aktivita and st_utaj_id_orig use the enum wrappers GGincaktEnum and GGincstuEnum instead
		/// of a raw GInt16.
		/// </summary>
		[GFragment(FRAGMENT_BASE)] public GGincaktEnum aktivita;
		[GLength(5, 0)][GFragment(FRAGMENT_TEXT)] public GString zkratka;
		[GFragment(FRAGMENT_BASE)] public GGincstuEnum st_utaj_id_orig;
		[GLength(254, 0)][GFragment(FRAGMENT_SERVICE)] public GString k_xml;
		[GFragment(FRAGMENT_ZMENA)] public GDateTime dat_zmena;
		[GIxs(false, 0)][GFragment(FRAGMENT_ZMENA)] public GString zmenu_prov;
		[GIxs(false, 0)][GFragment(FRAGMENT_SERVICE)] public GString ixs_lpc;
		[GFragment(FRAGMENT_SERVICE)] public GInt32 st_utaj_id_rsx;
		[GFragment(FRAGMENT_BASE)] public GInt16 rezim_nakl;
		[GFragment(FRAGMENT_BASE)] public GInt16 stupen_utaj;
		[GLength(254, 0)][GFragment(FRAGMENT_TEXT)] public GString nazev_mezinar;
		[GLength(16, 0)][GFragment(FRAGMENT_TEXT)] public GString zkratka_mezinar;
	}
	#endregion

	#region MOD_UNIRAD
	/// <summary>
	/// The key is ixp plus ixs_frm_gform at Order 1. ixp is the only field here marked GIxs(true,
	/// 0), and the other GIxs fields pass false.
	/// </summary>
	[GTable("sslvfrp", DbRefresh = false, DbFromVersion = "388.0.0")]
	public class GFormularDto : IGDtoWithCompositeKey {
		/// <summary>
		/// Only KEY, BASE and ZMENA are declared, which covers every fragment the fields of this
		/// class use.
		/// </summary>
		public const string FRAGMENT_KEY = "KEY";
		public const string FRAGMENT_BASE = "BASE";
		public const string FRAGMENT_ZMENA = "ZMENA";

		[GKey][GIxs(true, 0)][GFragment(FRAGMENT_KEY)] public GString ixp;
		[GKey(Order=1)][GIxs(false, 0)][GFragment(FRAGMENT_KEY)] public GString ixs_frm_gform;
		[GIxs(false, 0)][GFragment(FRAGMENT_BASE)] public GString ixb;
		[GFragment(FRAGMENT_ZMENA)] public GDateTime dat_zmena;
		[GIxs(false, 0)][GFragment(FRAGMENT_ZMENA)] public GString zmenu_prov;
	}
	#endregion

	#region MOD_REDEF_SPISU
	/// <summary>
	/// This class uses the one-argument GIxs(0) form and GDate for dat_od and dat_do, while
	/// dat_zmena stays GDateTime.
	/// </summary>
	[GTable("ginsspu", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GTypSpousteciUdalostiDto : IGDto {
		public const string FRAGMENT_KEY = "KEY";
		public const string FRAGMENT_BASE = "BASE";
		public const string FRAGMENT_TEXT = "TEXT";
		public const string FRAGMENT_POZNAMKA = "POZNAMKA";
		public const string FRAGMENT_SERVICE = "SERVICE";

		[GKey][GIxs(0)][GFragment(FRAGMENT_KEY)] public GString ixs_spu;
		[GLength(16, 0)][GFragment(FRAGMENT_TEXT)] public GString zkratka;
		[GLength(100, 0)][GFragment(FRAGMENT_TEXT)] public GString nazev;
		/// <summary>
		/// poznamka gets its own POZNAMKA fragment rather than sharing TEXT with zkratka and nazev.
		/// </summary>
		[GLength(254, 0)][GFragment(FRAGMENT_POZNAMKA)] public GString poznamka;
		[GFragment(FRAGMENT_BASE)] public GDate dat_od;
		[GFragment(FRAGMENT_BASE)] public GDate dat_do;
		[GFragment(FRAGMENT_SERVICE)] public GGincaktEnum aktivita;
		[GFragment(FRAGMENT_SERVICE)] public GDateTime dat_zmena;
		/// <summary>
		/// zmenu_prov sits in SERVICE here, whereas GUrovenPristupuDto and GFormularDto tag it
		/// ZMENA.
		/// </summary>
		[GIxs(0)][GFragment(FRAGMENT_SERVICE)] public GString zmenu_prov;
	}
	#endregion
}
