/*
 * Row shape of table gincsvy: a GInt16 key, its text of up to 100 characters, a GInt16 k_v and a
 * 15-character k_s.
 */
using Telvovio.General;
namespace Telvovio.Ginis.DbModel
{
	[GTable("gincsvy", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GGincsvyDto : IGDto
	{
		[GKey]
		public GInt16 stav_vytez;
		[GLength(100)]
		public GString stav_vytez_txt;
		public GInt16 k_v;
		[GLength(15)]
		public GString k_s;
	}
}
