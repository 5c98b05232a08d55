/*
 * Presents the configuration interface locally but keeps no configuration data of its own: every
 * property and method forwards to one server-side IGConfiguration object. That object is looked up
 * through the BaseAppContext on the first member access, and the reference is then reused for the
 * life of this instance. Reads therefore reflect the server object at the moment of each call, and
 * writes and load requests are carried out by that object. Members can be called in any order; the
 * first call pays for the lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Security;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// The configuration of a user process over an application server: the configuration object
	/// lives in the server context of the session (under GApplicationCommon.ConfigurationSerializationName),
	/// and every member is a call to it through a GAppServerProxy of the application server.
	/// </summary>
	[SecurityCritical]
	public class GAppServerConfiguration : IGConfiguration
	{
		/// <summary>
		/// Set once by the constructor and used only to find the remote configuration. A null
		/// argument is accepted here and fails only on the first member access, with a
		/// NullReferenceException inside Remote.
		/// </summary>
		readonly BaseAppContext ApplicationServer;
		/// <summary>
		/// Cached result of the lookup; it stays null until a lookup returns an object.
		/// </summary>
		IGConfiguration m_remote;

		public GAppServerConfiguration(BaseAppContext applicationServer)
		{
			ApplicationServer = applicationServer;
		}

		/// <summary>
		/// The server's configuration object of the session; the proxy is made on first use.
		/// </summary>
		IGConfiguration Remote
		{
			get
			{
				// If GetAppLogic throws, m_remote is left null and the next member access tries
				// the lookup again. The same happens if it returns null, though the calling member
				// then fails on the null reference.
				if (m_remote == null)
				{
					// The cast throws InvalidCastException if the returned object does not
					// implement IGConfiguration.
					m_remote = (IGConfiguration)ApplicationServer.GetAppLogic(typeof(IGConfiguration), GApplicationCommon.ConfigurationSerializationName);
				}
				return m_remote;
			}
		}

		/// <summary>
		/// Each property below reads through Remote on every access and nothing is cached in this
		/// class, so two reads of the same property can differ if the server object changes between
		/// them.
		/// </summary>
		public string GinisPath
		{
			get { return Remote.GinisPath; }
		}

		public string Schema
		{
			get { return Remote.Schema; }
		}

		public string SYSTEM_DB
		{
			get { return Remote.SYSTEM_DB; }
		}

		public string ApplicationType
		{
			get { return Remote.ApplicationType; }
		}

		public string IxsExt
		{
			get { return Remote.IxsExt; }
		}

		public string SendErrorsTo
		{
			get { return Remote.SendErrorsTo; }
		}

		/// <summary>
		/// Integer settings such as DbCulture and PrimaryDbState come back as plain int, with no
		/// range check in this class.
		/// </summary>
		public int DbCulture
		{
			get { return Remote.DbCulture; }
		}

		public string DefaultSkin
		{
			get { return Remote.DefaultSkin; }
		}

		public int PrimaryDbState
		{
			get { return Remote.PrimaryDbState; }
		}

		public IGMailInfo MailInfo
		{
			get { return Remote.MailInfo; }
		}

		public IGSmsInfo SmsInfo
		{
			get { return Remote.SmsInfo; }
		}

		/// <summary>
		/// BitVector32 is a struct, so callers get a copy; setting bits on it leaves the server's
		/// flags unchanged, and this property has no setter.
		/// </summary>
		public BitVector32 DropTempTables
		{
			get { return Remote.DropTempTables; }
		}

		public string TempPath
		{
			get { return Remote.TempPath; }
		}

		public string HistXmlUrl
		{
			get { return Remote.HistXmlUrl; }
		}

		public string TelvovioUrl
		{
			get { return Remote.TelvovioUrl; }
		}

		public string VerejnaSpravaUrl
		{
			get { return Remote.VerejnaSpravaUrl; }
		}

		public string SkoleniUrl
		{
			get { return Remote.SkoleniUrl; }
		}

		public string TeamViewerUrl
		{
			get { return Remote.TeamViewerUrl; }
		}

		public string MetodickyPortalUrl
		{
			get { return Remote.MetodickyPortalUrl; }
		}

		public bool PrizEle
		{
			get { return Remote.PrizEle; }
		}

		public bool PrizIszr
		{
			get { return Remote.PrizIszr; }
		}

		public bool PrizRegDph
		{
			get { return Remote.PrizRegDph; }
		}

		public bool PrizIsir
		{
			get { return Remote.PrizIsir; }
		}

		public bool PrizGdpr
		{
			get { return Remote.PrizGdpr; }
		}

		public string Submodel
		{
			get { return Remote.Submodel; }
		}

		public bool PrizEko
		{
			get { return Remote.PrizEko; }
		}

		public string DbProfile
		{
			get { return Remote.DbProfile; }
		}

		public string DatabaseName
		{
			get { return Remote.DatabaseName; }
		}

		public string DatabaseGuid
		{
			get { return Remote.DatabaseGuid; }
		}

		public string DatabaseXxName
		{
			get { return Remote.DatabaseXxName; }
		}

		public string DatabaseServerName
		{
			get { return Remote.DatabaseServerName; }
		}

		public string DatabaseServerVersion
		{
			get { return Remote.DatabaseServerVersion; }
		}

		public string DatabaseServerVersionFull
		{
			get { return Remote.DatabaseServerVersionFull; }
		}

		public int DatabaseServerCompatibilityLevel
		{
			get { return Remote.DatabaseServerCompatibilityLevel; }
		}

		public string DatabaseTestFrom
		{
			get { return Remote.DatabaseTestFrom; }
		}

		public string ImplementerMail
		{
			get { return Remote.ImplementerMail; }
		}

		public string ImplementerPhoneNo
		{
			get { return Remote.ImplementerPhoneNo; }
		}

		public string ImplementationName
		{
			get { return Remote.ImplementationName; }
		}

		public string ImplementationNote
		{
			get { return Remote.ImplementationNote; }
		}

		public string DebugModePassword
		{
			get { return Remote.DebugModePassword; }
		}

		public int PrizFtx
		{
			get { return Remote.PrizFtx; }
		}

		public bool IASLicensed
		{
			get { return Remote.IASLicensed; }
		}

		public string ZkrAg
		{
			get { return Remote.ZkrAg; }
		}

		public string IxsTre
		{
			get { return Remote.IxsTre; }
		}

		public bool ZudEnabled
		{
			get { return Remote.ZudEnabled; }
		}

		public bool PrizDisconnect
		{
			get { return Remote.PrizDisconnect; }
		}

		public bool DatabaseSessionAudit
		{
			get { return Remote.DatabaseSessionAudit; }
		}

		public string InstanceCompName
		{
			get { return Remote.InstanceCompName; }
		}

		public bool RunningOnApplicationServer
		{
			get { return Remote.RunningOnApplicationServer; }
		}

		public bool PrizMultikult
		{
			get { return Remote.PrizMultikult; }
		}

		public int IdleRefreshTime
		{
			get { return Remote.IdleRefreshTime; }
		}

		public bool PrizTotp
		{
			get { return Remote.PrizTotp; }
		}

		public bool PrizRezimUtaj
		{
			get { return Remote.PrizRezimUtaj; }
		}

		public int StupenUtaj
		{
			get { return Remote.StupenUtaj; }
		}

		/// <summary>
		/// Read from the same server object that LoadComplementaryDatabaseParameters acts on.
		/// </summary>
		public bool WasLoadComplementaryDatabaseParameters
		{
			get { return Remote.WasLoadComplementaryDatabaseParameters; }
		}

		public bool WriteSpgTraceToLog
		{
			get { return Remote.WriteSpgTraceToLog; }
		}

		/// <summary>
		/// This form takes no default. The typed overloads below are chosen at compile time by the
		/// type of defaultValue.
		/// </summary>
		public string GetParameter(string parameterName)
		{
			return Remote.GetParameter(parameterName);
		}

		public bool GetParameter(string parameterName, bool defaultValue)
		{
			return Remote.GetParameter(parameterName, defaultValue);
		}

		public short GetParameter(string parameterName, short defaultValue)
		{
			return Remote.GetParameter(parameterName, defaultValue);
		}

		/// <summary>
		/// A bare literal such as GetParameter("X", 5) binds here because 5 is an int; a short
		/// default needs an explicit (short) cast.
		/// </summary>
		public int GetParameter(string parameterName, int defaultValue)
		{
			return Remote.GetParameter(parameterName, defaultValue);
		}

		/// <summary>
		/// No overload takes a double, so a default such as 1.5 must be written 1.5m to reach this
		/// one.
		/// </summary>
		public decimal GetParameter(string parameterName, decimal defaultValue)
		{
			return Remote.GetParameter(parameterName, defaultValue);
		}

		public DateTime GetParameter(string parameterName, DateTime defaultValue)
		{
			return Remote.GetParameter(parameterName, defaultValue);
		}

		/// <summary>
		/// A null default binds here, since string is the only default type that accepts null.
		/// </summary>
		public string GetParameter(string parameterName, string defaultValue)
		{
			return Remote.GetParameter(parameterName, defaultValue);
		}

		/// <summary>
		/// Writes are handed to the server object, and this instance keeps no copy of the written
		/// value.
		/// </summary>
		public void SetParameter(string parameterName, bool parameterValue)
		{
			Remote.SetParameter(parameterName, parameterValue);
		}

		public void SetParameter(string parameterName, short parameterValue)
		{
			Remote.SetParameter(parameterName, parameterValue);
		}

		public void SetParameter(string parameterName, int parameterValue)
		{
			Remote.SetParameter(parameterName, parameterValue);
		}

		public void SetParameter(string parameterName, decimal parameterValue)
		{
			Remote.SetParameter(parameterName, parameterValue);
		}

		public void SetParameter(string parameterName, DateTime parameterValue)
		{
			Remote.SetParameter(parameterName, parameterValue);
		}

		public void SetParameter(string parameterName, string parameterValue)
		{
			Remote.SetParameter(parameterName, parameterValue);
		}

		/// <summary>
		/// The whole Hashtable goes to the server object in one call, not entry by entry.
		/// </summary>
		public void SetParameters(Hashtable configHashtable)
		{
			Remote.SetParameters(configHashtable);
		}

		/// <summary>
		/// The database parameter overloads mirror GetParameter: the same compile-time choice by
		/// default type applies, including null selecting the string form.
		/// </summary>
		public string GetDatabaseParameter(string parameterName)
		{
			return Remote.GetDatabaseParameter(parameterName);
		}

		public bool GetDatabaseParameter(string parameterName, bool defaultValue)
		{
			return Remote.GetDatabaseParameter(parameterName, defaultValue);
		}

		public short GetDatabaseParameter(string parameterName, short defaultValue)
		{
			return Remote.GetDatabaseParameter(parameterName, defaultValue);
		}

		public int GetDatabaseParameter(string parameterName, int defaultValue)
		{
			return Remote.GetDatabaseParameter(parameterName, defaultValue);
		}

		public decimal GetDatabaseParameter(string parameterName, decimal defaultValue)
		{
			return Remote.GetDatabaseParameter(parameterName, defaultValue);
		}

		public DateTime GetDatabaseParameter(string parameterName, DateTime defaultValue)
		{
			return Remote.GetDatabaseParameter(parameterName, defaultValue);
		}

		public string GetDatabaseParameter(string parameterName, string defaultValue)
		{
			return Remote.GetDatabaseParameter(parameterName, defaultValue);
		}

		/// <summary>
		/// Like SetParameter, this only forwards; any storing is done by the server object.
		/// </summary>
		public void SetDatabaseParameter(string parameterName, bool parameterValue)
		{
			Remote.SetDatabaseParameter(parameterName, parameterValue);
		}

		public void SetDatabaseParameter(string parameterName, short parameterValue)
		{
			Remote.SetDatabaseParameter(parameterName, parameterValue);
		}

		public void SetDatabaseParameter(string parameterName, int parameterValue)
		{
			Remote.SetDatabaseParameter(parameterName, parameterValue);
		}

		public void SetDatabaseParameter(string parameterName, decimal parameterValue)
		{
			Remote.SetDatabaseParameter(parameterName, parameterValue);
		}

		public void SetDatabaseParameter(string parameterName, DateTime parameterValue)
		{
			Remote.SetDatabaseParameter(parameterName, parameterValue);
		}

		public void SetDatabaseParameter(string parameterName, string parameterValue)
		{
			Remote.SetDatabaseParameter(parameterName, parameterValue);
		}

		/// <summary>
		/// A bare null is ambiguous between this overload and the dictionary one, so it needs a
		/// cast to select either.
		/// </summary>
		public Dictionary<string, string> GetDatabaseParameters(string[] parameterNames)
		{
			return Remote.GetDatabaseParameters(parameterNames);
		}

		public Dictionary<string, string> GetDatabaseParameters(Dictionary<string, string> parameterNamesAndDefaultValues)
		{
			return Remote.GetDatabaseParameters(parameterNamesAndDefaultValues);
		}

		/// <summary>
		/// The three LoadDatabaseConfiguration overloads differ only in what they forward: a
		/// request string, a list of names, or nothing.
		/// </summary>
		public void LoadDatabaseConfiguration(string request)
		{
			Remote.LoadDatabaseConfiguration(request);
		}

		public void LoadDatabaseConfiguration(string[] parameterNames)
		{
			Remote.LoadDatabaseConfiguration(parameterNames);
		}

		public void LoadDatabaseConfiguration()
		{
			Remote.LoadDatabaseConfiguration();
		}

		public void LoadComplementaryDatabaseParameters()
		{
			Remote.LoadComplementaryDatabaseParameters();
		}

		public short GetSubmodelSubversion(string submodel)
		{
			return Remote.GetSubmodelSubversion(submodel);
		}

		public short GetSubmodelAktivita(string submodel)
		{
			return Remote.GetSubmodelAktivita(submodel);
		}

		public void ReloadDatabaseConfiguration(string ico, string ixpDen)
		{
			Remote.ReloadDatabaseConfiguration(ico, ixpDen);
		}

		/// <summary>
		/// The existence test runs on the server object, so checking first and reading later makes
		/// two separate calls.
		/// </summary>
		public bool DatabaseParameterExists(string parameterName)
		{
			return Remote.DatabaseParameterExists(parameterName);
		}

		/// <summary>
		/// All optional arguments are passed on explicitly, so the server receives this method's
		/// own defaults (null) for any that are left out, never the interface's defaults.
		/// </summary>
		public string GetDirectDatabaseParameter(string parameterName, bool includeSessionCfg, bool @global, string ico = null, string lic = null, string ixsTre = null, string faze = null, string ixsIns = null, string ixpDen = null, string ixsFun = null, string ixsExt = null)
		{
			return Remote.GetDirectDatabaseParameter(parameterName, includeSessionCfg, @global, ico, lic, ixsTre, faze, ixsIns, ixpDen, ixsFun, ixsExt);
		}

		public string GetDirectDatabaseParameter(string parameterName, bool includeSessionCfg, string cfgTxt = null)
		{
			return Remote.GetDirectDatabaseParameter(parameterName, includeSessionCfg, cfgTxt);
		}

		public string GetDatabaseParameterIxpDen(string parameterName, string ixpDen)
		{
			return Remote.GetDatabaseParameterIxpDen(parameterName, ixpDen);
		}

		public string GetDatabaseText(string id)
		{
			return Remote.GetDatabaseText(id);
		}

		public string GetDatabaseShortcut(string id)
		{
			return Remote.GetDatabaseShortcut(id);
		}

		/// <summary>
		/// Each call returns the server object's full set; nothing here keeps it between calls.
		/// </summary>
		public Dictionary<string, string> GetAllDatabaseTexts()
		{
			return Remote.GetAllDatabaseTexts();
		}

		public Dictionary<string, string> GetAllDatabaseShortcuts()
		{
			return Remote.GetAllDatabaseShortcuts();
		}

		/// <summary>
		/// The global parameter overloads follow the same default-type rules as GetParameter; the
		/// one-argument form below returns the raw string.
		/// </summary>
		public bool GetGlobalDatabaseParameter(string parameterName, bool defaultValue)
		{
			return Remote.GetGlobalDatabaseParameter(parameterName, defaultValue);
		}

		public short GetGlobalDatabaseParameter(string parameterName, short defaultValue)
		{
			return Remote.GetGlobalDatabaseParameter(parameterName, defaultValue);
		}

		public int GetGlobalDatabaseParameter(string parameterName, int defaultValue)
		{
			return Remote.GetGlobalDatabaseParameter(parameterName, defaultValue);
		}

		public decimal GetGlobalDatabaseParameter(string parameterName, decimal defaultValue)
		{
			return Remote.GetGlobalDatabaseParameter(parameterName, defaultValue);
		}

		public DateTime GetGlobalDatabaseParameter(string parameterName, DateTime defaultValue)
		{
			return Remote.GetGlobalDatabaseParameter(parameterName, defaultValue);
		}

		public string GetGlobalDatabaseParameter(string parameterName, string defaultValue)
		{
			return Remote.GetGlobalDatabaseParameter(parameterName, defaultValue);
		}

		public string GetGlobalDatabaseParameter(string parameterName)
		{
			return Remote.GetGlobalDatabaseParameter(parameterName);
		}

		public string GetGlobalDatabaseParameterEx(string parameterName, string profile)
		{
			return Remote.GetGlobalDatabaseParameterEx(parameterName, profile);
		}

		/// <summary>
		/// Returns whatever array the server object gives, with no filtering or ordering added
		/// here.
		/// </summary>
		public GDbParametrDetailDto[] ReadAllDatabaseParameters()
		{
			return Remote.ReadAllDatabaseParameters();
		}
	}
}
