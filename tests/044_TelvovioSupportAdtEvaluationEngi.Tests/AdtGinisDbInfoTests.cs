using System;
using System.IO;

using Telvovio.General;
using Telvovio.Support.AdtEvaluationEngine;
using Telvovio.Support.Database;
using Xunit;

namespace Telvovio.Support.AdtEvaluationEngine.Tests
{
	/// <summary>
	/// What the update tooling tells the distribution portal about a database (GAdtGinisFunctions.GetDbInfo over
	/// vas.ginscfd), and the portal download refused when the portal cannot be reached.
	/// </summary>
	public class AdtGinisDbInfoTests
	{
		[Fact]
		public void DbInfoReadsGinscfdAndFallsBackForAnInvalidRevision_ANullTestDateReadsNull()
		{
			string file = Path.Combine(Path.GetTempPath(), "adt-dbinfo-" + Guid.NewGuid().ToString("N") + ".sqlite");
			string ints = "verze_db, sub_verze_db, revize_adz, typ_inst, priz_archiv, priz_blob, stav_db, priz_adm, s_eko, s_ssl, s_reg, priz_d, kultura, priz_multikult, priz_azure, priz_unicode, idle_ping";
			string texts = "gin_typ_inst, edi, servername, db_name, mail_adl, tel_adl, pozn_adl, mail_chyby, tel_chyby, pozn_chyby";
			GDatabase vas = Connect(file + ".vas");   // the "vas" schema, attached beside the database on connect
			vas.SQL.Execute("CREATE TABLE ginscfd (lic TEXT, typ_db TEXT, db_guid TEXT, dat_test_od DATETIME, "
				+ ints.Replace(",", " INTEGER DEFAULT 0,") + " INTEGER DEFAULT 0, " + texts.Replace(",", " TEXT DEFAULT '',") + " TEXT DEFAULT '')", new IGDbType[0]);
			vas.DbCommand(2, "INSERT INTO ginscfd (lic, typ_db, db_guid, dat_test_od, verze_db, sub_verze_db, revize_adz) VALUES ('L042', 'INF', 'G-1', '2024-01-02 00:00:00', 5, 2, 3)");
			vas.Commit();
			vas.Dispose();
			GDatabase db = Connect(file);
			try
			{
				var info = GAdtGinisFunctions.GetDbInfo(db, "no revision");

				Assert.Equal("L042", info.lic);
				Assert.Equal(5, info.verze_db);
				Assert.Equal(3, info.revize_adz);
				Assert.Equal("G-1", info.db_guid);
				Assert.Equal("XXX", info.typ_db);                 // the connected engine, not the table's value
				Assert.Equal("40ADT0119001X01", info.revize);     // an invalid application revision gives the fixed one
				Assert.Equal(490, info.verze_apl);
				Assert.Equal(0, info.gdz_nocheckversion);         // the column is absent
				Assert.Equal(new DateTime(2024, 1, 2), info.dat_test_od);

				db.SQL.Execute("UPDATE vas.ginscfd SET dat_test_od = NULL", new IGDbType[0]);   // a database that is not a test one
				info = GAdtGinisFunctions.GetDbInfo(db, "no revision");
				Assert.Null(info.dat_test_od);
				Assert.Equal("40ADT0119001X01", info.revize);     // the rest is filled after it
			}
			finally
			{
				db.Dispose();
				File.Delete(file);
				File.Delete(file + ".vas");
			}
		}

		private static GDatabase Connect(string file)
		{
			GDBSetup setup = new GDBSetup();
			setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, file, "", false);
			GDatabase db = new GDatabase(setup);
			db.Connect();
			return db;
		}

		[Fact]
		public void PortalDownloadIsRefusedWhenTheConnectFails()
		{
			var ex = Assert.Throws<GInternalActionException>(() => GWsdmsSupport.DownloadStream("40", "R1.ZIP", "http://127.0.0.1:9/GWsDms.asmx", "u", "p"));
			Assert.Equal(21300024, ex.Code);
		}
	}
}
