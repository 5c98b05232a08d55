/*
 * Maps the ekovago table. Its five-part key runs rok, ico, ucs, lic, typ_ag in Order sequence, and
 * every column is required.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	[GTable("ekovago", DbRefresh = false, DbFromVersion = "388.03.70.")]
	public class GEkovagoDto : IGDtoWithCompositeKey
	{

			[GKey, GRequired] public GInt16		rok;
			[GKey(Order = 1), GRequired, GLength(10)] public GString ico;
			[GKey(Order = 2), GRequired, GLength(10)] public GString ucs;
			[GKey(Order = 3), GRequired, GLength(4)] public GString lic;
			/// <summary>
			/// Apart from rok, typ_ag is the only numeric key part.
			/// </summary>
			[GKey(Order = 4), GRequired] public GInt16		typ_ag;
			[GRequired] public GInt16		aktivita;
			[GRequired] public GDateTime	dat_zmena;
			[GRequired, GLength(12)] public GString zmenu_prov;
	}
}
