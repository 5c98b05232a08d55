/*
 * Maps one gincstu row keyed by st_utaj_id. It adds an activity flag, an abbreviation of up to 5
 * characters, an original id, a change timestamp and two 12-character columns.
 */
using Telvovio.General;
 
namespace Telvovio.Ginis.DbModel {
    [GTable("gincstu", DbFromVersion = "384.0.0", DbRefresh = false)]
	public class GGincstuDto:IGDto
	{ 
		[GKey]
		public GInt16 st_utaj_id;
		[GLength(50)]
		public GString st_utaj_id_txt;
		public GInt16 k_v;
		[GLength(15)]
		public GString k_s;
		public GInt16 aktivita;
		[GLength(5)]
		public GString zkratka;
		public GInt16 st_utaj_id_orig;
		[GLength(254)]
		public GString k_xml;
		public GDateTime dat_zmena;
		[GLength(12)]
		public GString zmenu_prov;
		[GLength(12)]
		public GString ixs_lpc;
		public GInt32 st_utaj_id_rsx;
	}
}
