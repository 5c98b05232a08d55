using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.General.ApplicationClient.Tests {
    public enum FilterCiselnik { Kod, Aktivita }

    /// <summary>Server interface of a code list, as the *Interface parts declare them.</summary>
    [ActivatedObject("Telvovio.General.ApplicationClient.Tests.GCiselnik, 025_TelvovioGeneralApplicationClient.Tests")]
    public interface IGCiselnik : IGObject {
        DataTable GetData(params GFilter<FilterCiselnik>[] filters);
    }

    /// <summary>Server class named by the interface's attribute; answers from its own rows.</summary>
    public class GCiselnik : IGCiselnik {
        public static int Created;

        public GCiselnik() { Created++; }

        public DataTable GetData(params GFilter<FilterCiselnik>[] filters) {
            DataTable t = new DataTable("Seznam");
            t.Columns.Add("kod", typeof(string));
            t.Columns.Add("nazev", typeof(string));
            t.Columns.Add("aktivita", typeof(short));
            var rows = new[] { new object[] { "A", "Alfa", (short)100 }, new object[] { "B", "Beta", (short)100 }, new object[] { "X", "Stary", (short)0 } };
            GFilter<FilterCiselnik> kod = filters.Find(FilterCiselnik.Kod);
            GFilter<FilterCiselnik> aktivita = filters.Find(FilterCiselnik.Aktivita);
            foreach (object[] r in rows) {
                if (kod != null && (string)(GString)kod.Value != (string)r[0]) continue;
                if (aktivita != null && ((GInt16)aktivita.Value).Value != (short)r[2]) continue;
                t.Rows.Add(r);
            }
            return t;
        }
    }

    /// <summary>A client reader written the way the generated GReader* classes are.</summary>
    public class GReaderCiselnik : GDataReader {
        private IGCiselnik m_Reader;
        protected virtual IGCiselnik Reader {
            get {
                if (m_Reader == null) {
                    m_Reader = (IGCiselnik)UserProcess.CreateObject(typeof(IGCiselnik));
                }
                return m_Reader;
            }
        }

        public GString Kod = new GString();
        public GString Nazev = new GString();
        public GBaseFilter<GInt16> FilterAktivita = new GBaseFilter<GInt16>(new GInt16[] { (GInt16)(short)100 });

        public GReaderCiselnik(GUserProcess userProcess) : base(userProcess) { }

        protected virtual GFilter<FilterCiselnik>[] GetFilters() {
            return new GFilter<FilterCiselnik>[] { new GFilter<FilterCiselnik, GInt16>(FilterCiselnik.Aktivita, FilterAktivita) };
        }

        protected override DataTable ReadDbData() {
            return ReadDbDataFiltered(GetFilters());
        }

        protected virtual DataTable ReadDbDataFiltered(params GFilter<FilterCiselnik>[] filters) {
            try {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            } finally {
                OnDbReadEnd();
            }
        }

        protected override void InternalClear() {
            Kod = new GString();
            Nazev = new GString();
        }

        protected override void InternalSetData(DataRow row) {
            Kod = GString.Parse(row["kod"]);
            Nazev = GString.Parse(row["nazev"]);
        }

        public bool SetValidData(GString kod) {
            if (kod == null || kod.IsNull) { Clear(); return false; }
            if (DataValid && kod.Equals(Kod)) return true;
            return SetValidData(ReadDbDataFiltered(GFilter<FilterCiselnik>.JoinFilters(GetFilters(), new[] { new GFilter<FilterCiselnik>(FilterCiselnik.Kod, kod) })));
        }
    }

    /// <summary>An application server context that hands out its own object for every interface.</summary>
    public class RecordingAppContext : IGAppContext {
        public List<Type> Asked = new List<Type>();
        public object Logic;
        public object GetAppLogic(Type alType) { Asked.Add(alType); return Logic; }
        public void SaveTicket(string ticketId) { }
        public string LoadTicket() { return null; }
        public string DefaultApplication() { return "test"; }
    }

    public class RemoteUserProcess : GUserProcess {
        public RemoteUserProcess(IGAppContext appContext) : base(GCommon.ApplicationType.GUI_WINDOWS) { AppContext = appContext; }
    }

    public class ActivationTests {
        [Fact]
        public void Reader_CreatesServerClassInProcess_AndReadsThroughIt() {
            TestUserProcess process = new TestUserProcess();
            GReaderCiselnik reader = new GReaderCiselnik(process);
            int created = GCiselnik.Created;

            Assert.True(reader.SetValidData((GString)"B"));
            Assert.Equal("Beta", (string)reader.Nazev);
            Assert.Equal(2, reader.ReadData().Rows.Count);   // the default filter leaves out the inactive row
            Assert.False(reader.SetValidData((GString)"X"));
            Assert.Equal(created + 1, GCiselnik.Created);    // one server object per reader
        }

        [Fact]
        public void CreateObject_GoesToTheAppServerWhenTheProcessHasOne() {
            GCiselnik remote = new GCiselnik();
            RecordingAppContext context = new RecordingAppContext { Logic = remote };

            IGCiselnik logic = new RemoteUserProcess(context).CreateObject<IGCiselnik>();

            Assert.Same(remote, logic);
            Assert.Equal(new[] { typeof(IGCiselnik) }, context.Asked);
        }

        [Fact]
        public void CreateObject_RefusesWhatIsNoMarkedInterface() {
            TestUserProcess process = new TestUserProcess();
            Assert.Throws<GArgumentNullException>(() => process.CreateObject(null));
            Assert.Throws<GException>(() => process.CreateObject(typeof(GCiselnik)));         // a class, not an interface
            Assert.Throws<GException>(() => process.CreateObject(typeof(IGUnmarked)));        // no [ActivatedObject]
        }
    }

    public interface IGUnmarked { }
}
