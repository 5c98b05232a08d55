// Example client of the application server: a user process (025 GUserProcess) for the server's App-server-url
// opens a session for a profile and user, reads the bank branches (008 GReaderBankovniPobocky, which reaches
// 010's GBankovniPobocky on the server through UserProcess.CreateObject(typeof(IGBankovniPobocky))), prints
// them and closes the session.
//   mono AppServerClient.exe [App-server-url] [profile] [user]
//   (defaults: http://127.0.0.1:8080/apg.ashx#Telvovio, TELVOVIO, the account of this process)
using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.ControlsLogic.Client;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Examples.AppServerClient
{
	/// <summary>The application server of an App-server-url (http://HOST/apg.ashx#APP).</summary>
	public sealed class GExampleAppContext : BaseAppContext
	{
		public GExampleAppContext(string appServerUrl) : base(appServerUrl) { }

		public override string DefaultApplication() => "Telvovio";
	}

	/// <summary>
	/// The user process of the example: its logic runs on the application server; the login is the profile's
	/// database as the server reads it (GetProfile) and the user, signed in under Windows authentication as the
	/// profile's DBA. After the login it runs the initial sequence of the steps its screens require (InitRequires,
	/// e.g. 014's Eko init), as a client program does; InitResult is the sequence's answer.
	/// </summary>
	public sealed class GExampleUserProcess : GInitialSequenceUserProcess
	{
		private readonly string m_sProfile, m_sUser;

		public GExampleUserProcess(string appServerUrl, string profile, string user)
			: base(GCommon.ApplicationType.GUI_WINDOWS)
		{
			AppContext = new GExampleAppContext(appServerUrl);
			m_sProfile = profile;
			m_sUser = user;
		}

		public string Ticket => ((IGAppContext)AppContext).LoadTicket();

		public GInitRequireAttribute[] InitRequires = new GInitRequireAttribute[0];
		public Dictionary<string, string> InitParameters = new Dictionary<string, string>();
		public GInitialSequenceResult InitResult { get; private set; }

		protected override void OnRunApplication()
		{
			foreach (GInitRequireAttribute require in InitRequires)
				if ((InitResult = GInitialSequence.Execute(new GInitialSequenceContext(require.RequiredSteps, InitParameters, require.StepContexts, this))).Code != InitialSequenceResult.Success)
					return;
		}

		protected override IGLoginInfo OnGetLoginInfo(GCommon.AuthorizationResult authorizationResult)
		{
			AuthorizationProvider.GetProfile(m_sProfile, out GCommon.DatabaseType databaseType, out string database, out string dataSource, out _,
				out _, out GCommon.ProviderType providerType, out bool useUnicode, out bool isAzure, out string providerName);
			ServerContext.ReplaceObject(GLoginInfo.SerializationName, new GLoginInfo
			{
				Profile = (GString)m_sProfile, User = (GString)m_sUser, LoginWin = (GString)GetWindowsLogin(), CompName = (GString)GetComputerName(),
				AuthenticationType = GCommon.AuthenticationType.Windows, LoginAsDBA = true, DatabaseType = databaseType,
				Database = (GString)database, DataSource = (GString)dataSource, ProviderType = providerType, UseUnicode = useUnicode,
				IsAzure = isAzure, ProviderName = (GString)providerName
			});
			return LoginInfo;
		}
	}

	public static class Program
	{
		public static int Main(string[] args)
		{
			string url = args.Length > 0 ? args[0] : "http://127.0.0.1:8080/apg.ashx#Telvovio";
			string profile = args.Length > 1 ? args[1] : "TELVOVIO";
			string user = args.Length > 2 ? args[2] : Environment.UserDomainName + @"\" + Environment.UserName;
			var process = new GExampleUserProcess(url, profile, user);
			try
			{
				process.Initialize();
				process.OpenSession();
				Console.WriteLine($"Session opened on {url}: profile {profile}, user {process.LoginInfo.User}, licence {process.SessionInfo.LicAdr}, ticket {process.Ticket.Substring(0, 16)}…");

				DataTable branches = new GReaderBankovniPobocky(process).ReadData();
				Console.WriteLine($"Bank branches ({branches.Rows.Count}):");
				foreach (GBankovniPobockyDataSet.SeznamRow row in branches.Rows)
					Console.WriteLine($"  {row.sk}  {row.bic,-8}  {row.nazev}, {row.obec}");

				process.CloseSession();
				Console.WriteLine("Session closed.");
				return 0;
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
				return 1;
			}
			finally
			{
				process.Release();
			}
		}
	}
}
