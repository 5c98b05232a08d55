/*
 * Each test runs a program through GCmdLineProcessLauncher.Execute, which returns the exit code
 * and leaves the captured standard output and error on the StdOut and StdErr properties.
 */
using System;
using System.Threading.Tasks;

using Telvovio.General;
using Telvovio.Support.AdtEvaluationEngine;
using Xunit;

namespace Telvovio.Support.AdtEvaluationEngine.Tests
{
	/// <summary>
	/// GCmdLineProcessLauncher: a program's exit code and its standard output and error.
	/// </summary>
	public class CmdLineProcessLauncherTests
	{
		[Fact]
		public void RunsProgramAndCapturesOutputErrorAndExitCode()
		{
			GCmdLineProcessLauncher launcher = new GCmdLineProcessLauncher();
			// The shell writes one line to each stream and exits with 3, which Execute must pass
			// back as its result.
			int rc = launcher.Execute("/bin/sh", "-c \"echo hello; echo oops 1>&2; exit 3\"");

			Assert.Equal(3, rc);
			Assert.Equal("hello", launcher.StdOut.Trim());
			Assert.Equal("oops", launcher.StdErr.Trim());
		}

		[Fact]
		public void ProgramWritingMoreToStandardErrorThanThePipeHoldsStillFinishes()
		{
			GCmdLineProcessLauncher launcher = new GCmdLineProcessLauncher();
			// Writing 200000 bytes to standard error exceeds what a pipe holds. If the launcher
			// did not drain stderr while waiting, the child would block, the task would never
			// finish and the 60-second wait would fail.
			Task<int> run = Task.Run(() => launcher.Execute("/bin/sh", "-c \"yes e 2>/dev/null | head -c 200000 1>&2; echo done\""));

			Assert.True(run.Wait(TimeSpan.FromSeconds(60)));
			Assert.Equal(0, run.Result);
			Assert.Equal("done", launcher.StdOut.Trim());
			Assert.Equal(200000, launcher.StdErr.Length);
		}

		[Fact]
		public void MissingProgramGivesGException()
		{
			GCmdLineProcessLauncher launcher = new GCmdLineProcessLauncher();
			// Starting a program that does not exist comes out as a GException with code 21360473,
			// not as the platform's own exception.
			GException ex = Assert.Throws<GException>(() => launcher.Execute("/nonexistent/program", ""));
			Assert.Equal(21360473, ex.Code);
		}
	}
}
