/*
 * Exercises two client pieces without a running server: the coding-cell helper over an in-memory
 * table, and a contract reader whose data source is a RealProxy posing as IGSmlData, so the
 * filters the reader sends can be inspected afterwards.
 */
using System.Data;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Xunit;

namespace Telvovio.Eko.Client.Tests {
    /// <summary>014's help for a record's coding cells (GNapovedaDatoveVety) and the contract reader GReaderSmlapid2,
    /// whose filters go to 016's IGSmlData (here a proxy that keeps them).</summary>
    public class EkoCellsAndReadersTests {
        private sealed class SmlData : System.Runtime.Remoting.Proxies.RealProxy {
            public GFilter<FilterSmlSeznam>[] Sent;
            public SmlData() : base(typeof(IGSmlData)) { }
            /// <summary>
            /// Every call made through the transparent proxy lands here; the first argument is
            /// taken as the filter array, and the answer is the Seznam table of a fresh dataset.
            /// </summary>
            public override System.Runtime.Remoting.Messaging.IMessage Invoke(System.Runtime.Remoting.Messaging.IMessage msg) {
                var call = (System.Runtime.Remoting.Messaging.IMethodCallMessage)msg;
                Sent = (GFilter<FilterSmlSeznam>[])call.Args[0];
                return new System.Runtime.Remoting.Messaging.ReturnMessage(new GSmlapidDataSet().Seznam, null, 0, null, call);
            }
        }

        private sealed class Smlouvy : GReaderSmlapid2 {
            /// <summary>
            /// Reader is swapped for the transparent proxy so that ReadData reaches Invoke.
            /// </summary>
            public Smlouvy(SmlData data) : base(new EkoLoginProcess("GWAPRO05", 4)) { Reader = (IGSmlData)data.GetTransparentProxy(); }
        }

        [Fact]
        public void BeforeInit_TheOneSuggestionFillLeavesTheCellAsItIs() {
            var table = new DataTable();
            table.Columns.Add("uea");
            table.Rows.Add("231");

            // Called on row 0 of column uea without any earlier initialisation; the value 231 must
            // stay.
            new GNapovedaDatoveVety(new EkoLoginProcess("GWAPRO05", 4), table).SetValueIfOnlyOneRowInNapoveda("uea", 0);

            Assert.Equal("231", table.Rows[0]["uea"]);
        }

        [Fact]
        public void ContractsAreReadInTheStateTheFilterHolds_ConcludedByDefault() {
            var data = new SmlData();

            new Smlouvy(data).ReadData();

            // The test never sets sml_stav, yet the sent filters must hold it with the value 30.
            Assert.Equal(30, (short)(GInt16)data.Sent.Find(FilterSmlSeznam.sml_stav).Value);
        }
    }
}
