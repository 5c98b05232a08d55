/*
 * Describes one row of the sslsspz table as typed fields whose attributes mark key, required and
 * maximum-length rules. The key is composite: spis_pl, then spis_znak marked Order=1.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable(name: "sslsspz", DbRefresh = false, DbFromVersion = "386.02.46.")]
	public class GReaderAdmSslsspzDto : IGDtoWithCompositeKey
	{
		[GKey]
		[GRequired]
		[GLength(5)]
		public GString spis_pl;
		[GKey(Order=1)]
		[GRequired]
		[GLength(50)]
		public GString spis_znak;
		[GRequired]
		public GInt16 aktivita;
		[GLength(100)]
		public GString nazev;
		[GLength(50)]
		public GString spis_znak_pod_next;
		[GLength(12)]
		public GString ixs_skr;
    }
}
