/*
 * Checks that the app server's GAppLogicFactory resolves an 028 interface to its 029 class, and
 * how GWflLog formats what it writes. For each test the constructor routes every Telvovio.Gin.*
 * logger into an in-memory NLog target, and Dispose clears the global configuration. This shared
 * global state is why the class sits in the NLog collection. Records strips each message up to its
 * first ']' so the asserts compare only the caller column and the text. GinProcedureWrapperTests
 * checks a procedure wrapper's parameter rules with no database at all.
 */
using System;
using System.IO;
using System.Linq;

using NLog.Config;
using NLog.Targets;

using Telvovio.App.Server;
using Telvovio.App.Interface;
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Support.Database;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// 029's server logics as the app server reaches them: the factory of the host resolves the
	/// 028 interface, loads Telvovio.Gin.Server and creates the class its [ActivatedObject] names.
	/// </summary>
	[Collection("NLog")]
	public class GinServerTests : IDisposable
	{
		/// <summary>
		/// The layout puts the logger name and level before the message, so the factory test can
		/// check which class logged and at what level.
		/// </summary>
		private readonly MemoryTarget m_log = new MemoryTarget("mem") { Layout = "${logger}|${level}|${message}" };

		public GinServerTests()
		{
			LoggingConfiguration config = new LoggingConfiguration();
			config.AddRule(NLog.LogLevel.Trace, NLog.LogLevel.Fatal, m_log, "Telvovio.Gin.*");
			NLog.LogManager.Configuration = config;
		}

		public void Dispose()
		{
			NLog.LogManager.Configuration = null;
		}

		private string[] Records()
		{
			// Everything up to and including the first ']' is dropped. The kept text starts with
			// the space that follows the bracket.
			return m_log.Logs.Select(l => l.Substring(l.IndexOf("]", StringComparison.Ordinal) + 1)).ToArray();
		}

		[Fact]
		public void HostFactoryCreatesTheGinServerClassOfTheInterfaceAndTheCallLogs()
		{
			IGAppLogicFactory factory = new GAppLogicFactory(null, false, GAppLogicFactory.FactoryTypes.Ginis);

			MetaInfo meta = factory.ResolveInterfaceType(typeof(IGWflLog).AssemblyQualifiedName);
			IGWflLog log = (IGWflLog)factory.CreateAppLogic(meta);
			log.Log("GGinsusr", "seznam nacten");

			Assert.StartsWith("Telvovio.Gin.Server,", meta.AssemblyName);
			Assert.IsType<GWflLog>(log);
			Assert.Single(m_log.Logs);
			// The single record must come from logger Telvovio.Gin.Server.GWflLog at Debug, and
			// its message must start with the bracketed part that Records strips.
			Assert.StartsWith("Telvovio.Gin.Server.GWflLog|Debug|[", m_log.Logs[0]);
			Assert.Equal(new[] { " [GGinsusr] seznam nacten" }, Records());
		}

		[Fact]
		public void CallerTextIsPaddedOrCutToFiftyCharacters()
		{
			GWflLog log = new GWflLog();

			log.Log((object)"GGinsusr", "kratky");
			log.Log((object)new string('x', 60), "dlouhy");

			// The caller column is the object text plus the calling method name, right-aligned in
			// 50 characters. Here the text is 8 + 1 + 40 = 49 characters, so one space of padding
			// comes first.
			string caller = "GGinsusr " + nameof(CallerTextIsPaddedOrCutToFiftyCharacters);
			// A longer caller keeps only its last 50 characters. Sixty x's, a space and the
			// 40-character name make 101 characters, and the first 51 are dropped.
			string longCaller = new string('x', 60) + " " + nameof(CallerTextIsPaddedOrCutToFiftyCharacters);
			Assert.Equal(new[] {
				" [" + new string(' ', 50 - caller.Length) + caller + "] kratky",
				" [" + longCaller.Substring(longCaller.Length - 50) + "] dlouhy",
			}, Records());
		}

		[Fact]
		public void ExceptionIsLoggedWithItsInnerMessagesAndWithoutCallerWhenSwitchedOff()
		{
			// With WriteCallingObjectInfo off, the bracketed caller column is left out completely.
			GWflLog log = new GWflLog { WriteCallingObjectInfo = false };

			log.Log(new InvalidOperationException("vnejsi", new ArgumentException("vnitrni")));
			log.Log("GGinsusr", "bez volajiciho");

			// An exception is written as its own message and then its inner message, each followed
			// by a space, ending with a newline.
			Assert.Equal(new[] { " vnejsi vnitrni " + Environment.NewLine, " bez volajiciho" }, Records());
		}
	}
}

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// Rules of the procedure wrappers of 029 that hold before the procedure runs (SQLite, the
	/// database the tests make, has no stored procedures).
	/// </summary>
	public class GinProcedureWrapperTests
	{
		[Fact]
		public void InputsAreCheckedBeforeAnyIsSetAndAMissingModeGoesAsZero()
		{
			// A new wrapper starts with a_com_mode 0, so a call that never sets the mode sends
			// zero.
			gspg_gin_get_parame sp = new gspg_gin_get_parame();
			Assert.Equal(0, (short)sp.a_com_mode);

			sp.SetInParams(new GInt32(7), new GInt16(2), new GString("SPIS_ROK"));
			// The null name throws before any input is assigned, so the values from the first call
			// remain, as the asserts below check.
			Assert.Throws<GArgumentNullException>(() => sp.SetInParams(new GInt32(9), new GInt16(3), null));

			Assert.Equal(7, (int)sp.a_log_por_cislo);
			Assert.Equal(2, (short)sp.a_com_mode);
			Assert.Equal("SPIS_ROK", (string)sp.a_param_name);
		}
	}
}
