/*
 * Maps one row of the Wflsinb table as public fields, with attributes marking the key, the
 * required columns and the maximum text lengths. Several verification columns come in pairs: a
 * plain one and one with a _c suffix, declared with the same attributes. The four correlation
 * columns at the end also carry a shared fragment name.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	[GTable("Wflsinb")]
	public class GWflsinbDto
		: IGDto
	{
		/// <summary>
		/// ixb is the table key, required and limited to 12 characters. Most ixs_* columns, ixp,
		/// ixb_nad and zmenu_prov are declared with the same 12-character length.
		/// </summary>
		[GKey, GRequired, GLength(12)]
		public GString ixb;
		[GLength(100)]
		public GString mailbox;
		[GLength(200)]
		public GString uidl;
		[GLength(254)]
		public GString message_id;
		[GLength(254)]
		public GString mail_to;
		[GLength(254)]
		public GString mail_from;
		[GRequired]
		public GDateTime dat_pod;
		[GRequired]
		public GInt16 stav_inb;
		[GRequired]
		public GInt16 zpusob_dor;
		[GRequired]
		public GInt16 priz_elp;
		[GLength(12)]
		public GString ixs_cer;
		[GRequired]
		public GInt16 priz_verif;
		[GRequired]
		public GInt16 hu_sajn;
		/// <summary>
		/// Unlike dat_pod and dat_zmena, this date is declared without GRequired, as are dat_zprac,
		/// dat_odp, dat_podpisu and dat_over_k.
		/// </summary>
		public GDateTime dat_verif;
		[GRequired]
		public GInt16 aktivita;
		[GRequired]
		public GDateTime dat_zmena;
		[GRequired, GLength(12)]
		public GString zmenu_prov;
		[GLength(254)]
		public GString poznamka;
		[GLength(12)]
		public GString ixs_fun;
		[GLength(12)]
		public GString ixs_su;
        public GString ixs_typ_txt;
        [GLength(12)]
		public GString ixp;
		[GLength(12)]
		public GString ixb_nad;
		[GRequired]
		public GInt16 priz_rozl;
		[GRequired]
		public GInt16 epod_s_odp;
		[GRequired]
		public GInt16 stav_verif;
		[GRequired]
		public GDateTime dat_prij;
		public GDateTime dat_zprac;
		public GDateTime dat_odp;
		/// <summary>
		/// The _c fields repeat priz_verif, stav_verif, ixs_cer and hu_sajn with identical
		/// attributes, giving a second set of verification values in the same row.
		/// </summary>
		[GRequired]
		public GInt16 priz_verif_c;
		[GRequired]
		public GInt16 stav_verif_c;
		[GLength(12)]
		public GString ixs_cer_c;
		[GRequired]
		public GInt16 hu_sajn_c;
		[GRequired]
		public GInt16 priz_neodp;
		[GRequired]
		public GInt16 typ_ed;
		[GRequired]
		public GInt16 priz_automat;
		[GRequired]
		public GInt16 priz_odpoved;
		[GLength(12)]
		public GString ixs_esu;
		[GLength(12)]
		public GString ixs_fsk;
		[GLength(12)]
		public GString ixs_typ;
		[GLength(100)]
		public GString id_vnitr_adr;
		[GLength(100)]
		public GString utvar;
		[GLength(256)]
		public GString original;
		[GLength(50)]
		public GString motorinb;
		[GLength(50)]
		public GString znacka_odes;
		[GLength(100)]
		public GString zakon_dz;
		[GLength(100)]
		public GString paragraf_dz;
		[GLength(100)]
		public GString odstavec_dz;
		[GRequired]
		public GInt16 priz_dovl_rukou;
		[GLength(100)]
		public GString k_rukam;
		[GLength(100)]
		public GString id_ds_odes;
		[GRequired]
		public GInt16 typ_ds_odes;
		public GInt16 zakon_rok;
		public GInt32 zakon_cislo;
		[GLength(5)]
		public GString paragraf;
		[GLength(5)]
		public GString odstavec;
		[GLength(5)]
		public GString pismeno;
		[GLength(50)]
		public GString sp_zn_odes;
		[GLength(50)]
		public GString znacka_nase;
		[GLength(50)]
		public GString sp_zn_nase;
		[GRequired]
		public GDateTime dat_mpd0;
		[GLength(254)]
		public GString duvod_chyby;
		[GRequired]
		public GInt16 typ_duv_del;
		public GDateTime dat_podpisu;
		public GDateTime dat_over_k;
		public GInt32 priz_nearch_format;
		public GInt32 stav_rozlozeni_bmp;
		public GInt32 stav_odpovedi_bmp;
		[GLength(254)]
		public GString nazev_fun_zprac;
		[GLength(50)]
		public GString zpusob_dor_txt;
		[GLength(50)]
		public GString zpusob_dor_rsx;
		[GLength(50)]
		public GString stav_inb_txt;
		[GLength(50)]
		public GString stav_epod_txt;
		public GString nazev_su_akt;
		public GString nazev_rf_akt;
		public GString nazev_fun_zmenuprov;
		public GInt16 m_vyber;
		public GString m_err;

        /// <summary>
        /// Kept as a constant so that each of the four GFragment attributes below uses exactly the
        /// same fragment name.
        /// </summary>
        public const string FRAGMENT_SK_COLUMNS = "SkColumns";

		/// <summary>
		/// Besides their lengths, these four columns share the SkColumns fragment tag. Their
		/// lengths, 100, 100, 100 and 254, match the CorrelationId, BusinessId, ReferenceId and
		/// MessageType properties of GWflMailSettingsDto.
		/// </summary>
		[GLength(100), GFragment(FRAGMENT_SK_COLUMNS)]
		public GString correlation_id;
		[GLength(100), GFragment(FRAGMENT_SK_COLUMNS)]
		public GString business_id;
		[GLength(100), GFragment(FRAGMENT_SK_COLUMNS)]
		public GString reference_id;
		[GLength(254), GFragment(FRAGMENT_SK_COLUMNS)]
		public GString message_type;
	}
}
