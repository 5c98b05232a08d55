/*
 * Maps one ginczmp row keyed by typ_zmp, with a 50-character caption and a 15-character k_s.
 */
using Telvovio.General;
 
namespace Telvovio.Ginis.DbModel {
    [GTable("ginczmp", DbFromVersion = "384.0.0", DbRefresh = false)]
	public class GGinczmpDto:IGDto
	{ 
		[GKey]
		public GInt16 typ_zmp;
		[GLength(50)]
		public GString typ_zmp_txt;
		public GInt16 k_v;
		[GLength(15)]
		public GString k_s;
	}
}
