/*
 * Maps the srvczps table with the same four-column shape as GSrvcrreDto, keyed by zpusob_schv with
 * its required text.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	[GTable("srvczps", DbRefresh = false, DbFromVersion = "524.01.28.")]
	public class GSrvczpsDto : IGDto
	{

			[GKey, GRequired] public GInt16		zpusob_schv;
			[GRequired, GLength(50)] public GString zpusob_schv_txt;
			public GInt16		k_v;
			[GLength(15)] public GString k_s;
	}
}
