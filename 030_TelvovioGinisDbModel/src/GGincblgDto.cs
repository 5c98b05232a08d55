/*
 * Maps one gincblg row. The GKey field typ_blg is the key, and GLength limits the string columns
 * to 100, 15 and 254 characters.
 */
using Telvovio.General;
 
namespace Telvovio.Ginis.DbModel {
    [GTable("gincblg", DbFromVersion = "384.0.0", DbRefresh = false)]
	public class GGincblgDto:IGDto
	{ 
		[GKey]
		public GInt16 typ_blg;
		[GLength(100)]
		public GString typ_blg_txt;
		public GInt16 k_v;
		[GLength(15)]
		public GString k_s;
		[GLength(254)]
		public GString k_xml;
		public GInt32 priorita_blg_rsx;
		public GInt32 typ_blg_rsx;
	}
}
