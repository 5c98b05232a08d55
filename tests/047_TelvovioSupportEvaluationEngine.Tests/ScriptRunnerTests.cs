/*
 * The constructor creates a SQLite file and attaches a second file as schema vas, which holds the
 * package tables and a log table. StorePackage writes a package row and its files. Start builds a
 * GAdtScriptSourceManagerDb for a package key and a GScriptEngine that reads the main script
 * through it and runs on the same connection. Each test stores a package, runs it, and checks
 * vas.ginslog, the engine's output variables or the exception raised.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

using Telvovio.General;
using Telvovio.Support.AdtScriptSourceManager;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using Telvovio.Support.ScriptEngine;
using Xunit;

namespace Telvovio.Support.EvaluationEngine.Tests
{
	/// <summary>
	/// A package's script run as the server runs a policy script (027 GSharedLogic): the package is
	/// read from vas.ginsgdt/vas.gindgdt, GScriptEngine runs its commands on SQLite.
	/// </summary>
	public class ScriptRunnerTests : IDisposable
	{
		private string m_file;
		private GDatabase m_db;

		public ScriptRunnerTests()
		{
			m_file = Path.Combine(Path.GetTempPath(), "script-runner-" + Guid.NewGuid().ToString("N") + ".sqlite");
			GDBSetup setup = new GDBSetup();
			setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, m_file, "", false);
			m_db = new GDatabase(setup);
			m_db.Connect();
			// ATTACH provides the vas. schema prefix that the scripts and the source manager use.
			// The schema sits in its own file, which Dispose deletes as well.
			m_db.SQL.ExecuteDdl("ATTACH DATABASE '" + m_file + ".vas' AS vas");
			m_db.SQL.ExecuteDdl("CREATE TABLE vas.ginsgdt (ixs_gdt TEXT, aktivita INTEGER)");
			m_db.SQL.ExecuteDdl("CREATE TABLE vas.gindgdt (ixs_gdt TEXT, soubor TEXT, pripona TEXT, kopie BLOB)");
			m_db.SQL.ExecuteDdl("CREATE TABLE vas.ginslog (ixs TEXT, msg TEXT)");
		}

		/// <summary>
		/// nameAndText alternates file name and file text; the extension is stored separately and
		/// the text as UTF-8 bytes in kopie. The commit lets the source manager's reads see the
		/// package.
		/// </summary>
		private void StorePackage(string ixs, int aktivita, params string[] nameAndText)
		{
			m_db.DbCommandQm(5, "INSERT INTO vas.ginsgdt VALUES (?, ?)", new IGDbType[] { new GString(ixs), new GInt32(aktivita) });
			for (int i = 0; i < nameAndText.Length; i += 2)
				m_db.DbCommandQm(6, "INSERT INTO vas.gindgdt VALUES (?, ?, ?, ?)", new IGDbType[] { new GString(ixs), new GString(nameAndText[i]),
					new GString(Path.GetExtension(nameAndText[i])), new GBlob(Encoding.UTF8.GetBytes(nameAndText[i + 1])) });
			m_db.Commit();
		}

		private GScriptEngine Start(string ixs, Dictionary<string, object> parameters, out GAdtScriptSourceManagerDb manager)
		{
			manager = new GAdtScriptSourceManagerDb(m_db, ixs, true, true, false);
			// The engine opens the main script by MainFileScriptName, which the manager takes from
			// the stored package.
			return new GScriptEngine(manager, manager.MakeAdtScriptReader(manager.MainFileScriptName), CancellationToken.None, parameters, m_db);
		}

		[Fact]
		public void PackageScriptRunsSqlIncludesAndExports()
		{
			// The main script builds a message from two input variables and inserts it. It calls
			// dvakrat.inc as a statement, whose result 4 × 2 = 8 arrives in Var.out_arg_0, and as
			// a function giving 5 × 2 = 10. It then commits, exports the sum and returns before
			// the last INSERT.
			StorePackage("GDZ1", 100,
				"main.adt", "-- zapis do logu\nLET Var.zprava = Format('{0}-{1}', Var.ixs_gdt, Var.ep_id);\n" +
					"INSERT INTO vas.ginslog VALUES (Var.ixs_gdt, Var.zprava);\n" +
					"INCLUDE 'dvakrat.inc', 4; /* vraci 8 */\nLET Var.osm = Var.out_arg_0;\nLET Var.vysledek = include('dvakrat.inc', 5) + Var.osm;\n" +
					"COMMIT;\nExportVar(Var.vysledek);\nRETURN;\nINSERT INTO vas.ginslog VALUES ('nikdy', 'x')",
				"dvakrat.inc", "RETURN Var.in_arg_1 * 2");

			GAdtScriptSourceManagerDb manager;
			using (GScriptEngine engine = Start("GDZ1", new Dictionary<string, object> { { "Var.ixs_gdt", "GDZ1" }, { "Var.ep_id", new GString("PEP;7") } }, out manager))
			{
				Assert.Equal("main.adt", manager.MainFileScriptName);
				engine.is_gui = false;
				engine.Run();
				// 10 + 8 from the two include calls; the exported variable is looked up by its
				// lowercase name.
				Assert.Equal(10m + 8m, Convert.ToDecimal(engine.OutputVariables["var.vysledek"]));
			}
			// The ';' inside the parameter value is stored intact. Only one log row exists,
			// because RETURN stopped the script before the final INSERT.
			Assert.Equal("GDZ1-PEP;7", m_db.DbSelectStringQm(7, "SELECT msg FROM vas.ginslog WHERE ixs = ?", new IGDbType[] { new GString("GDZ1") }));
			Assert.Equal(1, m_db.DbSelectIntQm(8, "SELECT count(*) FROM vas.ginslog", new IGDbType[0]));
		}

		[Fact]
		public void FailingCommandAsksTheHostAndStopsUnlessToldToGoOn()
		{
			// vas.chybi does not exist, so the first INSERT fails; the second INSERT shows whether
			// the script went on after the failure.
			StorePackage("GDZ2", 100, "main.adt", "INSERT INTO vas.chybi VALUES (1);\nINSERT INTO vas.ginslog VALUES ('po chybe', '');\nCOMMIT");

			List<GAdtDisplayRequest> requests = new List<GAdtDisplayRequest>();
			GAdtScriptSourceManagerDb manager;
			using (GScriptEngine engine = Start("GDZ2", null, out manager))
			{
				// The engine asks the host through OnDisplayRequred; answering Stop makes Run
				// throw the SQL error.
				engine.OnDisplayRequred += r => { requests.Add(r); return new GAdtDisplayResponse(GErrorUserResponseEnum.Stop); };
				Assert.ThrowsAny<GAdtSqlCommandException>(() => engine.Run());
			}
			// The request is of type Error and carries the failing INSERT command.
			Assert.Equal(GRequrementEnum.Error, requests[0].type);
			Assert.Equal("INSERT", requests[0].adt_command.command_type);

			using (GScriptEngine engine = Start("GDZ2", null, out manager))
			{
				// Answering Continue lets the script go past the failed INSERT to the next one and
				// the COMMIT.
				engine.OnDisplayRequred += r => new GAdtDisplayResponse(GErrorUserResponseEnum.Continue);
				engine.Run();
			}
			// Exactly one 'po chybe' row: the first run stopped before it, and the second inserted
			// it once.
			Assert.Equal(1, m_db.DbSelectIntQm(9, "SELECT count(*) FROM vas.ginslog WHERE ixs = 'po chybe'", new IGDbType[0]));
		}

		[Fact]
		public void ThrowEndsTheRunWithTheUsersErrorAndInactivePackageIsNotFound()
		{
			// Throw ends the run with GAdtUserThrowException carrying the text; the check accepts
			// it in either AdtErrText or Message.
			StorePackage("GDZ3", 100, "main.adt", "Throw(7, 0, 'zakazano')");
			// aktivita 0 makes this package unfindable, so Start itself throws for it.
			StorePackage("GDZ4", 0, "main.adt", "Print_Ln('x')");

			GAdtScriptSourceManagerDb manager;
			using (GScriptEngine engine = Start("GDZ3", null, out manager))
			{
				GAdtUserThrowException exc = Assert.Throws<GAdtUserThrowException>(() => engine.Run());
				Assert.Contains("zakazano", exc.AdtErrText + exc.Message);
			}
			Assert.Throws<GAdtScriptSourceNotFoundException>(() => Start("GDZ4", null, out manager));
		}

		public void Dispose()
		{
			m_db.Dispose();
			File.Delete(m_file);
			// The attached vas file is separate from the main file and has to be removed too.
			File.Delete(m_file + ".vas");
		}
	}
}
