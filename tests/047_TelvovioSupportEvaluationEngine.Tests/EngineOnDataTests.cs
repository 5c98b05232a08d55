/*
 * Each test applies an ADT expression to a different data shape. The shapes are DataTable.Filter
 * with optional variables, GAdt.AddComputeField over a list of dictionaries, and
 * GEvaluationEngineOnDictionary over GDbType values.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Telvovio.General;
using Telvovio.Support.AdtScriptEngine;
using Telvovio.Support.EvaluationEngine;
using Xunit;

namespace Telvovio.Support.EvaluationEngine.Tests
{
	/// <summary>
	/// ADT expressions over data: a row filter of a DataTable, a computed field of a data list
	/// (005's list factories), a validation condition over a record's values (027's validators).
	/// </summary>
	public class EngineOnDataTests
	{
		[Fact]
		public void FilterKeepsRowsWhereTheConditionHoldsAndRefusesNonBoolean()
		{
			DataTable table = new DataTable("t");
			table.Columns.Add("nazev", typeof(string));
			table.Columns.Add("cena", typeof(decimal));
			table.Rows.Add("a", 10m);
			table.Rows.Add("b", 250m);
			table.Rows.Add("c", 99m);

			// Only b's 250 exceeds Var.mez 100; 10 and 99 do not.
			DataTable vyber = table.Filter("cena > Var.mez", new Dictionary<string, object> { { "Var.mez", 100m } });
			Assert.Single(vyber.Rows);
			Assert.Equal("b", vyber.Rows[0]["nazev"]);
			// An empty condition keeps all three rows, while a numeric expression is not a
			// condition and throws GAdtException.
			Assert.Equal(3, table.Filter("").Rows.Count);
			Assert.ThrowsAny<GAdtException>(() => table.Filter("cena + 1"));
		}

		[Fact]
		public void ComputeFieldFillsEveryRowAndNamesItsSources()
		{
			var rows = new List<Dictionary<string, object>>
			{
				new Dictionary<string, object> { { "jmeno", "Jan" }, { "prijmeni", "Novak" } },
				new Dictionary<string, object> { { "jmeno", "Eva" }, { "prijmeni", "Svobodova" } },
			};
			List<string> sources;
			// The extra variable is keyed without 'Var.' yet read as Var.oddelovac. The result is
			// the longest computed text, 14 characters for "Svobodova, Eva" against 10 for "Novak,
			// Jan". sources lists the row fields the expression reads.
			int max = GAdt.AddComputeField(rows, "cele", "prijmeni + Var.oddelovac + jmeno", out sources, new Dictionary<string, object> { { "oddelovac", ", " } });

			Assert.Equal("Novak, Jan", rows[0]["cele"]);
			Assert.Equal("Svobodova, Eva".Length, max);
			Assert.Contains("jmeno", sources);
			Assert.Contains("prijmeni", sources);
		}

		[Fact]
		public void ConditionOverRecordValuesReadsTheirBaseValues()
		{
			GDbTypeDictionary values = new GDbTypeDictionary();
			// The key AKTIVITA differs in case from the expression's aktivita, so the identifier
			// lookup must ignore case. The values are compared through their base values.
			values["AKTIVITA"] = new GInt16(100);
			values["nazev"] = new GString("Brno");
			using (GEvaluationEngineOnDictionary engine = new GEvaluationEngineOnDictionary(values))
			{
				Assert.Equal(true, engine.Evaluate("aktivita = 100 and nazev like 'Br%'"));
				// An identifier not in the dictionary raises GAdtInvalidIdentifierException
				// instead of evaluating to a value.
				Assert.Throws<GAdtInvalidIdentifierException>(() => engine.Evaluate("chybi = 1"));
			}
		}
	}
}
