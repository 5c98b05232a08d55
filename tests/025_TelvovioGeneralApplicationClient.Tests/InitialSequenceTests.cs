using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Telvovio.Adm.Client;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.General.ApplicationClient.Tests {
    /// <summary>A login process on a table server context; it records the step changes of the sequence.</summary>
    public class LoginUserProcess : GInitialSequenceUserProcess {
        public readonly List<string> Steps = new List<string>();
        public LoginUserProcess(int prizD) : base(GCommon.ApplicationType.GUI_WINDOWS) {
            SetSessionInfo(new GSessionInfo { PrizD = new GInt32(prizD) });
        }
        protected override IGServerContext OnCreateServerContext() { return (IGServerContext)new TableServerContext().GetTransparentProxy(); }
        protected override GParams OnLoadContext() { return null; }   // its own context, not one another process kept
        public override void OnAfterStep(IGInitialSequenceStep currentStep, IGInitialSequenceStep nextStep, GInitialSequenceContext context) {
            Steps.Add(currentStep.GetType().Name + "->" + (nextStep == null ? "end" : nextStep.GetType().Name));
        }
    }

    public class FirstInitializer : GStateInitializer {
        public static readonly List<string> Runs = new List<string>();
        public override void InitState(GStateInitializerContext context) { Runs.Add("first:" + (context.UserProcess != null)); }
    }

    public class SecondInitializer : GStateInitializer {
        public override void InitState(GStateInitializerContext context) { FirstInitializer.Runs.Add("second"); }
    }

    /// <summary>
    /// The login sequence as a client runs it: GInitialSequence.Execute finds the required steps among the
    /// [InitialSequenceStep] exports (025 and the module assemblies beside it, here 003's Telvovio.Adm.Client)
    /// and runs them by their order; each step goes on (ExecuteNextStep) or ends the round with its result.
    /// </summary>
    public class InitialSequenceTests {
        private LoginUserProcess m_Process;

        private GInitialSequenceResult Run(int prizD, Dictionary<string, string> parameters) {
            m_Process = new LoginUserProcess(prizD);
            var init = new GInitStateAttribute(typeof(FirstInitializer), typeof(SecondInitializer));
            // required in the reverse of their order: the sequence orders them itself
            var required = new List<string>(init.RequiredSteps) { typeof(GAdmSystemTestStep).FullName };
            FirstInitializer.Runs.Clear();
            return GInitialSequence.Execute(new GInitialSequenceContext(required, parameters, init.StepContexts, m_Process));
        }

        [Fact]
        public void Execute_RunsTheRequiredStepsByTheirOrder_TheInitializersInTurn_AndFinishes() {
            var parameters = new Dictionary<string, string> { { "profile", "test" } };

            GInitialSequenceResult result = Run(0, parameters);

            Assert.Equal(InitialSequenceResult.Success, result.Code);
            Assert.Equal(GInitialSequenceResult.SequenceFinishedSender, result.Sender);
            Assert.Same(parameters, result.OutputParameters);
            Assert.False(result.ContextChanged);
            Assert.Equal(new[] { "GAdmSystemTestStep->GInitStateStep", "GInitStateStep->end" }, m_Process.Steps);
            Assert.Equal(new[] { "first:True", "second" }, FirstInitializer.Runs);
            Assert.Equal(true, m_Process.Context.GetParam("ContextInit", typeof(SecondInitializer).FullName));
        }

        [Fact]
        public void Execute_StopsWhereAStepAsksTheUser_AndOffersTheChoiceWithItsGridFormat() {
            // no database chosen yet (PrizD -1): the system-test step asks which one
            GInitialSequenceResult result = Run(-1, new Dictionary<string, string>());

            Assert.Equal(InitialSequenceResult.NeedMoreInfo, result.Code);
            Assert.Equal("GAdmSystemTestStep", result.Sender);
            Assert.Empty(m_Process.Steps);
            Assert.Empty(FirstInitializer.Runs);

            var choice = Assert.IsType<GInitialSequenceOutputData1OfN>(result.OutputData);
            Assert.Equal(new[] { "databaseIndex" }, choice.ReturnColumns);
            Assert.Equal(2, ((DataTable)choice.Table).Rows.Count);

            // the client gets the choice as JSON; the grid format goes through GGridFormatConverter
            JObject json = JObject.Parse(JsonConvert.SerializeObject(choice));
            Assert.Equal("1OfN", (string)json["Type"]);
            JObject format = (JObject)json["Format"];
            Assert.Equal(new[] { "Columns", "RowNumbering", "RowsColor", "AlternatingRowsColor" }, Names(format));
            var column = (JObject)Assert.Single(format["Columns"]);
            Assert.Equal(new[] { "Alignment", "ID", "Index", "Title", "Visible", "Width" }, Names(column));
            Assert.Equal("database", (string)column["ID"]);
            Assert.Equal(0, (int)column["Index"]);
            Assert.True((bool)column["Visible"]);
            Assert.False((bool)format["RowNumbering"]);
            Assert.Equal("White", (string)format["RowsColor"]);
        }

        [Fact]
        public void Execute_AStepThatFailsEndsTheRoundWithAnError() {
            GInitialSequenceResult result = Run(-1, new Dictionary<string, string> { { "databaseIndex", "first" } });

            Assert.Equal(InitialSequenceResult.Error, result.Code);
            Assert.Contains("23200112", result.ExceptionInfo.Message);   // the step's FormatException wrapped as the sequence's GException
            Assert.Empty(FirstInitializer.Runs);
        }

        private static string[] Names(JObject o) {
            var names = new List<string>();
            foreach (JProperty p in o.Properties()) names.Add(p.Name);
            return names.ToArray();
        }
    }
}
