/*
 * Row shape for the sslvspl table with a composite key, ixs_tre then spis_pl marked Order=1.
 * Changes are stamped in the required dat_zmena and zmenu_prov, and poznamka is optional text of
 * up to 254 characters.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable(name: "sslvspl", DbRefresh = false, DbFromVersion = "386.02.46.")]
	public class GSslvsplDto : IGDtoWithCompositeKey
	{
		[GKey]
		[GRequired]
		[GLength(12)]
		public GString ixs_tre;
		[GKey(Order=1)]
		[GRequired]
		[GLength(5)]
		public GString spis_pl;
		[GLength(254)]
		public GString poznamka;
		[GRequired]
		public GInt16 aktivita;
		[GRequired]
		public GDateTime dat_zmena;
		[GRequired]
		[GLength(12)]
		public GString zmenu_prov;
    }
}
