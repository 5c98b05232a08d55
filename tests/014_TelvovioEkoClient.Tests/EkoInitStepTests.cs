/*
 * Drives the login sequence's role check with a login process that has no real server behind it.
 * TableServerContext answers IGServerContext calls from a dictionary, and EkoLoginProcess seeds
 * that dictionary with the application phase and sets the session role. Each test runs
 * GInitialSequence with the steps and step contexts that GInitRequireTypAgAttribute(4, 6)
 * declares. OnAfterStep records every finished step, so a test can check both the result code and
 * which steps completed. Test parallelization is switched off for the whole assembly.
 */
using System;
using System.Collections.Generic;
using Telvovio.Eko.Client;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Telvovio.Eko.Client.Tests {
    /// <summary>The session's server context as a table of named objects.</summary>
    public class TableServerContext : System.Runtime.Remoting.Proxies.RealProxy {
        /// <summary>
        /// Named objects the proxy serves. The EkoLoginProcess constructor fills this table before
        /// any call arrives, and ReplaceObject calls overwrite entries in it.
        /// </summary>
        public readonly Dictionary<string, object> Objects = new Dictionary<string, object>();
        /// <summary>
        /// The proxy presents the IGServerContext interface, so the object from GetTransparentProxy
        /// can be cast to it.
        /// </summary>
        public TableServerContext() : base(typeof(IGServerContext)) { }
        /// <summary>
        /// Handles only three shapes of call: ReplaceObject stores Args[1] under the name in
        /// Args[0], GetObject looks up Args[0], and a property getter such as get_Foo looks up
        /// "Foo". Any other method throws NotSupportedException carrying the method's name.
        /// </summary>
        public override System.Runtime.Remoting.Messaging.IMessage Invoke(System.Runtime.Remoting.Messaging.IMessage msg) {
            var call = (System.Runtime.Remoting.Messaging.IMethodCallMessage)msg;
            // Stays null for ReplaceObject and for a name that is not in the table, because
            // TryGetValue then sets its out value to null.
            object result = null;
            if (call.MethodName == "ReplaceObject")
                Objects[(string)call.Args[0]] = call.Args[1];
            else if (call.MethodName == "GetObject" || call.MethodName.StartsWith("get_"))
                Objects.TryGetValue(call.MethodName == "GetObject" ? (string)call.Args[0] : call.MethodName.Substring(4), out result);
            else
                throw new NotSupportedException(call.MethodName);
            // The return message carries only the result, with no out arguments and no exception.
            return new System.Runtime.Remoting.Messaging.ReturnMessage(result, null, 0, null, call);
        }
    }

    /// <summary>A login process of an application in the phase given, signed in with the role given.</summary>
    public class EkoLoginProcess : GInitialSequenceUserProcess {
        /// <summary>
        /// Each process has its own table, so tests never share context objects.
        /// </summary>
        private readonly TableServerContext m_Context = new TableServerContext();
        public readonly List<string> Steps = new List<string>();

        public EkoLoginProcess(string faze, short typAg) : base(GCommon.ApplicationType.GUI_WINDOWS) {
            // Stores the phase as GApplicationInfo under its serialization name. As the tests
            // show, the phase decides whether a typAg parameter may switch the role.
            m_Context.Objects[GApplicationInfo.SerializationName] = new GApplicationInfo { Faze = (GString)faze };
            // This session role is the value checked against the allowed roles 4 and 6.
            SetSessionInfo(new GSessionInfo { TypAg = new GInt16(typAg) });
        }

        /// <summary>
        /// Every server context call the sequence makes goes through the proxy into m_Context.
        /// </summary>
        protected override IGServerContext OnCreateServerContext() { return (IGServerContext)m_Context.GetTransparentProxy(); }
        protected override GParams OnLoadContext() { return null; }
        /// <summary>
        /// Called after a step that moves on. When a step ends the process, nothing is recorded
        /// here, which is why the refused-role test expects an empty list.
        /// </summary>
        public override void OnAfterStep(IGInitialSequenceStep currentStep, IGInitialSequenceStep nextStep, GInitialSequenceContext context) {
            // Records "Step->Next", with "end" when no step follows. For example, a sequence of
            // one step gives "GTypAgValidationStep->end".
            Steps.Add(currentStep.GetType().Name + "->" + (nextStep == null ? "end" : nextStep.GetType().Name));
        }
    }

    /// <summary>
    /// 014's role check in the login sequence: [GInitRequireTypAg(4, 6)] requires GTypAgValidationStep with its
    /// allowed roles; GInitialSequence finds the step among the [InitialSequenceStep] exports of Telvovio.Eko.Client.
    /// </summary>
    public class EkoInitStepTests {
        /// <summary>
        /// The steps and their contexts come from the same attribute instance, so the allowed roles
        /// 4 and 6 reach GTypAgValidationStep.
        /// </summary>
        private static GInitialSequenceResult Login(EkoLoginProcess process, Dictionary<string, string> parameters) {
            var require = new GInitRequireTypAgAttribute(4, 6);
            return GInitialSequence.Execute(new GInitialSequenceContext(require.RequiredSteps, parameters, require.StepContexts, process));
        }

        [Fact]
        public void AllowedRole_PassesTheStepAndTheSequenceFinishes() {
            var process = new EkoLoginProcess("GWAPRO05", 4);

            GInitialSequenceResult result = Login(process, new Dictionary<string, string>());

            Assert.Equal(InitialSequenceResult.Success, result.Code);
            Assert.Equal(new[] { "GTypAgValidationStep->end" }, process.Steps);
        }

        [Fact]
        public void RoleOutsideTheAllowedOnes_EndsTheSequenceWithANotice() {
            var process = new EkoLoginProcess("GWAPRO05", 1);

            GInitialSequenceResult result = Login(process, new Dictionary<string, string> { { "typAg", "4" } });   // no switch outside GWANEO05

            // The refusal ends the process with a result code and a notice as output data, not
            // with an exception.
            Assert.Equal(InitialSequenceResult.ProcessEnded, result.Code);
            Assert.IsType<GInitialSequenceOutputDataNotice>(result.OutputData);
            Assert.Empty(process.Steps);
        }

        [Fact]
        public void InThePhaseThatAllowsIt_TheRequestedRoleReplacesTheSessionOne_WhenAllowed() {
            var process = new EkoLoginProcess("GWANEO05", 1);
            // Role 1 is not allowed, but the requested 6 is, so 6 replaces the session role and
            // the check passes.
            Assert.Equal(InitialSequenceResult.Success, Login(process, new Dictionary<string, string> { { "typAg", "6" } }).Code);
            Assert.Equal((short)6, process.SessionInfo.TypAg.BaseValue);

            var refused = new EkoLoginProcess("GWANEO05", 4);
            // Requested role 9 is not among 4 and 6, so the sequence ends and the session keeps
            // its role 4.
            Assert.Equal(InitialSequenceResult.ProcessEnded, Login(refused, new Dictionary<string, string> { { "typAg", "9" } }).Code);
            Assert.Equal((short)4, refused.SessionInfo.TypAg.BaseValue);
        }
    }
}
