/*
 * Row shape for the sslsspl table, keyed by a required string of at most 5 characters, plus
 * aktivita and nazev.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable(name: "sslsspl", DbRefresh = false, DbFromVersion = "386.02.46.")]
	public class GReaderSslssplDto : IGDto
	{
		[GKey]
		[GRequired]
		[GLength(5)]
		public GString spis_pl;
		[GRequired]
		public GInt16 aktivita;
		[GLength(50)]
		public GString nazev;
    }
}
