/*
 * Maps the srvctsp table with the same four-column shape as GSrvcrreDto, keyed by typ_spec with
 * its required text.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	[GTable("srvctsp", DbRefresh = false, DbFromVersion = "525.01.01.")]
	public class GSrvctspDto : IGDto
	{

			[GKey, GRequired] 
		    public GInt16 typ_spec;
			[GRequired, GLength(50)] 
		    public GString typ_spec_txt;
			public GInt16 k_v;
			[GLength(15)] public GString k_s;
	}
}
