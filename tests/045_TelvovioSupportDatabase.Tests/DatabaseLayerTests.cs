/*
 * Runs GDatabase against a new SQLite file for each test, since xUnit makes a new instance per
 * fact. The constructor opens the connection, creates ginsref and commits three rows. Each fact
 * then works on that one connection: positional and named binds, transactions, the registry
 * profile lookup, statement checks and SQL text helpers. Dispose closes the connection and deletes
 * the file. Two facts disconnect m_db part way and open a second connection through Open, so the
 * file on disk is what they read.
 */
using System;
using System.Data;
using System.IO;

using Microsoft.Win32;

using Telvovio.General;
using Telvovio.Support.Database;
using Xunit;

namespace Telvovio.Support.Database.Tests
{
	/// <summary>
	/// GDatabase as the server logics use it, on a SQLite file made for each test.
	/// </summary>
	public class DatabaseLayerTests : IDisposable
	{
		/// <summary>
		/// A GUID in the name gives each instance its own file, so one fact's writes never reach
		/// another.
		/// </summary>
		private readonly string m_file;
		/// <summary>
		/// Opened in the constructor and shared by all steps of a fact; Dispose releases it.
		/// </summary>
		private readonly GDatabase m_db;

		public DatabaseLayerTests()
		{
			m_file = Path.Combine(Path.GetTempPath(), "database-layer-" + Guid.NewGuid().ToString("N") + ".sqlite");
			m_db = Open();
			m_db.SQL.ExecuteDdl("CREATE TABLE ginsref (ixs_ref TEXT PRIMARY KEY, login_name TEXT, stav INTEGER)");
			// The rows are A1 with stav 1, and A2 and A3 with stav 2. Later counts and orderings
			// rest on this: stav = 2 gives A2 then A3, and stav > 0 gives all three.
			m_db.DbCommandQm(2, "INSERT INTO ginsref VALUES (?, ?, ?)", new IGDbType[] { new GString("A1"), new GString("novak"), new GInt32(1) });
			m_db.DbCommandQm(3, "INSERT INTO ginsref VALUES (?, ?, ?)", new IGDbType[] { new GString("A2"), new GString("svoboda"), new GInt32(2) });
			m_db.DbCommandQm(4, "INSERT INTO ginsref VALUES (?, ?, ?)", new IGDbType[] { new GString("A3"), new GString("dvorak"), new GInt32(2) });
			// Committed, so a later Rollback only undoes what a fact changes itself, and a second
			// connection sees these rows.
			m_db.Commit();
		}

		/// <summary>
		/// Each call makes a new connection to the same file. The constructor uses it, and so does
		/// the rollback fact for its second reader.
		/// </summary>
		private GDatabase Open()
		{
			GDBSetup setup = new GDBSetup();
			setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, m_file, "", false);
			GDatabase db = new GDatabase(setup);
			db.Connect();
			return db;
		}

		/// <summary>
		/// The connection is disposed before the file is deleted, so the file is no longer held
		/// when it goes.
		/// </summary>
		public void Dispose()
		{
			m_db.Dispose();
			File.Delete(m_file);
		}

		[Fact]
		public void ConnectsAndSelectsWithParametersIntoDataTable()
		{
			Assert.True(m_db.Connected);

			// The single ? takes GInt32(2). ORDER BY fixes the order as A2 then A3, so the rows
			// can be compared by index.
			DataTable positional = m_db.DbSelectQm(10, "SELECT ixs_ref, login_name FROM ginsref WHERE stav = ? ORDER BY ixs_ref", new GInt32(2));
			Assert.Equal(new[] { "A2", "A3" }, new[] { (string)positional.Rows[0]["ixs_ref"], (string)positional.Rows[1]["ixs_ref"] });

			// The anonymous object's property names match :ixs and :stav, which is how the named
			// marks find their values.
			DataTable named = m_db.DbSelect(11, "SELECT login_name FROM ginsref WHERE ixs_ref = :ixs AND stav = :stav", new { ixs = "A1", stav = 1 });
			Assert.Single(named.Rows);
			Assert.Equal("novak", named.Rows[0]["login_name"]);
		}

		[Fact]
		public void ValuesThatNameTheirColumnAreBoundToTheMarksInOrder()
		{
			// Each value also carries a column name, but binding goes by position: the first value
			// fills the first ?, the second the next.
			DataTable rows = m_db.DbSelectQm(12, "SELECT login_name FROM ginsref WHERE stav = ? AND ixs_ref = ?", new GInt32(2, false, "stav"), new GString("A3", false, "ixs_ref"));
			Assert.Single(rows.Rows);
			Assert.Equal("dvorak", rows.Rows[0]["login_name"]);

			m_db.DbCommandQm(13, "UPDATE ginsref SET login_name = ? WHERE ixs_ref = ?", new IGDbType[] { new GString("changed", false, "login_name"), new GString("A1", false, "ixs_ref") });
			Assert.Equal("changed", m_db.DbSelectStringQm(14, "SELECT login_name FROM ginsref WHERE ixs_ref = ?", new IGDbType[] { new GString("A1", false, "ixs_ref") }));

			GString login_name = new GString();
			// Prepare, open and fetch work as a cycle. SelectOpen ties the output variable to the
			// result column, and each SelectFetch fills it from the next row.
			m_db.SQL.SelectPrepare("SELECT login_name FROM ginsref WHERE stav = ? AND ixs_ref = ?", new GInt32(2, false, "stav"), new GString("A2", false, "ixs_ref"));
			m_db.SQL.SelectOpen(login_name);
			Assert.True(m_db.SQL.SelectFetch(true));
			Assert.Equal("svoboda", login_name.BaseValue);
			// Only A2 has stav 2 and that key, so a second fetch finds no row.
			Assert.False(m_db.SQL.SelectFetch(true));
		}

		[Fact]
		public void UpdateRolledBackIsUndoneAndCommittedIsSeenByAnotherConnection()
		{
			// The change is not committed, but this same connection already reads it.
			m_db.DbCommandQm(20, "UPDATE ginsref SET login_name = ? WHERE ixs_ref = ?", new IGDbType[] { new GString("changed"), new GString("A1") });
			Assert.Equal("changed", m_db.DbSelectStringQm(21, "SELECT login_name FROM ginsref WHERE ixs_ref = ?", new IGDbType[] { new GString("A1") }));
			// Rollback brings back the committed value set in the constructor.
			m_db.Rollback();
			Assert.Equal("novak", m_db.DbSelectStringQm(22, "SELECT login_name FROM ginsref WHERE ixs_ref = ?", new IGDbType[] { new GString("A1") }));

			m_db.DbCommandFs(23, $"UPDATE ginsref SET stav = {3} WHERE ixs_ref = {"A2"}");
			m_db.Commit();
			// m_db is disconnected before the second connection opens, so that read shows only
			// what was committed to the file.
			m_db.Disconnect();
			using (GDatabase other = Open())
			{
				Assert.Equal(3, other.DbSelectIntQm(24, "SELECT stav FROM ginsref WHERE ixs_ref = ?", new IGDbType[] { new GString("A2") }));
			}
		}

		[Fact]
		public void SyntaxErrorSurfacesAsDatabaseException()
		{
			// The doubled "=" is malformed SQL. IsSqlErr marks the failure as one the engine
			// raised.
			GDBException ex = Assert.ThrowsAny<GDBException>(() => m_db.DbSelectQm(30, "SELECT ixs_ref FROM ginsref WHERE stav = = 1"));
			Assert.True(ex.IsSqlErr);
		}

		[Fact]
		public void ProfileInRegistryNamesTheDatabaseFile()
		{
			// The profile lookup opens its own connection to this file, so the shared one is
			// closed first.
			m_db.Disconnect();
			// A random suffix keeps the profile key apart from others and from a key left over by
			// an earlier run.
			string profile = "H6TEST" + Guid.NewGuid().ToString("N").Substring(0, 8);
			string key = "SOFTWARE\\WOW6432Node\\Telvovio\\GINIS\\SHARED\\SET_" + profile;
			using (RegistryKey rk = Registry.LocalMachine.CreateSubKey(key))
			{
				rk.SetValue("TYP_DB", "7");
				rk.SetValue("SERVERNAME32", m_file);
				rk.SetValue("TYP_DR_NET", "Native");
			}
			try
			{
				GDatabase db = new GDatabase();
				// On success the connected database comes back through the ref argument. The
				// assertions tie the values written above to a SQLite connection on this file.
				Assert.True(GDatabase.GetDbByGinisProfile(profile, "vas", null, true, ref db));
				using (db)
				{
					Assert.Equal(GDBCommon.DatabaseType.SQLite, db.Setup.ActiveDatabase);
					Assert.Equal(3, db.DbSelectCountFs(50, $"SELECT COUNT(*) FROM ginsref WHERE stav > {0}"));
				}

				// With an unknown TYP_DB value the lookup throws instead of connecting.
				Registry.LocalMachine.OpenSubKey(key, true).SetValue("TYP_DB", "99");
				Assert.ThrowsAny<Exception>(() => GDatabase.GetDbByGinisProfile(profile, "vas", null, false, ref db));
			}
			finally
			{
				// The false argument means no error is raised if the key is already gone, so
				// cleanup works even after a failed step.
				Registry.LocalMachine.DeleteSubKeyTree(key, false);
			}
		}

		[Fact]
		public void StackedStatementIsRefusedAsInjectionAndNothingRuns()
		{
			// The text holds a second statement after a semicolon. It is refused, with a
			// GSQLInjectionException as the inner exception.
			GDBException ex = Assert.ThrowsAny<GDBException>(() => m_db.DbSelectQm(60, "SELECT ixs_ref FROM ginsref WHERE login_name = 'x'; DELETE FROM ginsref"));
			Assert.IsType<GSQLInjectionException>(ex.InnerException);
			// The count is still 3, which shows the DELETE never ran.
			Assert.Equal(3, m_db.DbSelectIntQm(61, "SELECT COUNT(*) FROM ginsref", new IGDbType[0]));
			// A semicolon inside a quoted literal and in a trailing -- comment (which holds an
			// apostrophe) does not count as a second statement. The ? is still bound, and A1
			// matches.
			Assert.Single(m_db.DbSelectQm(62, "SELECT ixs_ref FROM ginsref WHERE login_name = 'a;b' OR ixs_ref = ? -- it's ok; really", new GString("A1")).Rows);
		}

		[Fact]
		public void MarkAfterACommentLineWithAnApostropheIsStillBound()
		{
			// The -- comment ends at the newline, so its apostrophe opens no literal, and the ? on
			// the next line still takes GInt32(2).
			DataTable rows = m_db.DbSelectQm(63, "SELECT ixs_ref FROM ginsref -- the user's key\nWHERE stav = ? ORDER BY ixs_ref", new GInt32(2));
			Assert.Equal(new[] { "A2", "A3" }, new[] { (string)rows.Rows[0]["ixs_ref"], (string)rows.Rows[1]["ixs_ref"] });
		}

		[Fact]
		public void InsertBuiltWithANullItemWritesNullAndBindsTheOtherValuesInOrder()
		{
			GSQLCommand insert = new GSQLCommand(GSQLCommand.CmdType.Insert);
			insert.AddTable("ginsref");
			// A null item becomes a NULL column. Only the two non-null values are bound, in the
			// order they were added: "A4", then 5.
			insert.AddItemPrm("login_name", null);
			insert.AddItemPrm("ixs_ref", new GString("A4"));
			insert.AddItemPrm("stav", new GInt32(5));
			m_db.DbCommandQm(64, insert.SQLString, insert.GetAllParams());

			DataTable rows = m_db.DbSelectQm(65, "SELECT login_name, stav FROM ginsref WHERE ixs_ref = ?", new GString("A4"));
			Assert.Single(rows.Rows);
			Assert.True(rows.Rows[0].IsNull("login_name"));
			// Convert.ToInt64 keeps the check apart from whichever integer type the DataTable
			// column holds.
			Assert.Equal(5L, Convert.ToInt64(rows.Rows[0]["stav"]));
		}

		[Fact]
		public void ExtendWhereAddsTheConditionToEveryUnionPartBeforeOrderBy()
		{
			// The quoted 'ORDER' is not taken for ORDER BY. The first part already has WHERE, so
			// AND is appended to it. The second part has none, so WHERE goes before ORDER BY. This
			// leaves two marks.
			string sql = GDatabase.ExtendWhere("SELECT ixs_ref FROM ginsref WHERE login_name <> 'ORDER' UNION SELECT ixs_ref FROM ginsref ORDER BY ixs_ref", "stav = ?");
			Assert.Equal("SELECT ixs_ref FROM ginsref WHERE login_name <> 'ORDER'  AND stav = ?  UNION  SELECT ixs_ref FROM ginsref  WHERE stav = ? ORDER BY ixs_ref", sql);
			// One value is needed per added condition, in order: the first union part, then the
			// second.
			DataTable rows = m_db.DbSelectQm(70, sql, new GInt32(2), new GInt32(2));
			// Both parts keep only stav 2 rows, and UNION merges the duplicates, leaving A2 and
			// A3.
			Assert.Equal(2, rows.Rows.Count);
		}

		[Fact]
		public void NamedBindWithoutValueIsRefusedBeforeTheDatabase()
		{
			// :missing has no matching property, so the call fails on the SQL text before any
			// statement reaches the engine.
			Assert.Throws<GDbSqlSyntaxException>(() => m_db.DbSelect(40, "SELECT 1 FROM ginsref WHERE ixs_ref = :missing", new { other = "x" }));
		}

		[Fact]
		public void UnicodeMarkKeepsALiteralWithADoubledQuoteWhole()
		{
			// Only the opening quote gets the N prefix. The doubled quote inside stays part of the
			// one literal, which is not split in two.
			Assert.Equal("SELECT ixs_ref FROM ginsref WHERE login_name = N'o''brien' AND stav = 1",
				GDatabase.add_nchar_mark("SELECT ixs_ref FROM ginsref WHERE login_name = 'o''brien' AND stav = 1"));
		}
	}
}
