/*
 * Checks how a user process turns a marked interface into server logic. RecordingAppContext stands
 * in for the application server: it hands back one prepared object and records every interface
 * type it is asked for. RemoteUserProcess plugs that context into a process. The first test
 * expects CreateObject to go through the context exactly once and return its object unchanged. The
 * second expects null, a class and an unmarked interface all to be refused.
 */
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

    /// <summary>Server class named by the interface's attribute.</summary>
    public class GCiselnik : IGCiselnik {
        public DataTable GetData(params GFilter<FilterCiselnik>[] filters) { throw new NotSupportedException(); }
    }

    /// <summary>An application server context that hands out its own object for every interface.</summary>
    public class RecordingAppContext : IGAppContext {
        public List<Type> Asked = new List<Type>();
        public object Logic;
        /// <summary>
        /// Each request is recorded before the answer, so Asked shows both how often and for which
        /// type the process reached the server.
        /// </summary>
        public object GetAppLogic(Type alType) { Asked.Add(alType); return Logic; }
        public void SaveTicket(string ticketId) { }
        public string LoadTicket() { return null; }
        public string DefaultApplication() { return "test"; }
    }

    public class RemoteUserProcess : GUserProcess {
        /// <summary>
        /// AppContext is set after the base constructor has run, and that is what gives this
        /// process an application server to route activation to.
        /// </summary>
        public RemoteUserProcess(IGAppContext appContext) : base(GCommon.ApplicationType.GUI_WINDOWS) { AppContext = appContext; }
    }

    public class ActivationTests {
        [Fact]
        public void CreateObject_GoesToTheAppServerWhenTheProcessHasOne() {
            GCiselnik remote = new GCiselnik();
            RecordingAppContext context = new RecordingAppContext { Logic = remote };

            IGCiselnik logic = new RemoteUserProcess(context).CreateObject<IGCiselnik>();

            Assert.Same(remote, logic);
            // A single entry shows the process asked the context for the interface type itself,
            // not for the class GCiselnik that the attribute names.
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
