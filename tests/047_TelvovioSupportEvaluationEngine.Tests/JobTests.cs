using System;
using System.IO;

using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using Xunit;

namespace Telvovio.Support.EvaluationEngine.Tests
{
	/// <summary>
	/// 047's utilities job: a table's next record identifier from its generator row (GPidUtil.GetIxs, as 044's
	/// trusted-list import takes the key of a new certification authority), on SQLite with the site's tables.
	/// </summary>
	public class JobTests
	{
		[Fact]
		public void NextIdentifierComesFromTheTablesCounterForTheLicence_AndANameThatIsNoTableIsRefused()
		{
			string file = Path.Combine(Path.GetTempPath(), "evaluation-jobs-" + Guid.NewGuid().ToString("N") + ".sqlite");
			GDatabase vas = Connect(file + ".vas");   // the "vas" schema, attached beside the database on connect
			vas.SQL.Execute("CREATE TABLE ginslok (lic VARCHAR(4) NOT NULL PRIMARY KEY, nazev VARCHAR(100), rezim SMALLINT, aktivita SMALLINT)", new IGDbType[0]);
			vas.SQL.Execute("CREATE TABLE wflrcau (lic VARCHAR(4) NOT NULL, ix VARCHAR(3), max_int INTEGER, max_ixs VARCHAR(12))", new IGDbType[0]);
			vas.DbCommand(1, "INSERT INTO ginslok VALUES ('TLV1', 'Telvovio', 100, 100)");
			vas.DbCommand(2, "INSERT INTO wflrcau VALUES ('TLV1', 'CA', 41, NULL)");
			vas.DbCommand(3, "INSERT INTO wflrcau VALUES ('XXXX', 'CA', 7, NULL)");
			vas.Commit();
			vas.Dispose();
			GDatabase db = Connect(file);
			try
			{
				var pid = new GPidUtil(db);

				string first = pid.GetIxs("wflrcau");
				string second = pid.GetIxs("VAS.WFLRCAU");

				Assert.Equal("TLV1CA000016", first);    // licence + ix + 42 in base 36, to twelve characters
				Assert.Equal("TLV1CA000017", second);
				Assert.Equal(second, db.DbSelectStringQm(4, "SELECT max_ixs FROM vas.wflrcau WHERE lic = 'TLV1'", new IGDbType[0]));
				Assert.Equal(7, db.DbSelectIntQm(5, "SELECT max_int FROM vas.wflrcau WHERE lic = 'XXXX'", new IGDbType[0]));   // another licence's row stays

				Assert.Throws<ArgumentException>(() => pid.GetIxs("wflrcau; DELETE FROM vas.ginslok"));
				Assert.Equal(43, db.DbSelectIntQm(6, "SELECT max_int FROM vas.wflrcau WHERE lic = 'TLV1'", new IGDbType[0]));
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
	}
}
