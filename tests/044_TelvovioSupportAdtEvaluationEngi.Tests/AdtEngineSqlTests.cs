/*
 * Both tests create a fresh SQLite file in the temp folder, connect a GDatabase to it and hand
 * that connection to a GAdtEvaluationEngine through ExternalDatabase. The script functions the
 * engine evaluates therefore act on that same file. The finally blocks dispose the database before
 * deleting the file, so the file is no longer held open when it is removed.
 */
using System;
using System.IO;

using Telvovio.General;
using Telvovio.Support.AdtEvaluationEngine;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using Xunit;

namespace Telvovio.Support.AdtEvaluationEngine.Tests
{
	/// <summary>
	/// 044's engine evaluates the tool's database functions of a script's command against the
	/// connection it is handed: DB_COMMAND runs SQL on SQLite, and a failing statement leaves the
	/// script's sqlcode at -1.
	/// </summary>
	public class AdtEngineSqlTests
	{
		[Fact]
		public void DbCommandRunsSqlOnTheEnginesDatabaseAndRefusesBadSql()
		{
			// A GUID in the name keeps repeated or parallel runs from sharing one database file.
			string file = Path.Combine(Path.GetTempPath(), "adt-sql-" + Guid.NewGuid().ToString("N") + ".sqlite");
			GDBSetup setup = new GDBSetup();
			setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, file, "", false);
			GDatabase db = new GDatabase(setup);
			db.Connect();
			try
			{
				using (GAdtEvaluationEngine ee = new GAdtEvaluationEngine(false))
				{
					ee.ExternalDatabase = db;
					ee.akt_command = new GAdtCommand("test.adt", 1, "LET", "LET Var.ok = DB_COMMAND(...)");   // as the script runner sets it
					// DB_COMMAND returns 0 on success, and the doubled apostrophes in the script
					// literal become single quotes in the SQL. The row is then read back directly
					// through db, which shows the engine wrote through the shared connection.
					Assert.Equal(0, Convert.ToInt32(ee.Evaluate("DB_COMMAND('CREATE TABLE ginsref (ixs_ref TEXT, stav INTEGER)')")));
					Assert.Equal(0, Convert.ToInt32(ee.Evaluate("DB_COMMAND('INSERT INTO ginsref VALUES (''A1'', 7)')")));
					Assert.Equal(7, db.DbSelectIntQm(1, "SELECT stav FROM ginsref WHERE ixs_ref = 'A1'", new IGDbType[0]));

					// Table chybi does not exist, so the statement fails: Evaluate throws, and the
					// script variable Var.sqlcode is left at -1.
					Assert.ThrowsAny<Exception>(() => ee.Evaluate("DB_COMMAND('INSERT INTO chybi VALUES (1)')"));
					Assert.Equal(-1, Convert.ToInt32(ee.GetVar("Var.sqlcode")));
				}
			}
			finally
			{
				db.Dispose();
				File.Delete(file);
			}
		}

		[Fact]
		public void DestroyConnectAllRemovesTheNamedConnectionsOfAScript()
		{
			string file = Path.Combine(Path.GetTempPath(), "adt-sql-" + Guid.NewGuid().ToString("N") + ".sqlite");
			GDBSetup setup = new GDBSetup();
			setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, file, "", false);
			GDatabase db = new GDatabase(setup);
			db.Connect();
			try
			{
				using (GAdtEvaluationEngine ee = new GAdtEvaluationEngine(false))
				{
					ee.ExternalDatabase = db;
					ee.Evaluate("DB_Create_Connect('first')");
					ee.Evaluate("DB_Create_Connect('second')");

					// Two named connections were created on the engine. DB_Destroy_Connect_All
					// returns 1, and afterwards ContainsDatabase knows neither name.
					Assert.Equal(1, Convert.ToInt32(ee.Evaluate("DB_Destroy_Connect_All()")));
					Assert.False(ee.ContainsDatabase("first"));
					Assert.False(ee.ContainsDatabase("second"));
				}
			}
			finally
			{
				db.Dispose();
				File.Delete(file);
			}
		}
	}
}
