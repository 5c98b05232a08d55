using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Spi.Interface;
using Xunit;

namespace Telvovio.Spi.Server.Tests
{
	/// <summary>
	/// A storage place of the records office: 042 contract IGUloznaMista → the session's activation → 043 GUloznaMista
	/// (on GSpiServerBase) → the SQLite database made from site/db/spi.sql.
	/// </summary>
	[Collection("NLog")]
	public class StoragePlaceTests
	{
		[Fact]
		public void AnActivePlaceIsRead_AnInactiveOneOnlyWhenAsked_NoneWithoutItsKey()
		{
			using (ModuleSession s = new ModuleSession("spi.sql"))
			{
				s.Sql("INSERT INTO vas.spisulm (ixs_ulm, budova_kod, segment_kod, mistnost_kod, popis, uroven, uroven_pod, aktivita) VALUES ('0000UL000001', 'B1', 'S1', 'M101', 'Regal 1', 1, 0, 100)");
				s.Sql("INSERT INTO vas.spisulm (ixs_ulm, budova_kod, segment_kod, mistnost_kod, popis, uroven, uroven_pod, aktivita) VALUES ('0000UL000002', 'B1', 'S1', 'M101', 'Regal 2', 1, 0, 500)");
				IGUloznaMista mista = s.Server<IGUloznaMista>();

				Assert.Equal("Regal 1", mista.DetailUmisteni((GString)"0000UL000001", true).popis.Trimmed);
				// an inactive place is not found among the active ones, but is among all
				Assert.Throws<GNonFatalException>(() => mista.DetailUmisteni((GString)"0000UL000002", true));
				Assert.Equal((short)500, mista.DetailUmisteni((GString)"0000UL000002", false).aktivita.Value);
				Assert.Throws<GArgumentNullException>(() => mista.DetailUmisteni(GString.Null, false));
			}
		}
	}
}
