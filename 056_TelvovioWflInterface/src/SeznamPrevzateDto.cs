/*
 * Declares a plain data holder: a class of public fields, each a typed wrapper from
 * Telvovio.General, tagged with a table name and marked as an IGDto. It has no methods, so other
 * code sets and reads all of its values.
 */
namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// The attribute names the table SeznamPrevzate, which is a separate string from the class
	/// name.
	/// </summary>
	[Telvovio.General.GTable("SeznamPrevzate")]
	public class SeznamPrevzateDto : Telvovio.General.IGDto
	{
		public Telvovio.General.GString ixp;
		/// <summary>
		/// This is the only date-time field; every other field is a string or an integer wrapper.
		/// </summary>
		public Telvovio.General.GDateTime dat_zmena;
		public Telvovio.General.GString akt_znacka;
		public Telvovio.General.GString nazev;
		public Telvovio.General.GString misto_vzniku;
		public Telvovio.General.GString ixs_esu;
		public Telvovio.General.GInt16 typ_esu;
		public Telvovio.General.GString ixs_esu_spis;
		public Telvovio.General.GInt16 typ_esu_spis;
		public Telvovio.General.GString ucel_dist_txt;
		public Telvovio.General.GInt16 ucel_dist;
		public Telvovio.General.GInt16 stav_dist;
		public Telvovio.General.GInt16 stav_pis;
		public Telvovio.General.GInt16 priz_spis;
		public Telvovio.General.GInt16 typ_spis;
		public Telvovio.General.GInt16 s_ele;
		public Telvovio.General.GInt16 s_sgn;
		public Telvovio.General.GInt16 s_fyz;
		public Telvovio.General.GInt16 s_prij;
		public Telvovio.General.GInt16 s_schval;
		public Telvovio.General.GInt16 puvod;
		public Telvovio.General.GInt16 typ_ag;
		public Telvovio.General.GString nazev_su;
		public Telvovio.General.GString nazev_rf;
		public Telvovio.General.GString ixs_typ_txt;
		public Telvovio.General.GString vlastnik;
		public Telvovio.General.GString Predano__uzlu;
		public Telvovio.General.GString Predano__osobe;
		public Telvovio.General.GString Nazev__sslstyp;
		/// <summary>
		/// These six fields use 32-bit GInt32, unlike the 16-bit GInt16 fields above.
		/// </summary>
		public Telvovio.General.GInt32 doctype_bitmap;
		public Telvovio.General.GInt32 el_bitmap;
		public Telvovio.General.GInt32 typ_entity_ico;
		public Telvovio.General.GInt32 pozice_spis_ico;
		public Telvovio.General.GInt32 technicke_vlastnosti_ico;
		public Telvovio.General.GInt32 stav_zpracovani_ico;
		public Telvovio.General.GString m_err;
		public Telvovio.General.GInt16 m_vyber;
	}
}
