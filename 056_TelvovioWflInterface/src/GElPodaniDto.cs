/*
 * Declares a data transfer object implementing IGDto and tagged with the table name Seznam. Each
 * public field uses a G wrapper type (GString, GInt16, GInt32 or GDateTime) rather than a plain
 * CLR type. Attributes on the fields mark the single key, the required fields and the declared
 * lengths; fields with no attribute carry none of these marks.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [GTable("Seznam")]
    public class GElPodaniDto : IGDto
    {
		/// <summary>
		/// ixb is the only field marked GKey; it is also required, with the same declared length of
		/// 12 used by every other length-limited ix-prefixed field and by zmenu_prov.
		/// </summary>
		[GRequired, GKey, GLength(12)]
		public GString ixb;
		[GLength(100)]
		public GString mailbox;
		[GLength(200)]
		public GString uidl;
		[GLength(254)]
		public GString message_id;
		[GLength(254)]
		public GString correlation_id;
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
		/// dat_verif is optional, unlike the required verification flags around it.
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
		/// <summary>
		/// ixs_typ_txt has no declared length, unlike the other ixs_ fields, which declare 12.
		/// </summary>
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
		/// Each _c field repeats the attributes of its counterpart: priz_verif, stav_verif and
		/// hu_sajn are required, and ixs_cer has length 12.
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
		[GLength(100)]
		public GString id_vnitr_adr;
		[GLength(100)]
		public GString utvar;
		[GLength(50)]
		public GString motorinb;
		[GLength(50)]
		public GString znacka_odes;
		[GLength(100)]
		public GString zakon_dz;
		public GString original;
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
		/// <summary>
		/// These declare length 5, while paragraf_dz and odstavec_dz declare 100.
		/// </summary>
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
		/// <summary>
		/// Fields from here through stav_odpovedi_bmp carry no attributes.
		/// </summary>
		public GDateTime dat_podpisu;
		public GDateTime dat_over_k;
		public GInt32 velikost;
		public GString velikost_text;
		public GInt16 priz_nearch_format;
		public GInt32 stav_rozlozeni_bmp;
		public GInt32 stav_odpovedi_bmp;
		[GLength(254)]
		public GString nazev_fun_zprac;
		[GLength(50)]
		public GString typ_ed_txt;
		[GLength(50)]
		public GString zpusob_dor_txt;
		[GLength(50)]
		public GString stav_inb_txt;
		[GLength(50)]
		public GString stav_epod_txt;
		public GString nazev_su_akt;
		public GString nazev_rf_akt;
		/// <summary>
		/// nazev_motoru is required but declares no length.
		/// </summary>
		[GRequired]
		public GString nazev_motoru;
	}
}
