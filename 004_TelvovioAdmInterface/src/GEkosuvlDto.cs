/*
 * Maps the ekosuvl table as a typed record. GKey marks the key columns and its Order ranks the
 * later key parts, GRequired marks mandatory columns, and GLength caps the width of string
 * columns.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// DbRefresh is false and DbFromVersion is a literal string, as on every GTable attribute in
	/// this document.
	/// </summary>
	[GTable("ekosuvl", DbRefresh = false, DbFromVersion = "524.01.36.")]
	public class GEkosuvlDto : IGDtoWithCompositeKey
	{

			/// <summary>
			/// The key is rok, then bu_vl, then sk_vl. ico and ucs are required but are not part of
			/// the key, so several rows may share the same ico and ucs.
			/// </summary>
			[GKey, GRequired] public GInt16		rok;
			[GRequired, GLength(10)] public GString ico;
			[GRequired, GLength(10)] public GString ucs;
			[GKey(Order = 1), GRequired, GLength(34)] public GString bu_vl;
			[GKey(Order = 2), GRequired, GLength(11)] public GString sk_vl;
			[GLength(46)] public GString bu_txt;
			[GRequired] public GInt16		ktg_bu;
			[GRequired] public GInt16		aktivita;
			public GDate		dat_od;
			public GDate		dat_do;
			[GRequired, GLength(3)] public GString uea_lim;
			[GRequired, GLength(4)] public GString ueb_lim;
			[GLength(12)] public GString ixs_esu_ban;
			/// <summary>
			/// Every GDecimal column in this class is marked required. The GDate columns and the
			/// GInt32 columns subrada_duz and radek_hdr_kr carry no GRequired mark.
			/// </summary>
			[GRequired] public GDecimal		c_lim;
			[GRequired] public GDecimal		c_kuhr;
			[GRequired] public GDecimal		c_uhr;
			[GRequired] public GInt16		typ_bu;
			[GRequired] public GDateTime	dat_zmena;
			[GRequired, GLength(12)] public GString zmenu_prov;
			[GLength(50)] public GString nazev;
			[GLength(16)] public GString zkratka;
			[GRequired] public GInt16		mena;
			/// <summary>
			/// uea_lim and ueb_lim are both required, but in the uea_uc and ueb_uc pair only uea_uc
			/// is required.
			/// </summary>
			[GRequired, GLength(3)] public GString uea_uc;
			[GLength(4)] public GString ueb_uc;
			public GInt32		subrada_duz;
			[GRequired] public GInt16		priz_up_bu;
			[GLength(12)] public GString ixp_den_buc;
			[GRequired] public GInt16		sbu;
			public GDate		dat_bvy;
			[GRequired] public GDecimal		c_ps;
			[GRequired] public GDecimal		c_rok_db;
			[GRequired] public GDecimal		c_rok_kr;
			[GRequired] public GDecimal		c_zust;
			[GRequired] public GInt16		druh_bu;
			public GInt16		cis_bvy;
			[GLength(12)] public GString ixp_bvy;
			[GRequired] public GDecimal		c_lim_max;
			[GRequired, GLength(10)] public GString uus;
			/// <summary>
			/// iban shares the 34-character limit of the key part bu_vl but is optional.
			/// </summary>
			[GLength(34)] public GString iban;
			[GRequired] public GInt16		zc_vyp;
			[GRequired] public GInt16		per_vyp;
			[GRequired] public GInt16		ur_prist_bu;
			[GRequired] public GInt16		priz_isprofin;
			[GLength(4)] public GString kod_vys;
			[GRequired] public GInt16		kon_maxlim;
			[GRequired] public GInt16		par_vyp;
			[GRequired] public GDecimal		c_lim_ban;
			[GRequired] public GDecimal		c_zust_ban;
			public GDate		dat_bvy_ban;
			public GDate		dat_ttv;
			[GRequired] public GInt16		priz_sr;
			[GLength(10)] public GString id_hdr_ris_kr;
			public GInt32		radek_hdr_kr;
			[GRequired] public GInt16		priz_rozp;
			[GRequired] public GInt16		priz_spol_u;
			[GRequired] public GInt16		ode_sp;
			[GRequired] public GInt16		ukl_pri;
			[GLength(20)] public GString id_nt_max;
			[GRequired] public GInt16		fidoo;
	}
}
