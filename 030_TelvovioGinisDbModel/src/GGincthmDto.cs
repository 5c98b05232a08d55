/*
 * Maps one gincthm row whose GKey column typ_hod_msk is typed as GGincthmEnum rather than a raw
 * GInt16.
 */
using Telvovio.General;
 
namespace Telvovio.Ginis.DbModel {
    [GTable("gincthm", DbFromVersion = "390.0.0", DbRefresh = false)]
	public class GGincthmDto:IGDto
	{ 
		[GKey]
		public GGincthmEnum typ_hod_msk;
		[GLength(50)]
		public GString typ_hod_msk_txt;
		public GInt16 k_v;
		[GLength(15)]
		public GString k_s;
	}
}
