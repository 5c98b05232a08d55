/*
 * Checks that GLog turns a client GLogOutput into NLog file targets, that level and logger filters
 * decide which messages reach the file, and that a target is found again by its id. Each test
 * writes to its own temp file named by a fresh GUID and writes through GLog.NLogWrite. It calls
 * LogManager.Flush before reading the file, because NLog may still hold buffered lines.
 */
using System;
using System.IO;
using NLog;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.General.ApplicationClient.Tests {
    /// <summary>
    /// GLog turns a GLogOutput of the log configuration (writer, output file, level filters) into an NLog
    /// file target whose rule carries the filters as a condition; client messages go through NLogWrite.
    /// </summary>
    public class GLogTests {
        /// <summary>
        /// The outputFile parameter of the Txt writer names the file that the target writes to.
        /// </summary>
        private static GLogOutput TxtOutput(string file) {
            GParamCollection writerParams = new GParamCollection();
            writerParams.AddParam("outputFile", file);
            return new GLogOutput(LogSide.Client, LogWriter.Txt, writerParams);
        }

        /// <summary>
        /// Levels are passed as plain numbers. The tests use 3000, 5000 and 6000 for the lines they
        /// label info, error and fatal.
        /// </summary>
        private static void Write(string logger, int level, string text) {
            GLog.NLogWrite(new GLogMessageDto { LoggerName = logger, Level = level, Data = text, TimeStamp = DateTime.Now });
        }

        [Fact]
        public void ErrorLevelFilterWritesErrorAndFatalOnlyAndTheTargetCanBeRemoved() {
            string file = Path.Combine(Path.GetTempPath(), "glog-" + Guid.NewGuid().ToString("N") + ".log");
            GLogOutput output = TxtOutput(file);
            // "Exact" is the name the log configuration gives in its 'use' attribute
            output.LogLevelFilters.AddFilter(new GLogFilter("Error", FilterType.Include, (FilterUse)Enum.Parse(typeof(FilterUse), "Exact")));
            GLog log = new GLog();

            // Number 7 gives the target id oldConfigFile7, and RemoveNLogTarget takes that id
            // back.
            string id = log.AddNLogTarget(output, 7, reconfig: true);
            Write("Telvovio.Test", 3000, "info-line");
            Write("Telvovio.Test", 5000, "error-line");
            Write("Telvovio.Test", 6000, "fatal-line");
            LogManager.Flush();
            string text = File.ReadAllText(file);

            Assert.Equal("oldConfigFile7", id);
            Assert.Contains("error-line", text);
            Assert.Contains("fatal-line", text);
            Assert.DoesNotContain("info-line", text);
            // Removal succeeds only once. A second removal of the same id, or an empty id, returns
            // false.
            Assert.True(log.RemoveNLogTarget(id));
            Assert.False(log.RemoveNLogTarget(id));
            Assert.False(log.RemoveNLogTarget(""));
        }

        [Fact]
        public void WildcardLoggerFilterMatchesTheWholeNameNotAPartOfIt() {
            string file = Path.Combine(Path.GetTempPath(), "glog-" + Guid.NewGuid().ToString("N") + ".log");
            GLogOutput output = TxtOutput(file);
            // The ? matches exactly one character, and the pattern has to cover the whole logger
            // name. Telvovio.Test therefore passes, while the longer Telvovio.Testing is expected
            // to be filtered out.
            output.LogIdFilters.AddFilter(new GLogFilter("Telvovio.?est", FilterType.Include, FilterUse.Wildcard));
            GLog log = new GLog();

            string id = log.AddNLogTarget(output, 9, reconfig: true);
            Write("Telvovio.Test", 5000, "whole-name");
            Write("Telvovio.Testing", 5000, "longer-name");
            LogManager.Flush();
            string text = File.ReadAllText(file);
            log.RemoveNLogTarget(id);

            Assert.Contains("whole-name", text);
            Assert.DoesNotContain("longer-name", text);
        }

        [Fact]
        public void SameTargetAndFileIsReusedNotAddedTwice() {
            string file = Path.Combine(Path.GetTempPath(), "glog-" + Guid.NewGuid().ToString("N") + ".log");
            GLog log = new GLog();

            // With the same number and the same output file, the second call is expected to return
            // the id of the existing target instead of adding another. After one removal, nothing
            // is left to remove.
            string first = log.AddNLogTarget(TxtOutput(file), 8, reconfig: true);
            string second = log.AddNLogTarget(TxtOutput(file), 8, reconfig: true);
            bool removed = log.RemoveNLogTarget(first);

            Assert.Equal(first, second);
            Assert.True(removed);
            Assert.False(log.RemoveNLogTarget(second));
        }
    }
}
