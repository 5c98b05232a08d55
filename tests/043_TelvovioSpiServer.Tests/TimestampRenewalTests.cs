/*
 * Builds two boxes in one records office, each linked through vas.spivcas to two timestamp rows in
 * vas.spiscas, and runs the bulk re-timestamping selection. Box Prerazitkovany shares an expired
 * link with Prosly but also has a far-future one. Both of Prosly's links lie in the past. Only
 * Prosly may be selected, and its reported certificate must come from its later link, so a box is
 * judged by its latest validity, not by any expired one.
 */
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Spi.Interface;
using Xunit;

namespace Telvovio.Spi.Server.Tests
{
	/// <summary>
	/// The bulk re-timestamping selection: 043 GSpiszup.GetSipProPrerazitkovaniHromadne over vas.spiszup and the timestamp
	/// links vas.spivcas / spiscas (site/db/spi.sql); each re-timestamping adds a link, and the latest validity counts.
	/// </summary>
	[Collection("NLog")]
	public class TimestampRenewalTests
	{
		[Fact]
		public void ABoxWhoseLatestTimestampIsStillValidIsNotSelected_ABoxWhoseTimestampsAllExpireIs()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "adm.sql", "gin.sql", "spi.sql", "wfl.sql", "ele.sql"))
			{
				// The rows form one chain: register 0000ST000001 and office 0000SP000001 both
				// carry unit 0000IS000001. Both boxes point at that office and at their own
				// package row in vas.wflsixb.
				s.Sql("INSERT INTO vas.ginstre (ixs_tre, ixs_isu) VALUES ('0000ST000001', '0000IS000001')");
				s.Sql("INSERT INTO vas.spisspi (ixs_spi, ixs_isu, aktivita) VALUES ('0000SP000001', '0000IS000001', 100)");
				s.Sql("INSERT INTO vas.wflsixb (ixb, soubor) VALUES ('0000IB000001', 'a.zip')");
				s.Sql("INSERT INTO vas.wflsixb (ixb, soubor) VALUES ('0000IB000002', 'b.zip')");
				s.Sql("INSERT INTO vas.spiszup (ixs_zup, nazev, ixs_spi_akt, ixb_aip, stav_sul) VALUES ('0000ZU000001', 'Prerazitkovany', '0000SP000001', '0000IB000001', 10)");
				s.Sql("INSERT INTO vas.spiszup (ixs_zup, nazev, ixs_spi_akt, ixb_aip, stav_sul) VALUES ('0000ZU000002', 'Prosly', '0000SP000001', '0000IB000002', 10)");
				s.Sql("INSERT INTO vas.spiscas (ixs_zup_cas, ixs_cer_c, dat_platnost_do) VALUES ('0000ZC000001', '0000CE000001', '2001-01-01 00:00:00')");
				s.Sql("INSERT INTO vas.spiscas (ixs_zup_cas, ixs_cer_c, dat_platnost_do) VALUES ('0000ZC000002', '0000CE000002', '2999-01-01 00:00:00')");
				s.Sql("INSERT INTO vas.spiscas (ixs_zup_cas, ixs_cer_c, dat_platnost_do) VALUES ('0000ZC000003', '0000CE000003', '2002-01-01 00:00:00')");
				s.Sql("INSERT INTO vas.spivcas (ixs_zup_cas, ixs_zup) VALUES ('0000ZC000001', '0000ZU000001')");
				s.Sql("INSERT INTO vas.spivcas (ixs_zup_cas, ixs_zup) VALUES ('0000ZC000002', '0000ZU000001')");
				// 0000ZC000001 is linked to both boxes, so an expired link shared with a
				// still-valid box must not pull that box into the selection.
				s.Sql("INSERT INTO vas.spivcas (ixs_zup_cas, ixs_zup) VALUES ('0000ZC000001', '0000ZU000002')");
				s.Sql("INSERT INTO vas.spivcas (ixs_zup_cas, ixs_zup) VALUES ('0000ZC000003', '0000ZU000002')");

				// The out ixsSpi is returned alongside the table but not checked here.
				GSpiszupDataSet.PrerazitkovaniDataTable sipy = new GSpiszup().GetSipProPrerazitkovaniHromadne(30, (GString)"0000ST000001", out GString ixsSpi);

				Assert.Equal(new[] { "Prosly" }, sipy.Rows.Cast<DataRow>().Select(r => r["nazev"].ToString().Trim()).ToArray());
				// The certificate is the one from Prosly's link with the later dat_platnost_do,
				// not from the earlier link it shares with Prerazitkovany.
				Assert.Equal("0000CE000003", sipy.Rows[0]["ixs_cer_c"].ToString().Trim());
			}
		}
	}
}
