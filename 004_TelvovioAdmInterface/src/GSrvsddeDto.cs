/*
 * Maps the srvsdde table keyed by rok, ico, ixs_pla and subrada. nazev, maska, cislo_od and
 * cislo_do are its only optional columns.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	[GTable("srvsdde", DbRefresh = false, DbFromVersion = "386.04.31.")]
	public class GSrvsddeDto : IGDtoWithCompositeKey
	{

			[GKey, GRequired] public GInt16		rok;
			[GKey(Order = 1), GRequired, GLength(10)] public GString ico;
			[GKey(Order = 2), GRequired, GLength(12)] public GString ixs_pla;
			[GKey(Order = 3), GRequired] public GInt16		subrada;
			[GLength(50)] public GString nazev;
			[GLength(50)] public GString maska;
			[GRequired] public GInt16		aktivita;
			[GRequired] public GDateTime	dat_zmena;
			[GRequired, GLength(12)] public GString zmenu_prov;
			/// <summary>
			/// cislo_od and cislo_do are stored as strings of up to 16 characters, not as numbers.
			/// </summary>
			[GLength(16)] public GString cislo_od;
			[GLength(16)] public GString cislo_do;
	}
}
