/*
 * Describes a record with the two-part key ixp_den and subrada. It has no GTable attribute and
 * implements IGDto even though it has two key fields.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	public class GXxxrdac : IGDto
	{
			[GKey, GRequired, GLength(12)] public GString	ixp_den;
			[GKey(Order = 1), GRequired] public GInt32		subrada;
			[GLength(16)] public GString zkratka;
			[GLength(50)] public GString nazev;
			[GRequired] public GInt16		akt_subrady;
			/// <summary>
			/// ac_cislo_do, ac_cislo_od and ac_cislo_max are optional 32-bit integers.
			/// </summary>
			public GInt32		ac_cislo_do;
			public GInt32		ac_cislo_od;
			public GInt32		ac_cislo_max;
			public GInt16		mesic;
			[GRequired] public GDateTime	dat_zmena;
			[GRequired, GLength(12)] public GString zmenu_prov;
			[GRequired, GLength(12)] public GString ixs_su;
	}
}
