/*
 * Maps the ekovfse table, keyed by ixs_fun, typ_ose and element_ose. All six columns are required,
 * and the table has no dat_od or dat_do.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;


namespace Telvovio.Adm.Interface
{
	[GTable("ekovfse", DbRefresh = false, DbFromVersion = "390.04.41.")]
	public class GEkovfseDto : IGDtoWithCompositeKey
	{

			[GKey, GRequired, GLength(12)] public GString ixs_fun;
			[GKey(Order = 1), GRequired] public GInt16		typ_ose;
			/// <summary>
			/// element_ose is the last key part and allows up to 20 characters.
			/// </summary>
			[GKey(Order = 2), GRequired, GLength(20)] public GString element_ose;
			[GRequired] public GInt16		aktivita;
			[GRequired] public GDateTime	dat_zmena;
			[GRequired, GLength(12)] public GString zmenu_prov;
	}
}
