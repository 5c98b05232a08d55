/*
 * A data-only class declared as an IGDto and tied by its GTable attribute to the name
 * SeznamVypravenychZasilek. It holds nothing but public fields of the G wrapper types, with no
 * methods or initial values. GRequired and GLength attributes attach per-field rules, with string
 * limits from 4 to 254, for whatever code reads those attributes.
 */
using Telvovio.General;
namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The table name is a string literal, so renaming the class leaves it unchanged.
    /// </summary>
    [GTable("SeznamVypravenychZasilek")]	
	public class SeznamVypravenychZasilekDto : IGDto
	{
		/// <summary>
		/// ixp, lic and por_cislo open the class as a GRequired group; por_cislo is numeric, so it
		/// has no GLength.
		/// </summary>
		[GRequired]
		[GLength(12)]
        public GString ixp;
		[GRequired]
		[GLength(4)]
		public GString lic;
		[GRequired]
        public GInt32 por_cislo;
		[GLength(25)]
        public GString sxs;
        public GInt32 vyp_cislo;
        [GLength(30)]
        public GString pod_cislo;
        public GDecimal poplatek;
        public GDecimal vaha;
        public GInt16 zpusob_dor;
        [GLength(50)]
        public GString zpusob_dor_txt;
        public GInt16 druh_zas;
        [GLength(50)]
        public GString druh_zas_txt;
        public GInt16 druh_zas_zach;
        [GLength(50)]
        public GString druh_zas_zach_txt;
        public GInt32 trid_vyp;
        [GLength(30)]
		public GString id_dorucenky;
		[GLength(12)]
		public GString ixs_esu;
		[GLength(4)]
		public GString lic_zast;
        public GInt32 por_zast;
        [GLength(254)]
        public GString esu_txt;
        [GLength(254)]
        public GString zast_txt;
        public GInt16 stat_esu;
		public GInt16 stat;
        [GLength(12)]
        public GString psc;
        [GLength(12)]
		public GString start_ixs_su;
		[GLength(12)]
		public GString start_ixs_fun;
        [GLength(254)]
        public GString nazev_akt_start;
        [GLength(254)]
		public GString nazev_akt_start_su;
        [GLength(25)]
		public GString sxs_obal;
        public GInt16 priz_obal;
		/// <summary>
		/// st0 through st7 form eight parallel fields, each a GString limited by GLength(50).
		/// </summary>
		[GLength(50)]
		public GString st0;
		[GLength(50)]
		public GString st1;
		[GLength(50)]
		public GString st2;
		[GLength(50)]
        public GString st3;
		[GLength(50)]
		public GString st4;
		[GLength(50)]
		public GString st5;
		[GLength(50)]
        public GString st6;
		[GLength(50)]
        public GString st7;
        public GInt16 k_v;
        [GLength(15)]
        public GString dor_sluzba;
        [GLength(50)]
		public GString cj;
        public GDateTime dat_pod;
        public GDateTime dat_zmena;
        public GInt16 m_vyber;
        public GInt16 pri_print;	
        public GInt32 log_por_cislo;
		/// <summary>
		/// priz_konec and stranka are the only GRequired fields among this run of numeric ones.
		/// </summary>
		[GRequired]
        public GInt16 priz_konec;
		[GRequired]
		public GInt16 stranka;
        public GInt16 s_dor;
        public GInt32 doctype_bitmap;
		[GLength(100)]
		public GString komb_sluzeb;
        [GLength(254)]
        public GString komb_sluzeb_txt;
		public GInt16 priz_doruc;
		/// <summary>
		/// priz_doruc_txt is GRequired, while its numeric companion priz_doruc above carries no
		/// such mark.
		/// </summary>
		[GRequired]
		[GLength(50)]
		public GString priz_doruc_txt;
        [GLength(254)]
		public GString soubor_obr_m;
    }
}
