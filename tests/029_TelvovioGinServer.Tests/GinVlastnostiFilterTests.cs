using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// The document search by a property's value (057 GWflSearch hands its filters to GGinVlastnosti.GetVlastnostiFiltr):
	/// the "typ|ityp" text of the filter chooses the compared column and the form of the value.
	/// </summary>
	public class GinVlastnostiFilterTests
	{
		private static GWhereBuilder Filtr(string typ, OperatorEnum op, string hodnota)
		{
			string from = null;
			return GGinVlastnosti.GetVlastnostiFiltr(ref from, new GFilter<HledaniVlastnostiEnum>(HledaniVlastnostiEnum.Vlastnost,
				new GOperatorValue(OperatorEnum.Equals, (GString)"0000VL000001"), new GOperatorValue(op, (GString)hodnota),
				new GOperatorValue(OperatorEnum.Equals, (GString)typ)));
		}

		[Fact]
		public void ADateIsComparedAsYyyyMmDdAndACodeAsItIsOnTheValueColumn()
		{
			GWhereBuilder datum = Filtr("3|0", OperatorEnum.Equals, "2021-03-05");
			Assert.Equal("wflspid.ixp IN(SELECT ginvvla.ixx FROM vas.ginvvla ginvvla WHERE (ginvvla.ixs_vla = ?) AND (ginvvla.hovla = ?))", datum.WhereQM);
			Assert.Equal("20210305", datum.WhereValues[1].ToString());

			GWhereBuilder kod = Filtr("2|0", OperatorEnum.BeginWith, "AB");
			Assert.Contains("(ginvvla.hovla LIKE ?)", kod.WhereQM);
			Assert.Equal("AB%", kod.WhereValues[1].ToString());
			// by the property's ityp: 30 (file service) compares the value column too
			string ityp = Filtr("0|30", OperatorEnum.Equals, "0000SP000001").WhereQM;
			Assert.Contains("ginvvla.hovla) = ?", ityp);
			Assert.DoesNotContain("cs_hovla_txt", ityp);
		}
	}
}
