/*
 * Row shape of table ginctpo: a GInt16 key typ_vytez_pol, its text of up to 100 characters, a
 * GInt16 k_v and a 15-character k_s.
 */
using Telvovio.General;
namespace Telvovio.Ginis.DbModel
{
	[GTable("ginctpo", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GGinctpoDto : IGDto
	{
		[GKey]
		public GInt16 typ_vytez_pol;
		[GLength(100)]
		public GString typ_vytez_pol_txt;
		public GInt16 k_v;
		[GLength(15)]
		public GString k_s;
	}
}
