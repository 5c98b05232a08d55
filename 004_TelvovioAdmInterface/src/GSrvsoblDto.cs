/*
 * Maps the srvsobl table with the five-part key ico, rok, id_tzd, id_vyb and id_eds. Every column
 * is required.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	[GTable("srvsobl", DbRefresh = false, DbFromVersion = "524.03.22.")]
    public class GSrvsoblDto : IGDtoWithCompositeKey
    {
			[GKey, GRequired, GLength(10)] public GString ico;
			[GKey(Order = 1), GRequired] public GInt16 rok;
			[GKey(Order = 2), GRequired, GLength(20)] public GString id_tzd;
			[GKey(Order = 3), GRequired, GLength(20)] public GString id_vyb;
			/// <summary>
			/// id_eds allows 63 characters, the longest key part in this document.
			/// </summary>
			[GKey(Order = 4), GRequired, GLength(63)] public GString id_eds;
			[GRequired] public GInt16 aktivita;
			[GRequired] public GDateTime dat_zmena;
			[GRequired, GLength(12)] public GString zmenu_prov;
        }
}
