using System;
using System.IO;

using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.Support.Database;
using Xunit;

namespace Telvovio.Gin.Interface.Tests
{
	/// <summary>
	/// 028's typed DataSets filled as 029's server logics fill them: the database layer runs the
	/// server's SELECT into the typed table, and the rows read back as the platform types.
	/// </summary>
	public class GinTypedDataSetsTests : IDisposable
	{
		private readonly string m_file;
		private readonly GDatabase m_db;

		public GinTypedDataSetsTests()
		{
			m_file = Path.Combine(Path.GetTempPath(), "h8gin_" + Guid.NewGuid().ToString("N") + ".sqlite");
			GDBSetup setup = new GDBSetup();
			setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, m_file, "", false);
			m_db = new GDatabase(setup);
			m_db.Connect();
			m_db.SQL.ExecuteDdl("ATTACH DATABASE ':memory:' AS vas");
			m_db.SQL.ExecuteDdl("CREATE TABLE vas.ginsssu (ixs_ssu TEXT, aktivita INTEGER, priz_ssu INTEGER, typ_ssu INTEGER, ixs_fun_akt TEXT, ixs_zmp_zakl TEXT, zkratka TEXT, nazev TEXT, poznamka TEXT, dat_zmena TEXT, zmenu_prov TEXT)");
			m_db.SQL.ExecuteDdl("INSERT INTO vas.ginsssu VALUES ('SSU000000001', 100, 1, 1, 'FUN000000007', NULL, 'PODATELNA  ', 'Podatelna a výpravna', NULL, '2024-03-05 10:30:00', 'ZMP000000001')");
			m_db.SQL.ExecuteDdl("INSERT INTO vas.ginsssu VALUES ('SSU000000002', 0, 2, 1, NULL, NULL, 'STARA', 'Zrušená skupina', 'zrušeno', '2023-01-01 00:00:00', 'ZMP000000001')");
		}

		public void Dispose()
		{
			m_db.Dispose();
			File.Delete(m_file);
		}

		// GGinsssu.NactiDetailSkupinySubjektu: the server's SELECT of one group into the typed table.
		[Fact]
		public void DetailOfAGroupIsFilledFromTheServerSelectAndReadsAsTypedValues()
		{
			DetailSkupinySubjektuDataSet detail = new DetailSkupinySubjektuDataSet();
			m_db.SQL.FillDataTable(detail.DetailSkupinySubjektu
				, "SELECT ginsssu.ixs_ssu,ginsssu.aktivita,ginsssu.priz_ssu,ginsssu.typ_ssu,ginsssu.ixs_fun_akt,ginsssu.ixs_zmp_zakl,ginsssu.zkratka,ginsssu.nazev,ginsssu.poznamka,ginsssu.dat_zmena,ginsssu.zmenu_prov " +
				  " FROM vas.ginsssu ginsssu " +
				  " WHERE  ixs_ssu = ? "
				, new IGDbType[] { new GString("SSU000000001") });

			Assert.Equal(1, detail.DetailSkupinySubjektu.Count);
			DetailSkupinySubjektuDataSet.DetailSkupinySubjektuRow row = detail.DetailSkupinySubjektu[0];
			Assert.Equal(100, row.aktivita.Value);
			Assert.Equal(1, row.priz_ssu.Value);
			Assert.Equal("PODATELNA", row.zkratka.BaseValueTrimmed);
			Assert.Equal(16, row.zkratka.MaxLength);
			Assert.Equal("Podatelna a výpravna", row.nazev.BaseValueTrimmed);
			Assert.True(row.ixs_zmp_zakl.IsNull);
			Assert.Equal(new DateTime(2024, 3, 5, 10, 30, 0), row.dat_zmena.Value);

			// a value set through the row goes into the column as its base type; null clears it
			row.poznamka = new GString("hlavní skupina");
			row.ixs_fun_akt = GString.Null;
			Assert.Equal("hlavní skupina", (string)row["poznamka"]);
			Assert.Equal(DBNull.Value, row["ixs_fun_akt"]);
		}

		// GGinsssu.SeznamSkupinSubjektu returns the list DataSet to the client: it travels as XML with its schema.
		[Fact]
		public void ListOfGroupsTravelsAsXmlWithItsSchema()
		{
			SeznamSkupinSubjektuDataSet res = new SeznamSkupinSubjektuDataSet();
			res.EnforceConstraints = false;
			m_db.SQL.FillDataTable(res.SeznamSkupinSubjektu,
				"SELECT ginsssu.ixs_ssu,ginsssu.aktivita,ginsssu.priz_ssu,ginsssu.typ_ssu,ginsssu.ixs_fun_akt,ginsssu.ixs_zmp_zakl,ginsssu.zkratka,ginsssu.nazev,ginsssu.poznamka,ginsssu.dat_zmena,ginsssu.zmenu_prov " +
				" FROM vas.ginsssu ginsssu ORDER BY ixs_ssu");

			StringWriter sw = new StringWriter();
			res.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema);
			SeznamSkupinSubjektuDataSet back = new SeznamSkupinSubjektuDataSet();
			back.ReadXml(new StringReader(sw.ToString()));

			Assert.Equal(2, back.SeznamSkupinSubjektu.Count);
			Assert.Equal(0, back.SeznamSkupinSubjektu[1].aktivita.Value);
			Assert.Equal("zrušeno", back.SeznamSkupinSubjektu[1].poznamka.BaseValueTrimmed);
			Assert.Equal(2, back.SeznamSkupinSubjektu[1].priz_ssu.Value);
		}
	}
}
