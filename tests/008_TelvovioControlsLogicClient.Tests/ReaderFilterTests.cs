/*
 * Checks that GReaderEkoscss passes its name filter to the server as a nazev filter.
 * ServerUserProcess hands the reader one EkoscssServer whatever type the reader asks for. That
 * server records the filter array GetData received, so the test can inspect the filters without
 * any database.
 */
using System;
using System.Linq;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Xunit;

namespace Telvovio.ControlsLogic.Client.Tests {
    /// <summary>The server of the special symbols list (IGEkoscss): keeps the filters it was asked with.</summary>
    public class EkoscssServer : IGEkoscss {
        /// <summary>
        /// Set by each GetData call; null until the reader has read.
        /// </summary>
        public GFilter<FilterEkoscss>[] Filters;
        /// <summary>
        /// Returns an empty table, so the test looks only at the filters sent, not at rows.
        /// </summary>
        public GEkoscssDataSet.SeznamDataTable GetData(params GFilter<FilterEkoscss>[] filters) { Filters = filters; return new GEkoscssDataSet.SeznamDataTable(); }
        public void NewSs(GEkoscssDataSet.SeznamRow row) { throw new NotSupportedException(); }
    }

    /// <summary>A user process whose server objects are the one given.</summary>
    public class ServerUserProcess : BankUserProcess {
        private readonly object m_Server;
        public ServerUserProcess(object server) : base(new BankContext()) { m_Server = server; }
        /// <summary>
        /// Ignores the requested type: the reader always gets the server given to the constructor.
        /// </summary>
        protected override object OnCreateObject(Type type) { return m_Server; }
    }

    public class ReaderFilterTests {
        [Fact]
        public void SpecialSymbols_NameFilterIsSentAsTheNameFilter() {
            EkoscssServer server = new EkoscssServer();
            GReaderEkoscss reader = new GReaderEkoscss(new ServerUserProcess(server));
            reader.FilterNazev = new GBaseFilter<GString>((GString)"Najem");
            reader.ReadData();
            Assert.Equal("Najem", (string)(GString)server.Filters.Single(f => f.FilterId == FilterEkoscss.nazev).Value);
            // Only the name filter was set, so no ss filter may be among those sent.
            Assert.DoesNotContain(server.Filters, f => f.FilterId == FilterEkoscss.ss);
        }
    }
}
