/*
 * Base row of public fields that GSpitskeDto derives from and extends with _z-suffixed fields.
 * Nothing here has an initializer or behaviour, so each field holds its type's default until it is
 * set. Five fields carry GRequired: ixs_zup, ixp, ixb_sip, stav_sip and dat_gen_sip. GLength caps
 * string sizes; fields without it, such as popis or umisteni, declare no limit.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;
namespace Telvovio.Spi.Interface
{
	public class GSpiskaBaseDto :  IGDto
	{
		#region SpiskeBaseDto -----------------------------------------------------

		#region Vstupni prijimka

		/// <summary>
		/// A missing value is reported through Spi_IXP, the same resource ixp uses, so both
		/// failures surface under one message key.
		/// </summary>
		[GRequired(ErrorMessageResourceName = "Spi_IXP", ErrorMessageResourceType = typeof(Properties.Resources))]
		[GLength(12)]
		public GString ixs_zup;
		public GInt16 priz_pos_na;
		public GInt32 por_cislo;
		public GInt16 priz_spis;
		public GInt16 typ_spis;
		public GInt16 priz_zup;
		public GInt16 stav_sul;
		public GInt16 priz_vyp;
		public GInt16 priz_skn;
		[GLength(100)]
		public GString nazev;
		[GLength(50)]
		public GString akt_znacka;
		// Rok od (ROK_PRIV top spisu): pozor neplest s ROK_OD ktere je v SPIBAL
		public GInt16 rok_spo_uda;
		public GInt16 rok_skartace;
		/// <summary>
		/// spis_pl, spis_znak and skar_znak keep the 5, 50 and 2 limits that GHledaniBalikuPoleDto
		/// uses and that the _z copies in GSpitskeDto repeat.
		/// </summary>
		[GLength(5)]
		public GString spis_pl;
		[GLength(50)]
		public GString spis_znak;
		[GLength(2)]
		public GString skar_znak;
		public GInt16 skar_lhuta;
		[GLength(100)]
		public GString spz_nazev;
		[GLength(12)]
		public GString ixs_su_od;
		[GLength(12)]
		public GString ixs_zmp_od;
		[GLength(12)]
		public GString ixs_spi;
		[GLength(12)]
		public GString ixs_fun;
		[GLength(50)]
		public GString poz_skar;
		public GDateTime dat_prij_spi;
		public GInt16 s_fyz;
		public GInt16 s_ele;
		[GLength(2)]
		public GString puv_skz;
		[GLength(50)]
		public GString pos_na_txt;
		#endregion

		[GRequired(ErrorMessageResourceName = "Spi_IXP", ErrorMessageResourceType = typeof(Properties.Resources))]
		[GLength(12)]
		public GString ixp;

		public GDateTime dat_zmena;
		[GLength(12)]
		public GString ixs_ulm;
		public GInt32 pocet_pis;
		public GInt32 pocet_j;
		public GInt16 kod_tyz;
		public GInt16 typ_bal_add;
		public GInt16 stav_sul_bal;      //stav balíku
		public GInt16 typ_duv_del;       //typ duvodu deleni (bitova mozaika)
		[GLength(50)]
		public GString stav_sul_bal_txt;
		[GLength(50)]
		public GString stav_sul_txt;
		public GInt16 stav_ext_arch;
		[GLength(100)]
		public GString stav_ext_arch_txt;
		[GLength(50)]
		public GString id_ext_arch;
		[GLength(100)]
		public GString priz_pos_na_txt;
		/// <summary>
		/// doctype_bitmap, typ_entity_ico and pozice_spis_ico are GInt32, unlike the GInt16 fields
		/// that make up most of the numeric fields in this class.
		/// </summary>
		public GInt32 doctype_bitmap;
		public GInt32 typ_entity_ico;
		public GInt32 pozice_spis_ico;

		//pro rozliseni zdroje vyberu zda stránkování bylo v ramci rozsahu,nebo z vybraných položek
		public GInt16 m_vyber;
		public GString m_err;
		public GString kod_tyz_txt;
		[GLength(100)]
		public GString spis_znak_nazev;
		public GString popis;
		public GString prevzato_od_txt;
		public GString prevzato_od_su_txt;
		public GString prevzato_od_su_txt_tooltip;
		public GString prevzal_txt;
		public GString poznamka;
		[GLength(5)]
		public GString zkratka;
		public GInt16 rok;
		public GDecimal bm;
		public GDecimal bm_pos;
		public GString umisteni;
		/// <summary>
		/// Has the same 12-character limit as the ixs_fun_od, ixs_spi_do, ixs_fun_do, ixs_spi_akt
		/// and ixs_fun_akt fields that GHledaniBalikuPoleDto also declares.
		/// </summary>
		[GLength(12)]
		public GString ixs_fun_od;
		[GLength(12)]
		public GString ixs_spi_do;
		[GLength(12)]
		public GString ixs_fun_do;
		[GLength(12)]
		public GString ixs_spi_akt;
		[GLength(12)]
		public GString ixs_fun_akt;
		public GDateTime dat_skartace;
		/// <summary>
		/// ixb_sip, stav_sip and dat_gen_sip are each required with their own Sip_ resource;
		/// stav_sip has no GLength.
		/// </summary>
		[GRequired(ErrorMessageResourceName = "Sip_IXB", ErrorMessageResourceType = typeof(Properties.Resources))]
		[GLength(12)]
		public GString ixb_sip;
		[GRequired(ErrorMessageResourceName = "Sip_STAV", ErrorMessageResourceType = typeof(Properties.Resources))]
		public GString stav_sip;
		[GRequired(ErrorMessageResourceName = "Sip_DAT_GEN", ErrorMessageResourceType = typeof(Properties.Resources))]
		public GDateTime dat_gen_sip;
		public GDateTime dat_vzniku;
		public GDateTime dat_uloz_spi;
		public GDateTime dat_uzav;
		public GInt16 m_tisk;
		public GInt16 m_zup;
		public GDecimal kubatura;
		public GDecimal vaha;
		/// <summary>
		/// puv_skar_znak keeps the 2-character limit of skar_znak and puv_skz.
		/// </summary>
		[GLength(2)]
		public GString puv_skar_znak;
		public GInt32 poc_krabic;
		public GInt16 s_ele_dok;
		public GInt16 s_fyz_dok;

		/// <summary>
		/// pocet_pis_jed_txt_add and poradi_add are limited to 20 and 12 characters, while
		/// rok_od_do_add and popis_ulm_add declare no limit.
		/// </summary>
		[GLength(20)]
		public GString pocet_pis_jed_txt_add;
		[GLength(30)]
		public GString znacka_zup;
		[GLength(12)]
		public GString poradi_add;
		public GString rok_od_do_add;
		public GInt16 rok_od;
		public GInt16 rok_do;
		public GInt16 rok_uzav_add;
		public GString IDPrimaryKeyGriduGenerated;
		public GInt16 typ_ag;
		public GInt16 priz_neevid;
		public GString popis_ulm_add;
		#endregion SpiskeBaseDto

	}
}
