/*
 * Exercises client logic classes against in-memory server objects. LogicAppContext maps each
 * interface type to a prepared object and records every request. GinsstaLogic filters three fixed
 * rows by the filters it receives, and ProtocolLogic returns a running count of the events
 * written. The tests check that a reader gets its server object once and reuses it, that the
 * protocol client passes the server's number back, that in-process activation fails with distinct
 * codes for a missing class and a missing assembly, and that Cached keeps only non-null values.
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

namespace Telvovio.General.ApplicationClient.Tests {
    /// <summary>Server side of the GINSSTA code list: answers from its rows through the filters it gets.</summary>
    public class GinsstaLogic : IGReaderGinssta {
        /// <summary>
        /// Each call's filter array is kept, so a test can count how many times the reader went to
        /// the server.
        /// </summary>
        public List<GFilter<FilterGinssta>[]> Calls = new List<GFilter<FilterGinssta>[]>();

        private static GGinsstaDto Row(string ip, string nazev, short aktivita) {
            return new GGinsstaDto { ip_adr = (GString)ip, nazev = (GString)nazev, aktivita = (GInt16)aktivita, priz_restrict = (GInt16)(short)0 };
        }

        public List<GGinsstaDto> GetData(params GFilter<FilterGinssta>[] filters) {
            Calls.Add(filters);
            GGinsstaDto[] rows = { Row("10.0.0.1", "Podatelna", 100), Row("10.0.0.2", "Archiv", 100), Row("10.0.0.9", "Vyrazena", 0) };
            GFilter<FilterGinssta> ip = filters.Find(FilterGinssta.ip_adr);
            GFilter<FilterGinssta> aktivita = filters.Find(FilterGinssta.aktivita);
            // An absent filter lets every row through, so a call with no filters gets all three
            // rows. For example, an aktivita filter holding 100 keeps the first two rows and drops
            // the row with 0.
            return rows.Where(r => (ip == null || ip.ContainsValue(r.ip_adr)) && (aktivita == null || aktivita.ContainsValue(r.aktivita))).ToList();
        }
    }

    /// <summary>Server side of the transaction protocol: numbers the events it writes.</summary>
    public class ProtocolLogic : IGTransactionProtocol {
        public List<string> Written = new List<string>();
        /// <summary>
        /// Every Write overload funnels here, so the returned number is the count of events written
        /// so far: the first write returns 1, the second 2. A null ktgEvn leaves the last field
        /// empty, giving "LOGOUT:odhlášení:".
        /// </summary>
        private GInt32 Add(GString id, GString txt, GInt32 ktgEvn) { Written.Add((string)id + ":" + (string)txt + ":" + (ktgEvn.IsNull ? "" : ktgEvn.Value.ToString())); return (GInt32)Written.Count; }
        public GInt32 Write(GString id, GString txt) { return Add(id, txt, new GInt32()); }
        public GInt32 Write(GString id, GString txt, GTransactionProtocolItem[] items) { return Add(id, txt, new GInt32()); }
        public GInt32 Write(GString id, GString txt, GInt32 ktgEvn) { return Add(id, txt, ktgEvn); }
        public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GTransactionProtocolItem[] items) { return Add(id, txt, ktgEvn); }
        public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn) { return Add(id, txt, ktgEvn); }
        public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GTransactionProtocolItem[] items) { return Add(id, txt, ktgEvn); }
        public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GInt16 typSubj, GString sxsSubj, GString tabName) { return Add(id, txt, ktgEvn); }
        public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GInt16 typSubj, GString sxsSubj, GString tabName, GTransactionProtocolItem[] items) { return Add(id, txt, ktgEvn); }
        public GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GInt32 klasEvn, GInt16 typSubj, GString sxsSubj, GString tabName, GInt16 prizZobr, GTransactionProtocolItem[] items) { return Add(id, txt, ktgEvn); }
    }

    /// <summary>An application server context that answers each interface with its own object.</summary>
    public class LogicAppContext : IGAppContext {
        public Dictionary<Type, object> Logic = new Dictionary<Type, object>();
        public List<Type> Asked = new List<Type>();
        /// <summary>
        /// The indexer throws KeyNotFoundException for an interface with no prepared object, so a
        /// test must register its logic before the client asks for it.
        /// </summary>
        public object GetAppLogic(Type alType) { Asked.Add(alType); return Logic[alType]; }
        public void SaveTicket(string ticketId) { }
        public string LoadTicket() { return null; }
        public string DefaultApplication() { return "test"; }
    }

    /// <summary>Logic whose [ActivatedObject] names a class its assembly lacks, or an assembly that is not there.</summary>
    [ActivatedObject("Telvovio.General.ApplicationClient.Tests.GChybiServer, 025_TelvovioGeneralApplicationClient.Tests")]
    public interface IGChybiServer { }

    [ActivatedObject("Telvovio.Nikde.Server.GChybiModul")]
    public interface IGChybiModul { }

    /// <summary>A client logic as the client parts write them: its server object through the user process.</summary>
    public class GChybiClient : GAppLogicClient {
        public GChybiClient(GUserProcess userProcess) : base(userProcess) { }
        /// <summary>
        /// Goes through the user process's CreateObject, the same path a client logic takes, so
        /// activation errors surface here rather than at construction.
        /// </summary>
        public object Logic<T>() where T : class { return UserProcess.CreateObject<T>(); }
        /// <summary>
        /// Passes straight to Cached, so a test can drive it with its own key and factory.
        /// </summary>
        public T Cache<T>(string key, Func<T> create) { return Cached(key, create); }
    }

    public class AppLogicClientTests : IDisposable {
        private readonly LogicAppContext m_Context = new LogicAppContext();

        public void Dispose() {
            // MemoryCache.Default is shared by the whole process, so without this removal a value
            // cached by one test would still be there when the caching test runs again.
            System.Runtime.Caching.MemoryCache.Default.Remove("AppLogicClientTests.key");
        }

        [Fact]
        public void AdmReader_ReadsItsCodeListThroughTheServerObject_WithItsDefaultAndKeyFilters() {
            GinsstaLogic logic = new GinsstaLogic();
            m_Context.Logic[typeof(IGReaderGinssta)] = logic;
            GReaderGinssta reader = new GReaderGinssta(new RemoteUserProcess(m_Context));

            DataTable all = reader.ReadData();                       // default filter: active only
            Assert.Equal(new[] { "10.0.0.1", "10.0.0.2" }, all.Rows.Cast<DataRow>().Select(r => r["ip_adr"].ToString().Trim()).ToArray());

            Assert.True(reader.SetValidData((GString)"10.0.0.9"));   // by key: the key filter alone
            Assert.Equal("Vyrazena", (string)reader.Nazev);
            Assert.True(reader.SetValidData((GString)"10.0.0.9"));   // same key, valid data: no new read
            Assert.False(reader.SetValidData((GString)"10.9.9.9"));
            Assert.False(reader.DataValid);

            // Three reads reach the server: ReadData, the first lookup by key and the lookup of
            // the unknown key. The repeated key with valid data is answered without a call.
            Assert.Equal(3, logic.Calls.Count);
            // Although the server was read three times, the context was asked only once, so the
            // reader keeps the server object it got first.
            Assert.Equal(new[] { typeof(IGReaderGinssta) }, m_Context.Asked);   // one server object per reader
        }

        [Fact]
        public void TransactionProtocol_WritesThroughTheServerObject_AndReturnsItsNumber() {
            ProtocolLogic logic = new ProtocolLogic();
            m_Context.Logic[typeof(IGTransactionProtocol)] = logic;
            GTransactionProtocol protocol = new GTransactionProtocol(new RemoteUserProcess(m_Context));

            Assert.Equal(1, ((GInt32)protocol.Write((GString)"LOGIN", (GString)"přihlášení", (GInt32)7)).Value);
            Assert.Equal(2, ((GInt32)protocol.Write((GString)"LOGOUT", (GString)"odhlášení")).Value);
            Assert.Equal("LOGIN:přihlášení:7", logic.Written[0]);
        }

        [Fact]
        public void InProcess_MissingServerClassOrModule_IsAnActivationError() {
            GChybiClient client = new GChybiClient(new TestUserProcess());

            GException noClass = Assert.Throws<GException>(() => client.Logic<IGChybiServer>());
            Assert.Equal(23200091, noClass.Code);     // the assembly loads, the class is not in it

            GException noModule = Assert.Throws<GException>(() => client.Logic<IGChybiModul>());
            Assert.Equal(23200090, noModule.Code);    // the server assembly does not load

            // an Adm reader whose server class is not deployed (Telvovio.Adm.Server absent, or without
            // GReaderGinssta) fails on its first read
            GException adm = Assert.Throws<GException>(() => new GReaderGinssta(new TestUserProcess()).ReadData());
            // Assert.Contains takes the expected item first, so this checks that the code is one
            // of the two activation codes above rather than some other failure.
            Assert.Contains(adm.Code, new[] { 23200090, 23200091 });
        }

        [Fact]
        public void Cached_KeepsAValuePerKey_ButRunsAgainForNull() {
            GChybiClient client = new GChybiClient(new TestUserProcess());
            int runs = 0;

            // The factory's null is returned but not stored, so the next call with the same key
            // runs its factory again, and that second run stores "A".
            Assert.Null(client.Cache<string>("AppLogicClientTests.key", () => { runs++; return null; }));
            Assert.Equal("A", client.Cache("AppLogicClientTests.key", () => { runs++; return "A"; }));
            // The stored "A" wins over this factory, which does not run, so the run count stays at
            // two.
            Assert.Equal("A", client.Cache("AppLogicClientTests.key", () => { runs++; return "B"; }));
            Assert.Equal(2, runs);
        }
    }
}
