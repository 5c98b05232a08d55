using System.Linq;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Xunit;

namespace Telvovio.Eko.Client.Tests {
    /// <summary>014's pre-accounting rules on the client: a template column's kind by its name (the kinds 016's
    /// GPredkontaceTools gives the same columns) and GPredkontaceData's header check before the rows are checked.</summary>
    public class PredkontaceTests {
        [Fact]
        public void TemplateColumnsTakeTheKindTheServerGivesThem() {
            string[] columns = { "uea_t", "ueb_t", "sml_t", "nks_t", "naz_t", "c1_t" };

            Assert.Equal(new[] { "EKO", "Au", "Smlouva", "NS", "Popis", "Castka" },
                columns.Select(c => GPredkontace.VratTypPolicka(c).ToString()));
        }

        [Fact]
        public void HeaderWithoutCodeAndNameOrWithTooLongACodeIsRefusedBeforeTheRows() {
            var data = new GPredkontaceData(new EkoLoginProcess("GWAPRO05", 40));
            var header = new GUctRozskonDataSet.SeznamDataTable().AddSeznamRow();
            GString message = "";

            Assert.Equal(3, (int)data.ValidData(header, null, ref message));
            Assert.Equal(GResources.GetResourceText(30250007) + System.Environment.NewLine + GResources.GetResourceText(30250008), message.ToString());
            header.kod = (GString)new string('K', 31); header.nazev = (GString)"Nakup";
            Assert.Equal(1, (int)data.ValidData(header, null, ref message));
            header.kod = (GString)"NAKUP";
            Assert.Equal(100, (int)data.ValidData(header, null, ref message));   // a header that passes: no rows
        }
    }
}
