/*
 * Maps the ekovfns table keyed by ico, ucs and ixs_fun. The Fc class exposes its column names as
 * string constants for code that refers to fields by name.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	[GTable("ekovfns", DbRefresh = false, DbFromVersion = "388.04.31.")]
	public class GEkovfnsDto : IGDtoWithCompositeKey
	{
			/// <summary>Column names of the table, as the detail pieces name the fields.</summary>
			public static class Fc
			{
				/// <summary>
				/// IxsFunTxt and UcsTxt name columns that have no field in this class. dat_od and
				/// dat_do have fields here but no constant.
				/// </summary>
				public const string Aktivita = "aktivita";
				public const string DatZmena = "dat_zmena";
				public const string Ico = "ico";
				public const string IxsFun = "ixs_fun";
				public const string IxsFunTxt = "ixs_fun_txt";
				public const string Ucs = "ucs";
				public const string UcsTxt = "ucs_txt";
				public const string ZmenuProv = "zmenu_prov";
			}

			[GKey, GRequired, GLength(10)] public GString ico;
			[GKey(Order = 1), GRequired, GLength(10)] public GString ucs;
			[GKey(Order = 2), GRequired, GLength(12)] public GString ixs_fun;
			[GRequired] public GInt16		aktivita;
			public GDate		dat_od;
			public GDate		dat_do;
			[GRequired] public GDateTime	dat_zmena;
			[GRequired, GLength(12)] public GString zmenu_prov;
	}
}
