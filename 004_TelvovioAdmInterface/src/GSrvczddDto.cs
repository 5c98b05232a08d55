/*
 * Maps the srvczdd table with the same four-column shape as GSrvcrreDto, keyed by zdroj_dok with
 * its required text.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	[GTable("srvczdd", DbRefresh = false, DbFromVersion = "524.01.28.")]
	public class GSrvczddDto : IGDto
	{

			[GKey, GRequired] public GInt16		zdroj_dok;
			[GRequired, GLength(50)] public GString zdroj_dok_txt;
			public GInt16		k_v;
			[GLength(15)] public GString k_s;
	}
}
