/*
 * Runs 003's GAdmInitStep login step against 005's GInterniSubjektService on a database that holds
 * two internal subjects. TableProxy answers interface calls from a table keyed by member name and
 * records each call. AdmLoginProcess uses these proxies for the server context and configuration,
 * and returns the given service when the step asks for IGInterniSubjektService. A gin_rad_local
 * answer of "1" switches the step to global scope, where the user chooses a subject. Without it,
 * the session's own ico is taken. Tests check the step's result codes, the parameters it writes,
 * the user menu and the configuration reloads it triggers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Telvovio.Adm.Server;
using Telvovio.Adm.Server.Tests;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Adm.Client.Tests {
    /// <summary>An interface as a table of answers by member name.</summary>
    public class TableProxy : RealProxy {
        public readonly Dictionary<string, object> Answers = new Dictionary<string, object>();
        /// <summary>
        /// Each entry looks like "Name(arg1,arg2)". A null argument joins as an empty string, so a
        /// call with ("00000001", null) is recorded as "ReloadDatabaseConfiguration(00000001,)".
        /// </summary>
        public readonly List<string> Calls = new List<string>();
        public TableProxy(Type type) : base(type) { }
        /// <summary>
        /// The answer is looked up by member name, with getters as "get_X". A member with no answer
        /// returns null.
        /// </summary>
        public override IMessage Invoke(IMessage msg) {
            var call = (IMethodCallMessage)msg;
            Calls.Add(call.MethodName + "(" + string.Join(",", call.Args) + ")");
            object result;
            // GetDatabaseParameter is answered by the parameter name in its first argument. If
            // that name has no answer, its second argument is returned instead.
            string key = call.MethodName == "GetDatabaseParameter" ? (string)call.Args[0] : call.MethodName;
            if (!Answers.TryGetValue(key, out result) && call.MethodName == "GetDatabaseParameter")
                result = call.Args[1];
            // The result is returned with no out arguments, so members with ref or out parameters
            // get nothing back through them.
            return new ReturnMessage(result, null, 0, null, call);
        }
    }

    /// <summary>A signed-in login process whose session has the ico given; its service calls reach 005's server class.</summary>
    public class AdmLoginProcess : GInitialSequenceUserProcess {
        private readonly TableProxy m_Context = new TableProxy(typeof(IGServerContext));
        /// <summary>
        /// Public so tests can read the configuration calls the step makes.
        /// </summary>
        public readonly TableProxy Configuration = new TableProxy(typeof(IGConfiguration));
        private readonly object m_Service;

        public AdmLoginProcess(string ico, string radLocal, object service) : base(GCommon.ApplicationType.GUI_WINDOWS) {
            m_Service = service;
            // With radLocal null, gin_rad_local has no answer, so the step gets whatever default
            // it passes itself.
            if (radLocal != null)
                Configuration.Answers["gin_rad_local"] = radLocal;
            m_Context.Answers["get_Configuration"] = Configuration.GetTransparentProxy();
            // The session's ico is the only session data this process supplies.
            m_Context.Answers["get_SessionInfo"] = new GSessionInfo { Ico = (GString)ico };
            SetIsAuthorizedFlag(true);
            Initialize();
        }

        protected override IGServerContext OnCreateServerContext() { return (IGServerContext)m_Context.GetTransparentProxy(); }
        protected override GParams OnLoadContext() { return null; }
        /// <summary>
        /// Only the subject service is replaced; every other type goes to the base class's normal
        /// creation.
        /// </summary>
        protected override object OnCreateObject(Type type) { return type == typeof(IGInterniSubjektService) ? m_Service : base.OnCreateObject(type); }
    }

    /// <summary>
    /// 003's login step GAdmInitStep: the internal subjects the user may administer come from 005's
    /// GInterniSubjektService on the database; one is taken, several are offered, a foreign ico is refused.
    /// </summary>
    public class AdmInitStepTests : IDisposable {
        private readonly AdmDatabase m_Db = new AdmDatabase();

        /// <summary>
        /// Two subjects, "Mesto A" and "Mesto B", are committed so the service, reading through its
        /// own GTestVolajici, can see them.
        /// </summary>
        public AdmInitStepTests() {
            m_Db.Sql("INSERT INTO vas.ekosico (ico, typ_org, nazev, ixs_esu) VALUES (?, 1, ?, ?)", (GString)"00000001", (GString)"Mesto A", (GString)"ESU1");
            m_Db.Sql("INSERT INTO vas.ekosico (ico, typ_org, nazev, ixs_esu) VALUES (?, 1, ?, ?)", (GString)"00000002", (GString)"Mesto B", (GString)"ESU2");
            m_Db.Db.Commit();
        }

        public void Dispose() { m_Db.Dispose(); }

        /// <summary>
        /// Runs a sequence made of GAdmInitStep alone. The step writes its choice into the
        /// parameters dictionary passed in, which the tests read afterwards.
        /// </summary>
        private GInitialSequenceResult Login(AdmLoginProcess process, Dictionary<string, string> parameters) {
            var steps = new List<string> { typeof(GAdmInitStep).FullName };
            return GInitialSequence.Execute(new GInitialSequenceContext(steps, parameters, null, process));
        }

        private object Service() { return new GTestVolajici(m_Db.Db).Server<GInterniSubjektService>(); }

        [Fact]
        public void LocalScope_TakesTheSessionsOwnSubjectAndGoesOn() {
            var process = new AdmLoginProcess("00000002", null, Service());
            var parameters = new Dictionary<string, string>();

            GInitialSequenceResult result = Login(process, parameters);

            Assert.Equal(InitialSequenceResult.Success, result.Code);
            // The ico written back may be padded, so it is trimmed before comparing.
            Assert.Equal("00000002", parameters["ico"].Trim());
            // In local scope the menu's ico item shows the subject's name alone, unlike the "ico
            // name" form seen in global scope.
            Assert.Equal("Mesto B", process.UserMenu.Infos.Single(i => i.Id == "ico").Value);
        }

        [Fact]
        public void GlobalScope_OffersEverySubject_AndAForeignIcoIsRefused() {
            var process = new AdmLoginProcess("00000002", "1", Service());

            GInitialSequenceResult choice = Login(process, new Dictionary<string, string>());

            // With no ico given, the step asks for more information with a one-of-N choice over
            // both subjects, ordered by name, returning the ico column.
            Assert.Equal(InitialSequenceResult.NeedMoreInfo, choice.Code);
            var offer = Assert.IsType<GInitialSequenceOutputData1OfN>(choice.OutputData);
            Assert.Equal(new[] { "Mesto A", "Mesto B" }, ((IEnumerable<GInterniSubjektDto>)offer.Table).Select(s => (string)s.nazev));
            Assert.Equal(new[] { "ico" }, offer.ReturnColumns);

            // The same process is reused, with an ico that is not in vas.ekosico.
            GInitialSequenceResult refused = Login(process, new Dictionary<string, string> { { "ico", "00000009" } });

            Assert.Equal(InitialSequenceResult.Error, refused.Code);
            Assert.True(refused.ExceptionInfo.IsNonFatal);
            Assert.Equal("#23920024", refused.ExceptionInfo.Message);   // the step's own refusal (subject not allowed)
            // A refused subject must not reload the database configuration.
            Assert.Empty(process.Configuration.Calls.Where(c => c.StartsWith("ReloadDatabaseConfiguration")));
        }

        [Fact]
        public void GlobalScope_AnotherChosenSubjectTakesOverTheMenuAndTheDatabase() {
            var process = new AdmLoginProcess("00000002", "1", Service());

            Assert.Equal(InitialSequenceResult.Success, Login(process, new Dictionary<string, string> { { "ico", "00000001" } }).Code);
            // "_?_" sent after a successful choice asks for the choice to be made again, so the
            // step returns NeedMoreInfo.
            Assert.Equal(InitialSequenceResult.NeedMoreInfo, Login(process, new Dictionary<string, string> { { "ico", "_?_" } }).Code);   // the menu's change action
            Assert.Equal(InitialSequenceResult.Success, Login(process, new Dictionary<string, string> { { "ico", "00000002" } }).Code);

            // Global scope shows the current subject as "ico name", and the last accepted choice
            // replaces the earlier one.
            Assert.Equal("00000002 Mesto B", process.UserMenu.Infos.Single(i => i.Id == "ico").Value);
            // Repeated logins on the same process leave exactly one "ico" menu action rather than
            // adding one each time.
            Assert.Single(process.UserMenu.Actions, a => a.Id == "ico");
            // Each accepted choice reloads the configuration once, in order, with the chosen ico
            // and a null second argument.
            Assert.Equal(new[] { "ReloadDatabaseConfiguration(00000001,)", "ReloadDatabaseConfiguration(00000002,)" },
                process.Configuration.Calls.Where(c => c.StartsWith("ReloadDatabaseConfiguration")));
        }
    }
}
