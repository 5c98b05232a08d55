/*
 * Maps the ekovucl table keyed by rok, ico, ucs and lic. This is the same leading key as
 * GEkovagoDto, without typ_ag.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	[GTable("ekovucl", DbRefresh = false, DbFromVersion = "388.03.70.")]
	public class GEkovuclDto : IGDtoWithCompositeKey
	{

			[GKey, GRequired] public GInt16		rok;
			[GKey(Order = 1), GRequired, GLength(10)] public GString ico;
			[GKey(Order = 2), GRequired, GLength(10)] public GString ucs;
			[GKey(Order = 3), GRequired, GLength(4)] public GString lic;
			[GRequired] public GInt16		aktivita;
			[GRequired] public GDateTime	dat_zmena;
			[GRequired, GLength(12)] public GString zmenu_prov;
			/// <summary>
			/// nks_vl is the only optional column in this class.
			/// </summary>
			[GLength(12)] public GString nks_vl;
	}
}
