using System.Data;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Xunit;

namespace Telvovio.Eko.Client.Tests {
    /// <summary>014's help for a record's coding cells (GNapovedaDatoveVety).</summary>
    public class EkoCellsAndReadersTests {
        [Fact]
        public void BeforeInit_TheOneSuggestionFillLeavesTheCellAsItIs() {
            var table = new DataTable();
            table.Columns.Add("uea");
            table.Rows.Add("231");

            new GNapovedaDatoveVety(new EkoLoginProcess("GWAPRO05", 4), table).SetValueIfOnlyOneRowInNapoveda("uea", 0);

            Assert.Equal("231", table.Rows[0]["uea"]);
        }
    }
}
