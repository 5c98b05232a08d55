using System.Reflection;
using Telvovio.General;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Pdu.Server.Tests
{
	/// <summary>
	/// The store sweep (GPduSipDownloader.KontrolaPspAip) answers and removes a waiting package only when its SIP is archived:
	/// state 30 with an AIP of the office's institution; the empty AIP reference 0000AWX00007 is no AIP.
	/// </summary>
	[Collection("NLog")]
	public class ArchivedPackageTests
	{
		[Fact]
		public void APackageIsArchivedOnlyWithARealAip()
		{
			using (ModuleSession s = new ModuleSession("adm.sql", "pdu.sql"))
			{
				s.Sql("INSERT INTO vas.ginstre (ixs_tre, ixs_isu) VALUES ('0000TR000001', '0000IS000001')");
				s.Sql("INSERT INTO vas.spisinb (ixb_sip, ixs_isu, id_sip_root_ent, stav_sip_inb, ixb_aip) VALUES ('0000IB000001', '0000IS000001', 'balik1', 30, '0000AWX00007')");
				GPduSipDownloader downloader = new GPduSipDownloader { IxsTre = (GString)"0000TR000001" };
				MethodInfo existsAip = typeof(GPduSipDownloader).GetMethod("ExistsAip", BindingFlags.Instance | BindingFlags.NonPublic);

				Assert.False((bool)existsAip.Invoke(downloader, new object[] { (GString)"balik1", false }));
				s.Sql("UPDATE vas.spisinb SET ixb_aip = '0000AI000001'");
				Assert.True((bool)existsAip.Invoke(downloader, new object[] { (GString)"balik1", false }));
			}
		}
	}
}
