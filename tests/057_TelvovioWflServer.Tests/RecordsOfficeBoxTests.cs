/*
 * Checks through JeBalik that both seeded rows of vas.spiszup count as boxes, and that its out
 * flag is set only for the box whose ixs_spi_akt points at the active vas.spisspi row. Both boxes
 * share the same stav_sul, so only that link can decide the flag.
 */
using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class RecordsOfficeBoxTests
	{
		[Fact]
		public void ACancelledBoxIsInTheRecordsOfficeOnlyWhenItsCurrentOfficeIsARegisteredOne()
		{
			using (ModuleSession session = new ModuleSession("spi.sql"))
			{
				session.Sql("INSERT INTO vas.spisspi (ixs_spi, nazev, aktivita) VALUES ('0000SPI00001', 'Spisovna', 1)");
				session.Sql("INSERT INTO vas.spiszup (ixs_zup, nazev, stav_sul, ixs_spi_akt) VALUES ('0000ZUP00001', 'Ve spisovne', 90, '0000SPI00001')");
				// Same name pattern and stav_sul as the first box, but ixs_spi_akt names no
				// vas.spisspi row, so only the out flag may differ.
				session.Sql("INSERT INTO vas.spiszup (ixs_zup, nazev, stav_sul, ixs_spi_akt) VALUES ('0000ZUP00002', 'Mimo spisovnu', 90, '0000SU000100')");
				IGWflSpiCommon spi = session.Server<IGWflSpiCommon>();

				Assert.True(spi.JeBalik((GString)"0000ZUP00001", out bool registered));
				Assert.True(registered);
				Assert.True(spi.JeBalik((GString)"0000ZUP00002", out bool unregistered));
				Assert.False(unregistered);
			}
		}
	}
}
