/*
 * Tests GPduSipDownloader against a real FTP server run as a python3 pyftpdlib child process on a
 * free local port. The constructor builds the store's folders, starts the server, waits until it
 * accepts connections, and writes the store settings into the session's configuration through a
 * non-public setter. Each Downloader call writes a vault file holding the password and registers a
 * configuration that points the composite vault at it. The next GPduSipDownloader therefore uses
 * that password. Dispose undoes the vault registration, stops the server and removes the files.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationServer.Security.Composite;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Pdu.Server.Tests
{
	/// <summary>
	/// The Pdu package store on FTP (store type 10): GPduSipDownloader lists the waiting packages (046 GFTPNet) and fetches
	/// a SIP (046 GNetFtpClient) from a local FTP server (Debian's python3-pyftpdlib); the store's address and login are
	/// the global database parameters, its password the process vault's secret gdu_ele_pdb (a File vault here).
	/// </summary>
	[Collection("NLog")]
	public sealed class SipDownloadTests : IDisposable
	{
		/// <summary>
		/// Answers only the "Vaults" parameter; every other name gets the caller's default.
		/// </summary>
		private sealed class SystemParameters : IGSystemConfiguration
		{
			public string Vaults;
			string IGSystemConfiguration.GetSystemParameter(string name, string defaultValue) => name == "Vaults" ? Vaults : defaultValue;
		}

		private readonly string m_Root = Path.Combine(Path.GetTempPath(), "sip-ftp-" + Guid.NewGuid().ToString("N"));
		private readonly ModuleSession m_Session = new ModuleSession();
		private readonly Process m_Ftp;
		private readonly int m_Port;

		public SipDownloadTests()
		{
			// The store folder pdu/in holds a subfolder, a .run file and a zip. The listing test
			// expects only the .run file back.
			Directory.CreateDirectory(Path.Combine(m_Root, "pdu", "in", "balik1"));
			File.WriteAllText(Path.Combine(m_Root, "pdu", "in", "balik1.run"), "");
			File.WriteAllBytes(Path.Combine(m_Root, "pdu", "in", "sip1.zip"), new byte[] { 80, 75, 5, 6, 0, 255, 13, 10 });
			m_Port = StandInProcess.FreePort();
			// The server's root is m_Root, with the single user pdu and the password heslo that
			// the right vault entry must match.
			m_Ftp = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-m pyftpdlib -i 127.0.0.1 -p {m_Port} -d \"{m_Root}\" -u pdu -P heslo")
				{ UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
			// Standard error is read asynchronously and discarded, so the child's output is
			// drained rather than left to pile up.
			m_Ftp.ErrorDataReceived += (s, e) => { };
			m_Ftp.BeginErrorReadLine();
			// Polls the port every 100 ms. Once 100 attempts have passed, or the server has
			// exited, the exception filter is false, the SocketException escapes and the
			// constructor fails.
			for (int i = 0; ; i++)
			{
				try { using (new TcpClient("127.0.0.1", m_Port)) break; }
				catch (SocketException) when (i < 100 && !m_Ftp.HasExited) { Thread.Sleep(100); }
			}
			// SetDatabaseParameter is not public, so it is reached by reflection and invoked on
			// the session's configuration object.
			MethodInfo set = typeof(GConfiguration).GetMethod("SetDatabaseParameter", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(string), typeof(string) }, null);
			object configuration = m_Session.Context.GetConfiguration();
			// Store type 10 is the FTP store. "pdu" and "in" match the folder pdu/in built above,
			// and gdu_ele_ldb matches the FTP user name.
			foreach (var p in new Dictionary<string, string> { { "gdu_ele_typ_srv", "10" }, { "gdu_ele_srvname", "127.0.0.1:" + m_Port },
				{ "gdu_ele_dskname", "pdu" }, { "gdu_ele_pthname", "in" }, { "gdu_ele_ldb", "pdu" } })
				set.Invoke(configuration, new object[] { p.Key, p.Value });
		}

		/// <summary>
		/// The vault is unregistered first, because Downloader replaced the global registration and
		/// later tests would otherwise still see it.
		/// </summary>
		public void Dispose()
		{
			GComponentCatalog.Unregister<IGSecuredVault>();
			if (!m_Ftp.HasExited)
				m_Ftp.Kill();
			m_Ftp.Dispose();
			m_Session.Dispose();
			Directory.Delete(m_Root, true);
		}

		/// <summary>A downloader whose store password (the vault's gdu_ele_pdb) is the one given.</summary>
		private GPduSipDownloader Downloader(string password)
		{
			// Each call overwrites the same vault file, so a second call replaces the password for
			// downloaders created after it.
			string vault = Path.Combine(m_Root, "pdu.vault");
			File.WriteAllLines(vault, new[] { "gdu_ele_pdb=" + password });
			GServiceCatalog.Register<IGSystemConfiguration>(new SystemParameters { Vaults = "File=" + vault });
			GComponentCatalog.ReplaceRegistration<IGSecuredVault>(new GCompositeVault(RuntimeStages.Development));
			return new GPduSipDownloader();
		}

		[Fact]
		public void TheWaitingPackageIsListedAndASipIsFetchedFromTheFtpStore_AndAWrongLoginIsRefused()
		{
			string errMsg, errTxt;
			GPduSipDownloader downloader = Downloader("heslo");

			// Only the .run marker counts as a waiting package; the folder and the zip are not
			// listed.
			Assert.Equal(new[] { "balik1.run" }, downloader.GetPspFiles(out errMsg, out errTxt));
			Assert.Equal(new byte[] { 80, 75, 5, 6, 0, 255, 13, 10 }, downloader.GetSipFile("sip1.zip", out errMsg, out errTxt));
			Assert.Equal("", errMsg);

			GPduSipDownloader refused = Downloader("spatne");
			// A failed login yields null rather than an exception, with a fixed message in errMsg
			// and the server's reply in errTxt. 530 is the FTP "not logged in" reply.
			Assert.Null(refused.GetPspFiles(out errMsg, out errTxt));
			Assert.Equal("Chyba při kontrole úložiště PSP.", errMsg);
			Assert.Contains("530", errTxt);
			Assert.Null(refused.GetSipFile("sip1.zip", out errMsg, out errTxt));
			Assert.Contains("530", errTxt);
		}
	}
}
