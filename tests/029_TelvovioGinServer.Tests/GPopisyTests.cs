/*
 * Tests the descriptions kept in vas.pokszpd through the server's IGPopisy on a session built from
 * core.sql and gin.sql. Creating a text that already exists returns the existing row's key, while
 * editing a row to another row's text keeps the edited row. A subclass that only turns
 * DlouhePopisy on makes SeznamPopisu join each row's segments.
 */
using System.Linq;
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// Kept descriptions of vas.pokszpd (site/db/gin.sql) as the app server runs them (028 IGPopisy → 029 GPopisy).
	/// </summary>
	[Collection("NLog")]
	public class GPopisyTests
	{
		[Fact]
		public void ARepeatedDescriptionGivesTheKeptRow_EditingToAnothersTextKeepsTheRow()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "gin.sql"))
			{
				IGPopisy popisy = s.Server<IGPopisy>();
				GString den = (GString)"0000DN000001";
				GString fun = (GString)"0000SF000100";

				GInt32 najem = popisy.VytvoreniPopisu(den, fun, (GString)"Najem kancelare", new GInt16(100));
				GInt32 energie = popisy.VytvoreniPopisu(den, fun, (GString)"Energie", new GInt16(100));
				// The third create repeats the first text under the same den and fun, so it must
				// return the first call's key rather than a new row.
				Assert.Equal(najem.Value, popisy.VytvoreniPopisu(den, fun, (GString)"Najem kancelare", new GInt16(100)).Value);

				// The edit gives energie the text najem already holds, and the row must still
				// exist afterwards, so an edit does not collapse into the matching row the way a
				// repeated create does.
				popisy.EditacePopisu(energie, den, fun, (GString)"Najem kancelare", new GInt16(100));
				Assert.True(popisy.ExistujePopis(energie));
			}
		}

		/// <summary>Descriptions kept in segments (usek) of 254 characters.</summary>
		private class GPopisyDlouhe : GPopisy
		{
			protected override bool DlouhePopisy { get { return true; } }
		}

		[Fact]
		public void LongDescriptionsAreListedWithTheirSegmentsJoinedInOrder()
		{
			using (ModuleSession s = new ModuleSession("core.sql", "gin.sql"))
			{
				// The rows are inserted out of order, with row 1's second segment first. 'Najem
				// kancelare' only comes out whole if the listing orders by radek, then usek,
				// before joining. Row 2 has a single segment.
				s.Sql("INSERT INTO vas.pokszpd (radek, usek, popis, aktivita) VALUES (1, 2, 'lare', 100)");
				s.Sql("INSERT INTO vas.pokszpd (radek, usek, popis, aktivita) VALUES (2, 1, 'Energie', 100)");
				s.Sql("INSERT INTO vas.pokszpd (radek, usek, popis, aktivita) VALUES (1, 1, 'Najem kance', 100)");

				PopisyDataSet popisy = new GPopisyDlouhe().SeznamPopisu(new GFilter<FilterPopisy>[0], true);

				Assert.Equal(new[] { "Najem kancelare", "Energie" }, popisy.Popisy.Select(p => p.popis.BaseValue).ToArray());
			}
		}
	}
}
