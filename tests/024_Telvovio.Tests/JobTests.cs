/*
 * Checks two small helpers. GActionExecutorFactory runs a delegate under a GRepeatedActionPolicy,
 * and the delegate answers either a Retry notice or a result. GDateTimePatterns.ManglePattern
 * normalizes a date format string.
 */
using System.Collections.Generic;
using Telvovio.General;
using Xunit;

namespace Telvovio.Tests {
    /// <summary>
    /// 024's own small jobs: the retry executor run by its policy, and the padded date pattern.
    /// </summary>
    public class JobTests {
        [Fact]
        public void RetryExecutor_CallsAgainUntilTheActionAnswers_AndGivesUpAfterThePolicysAttempts() {
            int calls = 0;
            // Under this policy the first two calls answer Retry and the third returns done, so
            // the executor ends with OK and the result after exactly three calls.
            GAdvisedResult<string> ok = GActionExecutorFactory.ExecuteActionByPolicy<string, GRepeatedActionPolicy>(new GRepeatedActionPolicy(3, 1),
                () => ++calls < 3 ? GAdvisedResult<string>.Notify(GActionExecutorAdviseEvents.Retry) : GAdvisedResult<string>.Return("done"));

            Assert.Equal(GActionExecutorAdviseEvents.OK, ok.Advise);
            Assert.Equal("done", ok.Result);
            Assert.Equal(3, calls);

            var attempts = new List<int>();
            GAdvisedResult<string> failed = GActionExecutorFactory.ExecuteActionByPolicy<string, GRepeatedActionPolicy>(GRepeatedActionPolicy.Single,
                () => { attempts.Add(1); return GAdvisedResult<string>.Notify(GActionExecutorAdviseEvents.Retry); });

            Assert.Equal(GActionExecutorAdviseEvents.Failed, failed.Advise);   // the one attempt asked again: the caller gets Failed, no result
            Assert.Null(failed.Result);
            Assert.Single(attempts);
        }

        [Fact]
        public void DatePattern_PadsDayAndMonthToTwo_AndDropsTheSpacesAfterSeparators() {
            // Single d and M become dd and MM and the spaces after the separators vanish; yyyy and
            // the time parts pass through as written.
            Assert.Equal("dd.MM.yyyy", GDateTimePatterns.ManglePattern("d. M. yyyy"));
            Assert.Equal("dd/MM/yyyy HH:mm:ss", GDateTimePatterns.ManglePattern("d/M/yyyy H:mm:ss"));
        }
    }
}
