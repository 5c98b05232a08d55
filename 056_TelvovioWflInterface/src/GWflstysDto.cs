/*
 * Describes one row of table wflstys, keyed by a file type string of up to 50 characters.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	[GTable("wflstys", DbFromVersion = "388.0.0", DbRefresh = false)]
	public class GWflstysDto : IGDto
	{
		[GLength(50)]
		[GKey]
		public GString typ_soub;

		public GInt16 priz_podp;

		[GLength(50)]
		public GString poznamka;

		public GInt16 aktivita;

		public GDateTime dat_zmena;

		[GLength(12)]
		public GString zmenu_prov;
	}
}
