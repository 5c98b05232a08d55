/*
 * Maps one gincclb row keyed by priorita_clb, with the string columns limited to 100, 15 and 254
 * characters.
 */
using Telvovio.General;
 
namespace Telvovio.Ginis.DbModel {
    [GTable("gincclb", DbFromVersion = "386.0.0", DbRefresh = false)]
	public class GGincclbDto:IGDto
	{ 
		[GKey]
		public GInt16 priorita_clb;
		[GLength(100)]
		public GString priorita_clb_txt;
		public GInt16 k_v;
		[GLength(15)]
		public GString k_s;
		[GLength(254)]
		public GString k_xml;
		public GInt32 priorita_clb_rsx;
	}
}
