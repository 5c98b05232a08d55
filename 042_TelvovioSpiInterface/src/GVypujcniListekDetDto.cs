/*
 * Holds one record as public fields of G-wrapper types, with attributes naming its table, marking
 * one key field and setting a length on each string field; the class has no logic of its own.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
	[GTable("Seznam")]
	public class GVypujcniListekDetDto : IGDto
	{
		/// <summary>
		/// ixs_vyl is the only field marked GKey and GRequired; every other field carries neither
		/// attribute.
		/// </summary>
		[GKey]
		[GRequired]
		[GLength(12)]
		public GString ixs_vyl;
		public GInt32 por_cislo;

        [GLength(12)]
        public GString ixs;
		public GInt16 priz_obj;		

		[GLength(12)]
        public GString ixs_spi_od;
        [GLength(12)]
        public GString ixs_fun_od;
        [GLength(12)]
        public GString ixs_su_do;
        [GLength(12)]
        public GString ixs_fun_do;

		/// <summary>
		/// The date and flag fields have no attributes.
		/// </summary>
		public GDateTime dat_vyp;
		public GDateTime dat_vrac;
		public GInt16 priz_vyp;

		[GLength(12)]
		public GString zmenu_prov;
		public GDateTime dat_zmena;

		[GLength(100)]
		public GString nazev;
		[GLength(4)]
		public GString lic_zast;
		public GInt16 por_zast;
		[GLength(30)]
		public GString znacka_vyl;

		public GInt16 priz_sub_vyp;
		[GLength(12)]
		public GString ixs_esu;
		[GLength(254)]
		public GString sub_vyp_txt;

		[GLength(50)]
		public GString akt_znacka;
		[GLength(5)]
		public GString spis_pl;
		[GLength(50)]
		public GString spis_znak;
		
		[GLength(12)]
		public GString ixs_zup;
		[GLength(100)]
		public GString nazev_zup;
		[GLength(50)]
		public GString znacka_zup;

		[GLength(12)]
		public GString ixp_spis;
		[GLength(100)]
		public GString nazev_spis;
		[GLength(50)]
		public GString znacka_spis;

		[GLength(12)]
		public GString ixs_ulm;
		[GLength(100)]
		public GString umisteni;
		[GLength(20)]
		public GString police;
		[GLength(20)]
		public GString paprsek;
		/// <summary>
		/// Only GString fields carry GLength, so these trailing numeric fields, like the other
		/// non-string fields, have none.
		/// </summary>
		public GInt16 s_ele;
		public GInt16 s_fyz;
		public GDecimal bm_pos;
	}
}
