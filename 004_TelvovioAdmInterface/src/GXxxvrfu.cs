/*
 * Describes a record with the three-part key ixs_fun, ixp_den and subrada, and no GTable
 * attribute. dat_od and dat_do are its only optional columns.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	public class GXxxvrfu : IGDtoWithCompositeKey
	{
			[GKey, GRequired, GLength(12)] public GString	ixs_fun;
			[GKey(Order = 1), GRequired, GLength(12)] public GString ixp_den;
			[GKey(Order = 2), GRequired] public GInt32		subrada;
			[GRequired] public GInt16		aktivita;
			public GDate		dat_od;
			public GDate		dat_do;
			[GRequired] public GDateTime	dat_zmena;
			[GRequired, GLength(12)] public GString zmenu_prov;
	}
}
