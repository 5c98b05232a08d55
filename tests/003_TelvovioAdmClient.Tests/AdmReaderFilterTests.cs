/*
 * Checks that the report-type reader on the client passes its filters to a server object that it
 * gets from the app context. The test replaces that server with RecordingDdpstpp, which keeps
 * every filter array it receives and answers from its Rows. SingleLogicContext hands out that one
 * object for any requested type and records each type asked for. AppServerUserProcess puts the
 * context into a GUserProcess, which is how GReaderAdeDdpstpp finds it. The tests cover how keys
 * are named, that only filters which are set get sent, and when SetValidData avoids calling the
 * server at all.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.Adm.Client;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Adm.Client.Tests {
    /// <summary>The server side of the report-type list as the client reaches it: records the filters it gets.</summary>
    public class RecordingDdpstpp : IGReaderAdeDdpstpp {
        /// <summary>
        /// Gets one entry per GetData call, in call order, holding the exact array that was passed.
        /// The tests index it, so server.Calls[1] is the second call.
        /// </summary>
        public List<GFilter<FilterGAdeDdpstpp>[]> Calls = new List<GFilter<FilterGAdeDdpstpp>[]>();
        public List<GDdpstppDto> Rows = new List<GDdpstppDto>();

        public List<GDdpstppDto> GetData(params GFilter<FilterGAdeDdpstpp>[] filters) {
            Calls.Add(filters);
            // Only a typ_phl filter narrows the rows. Any other filter, such as aktivita, is
            // recorded but ignored. FirstOrDefault gives null when no typ_phl filter came, and
            // then every row passes.
            GFilter<FilterGAdeDdpstpp> key = filters.FirstOrDefault(f => f.FilterId == FilterGAdeDdpstpp.typ_phl);
            return Rows.Where(r => key == null || key.ContainsValue(r.typ_phl)).ToList();
        }
    }

    public class SingleLogicContext : IGAppContext {
        public object Logic;
        public List<Type> Asked = new List<Type>();
        /// <summary>
        /// Returns the same Logic object whatever type is asked for, and logs the type so a test
        /// can assert which interface the reader requested.
        /// </summary>
        public object GetAppLogic(Type alType) { Asked.Add(alType); return Logic; }
        public void SaveTicket(string ticketId) { }
        public string LoadTicket() { return null; }
        public string DefaultApplication() { return "test"; }
    }

    public class AppServerUserProcess : GUserProcess {
        /// <summary>
        /// The base constructor takes only the application type. AppContext is set afterwards, so
        /// every server lookup of the reader goes through the given context.
        /// </summary>
        public AppServerUserProcess(IGAppContext context) : base(GCommon.ApplicationType.GUI_WINDOWS) { AppContext = context; }
    }

    public class AdmReaderFilterTests {
        private static GDdpstppDto Row(string typ, string nazev) {
            return new GDdpstppDto { typ_phl = (GString)typ, nazev = (GString)nazev, aktivita = new GInt16(100) };
        }

        [Fact]
        public void Reader_SendsTheServerTheKeysNamedAsItsColumns() {
            RecordingDdpstpp server = new RecordingDdpstpp { Rows = { Row("PHL1", "Faktura"), Row("PHL2", "Dobropis") } };
            SingleLogicContext context = new SingleLogicContext { Logic = server };
            GReaderAdeDdpstpp reader = new GReaderAdeDdpstpp(new AppServerUserProcess(context));

            Assert.True(reader.SetValidData((GString)"PHL2"));

            // The reader looked up its server exactly once and asked for IGReaderAdeDdpstpp. A
            // second lookup or a different interface fails here.
            Assert.Equal(new[] { typeof(IGReaderAdeDdpstpp) }, context.Asked);
            // Calls.Single() requires exactly one GetData call, and Assert.Single requires that
            // call to carry exactly one filter.
            GFilter<FilterGAdeDdpstpp> sent = Assert.Single(server.Calls.Single());
            // 005 builds "ddpstpp.<FilterId>" from the key's name: the column of its SELECT
            Assert.Equal("typ_phl", sent.FilterId.ToString());
            Assert.Equal("PHL2", (string)(GString)sent.Value);
            // Nazev comes from the row the fake picked for PHL2, which shows the key reached the
            // server's filtering and the answer was loaded into the reader.
            Assert.Equal("Dobropis", (string)reader.Nazev);
        }

        [Fact]
        public void ReadData_SendsOnlyTheFiltersThatAreSet() {
            RecordingDdpstpp server = new RecordingDdpstpp { Rows = { Row("PHL1", "Faktura") } };
            GReaderAdeDdpstpp reader = new GReaderAdeDdpstpp(new AppServerUserProcess(new SingleLogicContext { Logic = server }));

            reader.FilterAktivita = new GBaseFilter<GInt16>(new GInt16(100));
            DataTable table = reader.ReadData();

            GFilter<FilterGAdeDdpstpp> sent = Assert.Single(server.Calls.Single());
            Assert.Equal("aktivita", sent.FilterId.ToString());
            // The fake ignores aktivita, so the count of one reflects the single stored row and
            // not any server-side filtering.
            Assert.Equal(1, table.Rows.Count);

            reader.FilterAktivita = null;           // a cleared filter stays an empty one
            reader.ReadData();
            // The second call is Calls[1]. It is an empty array, which shows that a null filter is
            // left out entirely.
            Assert.Empty(server.Calls[1]);
        }

        [Fact]
        public void SetValidData_NullKeyClearsWithoutAskingTheServer() {
            RecordingDdpstpp server = new RecordingDdpstpp { Rows = { Row("PHL1", "Faktura") } };
            GReaderAdeDdpstpp reader = new GReaderAdeDdpstpp(new AppServerUserProcess(new SingleLogicContext { Logic = server }));

            Assert.True(reader.SetValidData((GString)"PHL1"));
            Assert.True(reader.SetValidData((GString)"PHL1"));   // the valid key is not read again
            // An empty GString key returns false and clears DataValid without calling GetData.
            Assert.False(reader.SetValidData(new GString()));
            Assert.False(reader.DataValid);
            Assert.False(reader.SetValidData((GString)"NONE"));
            // Two calls in all: the first "PHL1" and the "NONE" lookup reached the server, while
            // the repeated valid key and the empty key did not.
            Assert.Equal(2, server.Calls.Count);
        }
    }
}
