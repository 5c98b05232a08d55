/*
 * Maps the srvcrre table, which has the numeric key rezim_real, its required text of up to 50
 * characters, and optional k_v and k_s.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	[GTable("srvcrre", DbRefresh = false, DbFromVersion = "524.01.28.")]
	public class GSrvcrreDto : IGDto
	{

			[GKey, GRequired] public GInt16		rezim_real;
			[GRequired, GLength(50)] public GString rezim_real_txt;
			public GInt16		k_v;
			[GLength(15)] public GString k_s;
	}
}
