/*
 * Holds the settings for one database connection and writes trace lines for the data layer.
 * GDBSetup is filled by ReadParamsFromRegistry, a ReadParams overload or the copy constructor;
 * each of these sets Prepared. Callers then read ActiveDatabase, ActiveProvider, the timeouts and
 * the session tags from it. After filling, only ConnectString, IsAzure and Profile have public
 * setters. GDBTrace formats messages, timestamps and parameter lists into lines and raises the
 * static LogWrite event with id "GDatabase" and level 2; with no subscriber the text is dropped.
 */
using System;
using System.Reflection;
using System.Security;

using Microsoft.Win32;

using Telvovio.General;


namespace Telvovio.Support.Database
{
	public class GDBSetup : IGObject
	{
		/// <summary>
		/// Lock wait used unless a reader is given another value.
		/// </summary>
		public const int DefaultLockTimeout = 70;
		public const int DefaultConnectionTimeout = 30;
		/// <summary>
		/// Kept when a reader receives a negative command timeout.
		/// </summary>
		public const int DefaultCommandTimeout = 3600;
		protected GDBCommon.ProviderType moActiveProvider;
		protected GDBCommon.DatabaseType moActiveDatabase;
		protected bool mbUseUnicode;
		protected bool mbIsAzure;
		private bool mbPrepared;
		/// <summary>
		/// The connect string and password are held as IPasswordSecret, not as plain strings.
		/// </summary>
		private IPasswordSecret msConnectString;
		private string msUser = "";
		private IPasswordSecret msPassword;
		private string msDatabase = "";
		private string msServer = "";
		private bool mbPooling = true;
		private bool mbSharedConnect;
		private string msFaze = "";
		private string msRevize = "";
		/// <summary>
		/// -1 means no LogPorCislo; the registry reader and the shorter ReadParams overloads reset
		/// it to -1.
		/// </summary>
		private int mnLogPorCislo = -1;
		private string msIxsLpc;
		private string msProviderLibraryName = "";
		private string msProviderClassName = "";
		private string msProviderName = "";
		private string msProfile = "";
		private int miLockTimeout = DefaultLockTimeout;
		private int miConnectionTimeout = DefaultConnectionTimeout;
		private int miCommandTimeout = DefaultCommandTimeout;

		/// <summary>
		/// A new instance reports Prepared false until a reader fills it.
		/// </summary>
		public GDBSetup()
		{
			this.mbPrepared = false;
			this.ConnectString = null;
		}

		/// <summary>
		/// The long ReadParams overload sets ConnectString to null, so ConnectString is copied back
		/// afterwards together with Prepared.
		/// </summary>
		public GDBSetup(GDBSetup dbSetup)
		{
			this.ReadParams(dbSetup.ActiveDatabase, dbSetup.ActiveProvider, dbSetup.UseUnicode, dbSetup.IsAzure, dbSetup.User, dbSetup.Password, dbSetup.Database, dbSetup.Server, dbSetup.Faze, dbSetup.LogPorCislo, dbSetup.Pooling, dbSetup.LockTimeout, dbSetup.ConnectionTimeout, dbSetup.ProviderName, dbSetup.Profile, dbSetup.CommandTimeout, dbSetup.Revize, dbSetup.SharedConnect, dbSetup.IxsLpc);
			this.mbPrepared = dbSetup.Prepared;
			this.ConnectString = dbSetup.ConnectString;
		}

		/// <summary>
		/// Loads profile SET_&lt;aProfile&gt; from HKLM, trying the WOW6432Node view first, then
		/// maps its type to database, provider and unicode flag. Throws when the profile is missing
		/// from both places, when TYP_DB is not a defined type, or when the type has no branch
		/// here. Faze, Revize, LogPorCislo and IxsLpc are reset.
		/// </summary>
		public void ReadParamsFromRegistry(string aProfile, string aUser, IPasswordSecret aPassword, bool aPooling = true, int LockTimeout = 70, int ConnectionTimeout = 30, int CommandTimeout = 3600, bool a_use_native = false)
		{
			string sDBClient = "";
			string sDBConnectString = "";

			string sDBTypStr = "";
			GDbProfilParamTypDbEnum iDBType = GDbProfilParamTypDbEnum.NONE;
			string sServerName = "";
			string sDatabase = "";

			GDBCommon.ProviderType provider = GDBCommon.ProviderType.OleDb;
			GDBCommon.DatabaseType dbType = GDBCommon.DatabaseType.Oracle;
			string sAddress = "";
			bool bUseUnicode = false;
			bool bIsAzure = false;

			// Values default to "", so a missing value gives an empty string rather than null.
			using (RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\WOW6432Node\\Telvovio\\GINIS\\SHARED\\SET_" + aProfile))
			{
				if (rk != null)
				{
					sDBTypStr = (string)rk.GetValue("TYP_DB", "");
					sServerName = (string)rk.GetValue("SERVERNAME32", "");
					sDatabase = (string)rk.GetValue("DATABASE", "");

					sDBClient = (string)rk.GetValue("TYP_DR_NET", "");
					sDBConnectString = (string)rk.GetValue("NAME_DR_NET", "");
					bIsAzure = ((string)rk.GetValue("IS_AZURE", "")).ToBool();

					rk.Close();
				}
			}

			// An empty TYP_DB, from either a missing key or a missing value, starts the second
			// lookup; only that second lookup throws when the key is absent.
			if(sDBTypStr == "")
			{
				using (RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Telvovio\\GINIS\\SHARED\\SET_" + aProfile))
				{
					if (rk == null)
					{
						throw new System.Exception("Error in DB Connect : DB Profile " + aProfile + " not found in registry.");
					}

					sDBTypStr = (string)rk.GetValue("TYP_DB", "");
					sServerName = (string)rk.GetValue("SERVERNAME32", "");
					sDatabase = (string)rk.GetValue("DATABASE", "");

					sDBClient = (string)rk.GetValue("TYP_DR_NET", "");
					sDBConnectString = (string)rk.GetValue("NAME_DR_NET", "");
					bIsAzure = ((string)rk.GetValue("IS_AZURE", "")).ToBool();

					rk.Close();
				}
			}

			sDBClient = sDBClient.Trim();

			// Enum.TryParse also accepts digits, so a TYP_DB of 999 parses and IsDefined below
			// rejects it; an empty string already fails here.
			if (!Enum.TryParse<GDbProfilParamTypDbEnum>(sDBTypStr, out iDBType))
			{
				throw new Exception("Error in DB Connect : Invalid db type in registry.");
			}

			if (!Enum.IsDefined(typeof(GDbProfilParamTypDbEnum), iDBType))
			{
				throw new Exception("Error in DB Connect : Invalid db type in registry.");
			}

			// TYP_DR_NET set to Native in any letter case, or a_use_native, selects the native
			// provider; otherwise OleDb stays.
			if ((sDBClient.Equals("Native", StringComparison.InvariantCultureIgnoreCase)) | a_use_native)
			{
				provider = GDBCommon.ProviderType.Native;
			}

			// The NAME_DR_NET value read above is trimmed here, so the MSSQL provider-name
			// checks below compare the configured driver name and it becomes ProviderName.
			sDBConnectString = sDBConnectString.Trim();

			// Each family has a plain variant and a _utf8 variant, and the _utf8 one only adds
			// UseUnicode; Oracle leaves Database empty.
			if (iDBType == GDbProfilParamTypDbEnum.Oracle | iDBType == GDbProfilParamTypDbEnum.Oracle_utf8)
			{
				sDatabase = "";
				dbType = GDBCommon.DatabaseType.Oracle;
				sAddress = sServerName;

				if (iDBType == GDbProfilParamTypDbEnum.Oracle_utf8)
					bUseUnicode = true;
			}
			else if (iDBType == GDbProfilParamTypDbEnum.Informix | iDBType == GDbProfilParamTypDbEnum.Informix_utf8)
			{
				dbType = GDBCommon.DatabaseType.Informix;
				sAddress = sServerName;

				if (iDBType == GDbProfilParamTypDbEnum.Informix_utf8)
					bUseUnicode = true;
			}
			else if (iDBType == GDbProfilParamTypDbEnum.MSQL | iDBType == GDbProfilParamTypDbEnum.MSQL_utf8)
			{
				dbType = GDBCommon.DatabaseType.MSSQL;
				sAddress = sServerName;

				if (iDBType == GDbProfilParamTypDbEnum.MSQL_utf8)
					bUseUnicode = true;

				// For OleDb, the two known MSSQL driver names are put in upper case, so
				// msoledbsql19 becomes MSOLEDBSQL19; any other name is kept as trimmed.
				if (provider == GDBCommon.ProviderType.OleDb)
				{
					if (sDBConnectString.Equals("MSOLEDBSQL", StringComparison.InvariantCultureIgnoreCase))
					{
						sDBConnectString = "MSOLEDBSQL";
					}
					else if (sDBConnectString.Equals("MSOLEDBSQL19", StringComparison.InvariantCultureIgnoreCase))
					{
						sDBConnectString = "MSOLEDBSQL19";
					}
				}
			}
			else if (iDBType == GDbProfilParamTypDbEnum.SQLite)
			{
				// A local SQLite file: SERVERNAME32 holds its path (as 027's profile reader reads it);
				// only the native client serves it.
				sDatabase = "";
				dbType = GDBCommon.DatabaseType.SQLite;
				provider = GDBCommon.ProviderType.Native;
				sAddress = sServerName;
			}
			else
			{
				// A defined type with no branch, such as NONE, ends here.
				throw new GNotImplementedException(21370088, 21300046, new object[] { iDBType.ToString() });
			}

			// Every throw above happens before this first assignment, so a failed read leaves the
			// object unchanged.
			moActiveDatabase = dbType;
			moActiveProvider = provider;
			mbUseUnicode = bUseUnicode;
			mbIsAzure = bIsAzure;

			this.ConnectString = null;
			this.msDatabase = sDatabase;
			this.msServer = sAddress;
			this.msProviderName = sDBConnectString;
			this.msProfile = aProfile;
			this.msUser = aUser;
			this.msPassword = aPassword;
			this.msFaze = "";
			this.msRevize = "";
			this.mnLogPorCislo = -1;
			this.msIxsLpc = null;
			this.mbPooling = aPooling;
			this.miLockTimeout = LockTimeout;
			this.miConnectionTimeout = ConnectionTimeout;
			// A negative value keeps the current timeout, so -1 on a new instance keeps 3600.
			if (CommandTimeout >= 0)
			{
				this.miCommandTimeout = CommandTimeout;
			}

			mbPrepared = true;
		}

		/// <summary>
		/// This is the only overload that takes SharedConnect and IxsLpc as arguments; null Faze or
		/// Revize become empty strings.
		/// </summary>
		public void ReadParams(GDBCommon.DatabaseType DBType, GDBCommon.ProviderType Provider, bool UseUnicode, bool IsAzure, string aUser, IPasswordSecret aPassword, string aDatabase, string aServer, string aFaze, int aLogPorCislo, bool aPooling = true, int LockTimeout = GDBSetup.DefaultLockTimeout, int ConnectionTimeout = GDBSetup.DefaultConnectionTimeout, string ProviderName = "", string Profile = "", int CommandTimeout = GDBSetup.DefaultCommandTimeout, string aRevize="", bool a_shared_connect=false, string aIxsLpc=null)
		{
			moActiveDatabase = DBType;
			moActiveProvider = Provider;
			mbUseUnicode = UseUnicode;

			this.ConnectString = null;
			this.msUser = aUser;
			this.msPassword = aPassword;
			this.msDatabase = aDatabase;
			this.msServer = aServer;
			this.msFaze = aFaze ?? "";
			this.msRevize = aRevize ?? "";
			this.mnLogPorCislo = aLogPorCislo;
			this.msIxsLpc = aIxsLpc;
			this.mbPrepared = true;
			this.mbIsAzure = IsAzure;

			this.mbPooling = aPooling;
			this.miLockTimeout = LockTimeout;
			this.miConnectionTimeout = ConnectionTimeout;

			this.msProviderName = ProviderName;
			this.msProfile = Profile;

			this.mbSharedConnect = a_shared_connect;
			if (CommandTimeout >= 0)
			{
				this.miCommandTimeout = CommandTimeout;
			}

		}

		/// <summary>
		/// Copies another setup field by field, including its ConnectString and Prepared flag.
		/// </summary>
		public void ReadParams(GDBSetup Params)
		{
			moActiveDatabase = Params.ActiveDatabase;
			moActiveProvider = Params.ActiveProvider;
			this.mbUseUnicode = Params.UseUnicode;

			this.ConnectString = Params.ConnectString;
			this.msUser = Params.User;
			this.msPassword = Params.Password;
			this.msDatabase = Params.Database;
			this.msServer = Params.Server;
			this.msFaze = Params.Faze;
			this.msRevize = Params.Revize;
			this.mnLogPorCislo = Params.LogPorCislo;
			this.msIxsLpc = Params.IxsLpc;
			this.mbIsAzure = Params.IsAzure;
			this.mbPooling = Params.Pooling;
			this.miLockTimeout = Params.LockTimeout;
			this.miConnectionTimeout = Params.ConnectionTimeout;
			this.msProviderName = Params.ProviderName;
			this.msProfile = Params.Profile;
			this.mbPrepared = Params.Prepared;
		}

		public void ReadParams(GDBCommon.DatabaseType DBType, GDBCommon.ProviderType Provider, bool aUseUnicode, bool aAzure, string aUser, IPasswordSecret aPassword, string aDatabase, string aServer, bool aPooling = true, int LockTimeout = GDBSetup.DefaultLockTimeout, int ConnectionTimeout = GDBSetup.DefaultConnectionTimeout, string ProviderName = "", string Profile = "", int CommandTimeout = GDBSetup.DefaultCommandTimeout)
		{
			moActiveDatabase = DBType;
			moActiveProvider = Provider;
			mbUseUnicode = aUseUnicode;
			this.mbIsAzure = aAzure;

			this.ConnectString = null;
			this.msUser = aUser;
			this.msPassword = aPassword;
			this.msDatabase = aDatabase;
			this.msServer = aServer;
			this.mbPrepared = true;
			this.msFaze = "";
			this.msRevize = "";
			this.mnLogPorCislo = -1;
			this.msIxsLpc = null;

			this.mbPooling = aPooling;
			this.miLockTimeout = LockTimeout;
			this.miConnectionTimeout = ConnectionTimeout;

			this.msProviderName = ProviderName;
			this.msProfile = Profile;
			if (CommandTimeout >= 0)
			{
				this.miCommandTimeout = CommandTimeout;
			}

		}

		/// <summary>
		/// For callers that already have a connect string; User, Password, Database and Server keep
		/// whatever they held before.
		/// </summary>
		public void ReadParams(IPasswordSecret connectString, GDBCommon.DatabaseType DBType, GDBCommon.ProviderType ProvType, bool aUseUnicode = false, bool aPooling = true, int LockTimeout = GDBSetup.DefaultLockTimeout, int ConnectionTimeout = GDBSetup.DefaultConnectionTimeout, int CommandTimeout = GDBSetup.DefaultCommandTimeout)
		{
			this.ConnectString = connectString;
			this.moActiveProvider = ProvType;
			this.moActiveDatabase = DBType;
			this.mbUseUnicode = aUseUnicode;

			this.mbPooling = aPooling;
			this.miLockTimeout = LockTimeout;
			this.miConnectionTimeout = ConnectionTimeout;
			if (CommandTimeout >= 0)
			{
				this.miCommandTimeout = CommandTimeout;
			}

			this.msFaze = "";
			this.msRevize = "";
			this.msRevize = "";
			this.mnLogPorCislo = -1;
			this.msIxsLpc = null;

			this.mbPrepared = true;
		}

		/// <summary>
		/// Short reader: the provider comes from GetProviderByDBType, which returns OleDb for every
		/// type; unicode, pooling and the timeouts keep their current values.
		/// </summary>
		public void ReadParams(GDBCommon.DatabaseType DBType, string aUser, IPasswordSecret aPassword, string aDatabase, string aServer)
		{
			moActiveDatabase = DBType;
			this.moActiveProvider = this.GetProviderByDBType(this.moActiveDatabase);

			this.ConnectString = null;
			this.msUser = aUser;
			this.msPassword = aPassword;
			this.msDatabase = aDatabase;
			this.msServer = aServer;
			this.msFaze = "";

			this.mnLogPorCislo = -1;
			this.mbPrepared = true;
		}

		public void DefineCustomProvider(string ProviderLibraryName, string ProviderClassName)
		{
			this.msProviderLibraryName = ProviderLibraryName;
			this.msProviderClassName = ProviderClassName;
		}

		
		private GDBCommon.ProviderType GetProviderByDBType(GDBCommon.DatabaseType DBType)
		{
			return GDBCommon.ProviderType.OleDb;
		}

		/// <summary>
		/// Reads db_color for the profile from HKCU; returns -1 when the key or value is missing,
		/// blank or not an integer.
		/// </summary>
		public static int GetDbColor(string a_profil)
		{
			int ret = -1;
			
			using (RegistryKey rk = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Telvovio\\GINIS\\SHARED\\SET_" + a_profil))
			{
				if (rk != null)
				{
					string str = (string)rk.GetValue("db_color", "");
					int val;
					if(!string.IsNullOrWhiteSpace(str) && int.TryParse(str, out val))
					{
						ret = val;
					}
					rk.Close();
				}
			}
			
			return ret;
		}

		public bool Prepared
		{
			get
			{
				return mbPrepared;
			}
		}

		public IPasswordSecret ConnectString
		{
			get
			{
				return msConnectString;
			}
			set
			{
				msConnectString = value;
				return;
			}
		}

		/// <summary>
		/// Null when there is no connect string; otherwise the hex text that
		/// ConvertSecureStringToHashHexaString derives from the secret.
		/// </summary>
		public String DatabaseConnectStringHashHexa
		{
			get
			{
				if (msConnectString==null) { return null; }
				else { return msConnectString.ConvertSecureStringToHashHexaString(); }
			}
		}
		
		public string User
		{
			get { return msUser; }
		}

		public IPasswordSecret Password
		{
			get { return msPassword; }
		}

		public string Database
		{
			get { return msDatabase; }
		}

		public string Server
		{
			get { return msServer; }
		}

		public bool Pooling
		{
			get { return mbPooling; }
		}

		public int LockTimeout
		{
			get { return miLockTimeout; }
		}

		public int ConnectionTimeout
		{
			get { return miConnectionTimeout; }
		}

		public string ProviderName
		{
			get { return msProviderName; }
		}

		public int CommandTimeout
		{
			get { return miCommandTimeout; }
		}

		public GDBCommon.ProviderType ActiveProvider
		{
			get { return moActiveProvider; }
		}

		public GDBCommon.DatabaseType ActiveDatabase
		{
			get { return moActiveDatabase; }
		}

		public bool UseUnicode
		{
			get { return mbUseUnicode; }
		}

		/// <summary>
		/// Settable afterwards, though every reader overwrites it with its own flag.
		/// </summary>
		public bool IsAzure
		{
			get { return mbIsAzure; }
			set { mbIsAzure = value; }
		}

		public string Faze
		{
			get { return msFaze; }
		}

		public string Revize
		{
			get { return msRevize; }
		}
		
		public int LogPorCislo
		{
			get { return mnLogPorCislo; }
		}

		public String IxsLpc
		{
			get { return msIxsLpc; }
		}

		public Boolean SharedConnect
		{
			get { return mbSharedConnect; }
		}

		public string ProviderLibraryName
		{
			get { return msProviderLibraryName; }
		}

		public string ProviderClassName
		{
			get { return msProviderClassName; }
		}

		public string Profile
		{
			get { return msProfile; }
			set { msProfile = value; }
		}

	}


	/// <summary>
	/// Every output goes through TraceOut, which checks for a subscriber before raising LogWrite.
	/// </summary>
	public class GDBTrace
	{
		const string BeginSQLLine = "\t";
		const string BeginParamLine = "\t\t";
		const string EndLine = "\n";
		/// <summary>
		/// Appended in square brackets by OutLNTime.
		/// </summary>
		const string OutDateFormat = "dd.MM.yyyy  hh.mm.ss";

		public delegate void LogWriteDelegate(string logId, int logLevel, string logMessage);
		public static event LogWriteDelegate LogWrite;

		/// <summary>
		/// EOL adds "\n" to the text; the formatting work still happens when nobody is listening.
		/// </summary>
		static void TraceOut(string sOut, bool EOL)
		{
			if (LogWrite != null)
			{
				if (EOL)
				{
					LogWrite("GDatabase", 2, (sOut + EndLine));
				}
				else
				{
					LogWrite("GDatabase", 2, (sOut));
				}
			}
		}

		/// <summary>
		/// Treats null and empty alike, so NVLStr("", "3") returns "3".
		/// </summary>
		static String NVLStr(String sSource, String sAlternative)
		{
			if (sSource == null) { return sAlternative; };
			if (sSource.Length == 0) { return sAlternative; };
			return sSource;
		}

		public static void OutSeparatorLN()
		{
			OutLN("============================================================================");
		}

		public static void OutLN(string sOut)
		{
			TraceOut(sOut, true);
		}
		
		public static void OutLNTime(string sOut)
		{
			OutLN(sOut + " [" + DateTime.Now.ToString(OutDateFormat) + "]");
		}

		/// <summary>
		/// Writes a timestamped header, then the count and one line per value; a null array logs
		/// one note and stops.
		/// </summary>
		public static void OutOPrms(string sout, params Object[] outparams)
		{
			OutLNTime(sout);
			if (outparams == null)
			{
				OutLN("\tobject[] - set is null");
				return;
			}
			OutLN("\tobject[] - length : " + outparams.Length);
			for (int i = 0; i < outparams.Length; i++)
			{
				if (outparams[i] == null)
				{
					OutLN("\t\tparameter is null");
				}
				else
				{
					OutLN(BeginParamLine + outparams[i].ToString());
				}
			}
		}

		/// <summary>
		/// Each parameter line shows SourceColumn, or its index when that is empty, followed by
		/// &lt;NULL&gt; or DbValue and the runtime type name; an unnamed third parameter holding 5
		/// prints '2' 5 and its type.
		/// </summary>
		public static void OutGPrms(string sout, params IGDbType[] outparams)
		{
			OutLNTime(sout);
			if (outparams == null)
			{
				OutLN("\tIGDbType[] - set is null");
				
				return;
			}
			
			OutLN("\tIGDbType[] - length : " + outparams.Length);
			for (int i = 0; i < outparams.Length; i++)
			{
				if (outparams[i] == null)
				{
					OutLN("\t\tparameter is null");
				}
				else
				{
					if (outparams[i].IsNull)
					{
						OutLN("\t\t '" + NVLStr(outparams[i].SourceColumn, i.ToString()) + "' <NULL>  (" + outparams[i].GetType().Name + ")");
					}
					else
					{
						OutLN("\t\t '" + NVLStr(outparams[i].SourceColumn, i.ToString()) + "' " + outparams[i].DbValue.ToString() + " (" + outparams[i].GetType().Name + ")");
					}
				}
			}
		}

		/// <summary>
		/// Works like OutGPrms but prints the SQL text first and leaves out type names.
		/// </summary>
		public static void OutSQLAndGPrms(string sout, string SQLStr, params IGDbType[] outparams)
		{
			OutLNTime(sout);
			OutLN("\t" + SQLStr);
			if (outparams == null)
			{
				OutLN("\tIGDbType[] - set is null");
				
				return;
			}
			
			OutLN("\tIGDbType[] - length : " + outparams.Length);
			for (int i = 0; i < outparams.Length; i++)
			{
				if (outparams[i] == null)
				{
					OutLN("\t\tparameter is null");
				}
				else
				{
					if (outparams[i].IsNull)
					{
						OutLN("\t\t '" + NVLStr(outparams[i].SourceColumn, i.ToString()) + "' <NULL>");
					}
					else
					{
						OutLN("\t\t '" + NVLStr(outparams[i].SourceColumn, i.ToString()) + "' " + outparams[i].DbValue.ToString());
					}
				}
			}
		}
	}
}
