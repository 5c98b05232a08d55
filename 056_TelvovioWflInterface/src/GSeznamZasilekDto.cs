/*
 * Declares a data transfer type, implementing IGDto, that GTable maps to the table named Seznam.
 * All of its fields are public and use the G-prefixed wrapper types (GString, GInt16, GInt32,
 * GDecimal, GDate, GDateTime) instead of plain CLR types. Attributes attach column metadata: three
 * fields are marked GRequired, and some string fields carry a GLength limit. No field is marked
 * GKey, and the class declares no methods.
 */
namespace Telvovio.Wfl.Interface {
	using Telvovio.Ginis.DbModel; 
	using Telvovio.General;

	[GTable("Seznam")]
	// ReSharper disable once InconsistentNaming
	public class GSeznamZasilekDto : IGDto {
		/// <summary>
		/// ixp, lic and por_cislo are the only fields marked GRequired in this class. ixp is
		/// limited to 12 characters and lic to 4.
		/// </summary>
		[GRequired, GLength(12)]
		public GString ixp;
		[GRequired, GLength(4)]
		public GString lic;
		[GRequired]
		public GInt32 por_cislo;

		/// <summary>
		/// Every field from here down has no GRequired mark. Where GLength appears, it sets that
		/// field's own limit, here 25.
		/// </summary>
		[GLength(25)]
		public GString sxs;
		public GInt32 vyp_cislo;
		public GDateTime dat_odes;
		public GString pod_cislo;
		public GDecimal poplatek;
		public GDecimal vaha;
		public GInt16 zpusob_dor;
		public GInt16 druh_zas;
		public GInt16 druh_zas_zach;

		[GLength(5)]
		public GString obalka;
		public GInt32 trid_vyp;
		public GString id_dorucenky;
		public GString mail_to;
		public GString mail_from;

		/// <summary>
		/// Most ixs-style index fields in this class share this 12-character limit, for example
		/// start_ixs_su, akt_ixs_fun and ixs_lpc. ixs_typ_txt is an exception and has no length
		/// attribute.
		/// </summary>
		[GLength(12)]
		public GString ixs_esu;

		[GLength(12)]
		public GString ixs_esu_nad;

		[GLength(4)]
		public GString lic_zast;
		public GInt16 por_zast;
		public GString esu_txt;
		public GInt16 stat;

		[GLength(12)]
		public GString psc;
		/// <summary>
		/// dat_prevz and dat_ulozeni use GDate, while dat_odes, dat_potvrz and the other dat_
		/// fields use GDateTime.
		/// </summary>
		public GDate dat_prevz;

		[GLength(12)]
		public GString start_ixs_fun;

		[GLength(12)]
		public GString start_ixs_su;

		[GLength(12)]
		public GString akt_ixs_fun;

		[GLength(12)]
		public GString akt_ixs_su;
		public GInt16 s_orig;
		public GInt16 s_dor;
		public GDateTime dat_potvrz;

		/// <summary>
		/// sxs_obal has the same 25-character limit as sxs and sxs_obal_nad.
		/// </summary>
		[GLength(25)]
		public GString sxs_obal;
		public GInt16 priz_obal;
		public GString st1;
		public GString st2;
		public GString st3;
		public GString st4;
		public GString st5;
		public GString st6;
		public GString st7;
		public GInt16 k_v;
		public GString dor_sluzba;
		public GDateTime dat_zmena;

		/// <summary>
		/// zmenu_prov has the same 12-character limit as the zmenu_prov column in GWflvumiDto.
		/// </summary>
		[GLength(12)]
		public GString zmenu_prov;
		public GInt16 typ_obs_ob;
		public GString poznamka;
		public GString ixs_typ_txt;
		public GDateTime dat_pod;
		public GString cj;
		public GInt16 priz_red;
		public GString nazev;
		public GString zast_txt;
		public GString st0;
		public GInt16 priz_hro_sdr;
		public GString poznamka_dor;
		public GInt16 priz_konec;
		public GInt16 stranka;

		/// <summary>
		/// lic_mail has the same 4-character limit as the required lic field.
		/// </summary>
		[GLength(4)]
		public GString lic_mail;
		public GInt32 por_cislo_mail;
		public GDecimal cena;
		public GString cs_cj;
		public GString spis_zn;
		public GString cs_spis_zn;
		public GInt32 spis_zn_por_cis;
		public GDate dat_ulozeni;
		public GString komb_sluzeb;
		public GString komb_sluzeb_txt;
		public GInt16 priz_doruc;

		[GLength(12)]
		public GString start_ixs_zmp;
		public GInt16 priz_stejnopis;
		public GString cj_ext_entity;
		public GString vlastnik_entity;
		public GString vlastnik;
		public GInt16 z_int;
		public GInt16 pocet_netisk_evn;
		public GInt16 zpusob_ok;

		[GLength(12)]
		public GString ixs_lpc;
		public GInt16 priz_dor;
		public GDateTime dat_mpd0;

		[GLength(25)]
		public GString sxs_obal_nad;
		public GString s_dor_txt;
		public GString nazev_akt_su;
		public GString nazev_akt_ref;
		public GString nazev_akt_start;
		public GString akt_su_fun;
		public GString nazev_start_su;
		public GString nazev_akt_start_su;
		public GString priz_doruc_txt;
		public GString id_ds_odes;
		public GString m_err_status;
		public GInt16 priz_zak_fikce;
		public GInt16 stat_esu;
		public GInt16 s_sign;
		public GInt16 pri_print;
		public GInt32 log_por_cislo;
		public GString nazev_rf_su;
		public GString odesilajici;
		public GString zpusob_dor_txt;
		public GString druh_zas_txt;
		public GString adresat_jmeno;
		public GString adresat_posta;
		public GString adresat_hkp;
		public GString nazev_akt_drz;
		public GString druh_zas_zach_txt;
		public GInt32 doctype_bitmap;
		public GString soubor_obr_m;
		public GString m_err;
		public GInt16 m_vyber;
	}
}
