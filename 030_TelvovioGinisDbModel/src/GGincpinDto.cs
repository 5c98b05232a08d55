/*
 * Maps one gincpin row keyed by priz_int, with a 50-character caption and a 15-character k_s.
 */
using Telvovio.General;
 
namespace Telvovio.Ginis.DbModel {
    [GTable("gincpin", DbFromVersion = "386.0.0", DbRefresh = false)]
	public class GGincpinDto:IGDto
	{ 
		[GKey]
		public GInt16 priz_int;
		[GLength(50)]
		public GString priz_int_txt;
		public GInt16 k_v;
		[GLength(15)]
		public GString k_s;
	}
}
