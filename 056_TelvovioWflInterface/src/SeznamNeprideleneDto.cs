/*
 * Declares a data-transfer class implementing IGDto and tagged with the GTable attribute for
 * SeznamNepridelene. It has only public fields typed with the G wrapper types for strings, dates
 * and 16- and 32-bit integers, and no methods, so any code that fills or reads it works through
 * these fields directly.
 */
using Telvovio.General;

/*
This is auto generated file.
DO NOT MODIFY!
*/

namespace Telvovio.Wfl.Interface
{
	[GTable("SeznamNepridelene")]
	public class SeznamNeprideleneDto : IGDto
	{
		public GString ixp;
		public GString akt_znacka;
		public GString nazev;
		public GString ixp_spis;
		public GString uzo;
		public GDateTime dat_zmena;
		public GInt16 priz_spis;
		public GInt16 stav_dist;
		public GInt16 stav_pis;
		public GString stav_pis_txt;
		public GString ixs_typ;		
		public GString ixs_typ_txt;
		public GString ixp_spis_prir;
		public GInt16 s_ele;
		public GInt16 s_sgn;
		public GInt16 s_fyz;
		public GInt16 s_prij;
		public GInt16 puvod;
		public GInt16 typ_spis;
		public GString misto_vzniku;
		public GInt16 typ_ag;
		public GInt32 por_cislo;
		public GDateTime dat_prij_pod;
		public GString esu_txt;
		public GInt16 druh_zas_zach;
		public GString poznamka;
		public GInt16 typ_entity_order;
		public GInt16 s_pio;

		/// <summary>
		/// A blank line sets this group apart from the fields above; every field in it except m_err
		/// is a GInt32.
		/// </summary>
		public GInt32 m_vyber;
		public GString m_err;
		public GInt32 doctype_bitmap;
		public GInt32 el_bitmap;
		public GInt32 stav_pis_bitmap;
		public GInt32 typ_entity_ico;
		public GInt32 pozice_spis_ico;
		public GInt32 technicke_vlastnosti_ico;
		public GInt32 stav_zpracovani_ico;
	}
}
