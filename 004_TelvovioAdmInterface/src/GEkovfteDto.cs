/*
 * Maps the ekovfte table keyed by ico, nks and ixs_fun. dat_od and dat_do are optional, and the
 * other six columns are required.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	[GTable("ekovfte", DbRefresh = false, DbFromVersion = "524.03.27.")]
	public class GEkovfteDto : IGDtoWithCompositeKey
	{

			[GKey, GRequired, GLength(10)] public GString ico;
			[GKey(Order = 1), GRequired, GLength(12)] public GString nks;
			[GKey(Order = 2), GRequired, GLength(12)] public GString ixs_fun;
			[GRequired] public GInt16		aktivita;
			public GDate		dat_od;
			public GDate		dat_do;
			[GRequired] public GDateTime	dat_zmena;
			[GRequired, GLength(12)] public GString zmenu_prov;
	}
}
