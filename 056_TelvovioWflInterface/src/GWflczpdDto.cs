/*
 * Describes one row of table wflczpd, keyed by zpusob_dor; its ktg_zp_dor is a plain column that
 * shares its name with the key of GWflckzdDto.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	[GTable("wflczpd", DbFromVersion = "388.0.0", DbRefresh = false)]
	public class GWflczpdDto : IGDto
	{
		[GKey]
		public GInt16 zpusob_dor;

		[GLength(50)]
		public GString zpusob_dor_txt;

		public GInt16 aktivita;

		[GLength(100)]
		public GString povol_sl;

		public GInt16 ktg_zp_dor;

		public GInt16 priz_pro_doruc;

		public GInt16 priz_pro_odes;

		[GLength(12)]
		public GString ixs_su_evyp;

		[GLength(12)]
		public GString ixs_fun_evyp;
	}
}
