/*
 * Builds a one-row DataTable and passes it to GAdtGinisFunctions.DataTableToSql with a target
 * table, an operation code, key columns and a database flavour. Each test then checks the produced
 * script text for the expected statements, or expects an exception.
 */
using System;
using System.Data;

using Telvovio.Support.AdtEvaluationEngine;
using Telvovio.Support.EvaluationEngine;
using Xunit;

namespace Telvovio.Support.AdtEvaluationEngine.Tests
{
	/// <summary>
	/// 044's list-to-SQL export (ADT function ListDataToSql): rows of a table become an install
	/// script for the named database flavour and operation.
	/// </summary>
	public class AdtDataToSqlTests
	{
		private static DataTable Table()
		{
			DataTable t = new DataTable("gincpar");
			t.Columns.Add("param", typeof(string));
			t.Columns.Add("aktivita", typeof(short));
			t.Rows.Add("MAIL_SMTP", (short)100);
			return t;
		}

		[Fact]
		public void RowsBecomeInsertAndUpsertScripts()
		{
			// Operation 'i' needs no key columns, so an empty key list is accepted, and the string
			// value appears quoted in the script.
			string insert = GAdtGinisFunctions.DataTableToSql(Table(), "vas.gincpar", "i", "", "INF");
			Assert.Contains("INSERT INTO vas.gincpar", insert);
			Assert.Contains("'MAIL_SMTP'", insert);

			// 'us' uses 'param' as its key, so the script must contain an UPDATE and name the key
			// column.
			string upser = GAdtGinisFunctions.DataTableToSql(Table(), "vas.gincpar", "us", "param", "ORA");
			Assert.Contains("UPDATE vas.gincpar", upser);
			Assert.Contains("param", upser);
		}

		[Fact]
		public void KeyedOperationNeedsKeyColumnsAndUnknownOperationIsRefused()
		{
			// A key list of only a comma names no column, so the keyed 'u' is refused; 'merge' is
			// not an operation code the function accepts.
			Assert.Throws<GAdtCommandException>(() => GAdtGinisFunctions.DataTableToSql(Table(), "vas.gincpar", "u", ",", "MSS"));
			Assert.Throws<GAdtCommandException>(() => GAdtGinisFunctions.DataTableToSql(Table(), "vas.gincpar", "merge", "param", "MSS"));
		}
	}
}
