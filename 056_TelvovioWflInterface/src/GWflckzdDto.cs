/*
 * Describes one row of table wflckzd, keyed by ktg_zp_dor, with a text of up to 50 characters.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	[GTable("wflckzd", DbFromVersion = "388.0.0", DbRefresh = false)]
	public class GWflckzdDto : IGDto
	{
		[GKey]
		public GInt16 ktg_zp_dor;

		[GLength(50)]
		public GString ktg_zp_dor_txt;

		public GInt16 k_v;

		[GLength(15)]
		public GString k_s;
	}
}
