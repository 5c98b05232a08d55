using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationServer.Security.Composite;
using Telvovio.ModuleTests;
using Telvovio.Spi.Interface;
using Xunit;

namespace Telvovio.Desa.Server.Tests
{
	/// <summary>
	/// DESA SIP export: the records office's archive contract (IGDigitalniSpisovna, activated as the site activates it)
	/// announces a SIP package to the archive with its SHA-256 (spi_gdu_hashsip 1) and size, completes it, and writes the
	/// state the archive reports back into the package's record (vas.spivzup). The archive is the DESA stand-in
	/// (stubs/DesaStandIn) on 127.0.0.1, which takes only its account (spi_gdu_wslog, the vault's spi_gdu_wspass, sent
	/// when gdu_ele_auth is 11). Database parameters live in the database server (spg_gin_get_param), so the
	/// test puts them into the session's configuration table, where the server's read would put them.
	/// </summary>
	public sealed class DesaSipExportTests : IDisposable
	{
		private sealed class SystemParameters : IGSystemConfiguration
		{
			public string Vaults;
			string IGSystemConfiguration.GetSystemParameter(string name, string defaultValue) => name == "Vaults" ? Vaults : defaultValue;
		}

		private readonly ModuleSession m_Session = new ModuleSession("spidesa.sql");
		private readonly string m_Vault = Path.Combine(Path.GetTempPath(), "desa_" + Guid.NewGuid().ToString("N") + ".vault");
		private readonly Process m_Desa;
		private readonly List<string> m_Printed = new List<string>();
		private readonly string m_Url;

		public DesaSipExportTests()
		{
			int port = StandInProcess.FreePort();
			m_Desa = StandInProcess.Start("DesaStandIn.exe", $"--port {port} --login archivar --password heslo", "DESA on", m_Printed);
			m_Url = "http://127.0.0.1:" + port;
		}

		public void Dispose()
		{
			if (!m_Desa.HasExited)
				m_Desa.Kill();
			m_Desa.Dispose();
			GComponentCatalog.Unregister<IGSecuredVault>();
			GComponentCatalog.Unregister<IGSystemConfiguration>();
			m_Session.Dispose();
			File.Delete(m_Vault);
		}

		/// <summary>The archive's address, account and hash; gdu_ele_auth 11 (TokenOrUser) has the connector sign in, with the password of the process's vault (a File vault here).</summary>
		private void Parameters(string hashAlg, string auth = "11", string password = "heslo")
		{
			MethodInfo set = typeof(GConfiguration).GetMethod("SetDatabaseParameter", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(string), typeof(string) }, null);
			object configuration = m_Session.Context.GetConfiguration();
			set.Invoke(configuration, new object[] { "spi_gdu_wsurl", m_Url });
			set.Invoke(configuration, new object[] { "spi_gdu_wslog", "archivar" });
			set.Invoke(configuration, new object[] { "spi_gdu_hashsip", hashAlg });
			set.Invoke(configuration, new object[] { "gdu_ele_auth", auth });
			File.WriteAllLines(m_Vault, new[] { "spi_gdu_wspass=" + password });
			GServiceCatalog.Register<IGSystemConfiguration>(new SystemParameters { Vaults = "File=" + m_Vault });
			GComponentCatalog.ReplaceRegistration<IGSecuredVault>(new GCompositeVault(RuntimeStages.Development));
		}

		private string[] Printed()
		{
			lock (m_Printed) return m_Printed.ToArray();
		}

		[Fact]
		public void ASipPackageIsSubmittedToTheArchiveAndItsAcceptedStateComesBackToTheRecord()
		{
			Parameters("1");
			GString ixp = (GString)"0000PID00001";
			m_Session.Sql("INSERT INTO vas.spivzup (ixp, stav_sul, stav_ext_spi) VALUES (?, ?, ?)", ixp, new GInt16(10), new GInt16(0));
			byte[] sip = Encoding.UTF8.GetBytes("<mets:mets xmlns:mets=\"http://www.loc.gov/METS/\" OBJID=\"0000PID00001\"/>");
			IGDigitalniSpisovna archive = m_Session.Server<IGDigitalniSpisovna>();

			string id = archive.StartUlozeniDoDigitSpi_DESA(ixp, new MemoryStream(sip));
			archive.EndUlozeniDoDigitSpi_DESA(id);
			archive.AktualizujStavSIPVDigitSpi_DESA(ixp, (GString)id, out string kod);

			string hash = string.Concat(SHA256.Create().ComputeHash(sip).Select(b => b.ToString("x2")));
			Assert.Contains("SIP " + id + " 0000PID00001 " + sip.Length + " " + hash, Printed());
			Assert.Equal("AI_ACC_OK", kod);
			GInt16 stav = new GInt16();
			GString idExt = new GString();
			m_Session.Db.SQL.SelectImmediate("SELECT stav_ext_spi, id_ext_spi FROM vas.spivzup WHERE ixp = ?", new IGDbType[] { ixp }, new IGDbType[] { stav, idExt });
			Assert.Equal((short)Telvovio.Wfl.Interface.SpicsexEnum.Ulozeno, (short)stav);
			Assert.Equal(id, idExt.BaseValueTrimmed);
		}

		[Fact]
		public void WithoutAHashAlgorithmSetThePackageIsRefusedBeforeTheArchiveIsCalled()
		{
			Parameters("0");
			IGDigitalniSpisovna archive = m_Session.Server<IGDigitalniSpisovna>();

			GNonFatalException refused = Assert.Throws<GNonFatalException>(() => archive.StartUlozeniDoDigitSpi_DESA((GString)"0000PID00002", new MemoryStream(new byte[] { 1, 2, 3 })));
			Assert.Equal(23900056, refused.Code);
			Assert.Empty(Printed());
		}

		[Fact]
		public void WithoutTheArchivesSignInOrWithAWrongPasswordThePackageIsRefusedByTheArchive()
		{
			foreach (var (auth, password) in new[] { ("10", "heslo"), ("11", "spatne") })
			{
				Parameters("1", auth, password);
				IGDigitalniSpisovna archive = m_Session.Server<IGDigitalniSpisovna>();

				GException refused = Assert.Throws<GException>(() => archive.StartUlozeniDoDigitSpi_DESA((GString)"0000PID00003", new MemoryStream(new byte[] { 1, 2, 3 })));
				Assert.Equal(23900055, refused.Code);
				Assert.Equal("AUTH", Assert.IsType<GDesaException>(refused.InnerException).Code);
			}
			Thread.Sleep(200);
			Assert.Equal(new[] { "asyncSubmitPackageStart 401 ", "asyncSubmitPackageStart 401 " }, Printed());
		}
	}
}
