/*
 * Row shape for the sslsden table, keyed by a required string of at most 7 characters, plus
 * required Int16 aktivita.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable(name: "sslsden", DbRefresh = false, DbFromVersion = "386.02.47.")]
	public class GReaderSslsdenDto : IGDto
	{
		[GKey]
		[GRequired]
		[GLength(7)]
		public GString sslden;
		[GRequired]
		public GInt16 aktivita;
		[GLength(254)]
		public GString nazev;
    }
}
