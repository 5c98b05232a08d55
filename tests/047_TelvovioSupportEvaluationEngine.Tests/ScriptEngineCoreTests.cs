/*
 * The tests build a GEvaluationEngine with true, set variables with SetVar and check what Evaluate
 * returns. The SQL test also gives the engine a GDatabase on a temporary SQLite file as
 * ExternalDatabase. It wraps the engine in GAdtSqlEngine, which runs GAdtCommand objects and keeps
 * Var.sqlcode current.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using Xunit;

namespace Telvovio.Support.EvaluationEngine.Tests
{
	/// <summary>
	/// The ADT engine of 047: expressions with variables and built-in functions, SQL commands of a
	/// script through GAdtSqlEngine on a SQLite file, and syntax errors.
	/// </summary>
	public class ScriptEngineCoreTests
	{
		[Fact]
		public void EvaluatesExpressionWithVariablesAndBuiltInFunctions()
		{
			using (GEvaluationEngine ce = new GEvaluationEngine(true))
			{
				ce.SetVar("Var.cena", 120m);
				ce.SetVar("Var.jmeno", "novak");

				// 120 × 1.25 = 150, compared as decimal.
				Assert.Equal(150m, Convert.ToDecimal(ce.Evaluate("Var.cena * 1.25")));
				// Replace_Text turns 'novak' into 'Novak', and Format puts its two following
				// arguments at {0} and {1}.
				Assert.Equal("Novak: 120", ce.Evaluate("Format('{0}: {1}', Replace_Text(Var.jmeno, 'n', 'N'), Var.cena)"));
				// BETWEEN takes the whole rest as its bounds, so a following condition needs parentheses
				Assert.Equal(true, ce.Evaluate("(Var.cena between 100 and 200) and Var.jmeno like 'nov%'"));
				Assert.Equal(true, ce.Evaluate("Var.cena in (1, 120, 3)"));
			}
		}

		[Fact]
		public void LikeFindsTheTailAfterARepeatedPrefixCharacter()
		{
			using (GEvaluationEngine ce = new GEvaluationEngine(true))
			{
				// 'aab' against '%ab' matches only if the tail is sought from the second 'a', not
				// just after the first one; 'xxxyz' repeats the case with a longer run. '%ac' has
				// no matching tail.
				Assert.Equal(true, ce.Evaluate("like('aab', '%ab')"));
				Assert.Equal(true, ce.Evaluate("like('xxxyz', '%xyz')"));
				Assert.Equal(false, ce.Evaluate("like('aab', '%ac')"));
			}
		}

		[Fact]
		public void TimeOfFourArgumentsTakesHoursMinutesSecondsAndMilliseconds()
		{
			using (GEvaluationEngine ce = new GEvaluationEngine(true))
			{
				// The four arguments become hours 10, minutes 20, seconds 30 and milliseconds 500
				// of a TimeSpan.
				Assert.Equal(new TimeSpan(0, 10, 20, 30, 500), ce.Evaluate("Time(10, 20, 30, 500)"));
			}
		}

		[Fact]
		public void ListAssignedToARowVariableFillsItsColumns()
		{
			using (GEvaluationEngine ce = new GEvaluationEngine(true))
			{
				GDbTypeDictionary columns = new GDbTypeDictionary();
				columns["nazev"] = new GString("Brno");
				columns["stav"] = new GInt32(1);
				// The variable is declared as ROW with columns nazev and stav. Assigning a list
				// then fills those columns by position, so 'Praha' goes to nazev and 7 to stav.
				ce.DefineVar("Var.radek", "ROW");
				ce.SetVar("Var.radek", new GAdtDataRow(columns));

				ce.SetVar("Var.radek", new List<object> { "Praha", 7 });

				GAdtDataRow radek = (GAdtDataRow)ce.GetVar("Var.radek");
				Assert.Equal("Praha", radek.row["nazev"].DbValue);
				Assert.Equal(7, radek.row["stav"].DbValue);
			}
		}

		[Fact]
		public void SqlCommandsOfScriptRunOnSqliteWithBoundVariables()
		{
			string file = Path.Combine(Path.GetTempPath(), "script-engine-" + Guid.NewGuid().ToString("N") + ".sqlite");
			GDBSetup setup = new GDBSetup();
			setup.ReadParams(GDBCommon.DatabaseType.SQLite, GDBCommon.ProviderType.Native, false, false, "", null, file, "", false);
			GDatabase db = new GDatabase(setup);
			db.Connect();
			try
			{
				using (GEvaluationEngine ce = new GEvaluationEngine(true))
				{
					ce.ExternalDatabase = db;
					GAdtSqlEngine sql = new GAdtSqlEngine(ce);

					GAdtCommand create = new GAdtCommand("test.adt", 1, "CREATE", "CREATE TABLE ginsref (ixs_ref TEXT, stav INTEGER)");
					create.is_ddl_command = true;
					Assert.True(sql.Delej_SqlCommand(create));

					ce.SetVar("Var.ixs", "A1");
					ce.SetVar("Var.stav", 7);
					// Bin._ca000001 and Bin._ca000002 are marks in the command text. symbols maps
					// each one to the script variable whose value is bound there, here 'A1' and 7.
					GAdtCommand insert = new GAdtCommand("test.adt", 2, "INSERT", "INSERT INTO ginsref VALUES (Bin._ca000001, Bin._ca000002)");
					insert.symbols["Bin._ca000001"] = "Var.ixs";
					insert.symbols["Bin._ca000002"] = "Var.stav";
					Assert.True(sql.Delej_SqlCommand(insert));
					// Without this COMMIT the row would not be there to read back after the engine
					// is disposed.
					Assert.True(sql.Delej_Commit(new GAdtCommand("test.adt", 3, "COMMIT", "COMMIT")));

					// a failing statement raises the SQL exception and leaves sqlcode -1 for the script
					GAdtCommand bad = new GAdtCommand("test.adt", 4, "INSERT", "INSERT INTO chybi VALUES (1)");
					// Table chybi does not exist, so the statement throws.
					Assert.ThrowsAny<GAdtSqlCommandException>(() => sql.Delej_SqlCommand(bad));
					Assert.Equal(-1, Convert.ToInt32(ce.GetVar("Var.sqlcode")));
				}
				// The row is read through db after the engine is gone, which shows the committed
				// insert reached the file.
				Assert.Equal(7, db.DbSelectIntQm(1, "SELECT stav FROM ginsref WHERE ixs_ref = ?", new IGDbType[] { new GString("A1") }));
			}
			finally
			{
				db.Dispose();
				File.Delete(file);
			}
		}

		[Fact]
		public void SyntaxErrorGivesInvalidSyntaxException()
		{
			using (GEvaluationEngine ce = new GEvaluationEngine(true))
			{
				// The unmatched ')' is reported as invalid syntax.
				Assert.Throws<GAdtInvalidSyntaxException>(() => ce.Evaluate("1 + 2 )"));
			}
		}
	}
}
