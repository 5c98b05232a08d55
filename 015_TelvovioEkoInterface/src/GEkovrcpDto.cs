/*
 * Holds one row as a set of public typed fields. Required and length attributes mark the
 * constrained fields, while prava_rci, prava_synchronizace and nazev_rf have none.
 */
namespace Telvovio.Eko.Interface
{
    using Newtonsoft.Json;
	using Telvovio.General;

	[GTable("Seznam")]
	public class GEkovrcpDto : IGDto
	{
		[GRequired,GLength(12)]
		public GString ixs_rci;
		[GRequired,GLength(12)]
		public GString ixs_fun;
		public GInt16 prava_rci;
		[GRequired]
		public GInt16 prava_aktualizace;
		public GInt16 prava_synchronizace;
		[GRequired]
		public GInt16 aktivita;
		[GRequired]
		public GDateTime dat_zmena;
		[GRequired,GLength(12)]
		public GString zmenu_prov;

		public GString nazev_rf;
	}

}
