/*
 * Maps the ekovfus table with the four-part key ico, ucs, uus and ixs_fun. Fc lists its column
 * names as string constants.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	[GTable("ekovfus", DbRefresh = false, DbFromVersion = "390.02.46.")]
	public class GEkovfusDto : IGDtoWithCompositeKey
	{
			/// <summary>Column names of the table, as the detail pieces name the fields.</summary>
			public static class Fc
			{
				/// <summary>
				/// IxsFunTxt, UcsTxt and UusTxt name columns with no field here, and dat_od and
				/// dat_do have no constant. This set differs from the Fc of GEkovfnsDto only by Uus
				/// and UusTxt.
				/// </summary>
				public const string Aktivita = "aktivita";
				public const string DatZmena = "dat_zmena";
				public const string Ico = "ico";
				public const string IxsFun = "ixs_fun";
				public const string IxsFunTxt = "ixs_fun_txt";
				public const string Ucs = "ucs";
				public const string UcsTxt = "ucs_txt";
				public const string Uus = "uus";
				public const string UusTxt = "uus_txt";
				public const string ZmenuProv = "zmenu_prov";
			}

			[GKey, GRequired, GLength(10)] public GString ico;
			[GKey(Order = 1), GRequired, GLength(10)] public GString ucs;
			[GKey(Order = 2), GRequired, GLength(10)] public GString uus;
			[GKey(Order = 3), GRequired, GLength(12)] public GString ixs_fun;
			[GRequired] public GInt16		aktivita;
			public GDate		dat_od;
			public GDate		dat_do;
			[GRequired] public GDateTime	dat_zmena;
			[GRequired, GLength(12)] public GString zmenu_prov;
	}
}
