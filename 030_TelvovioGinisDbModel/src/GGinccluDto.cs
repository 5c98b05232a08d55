/*
 * Maps one gincclu row keyed by zmena_clb, with string columns limited to 100, 15 and 254
 * characters.
 */
using Telvovio.General;
 
namespace Telvovio.Ginis.DbModel {
    [GTable("gincclu", DbFromVersion = "384.0.0", DbRefresh = false)]
	public class GGinccluDto:IGDto
	{ 
		[GKey]
		public GInt16 zmena_clb;
		[GLength(100)]
		public GString zmena_clb_txt;
		public GInt16 k_v;
		[GLength(15)]
		public GString k_s;
		[GLength(254)]
		public GString k_xml;
		public GInt32 zmena_clb_rsx;
	}
}
