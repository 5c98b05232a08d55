/*
 * Collects the constants and helpers shared by the application interface layer: configuration
 * section and property names, remoting channel setup, authorization failure messages, exception
 * stack trace reports and machine probes that read the Windows registry. Each configuration name
 * is a private constant reached only through a same-named public static property. The OLEDB
 * provider probe keeps each resolved version and its status in static fields, so the first
 * successful lookup per database type answers every later call in the process. The two public
 * message getters and the exception thrower all go through one private formatter, differing only
 * in two flags, and the framework check parses the output of the framework version reader.
 */
namespace Telvovio.General.ApplicationInterface
{
	using System;
	using System.Collections;
	using System.Collections.Immutable;
	using System.Text;
	using System.Reflection;
	using System.Diagnostics;
	using System.Configuration;
	using System.Security;
	using System.Security.Policy;
	using System.IO;
	using System.Runtime.Remoting.Channels;
	using System.Runtime.Serialization.Formatters;
	using Microsoft.Win32;
	using Telvovio.General;
	using Telvovio.App.Interface;
	using static Telvovio.General.GCommon;

	/// <summary>
	/// Provides aggregation of logic usefull for the application interface across all GINIS modules and interfaces.
	/// </summary>
	[DebuggerStepThrough()]
	[SecurityCritical()]
	public partial class GApplicationCommon
	{
		/// <summary>
		/// Required .NET framework version.
		/// </summary>
		private const string m_csReqiredNetFrameworkVersion = "4.8";


		#region DebugModePassword constants

		/// <summary>
		/// Values read only by DebugModePassword, one for each assembly major version that appears
		/// in the constant's suffix. Each value is passed to win32.F51 and is never returned as it
		/// stands. The 524 constant is used for every major version that has no case of its own,
		/// including versions above 490.
		/// </summary>
		private const string m_csDebugModePassword468 = "echplelkcihienb";
		private const string m_csDebugModePassword470 = "ghhdnjddpglllkgjm";

		private const string m_csDebugModePassword472 = "mhngdcnndingepc";

		private const string m_csDebugModePassword474 = "nicgkmehcjficpgdkocbmfnfj";

		private const string m_csDebugModePassword476 = "dkfefihgmohgpdbfkkpjckidghngd";

		private const string m_csDebugModePassword478 = "mhpdnodaphhijjdpe";

		private const string m_csDebugModePassword480 = "ignihkdolcabecnkiodmilmig";

		private const string m_csDebugModePassword482 = "laefmnlnlcndbkmhnkcknkp";

		private const string m_csDebugModePassword484 = "hfglgapalcgfhgmpcmpbilakcfnig";

		private const string m_csDebugModePassword486 = "epfbljgjncikeahpkobno";

		private const string m_csDebugModePassword488 = "japeagjjccbeemopaggokllch";

		private const string m_csDebugModePassword490 = "gabfillgodlbakojcldgpcggmldgffjjk";

		private const string m_csDebugModePassword524 = "nkmdpciojhadcadjfgbjfmbiehjaboadbao";

		#endregion 

		/// <summary>
		/// Configuration section with XrgProcessInterface configuarion properties.
		/// </summary>
		private const string m_csConfigurationSerializationName = "Configuration";

		#region ConfigurationProperties constants

		/// <summary>
		/// Names of authorization service entries inside the Configuration section, exposed through
		/// AuthServiceUrl, AuthServiceUrl2 and AuthServiceSecurityProtocol. The second URL is a
		/// separate key, so reading it never falls back to the first one in this class.
		/// </summary>
		private const string m_csAuthServiceUrl = "Auth-service-url";
		private const string m_csAuthServiceUrl2 = "Auth-service-url2";
		private const string m_csAuthServiceSecurityProtocol = "Auth-service-security-protocol";
		/// <summary>
		/// Keys written into the remoting channel property dictionary by
		/// GetRemotingChannelProperties. The port key is always set there. The name key is added
		/// only when a non-empty port name is supplied.
		/// </summary>
		private const string m_csPort = "port";
		private const string m_csName = "name";


		/// <summary>
		/// Configuration section with XrgProcessInterface user settings.
		/// </summary>
		private const string m_csUserSettingsSerializationName = "UserSettings";

		/// <summary>
		/// Configuration section with XrgProcessInterface user constants.
		/// </summary>
		private const string m_csComputerSettingsSerializationName = "ComputerSettings";

		#endregion

		#region UserSettingsProperties constants

		/// <summary>
		/// Property names read from the UserSettings section, exposed through ApplicationServerUrl
		/// and AuthenticationType.
		/// </summary>
		private const string m_csApplicationServerUrl = "App-server-url";
		private const string m_csAuthenticationType = "Auth-type";

		#endregion

		#region LogEngineProperties constants

		/// <summary>
		/// Configuration section with XrgProcessInterface log engine constants.
		/// </summary>
		private const string m_csLogEngineSerializationName = "LogEngine";

		#endregion

		#region DefaultContextProperties constants

		/// <summary>
		/// Configuration section with XrgProcessInterface default context constants.
		/// </summary>
		private const string m_csDefaultContextSerializationName = "DefaultSession";

		/// <summary>
		/// Literal skin scheme name returned by DefaultSkin. It is a value, not a configuration key
		/// like most neighbouring constants.
		/// </summary>
		private const string m_csDefaultSkin = "GinisWhite";

		#endregion

		#region DebugModeProperties

		/// <summary>
		/// Configuration section with XrgProcessInterface debug mode constants.
		/// </summary>
		private const string m_csDebugModeSerializationName = "DebugMode";

		#endregion

		#region DefaultViewerOptions constants

		/// <summary>
		/// Configuration section with XrgProcessInterface idle inspector constants.
		/// </summary>
		private const string m_csIdleInspectorSerializationName = "IdleInspector";

		/// <summary>
		/// Property name within the IdleInspector section, exposed through UseOfflineIdle.
		/// </summary>
		private const string m_csUseOfflineIdle = "Use-offline-idle";

		#endregion

		#region IdleInspectorProperties constants

		/// <summary>
		/// Property name exposed through AllowedProfiles. Its region label differs from the section
		/// name that precedes it, so the region is not a reliable guide to where the key is read.
		/// </summary>
		private const string m_csAllowedProfiles = "Allowed-profiles";

		#endregion

		#region DefaultContextProperties

		/// <summary>
		/// Property names for the DefaultSession section, each returned unchanged by the public
		/// property of the matching name. Keys other than wakeup start with a capital letter and
		/// use hyphens, so a reader that matches keys by exact case must use these properties
		/// rather than retyped strings.
		/// </summary>
		private const string m_csIxsExt = "Ixs-ext";
		private const string m_csGinPresenceRequired = "Gin-presence-required";
		private const string m_csDefaultProfile = "Default-profile";
		private const string m_csDefaultRezim = "Default-rezim";
		private const string m_csForceLogin = "Force-login";
		private const string m_csCulture = "Culture";
		private const string m_csWakeUp = "wakeup";
		private const string m_csAlwaysEndSession = "Always-end-session";

		#endregion

		#region ComputerSettingsProperties constants

		/// <summary>
		/// Computer settings property names for the authorization cache and for ticket creation,
		/// exposed through AuthCache, AuthCacheExpiration, AuthCacheLockdown and CreateNewTicket.
		/// </summary>
		private const string m_csAuthCache = "Auth-cache";
		private const string m_csAuthCacheExpiration = "Auth-cache-expiration";
		private const string m_csAuthCacheLockdown = "Auth-cache-lockdown";
		private const string m_csCreateNewTicket = "Create-new-ticket";

		#endregion

		#region UserSettingsProperties constants

		/// <summary>
		/// Ping interval name and the query string keys for profile, rezim, user, ticket and the
		/// two Ixs values. These are the parameter names themselves; reading and checking the
		/// values happens elsewhere.
		/// </summary>
		private const string m_csPingInterval = "Ping-interval";
		private const string m_csProfileQueryString = "Profile";
		private const string m_csRezimQueryString = "Rezim";
		private const string m_csUserQueryString = "User";
		private const string m_csTicketQueryString = "Ticket";
		private const string m_csIxsZmpQueryString = "IxsZmp";
		private const string m_csIxsExuQueryString = "IxsExu";

		#endregion

		#region EmailProperties

		/// <summary>
		/// Email configuration property names, each exposed through a Mail property of the matching
		/// name. Password, certificate and store names are keys only; this class never reads their
		/// values.
		/// </summary>
		private const string m_csMailFrom = "Mail-from";
		private const string m_csMailTo = "Mail-to";
		private const string m_csMailCc = "Mail-cc";
		private const string m_csMailBcc = "Mail-bcc";
		private const string m_csMailBlackList = "Mail-black-list";
		private const string m_csMailReplyTo = "Mail-reply-to";
		private const string m_csMailMethod = "Mail-method";
		private const string m_csMailServer = "Mail-server";
		private const string m_csMailPort = "Mail-port";
		private const string m_csMailPrefix = "Mail-use-prefix";
		private const string m_csMailClient = "Mail-client";
		private const string m_csMailProfile = "Mail-profile";
		private const string m_csMailUser = "Mail-user";
		private const string m_csMailOAuthProfile = "Mail-oauth-profile";
		private const string m_csMailPassword = "Mail-password";
		private const string m_csMailUseDialog = "Mail-use-dialog";
		private const string m_csMailMaxSize = "Mail-max-size";
		private const string m_csMailSaveSent = "Mail-save-sent";
		private const string m_csMailEncoding = "Mail-encoding";
		private const string m_csMailConfirm = "Mail-confirm";
		private const string m_csMailSign = "Mail-sign";
		private const string m_csMailCertificateSerialNo = "Mail-certificate-serial-no";
		private const string m_csMailCertificateThumbprint = "Mail-certificate-thumbprint";
		private const string m_csMailHashAlgorithm = "Mail-hash-algorithm";
		private const string m_csMailStoreLocation = "Mail-store-location";
		private const string m_csMailStoreName = "Mail-store-name";
		private const string m_csMailNetCryptography = "Mail-net-cryptography";
		private const string m_csMailUseSsl = "Mail-use-ssl";
		private const string m_csMailUseTls = "Mail-use-tls";

		#endregion

		#region ProcessInterfaceProperties constants

		/// <summary>
		/// Process interface switches, exposed through RegisterPngSupport, ThreadSafeProcessing,
		/// UpdateApplicationStatus and DropTempTables.
		/// </summary>
		private const string m_csRegisterPngSupport = "Register-png-support";
		private const string m_csThreadSafeProcessing = "Thread-safe-processing";
		private const string m_csUpdateApplicationStatus = "Update-application-status";
		private const string m_csDropTempTables = "Drop-temp-tables";

		/// <summary>
		/// Configuration section with XrgProcessInterface process interface constants.
		/// </summary>
		private const string m_csProcessInterfaceSerializationName = "XrgWebServiceProcessInterface";

		/// <summary>
		/// Further XrgWebServiceProcessInterface property names. CheckNetFramework only names a
		/// key; the actual check is CheckNetFrameworkVersion, which always compares against
		/// m_csReqiredNetFrameworkVersion and never reads this key itself.
		/// </summary>
		private const string m_csUseRecordNotFound = "Use-record-not-found";
		private const string m_csCheckProvider = "Check-provider";
		private const string m_csCheckProviderVersion = "Check-provider-version";
		private const string m_csCheckNetFramework = "Check-net-framework";
		private const string m_csTempPath = "Temp-path";
		private const string m_csExceptionStackTrace = "Exception-stack-trace";
		private const string m_csSelectProfile = "Select-profile";
		private const string m_csCheckSecureConnection = "Check-secure-connection";

		#endregion

		#region RegistryValues constants

		/// <summary>
		/// Registry paths under HKEY_CLASSES_ROOT used by GetOledbProviderVersion. Each provider
		/// key's default value holds a CLSID, which is put in place of {0} to reach the
		/// InprocServer32 key whose default value is the provider DLL path. The Wow6432Node form is
		/// tried only when the plain CLSID path is missing.
		/// </summary>
		private const string m_csInformixOledbKey = @"Ifxoledbc\CLSID";
		private const string m_csOracleOledbKey = @"OraOLEDB.Oracle\CLSID";
		private const string m_csSqlServerOledbKey = @"SQLOLEDB\CLSID";
		private const string m_csInprocServerKey = @"CLSID\{0}\InprocServer32";
		private const string m_csInprocServerKey_x64 = @"Wow6432Node\CLSID\{0}\InprocServer32";
		/// <summary>
		/// Prefix for MIME type lookups; the trimmed MIME type is appended directly, so the
		/// trailing backslash is the separator. The Extension and Content Type names are the
		/// registry values read from the MIME key and from the extension key respectively.
		/// </summary>
		private const string m_csContentTypeKey = @"MIME\Database\Content Type\";
		private const string m_csExtension = "Extension";
		private const string m_csContentType = "Content Type";

		#endregion

		#region ValidatorProperties constants

		/// <summary>
		/// Validator property names, exposed through LogErrors, CustomErrors, CustomErrorMessage,
		/// ValidateRequest, ValidateResponse and SchemaPath.
		/// </summary>
		private const string m_csLogErrors = "Log-errors";
		private const string m_csCustomErrors = "Custom-errors";
		private const string m_csCustomErrorMessage = "Custom-error-message";
		private const string m_csValidateRequest = "Validate-request";
		private const string m_csValidateResponse = "Validate-response";
		private const string m_csSchemaPath = "Schema-path";

		#endregion

		#region QueryBuilderProperties constants

		/// <summary>
		/// Query builder property names, exposed through DumpNullElements and SkipEmptyTables.
		/// </summary>
		private const string m_csDumpNullElements = "Dump-null-elements";
		private const string m_csSkipEmptyTables = "Skip-empty-tables";

		#endregion

		#region LogEngineProperties constants

		/// <summary>
		/// Log engine property name, exposed through UseEventLog.
		/// </summary>
		private const string m_csUseEventLog = "Use-event-log";

		#endregion

		#region SharedLogicParams

		/// <summary>
		/// Configuration section with XrgProcessInterface shared logic constants.
		/// </summary>
		private const string m_csSharedLogicSerializationName = "SharedLogic";

		#endregion

		#region ApplicationCacheParams

		/// <summary>
		/// Configuration section with application cache resources expiration constants.
		/// </summary>
		private const string m_csApplicationCacheSerializationName = "ApplicationCache";


		#endregion

		#region SmsGatewayProperties

		/// <summary>
		/// SMS gateway property names, exposed through the Sms properties of the matching name. The
		/// number prefix and digit count keys only name settings; no phone number is formatted in
		/// this class.
		/// </summary>
		private const string m_csSmsGatewayType = "Sms-gateway-type";
		private const string m_csSmsGatewayUrl = "Sms-gateway-url";
		private const string m_csSmsGatewayUser = "Sms-gateway-user";
		private const string m_csSmsGatewayPassword = "Sms-gateway-password";
		private const string m_csSmsGatewayEmailTo = "Sms-gateway-email-to";
		private const string m_csSmsTo = "Sms-to";
		private const string m_csSmsNumberPrefix = "Sms-number-prefix";
		private const string m_csSmsNumberOfDigits = "Sms-number-of-digits";

		#endregion


		#region IdleInspectorProperties

		/// <summary>
		/// Literal user names, not configuration keys, returned by PublicUserLogin and RevizeDnp
		/// for comparison elsewhere.
		/// </summary>
		private const string m_csPublicUserLogin = "public";
		private const string m_csRevizeDnp = "RevizeDnp";

		#endregion

		#region URL constants

		/// <summary>
		/// Inclusive port bounds published through AuthServicePortMin and AuthServicePortMax.
		/// Nothing in this class checks a port against them; GetRemotingChannelProperties only
		/// rejects negative numbers.
		/// </summary>
		private const int m_cnAuthServicePortMin = 1025;
		private const int m_cnAuthServicePortMax = 65535;

		/// <summary>
		/// URL scheme names returned by Http and Https, lower case and without the colon.
		/// </summary>
		private const string m_csHttp = "http";
		private const string m_csHttps = "https";

		#endregion

		/// <summary>
		/// Authorization service timeout property name, exposed through AuthServiceTimeout.
		/// </summary>
		private const string m_csAuthServiceTimeout = "Auth-service-timeout";

		#region ComputerSettingsProperties constants

		/// <summary>
		/// Computer settings property name, exposed through ForceLocalComputer.
		/// </summary>
		private const string m_csForceLocalComputer = "Force-local-computer";

		#endregion

		/// <summary>
		/// Message size, error routing, idle timing, audit and instance property names, each
		/// exposed through the property of the matching name in the Eko constants region.
		/// </summary>
		private const string m_csMaxMessageSize = "Max-message-size";
		private const string m_csSendErrorsTo = "Send-errors-to";
		private const string m_csIdleLockTime = "Idle-lock-time";
		private const string m_csIdleCloseTime = "Idle-close-time";
		private const string m_csIdleRefreshTime = "Idle-refresh-time";
		private const string m_csDatabaseSessionAudit = "Database-session-audit";
		private const string m_csIxsAus = "IxsAus";
		private const string m_csInstanceCompName = "Instance-comp-name";
		private const string m_csInstanceAps = "Instance-aps";
		private const string m_csPublicUserActivation = "Public-user-activation";

		#region Eko constants

		/// <summary>
		/// EkoParams section name and its property names. The Gpc and Parent-gpc names are section
		/// names, while default is a literal source value returned by DefaultIcoSource.
		/// </summary>
		private const string m_csEkoParamsSerializationName = "EkoParams";
		private const string m_csBaseUrl = "Base-url";
		private const string m_csNotifyPasswordChange = "Notify-password-change";
		private const string m_csDefaultIcoSource = "default";
		private const string m_csCheckDomainSid = "Check-domain-sid";
		private const string m_csCheckConnectionPeriod = "Check-connection-period";
		private const string m_csDatabasePoolExpiration = "Database-pool-expiration";
		private const string m_csDatabaseValidationLevel = "Database-validation-level";
		private const string m_csAvailableCultures = "Available-cultures";
		private const string m_csGpcSerializationName = "Gpc";
		private const string m_csParentGpcSerializationName = "Parent-gpc";
		private const string m_csSyncSingletonMode = "Sync-singleton-mode"; // Zamek pro singleton
		private const string m_csSyncStatelessMode = "Sync-stateless-mode"; // Zamek pro StateLess
		private const string m_csSyncParalelRequests = "Sync-paralel-requests"; //Povolit paralelni requesty
		private const string m_csSyncCacheExpiration = "Sync-cache-expiration"; //Platnost cache
		private const string m_csSyncTokenSecurity = "Sync-token-security"; //IP a browser ID v reqliste
		private const string m_csSyncLockTimeout = "Sync-lock-timeout"; //Timeout pro odblokovani zamku ve vlakne

		#endregion

		/// <summary>
		/// Azure identity property names, exposed through AzureClientId and AzureTenant.
		/// </summary>
		private const string m_csAzureClientId = "Azure-client-id";
		private const string m_csAzureTenant = "Azure-tenant";

		/// <summary>
		/// Timeout, login, profile, trust, instance and login-attempt property names, each returned
		/// unchanged by the property of the matching name.
		/// </summary>
		private const string m_csConnectionTimeout = "Connection-timeout";
		private const string m_csLockTimeout = "Lock-timeout";
		private const string m_csCommandTimeout = "Command-timeout";
		private const string m_csDefaultLoginMethod = "Default-login-method";
		private const string m_csProfileSource = "Profile-source";
		private const string m_csDatabaseTimeShift = "Database-time-shift";
		private const string m_csAuthServiceTrust = "Auth-service-trust";
		private const string m_csAuthServiceTrustPath = "Auth-service-trust-path";
		private const string m_csInstanceId = "Instance-id";
		private const string m_csPublicLoginAllowInternal = "Public-login-allow-internal-login";
		private const string m_csPublicLoginAllowRegister = "Public-login-allow-register";
		private const string m_csWrongLoginAttempts = "Wrong-login-attempts";
		private const string m_csWrongLoginLockTime = "Wrong-login-lock-time";
		private const string m_csProfileFromUrl = "Profile-from-url";
		private const string m_csRezimFromUrl = "Rezim-from-url";
		private const string m_csWriteSpgTraceToLog = "Write-spg-trace-to-log";

		#region OLEDB provider versions

		/// <summary>
		/// Version prefixes compared by ObtainOledbProviderVersionStatus. A provider version that
		/// starts with an unsupported entry is rated Minimum, one that starts with a recommended
		/// entry is rated Recommended, and the unsupported list is checked first. For example,
		/// Oracle 9.2.0.1.0 matches the first unsupported prefix.
		/// </summary>
		private static readonly string[] m_casRecommendedInformixOledbProviderVersions = new string[] { "3.70.TC8", "4.10.TC1", "4.10.TC15" };
		private static readonly string[] m_casUnsupportedInformixOledbProviderVersions = new string[] { "3.50.TC4" };
		private static readonly string[] m_casRecommendedOracleOledbProviderVersions = new string[] { "11.2.0.2", "12.2.0.1", "19.1.0.0" };
		private static readonly string[] m_casUnsupportedOracleOledbProviderVersions = new string[] { "9.2.0.1", "9.2.0.2", "9.2.0.4", "9.2.0.8" };
		/// <summary>
		/// Array returned as it is by DefaultCultures, so a caller that changes an element changes
		/// it for every later caller.
		/// </summary>
		private static readonly string[] m_casDefaultCultures = new string[] { "cs-CZ" };

		/// <summary>
		/// Per-provider cache filled by GetOledbProviderVersion. A null entry means no version has
		/// been resolved yet, so the registry is read again. An entry is set only after a product
		/// version is read from the provider file, together with its status.
		/// </summary>
		private static string m_sInformixOledbProviderVersion = null;
		private static string m_sOracleOledbProviderVersion = null;
		private static string m_sSqlServerOledbProviderVersion = null;
		/// <summary>
		/// Initial statuses, read only once the matching version string above is non-null, and that
		/// string is always assigned at the same time as its status.
		/// </summary>
		private static OledbProviderVersionStatus m_eInformixOledbProviderVersionStatus = OledbProviderVersionStatus.Outdated;
		private static OledbProviderVersionStatus m_eOracleOledbProviderVersionStatus = OledbProviderVersionStatus.Outdated;
		private static OledbProviderVersionStatus m_eSqlServerOledbProviderVersionStatus = OledbProviderVersionStatus.Outdated;

		#endregion

		/// <summary>
		/// Authorization service URL configuration property name.
		/// </summary>
		public static string AuthServiceUrl => m_csAuthServiceUrl;

		/// <summary>
		/// Secondary authorization service URL configuration property name.
		/// </summary>
		public static string AuthServiceUrl2 => m_csAuthServiceUrl2;

		/// <summary>
		/// Authorization service security protocol configuration property name.
		/// </summary>
		public static string AuthServiceSecurityProtocol => m_csAuthServiceSecurityProtocol;
		
		/// <summary>
		/// Configuration section name.
		/// </summary>
		public static string ConfigurationSerializationName => m_csConfigurationSerializationName;

		/// <summary>
		/// User settings section name.
		/// </summary>
		public static string UserSettingsSerializationName => m_csUserSettingsSerializationName;

		/// <summary>
		/// Computer settings section name.
		/// </summary>
		public static string ComputerSettingsSerializationName => m_csComputerSettingsSerializationName;

		/// <summary>
		/// Gets the current assembly.
		/// </summary>
		private static Assembly ThisAssembly => typeof(GApplicationCommon).Assembly;
		
		/// <summary>
		/// Application server URL configuration property name.
		/// </summary>
		public static string ApplicationServerUrl => m_csApplicationServerUrl;

		/// <summary>
		/// Authentication type configuration property name.
		/// </summary>
		public static string AuthenticationType => m_csAuthenticationType;

		/// <summary>
		/// Configuration section with XrgProcessInterface log engine constants.
		/// </summary>
		public static string LogEngineSerializationName => m_csLogEngineSerializationName;

		/// <summary>
		/// Configuration section with XrgProcessInterface default context constants.
		/// </summary>
		public static string DefaultContextSerializationName => m_csDefaultContextSerializationName;

		/// <summary>
		/// Gets the default skin scheme.
		/// </summary>
		public static string DefaultSkin => m_csDefaultSkin;

		/// <summary>
		/// Configuration section with XrgProcessInterface debug mode constants.
		/// </summary>
		public static string DebugModeSerializationName => m_csDebugModeSerializationName;

		/// <summary>
		/// Allowed profiles configuration property name.
		/// </summary>
		public static string AllowedProfiles => m_csAllowedProfiles;

		/// <summary>
		/// Configuration section with XrgProcessInterface idle inspector constants.
		/// </summary>
		public static string IdleInspectorSerializationName => m_csIdleInspectorSerializationName;

		/// <summary>
		/// Use offline idle configuration property name.
		/// </summary>
		public static string UseOfflineIdle => m_csUseOfflineIdle;

		/// <summary>
		/// Prohlizec jestli je Ixs ext. povolen na prohlizeci (false) nebo servru (true).
		/// </summary>
		public static string IxsExt => m_csIxsExt;

		/// <summary>
		/// GIN presence required configuration property name.
		/// </summary>
		public static string GinPresenceRequired => m_csGinPresenceRequired;

		/// <summary>
		/// Default profile configuration property name.
		/// </summary>
		public static string DefaultProfile => m_csDefaultProfile;

		/// <summary>
		/// Default rezim configuration property name.
		/// </summary>
		public static string DefaultRezim => m_csDefaultRezim;

		/// <summary>
		/// Vynucuje prihlaseni uzivatele i v pripade existence SID.
		/// </summary>
		public static string ForceLogin => m_csForceLogin;

		/// <summary>
		/// Culture encoded in log on process request.
		/// </summary>
		public static string Culture => m_csCulture;

		/// <summary>
		/// Wake up URL. (Reusable.)
		/// </summary>
		public static string WakeUp => m_csWakeUp;

		/// <summary>
		/// Always end session at the end of request.
		/// </summary>
		public static string AlwaysEndSession => m_csAlwaysEndSession;

		/// <summary>
		/// Auth method to be used - client browser or server depository.
		/// </summary>
		public static string AuthCache => m_csAuthCache;

		/// <summary>
		/// Required time in minutes between consecutive requests in the same session.
		/// </summary>
		public static string AuthCacheExpiration => m_csAuthCacheExpiration;

		/// <summary>
		/// Auth cache lockdown configuration property name.
		/// </summary>
		/// <history>
		/// 23.1.2006 first version 
		/// </history>
		public static string AuthCacheLockdown => m_csAuthCacheLockdown;

		/// <summary>
		/// Denies alternative (new) ticket creation from the Computer Settings.
		/// </summary>
		/// <history>
		/// 23.1.2006 first version 
		/// </history>
		public static string CreateNewTicket => m_csCreateNewTicket;

		/// <summary>
		/// Ping interval in minutes.
		/// </summary>
		public static string PingInterval => m_csPingInterval;

		/// <summary>
		/// Profile query string.
		/// </summary>
		public static string ProfileQueryString => m_csProfileQueryString;

		/// <summary>
		/// Režým query string.
		/// </summary>
		public static string RezimQueryString => m_csRezimQueryString;

		/// <summary>
		/// User name query string.
		/// </summary>
		public static string UserQueryString => m_csUserQueryString;

		/// <summary>
		/// Session ticket query string.
		/// </summary>
		public static string TicketQueryString => m_csTicketQueryString;


		/// <summary>
		/// ZMP SID query string.
		/// </summary>
		public static string IxsZmpQueryString => m_csIxsZmpQueryString;

		/// <summary>
		/// EXU SID query string.
		/// </summary>
		public static string IxsExuQueryString => m_csIxsExuQueryString;

		/// <summary>
		/// Internet email sender.
		/// </summary>
		public static string MailFrom => m_csMailFrom;

		/// <summary>
		/// Internet email recipients.
		/// </summary>
		public static string MailTo => m_csMailTo;

		/// <summary>
		/// Internet email copy copyee list.
		/// </summary>
		public static string MailCc => m_csMailCc;

		/// <summary>
		/// Internet email Bcc recipients.
		/// </summary>
		public static string MailBcc => m_csMailBcc;

		/// <summary>
		/// Internet email blacklist for To, Cc and Bcc adresses.
		/// </summary>
		public static string MailBlackList => m_csMailBlackList;

		/// <summary>
		/// Internet email reply. to address.
		/// </summary>
		public static string MailReplyTo => m_csMailReplyTo;

		/// <summary>
		/// Internet email client method (SMTP or SPM - Simple Port Mapper interface).
		/// </summary>
		public static string MailMethod => m_csMailMethod;

		/// <summary>
		/// SMTP internet email server name.
		/// </summary>
		public static string MailServer => m_csMailServer;

		/// <summary>
		/// SMTP internet email server port number.
		/// </summary>
		public static string MailPort => m_csMailPort;

		/// <summary>
		/// Internet email use prefix configuration property name.
		/// </summary>
		public static string MailPrefix => m_csMailPrefix;

		/// <summary>
		/// SMTP internet email client.
		/// </summary>
		public static string MailClient => m_csMailClient;

		/// <summary>
		/// Email client profile name.
		/// </summary>
		public static string MailProfile => m_csMailProfile;

		/// <summary>
		/// Internet email user name.
		/// </summary>
		public static string MailUser => m_csMailUser;

		/// <summary>
		/// Internet email user OAuth profile to use for authentication.
		/// </summary>
		public static string MailOAuthProfile => m_csMailOAuthProfile;

		/// <summary>
		/// Internet email user password.
		/// </summary>
		public static string MailPassword => m_csMailPassword;

		/// <summary>
		/// Display dialog with edit controls on email submit.
		/// </summary>
		public static string MailUseDialog => m_csMailUseDialog;

		/// <summary>
		/// Outgoing email maximum size when sending shared log.
		/// </summary>
		public static string MailMaxSize => m_csMailMaxSize;

		/// <summary>
		/// Save sent item to mailbox.
		/// </summary>
		public static string MailSaveSent => m_csMailSaveSent;

		/// <summary>
		/// Email outgoing messages encoding.
		/// </summary>
		public static string MailEncoding => m_csMailEncoding;

		/// <summary>
		/// Request email receipt confirmation.
		/// </summary>
		public static string MailConfirm => m_csMailConfirm;

		/// <summary>
		/// Digitally sign email.
		/// </summary>
		public static string MailSign => m_csMailSign;

		/// <summary>
		/// Digital certificate serial number.
		/// </summary>
		public static string MailCertificateSerialNo => m_csMailCertificateSerialNo;

		/// <summary>
		/// Digital certificate thumbprint (modern).
		/// </summary>
		public static string MailCertificateThumbprint => m_csMailCertificateThumbprint;

		/// <summary>
		/// Digital hash algorithm.
		/// </summary>
		public static string MailHashAlgorithm => m_csMailHashAlgorithm;

		/// <summary>
		/// Digital certificate location in the Windows registry.
		/// </summary>
		public static string MailStoreLocation => m_csMailStoreLocation;

		/// <summary>
		/// Digital certificate storage name in the Windows registry.
		/// </summary>
		public static string MailStoreName => m_csMailStoreName;

		/// <summary>
		/// Utilizes .NET best-in-the-box cryptography (SHA256, X509), requires x64 and .NET Framework 4.7.2 and higher, not commpatible with XML Document.
		/// </summary>
		public static string MailNetCryptography => m_csMailNetCryptography;

		/// <summary>
		/// Indicates that the SMTP server requires a secure connection (SSL and above).
		/// </summary>
		public static string MailUseSsl => m_csMailUseSsl;
		
		/// <summary>
		/// Indicates that the SMTP server requires a transport layer secure connection (TLS and above).
		/// </summary>
		public static string MailUseTls => m_csMailUseTls;

		/// <summary>
		/// Register PNG support.
		/// </summary>
		public static string RegisterPngSupport => m_csRegisterPngSupport;

		/// <summary>
		/// Thread-safe group service calls.
		/// </summary>
		public static string ThreadSafeProcessing => m_csThreadSafeProcessing;
		
		/// <summary>
		/// Update Application status in full (BRIEF URL) and short (APS URL) call syntax.
		/// </summary>
		public static string UpdateApplicationStatus => m_csUpdateApplicationStatus;

		/// <summary>
		/// Drop temp tables in every Ginis service call (at the begining of called).
		/// </summary>
		public static string DropTempTables => m_csDropTempTables;

		/// <summary>
		/// Configuration section with process interface constants.
		/// </summary>
		public static string ProcessInterfaceSerializationName => m_csProcessInterfaceSerializationName;

		/// <summary>
		/// Raise error if XRG is empty.
		/// </summary>
		public static string UseRecordNotFound => m_csUseRecordNotFound;

		/// <summary>
		/// Check providers during SPG to XRG redirection.
		/// </summary>
		public static string CheckProvider => m_csCheckProvider;

		/// <summary>
		/// Check provider version during SPG to XRG redirection.
		/// </summary>
		public static string CheckProviderVersion => m_csCheckProviderVersion;

		/// <summary>
		/// For future use.
		/// </summary>
		public static string CheckNetFramework => m_csCheckNetFramework;

		/// <summary>
		/// For future use.
		/// </summary>
		public static string TempPath => m_csTempPath;


		/// <summary>
		/// Include full .NET inner excpetion report.
		/// </summary>
		public static string ExceptionStackTrace => m_csExceptionStackTrace;

		/// <summary>
		/// Display profile on login screen.
		/// </summary>
		public static string SelectProfile => m_csSelectProfile;

		/// <summary>
		/// Check secure connection to internet.
		/// </summary>
		public static string CheckSecureConnection => m_csCheckSecureConnection;

		/// <summary>
		/// Display custom error messages.
		/// </summary>
		/// <history>
		/// 18.4.2007 - first version
		/// </history>
		public static string CustomErrors => m_csCustomErrors;

		/// <summary>
		/// Default custom error message.
		/// </summary>
		public static string CustomErrorMessage => m_csCustomErrorMessage;

		/// <summary>
		/// Log XRG to XML errors.
		/// </summary>
		public static string LogErrors => m_csLogErrors;

		/// <summary>
		/// Validates request XML.
		/// </summary>
		/// <history>
		/// 21.2.2007 - first version
		/// </history>
		public static string ValidateRequest => m_csValidateRequest;

		/// <summary>
		/// Validates response XML.
		/// </summary>
		/// <history>
		/// 21.2.2007 - first version
		/// </history>
		public static string ValidateResponse => m_csValidateResponse;

		/// <summary>
		/// Validates against schemas in the XSD path.
		/// </summary>
		/// <history>
		/// 21.2.2007 - first version
		/// </history>
		public static string SchemaPath => m_csSchemaPath;

		/// <summary>
		/// Include NULL elements.
		/// </summary>
		public static string DumpNullElements => m_csDumpNullElements;

		/// <summary>
		/// Skip empty tables.
		/// </summary>
		public static string SkipEmptyTables => m_csSkipEmptyTables;

		/// <summary>
		/// Write event log entries into Windows event log.
		/// </summary>
		public static string UseEventLog => m_csUseEventLog;

		/// <summary>
		/// Configuration section with XrgProcessInterface common constants.
		/// </summary>
		public static string SharedLogicSerializationName => m_csSharedLogicSerializationName;

		/// <summary>
		/// Configuration section with application cache resources expiration constants.
		/// </summary>
		public static string ApplicationCacheSerializationName => m_csApplicationCacheSerializationName;

		/// <summary>
		/// Gateway type.
		/// </summary>
		public static string SmsGatewayType => m_csSmsGatewayType;

		/// <summary>
		/// Gateway URL.
		/// </summary>
		public static string SmsGatewayUrl => m_csSmsGatewayUrl;

		/// <summary>
		/// Gateway user.
		/// </summary>
		public static string SmsGatewayUser => m_csSmsGatewayUser;

		/// <summary>
		/// Gateway password.
		/// </summary>
		public static string SmsGatewayPassword => m_csSmsGatewayPassword;

		/// <summary>
		/// Email gateway email recipient.
		/// </summary>
		public static string SmsGatewayEmailTo => m_csSmsGatewayEmailTo;

		/// <summary>
		/// Messages should be routed into ESB channel without calling the gateway.
		/// </summary>
		public static string SmsTo => m_csSmsTo;

		/// <summary>
		/// Number prefix.
		/// </summary>
		public static string SmsNumberPrefix => m_csSmsNumberPrefix;

		/// <summary>
		/// Number of digits.
		/// </summary>
		public static string SmsNumberOfDigits => m_csSmsNumberOfDigits;

		/// <summary>
		/// Gets the public user login name.
		/// </summary>
		public static string PublicUserLogin => m_csPublicUserLogin;

		/// <summary>
		/// Gets the Revize DNP user name.
		/// </summary>
		public static string RevizeDnp => m_csRevizeDnp;

		/// <summary>
		/// Returns current debug mode password for the given assembly.
		/// </summary>
		public static string DebugModePassword
		{
			// Picks the constant matching the major component of this assembly's version and
			// returns whatever win32.F51 gives for it. A new GWin32 instance is created on every
			// read; nothing is cached.
			get
			{
				GWin32 win32 = new GWin32();

				// Only the major version matters here; minor, build and revision never change
				// which constant is chosen. For example, a major version of 476 selects
				// m_csDebugModePassword476.
				switch (ThisAssembly.GetName().Version.Major)
				{
					case 468:
						return win32.F51(m_csDebugModePassword468);

					case 470:
						return win32.F51(m_csDebugModePassword470);

					case 472:
						return win32.F51(m_csDebugModePassword472);

					case 474:
						return win32.F51(m_csDebugModePassword474);

					case 476:
						return win32.F51(m_csDebugModePassword476);

					case 478:
						return win32.F51(m_csDebugModePassword478);

					case 480:
						return win32.F51(m_csDebugModePassword480);

					case 482:
						return win32.F51(m_csDebugModePassword482);

					case 484:
						return win32.F51(m_csDebugModePassword484);

					case 486:
						return win32.F51(m_csDebugModePassword486);

					case 488:
						return win32.F51(m_csDebugModePassword488);

					case 490:
						return win32.F51(m_csDebugModePassword490);

					// Every major version without a case, whether below 468, odd, or above 490,
					// uses the 524 constant.
					default:
						return win32.F51(m_csDebugModePassword524);
				}
			}
		}

		#region Eko constants

		/// <summary>
		/// Names in this region have no summaries of their own; each property returns its private
		/// constant unchanged, so renaming a constant's value changes the key that every caller
		/// reads.
		/// </summary>
		public static string[] DefaultCultures => m_casDefaultCultures;

		/// <summary>
		/// These two return integers, not key names; see the port bounds constants for the range
		/// they describe.
		/// </summary>
		public static int AuthServicePortMin => m_cnAuthServicePortMin;
		public static int AuthServicePortMax => m_cnAuthServicePortMax;

		public static string Http => m_csHttp;
		public static string Https => m_csHttps;
		public static string AuthServiceTimeout => m_csAuthServiceTimeout;
		public static string ForceLocalComputer => m_csForceLocalComputer;
		public static string MaxMessageSize => m_csMaxMessageSize;
		public static string SendErrorsTo => m_csSendErrorsTo;
		public static string IdleLockTime => m_csIdleLockTime;
		public static string IdleCloseTime => m_csIdleCloseTime;
		public static string IdleRefreshTime => m_csIdleRefreshTime;
		public static string DatabaseSessionAudit => m_csDatabaseSessionAudit;
		public static string IxsAus => m_csIxsAus;
		public static string InstanceCompName => m_csInstanceCompName;
		public static string InstanceAps => m_csInstanceAps;
		public static string PublicUserActivation => m_csPublicUserActivation;
		public static string EkoParamsSerializationName => m_csEkoParamsSerializationName;
		public static string BaseUrl => m_csBaseUrl;
		public static string NotifyPasswordChange => m_csNotifyPasswordChange;
		public static string DefaultIcoSource => m_csDefaultIcoSource;
		public static string CheckDomainSid => m_csCheckDomainSid;
		public static string CheckConnectionPeriod => m_csCheckConnectionPeriod;
		public static string DatabasePoolExpiration => m_csDatabasePoolExpiration;
		public static string DatabaseValidationLevel => m_csDatabaseValidationLevel;
		public static string AvailableCultures => m_csAvailableCultures;
		public static string GpcSerializationName	=> m_csGpcSerializationName;
		public static string ParentGpcSerializationName	=> m_csParentGpcSerializationName;
		public static string SyncSingletonMode => m_csSyncSingletonMode;
		public static string SyncStatelessMode => m_csSyncStatelessMode;
		public static string SyncParalelRequests => m_csSyncParalelRequests;
		public static string SyncCacheExpiration => m_csSyncCacheExpiration;
		public static string SyncTokenSecurity => m_csSyncTokenSecurity;
		public static string SyncLockTimeout => m_csSyncLockTimeout;
		public static string AzureClientId => m_csAzureClientId;
		public static string AzureTenant => m_csAzureTenant;
		public static string ConnectionTimeout => m_csConnectionTimeout;
		public static string LockTimeout => m_csLockTimeout;
		public static string CommandTimeout => m_csCommandTimeout;
		public static string DefaultLoginMethod => m_csDefaultLoginMethod;
		public static string ProfileSource => m_csProfileSource;
		public static string DatabaseTimeShift => m_csDatabaseTimeShift;
		public static string AuthServiceTrust => m_csAuthServiceTrust;
		public static string AuthServiceTrustPath => m_csAuthServiceTrustPath;
		public static string InstanceId => m_csInstanceId;
		public static string PublicLoginAllowInternal => m_csPublicLoginAllowInternal;
		public static string PublicLoginAllowRegister => m_csPublicLoginAllowRegister;
		public static string WrongLoginAttempts => m_csWrongLoginAttempts;
		public static string WrongLoginLockTime => m_csWrongLoginLockTime;
		public static string ProfileFromUrl => m_csProfileFromUrl;
		public static string RezimFromUrl => m_csRezimFromUrl;
		public static string WriteSpgTraceToLog	=> m_csWriteSpgTraceToLog;
		
		#endregion

		/// <summary>
		/// Gets remoting channel properties and sink providers for the given port number and port name.
		/// </summary>
		/// <param name="portNumber">
		/// Vstupní port number.
		/// </param>
		/// <param name="portName">
		/// Vstupní port name.
		/// </param>
		/// <param name="properties">
		/// Výstupní remoting cannel properties.
		/// </param>
		/// <param name="clientSinkProvider">
		/// Výstupní remoting cannel client sink provider.
		/// </param>
		/// <param name="serverSinkProvider">
		/// Výstupní remoting cannel server sink provider.
		/// </param>
		/// <history>
		/// 24.10.2005 první verze.
		/// </history>
		/// <exception cref="GException">
		/// 23200001 <br/>
		/// Error accessing configuration property '{0}.' <br/>
		/// </exception>
		public static void GetRemotingChannelProperties(int portNumber, string portName, out IDictionary properties, 
			out IClientChannelSinkProvider clientSinkProvider, out IServerChannelSinkProvider serverSinkProvider)
		{
			// Zero is accepted as a port number; only negative values are rejected. The out
			// parameter is set to null before throwing, so it is assigned on every path as the
			// compiler requires.
			if (portNumber > -1)
			{
				// A new Hashtable is built on every call, so callers may change it without
				// affecting later calls. The port is stored as a boxed int, not a string.
				properties = new Hashtable();
				properties[m_csPort] = portNumber;
				if ((portName != null) && (portName != String.Empty))
					properties[m_csName] = portName;
			}
			else
			{
				properties = null;
				// Sink providers are not assigned on this path, because the throw leaves the
				// method before the lines that create them.
				throw new GException(23200001, ThisAssembly);
			}
			// Binary formatter sinks are created for both directions on every successful call. The
			// server sink's TypeFilterLevel is set to Low through a cast, which relies on the
			// object just created here being a BinaryServerFormatterSinkProvider.
			clientSinkProvider = new BinaryClientFormatterSinkProvider();
			serverSinkProvider = new BinaryServerFormatterSinkProvider();
			((BinaryServerFormatterSinkProvider)serverSinkProvider).TypeFilterLevel = TypeFilterLevel.Low;
		}

		/// <summary>
		/// Gets post authorization synopsis text. If the provided session info is null, post authorization login failure
		/// is assumed and only authorization status or the provided prefix is returned.
		/// </summary>
		/// <param name="authorizationResult">
		/// Input authorization result.
		/// </param>
		/// <param name="sessionInfo">
		/// Input session info, may be <see langword="null" /> if the authorizationResult parameter value does not equal
		/// to <see cref="GCommon.AuthorizationResult.Ok" />.
		/// </param>
		/// <returns>
		/// <list type="bullet">
		/// <item>Returns authorization synopsis.</item>
		/// </list>
		/// </returns>
		/// <history>
		/// 22.12.2005 first version
		/// </history>
		public static string GetPostAuthorizationMessage(AuthorizationResult authorizationResult, IGSessionInfo sessionInfo)
		{
			// Prefix use is off, so the empty prefix argument is never read and the text starts
			// directly with the session error or the status text. The message is built in display
			// form, separated by blank lines.
			return (FormatPostAuthorizationMessage(authorizationResult, sessionInfo, String.Empty, false, false));
		}

		/// <summary>
		/// Gets post authorization synopsis text. If the provided session info is null, post authorization login failure is assumed and  only authorization status or the provided prefix is returned.
		/// </summary>
		/// <param name="authorizationResult">
		/// Input authorization result.
		/// </param>
		/// <param name="sessionInfo">
		/// Input session info, may be <see langword="null" /> if the authorizationResult parameter value does not equal
		/// to <see cref="GCommon.AuthorizationResult.Ok" />.
		/// </param>
		/// <param name="messagePrefix">
		/// Input authozation message prefix.
		/// </param>
		/// <returns>
		/// <list type="bullet">
		/// <item>Returns authorization synopsis.</item>
		/// </list>
		/// </returns>
		/// <history>
		/// 22.12.2005 first version
		/// </history>
		public static string GetPostAuthorizationMessage(AuthorizationResult authorizationResult, IGSessionInfo sessionInfo, string messagePrefix)
		{
			// Prefix use is on, so a null or blank prefix is replaced by resource text 23230001.
			// The first letter is upper-cased and the message keeps the display form with blank
			// lines.
			return (FormatPostAuthorizationMessage(authorizationResult, sessionInfo, messagePrefix, false, true));
		}

		/// <summary>
		/// Throws an authorization exception describing the failed authorization result. Post authorization login failed status is assumed
		/// and the provided prefix is used to describe the situation.
		/// </summary>
		/// <param name="authorizationResult">
		/// Input authorization result.
		/// </param>
		/// <param name="sessionInfo">
		/// Input session info, may be <see langword="null" /> if the authorizationResult parameter value does not equal
		/// to <see cref="GCommon.AuthorizationResult.Ok" />.
		/// </param>
		/// <param name="messagePrefix">
		/// Input authozation message prefix.
		/// </param>
		/// <history>
		/// 22.12.2005 first version
		/// </history>
		public static void ThrowPostAuthorizationException(AuthorizationResult authorizationResult, IGSessionInfo sessionInfo, string messagePrefix)
		{
			// Uses exception form: the prefix starts with a lower-case letter and the parts are
			// joined by single spaces, so the text fits into the GAuthorizationException message.
			// If authorizationResult is Undefined or Authorized, the formatter throws a GException
			// before this exception is created.
			throw new GAuthorizationException(23200028, ThisAssembly, FormatPostAuthorizationMessage(authorizationResult, sessionInfo, messagePrefix, true, true));
		}

		/// <summary>
		/// Gets stack trace for the given exception and its inner exceptions.
		/// </summary>
		/// <param name="exception">
		/// Input exception.
		/// </param>
		/// <returns>
		/// <list type="bullet">
		/// <item>Returns exception report.</item>
		/// </list>
		/// </returns>
		/// <history>
		/// 19.9.2006 first version 
		/// </history>
		public static string GetExceptionStackTrace(Exception exception)
		{
			// Builds the report in two passes: first it walks the InnerException chain from the
			// outermost exception inward into a list, then it appends entries from the innermost
			// exception back out to the outermost. The exception argument must not be null,
			// because its StackTrace is read at once.
			ArrayList exceptions = new ArrayList();
			StringBuilder exceptionBuilder = null;
			Exception curException = null;
			String result;
			
			do
			{
				// The builder and its resource heading are created at most once, and only when an
				// exception in the chain has a stack trace at the moment it is visited. If no
				// exception has one, the builder stays null and the method returns an empty
				// string.
				if((exceptionBuilder == null) && (exception.StackTrace != null))
				{
					exceptionBuilder = new StringBuilder();
					exceptionBuilder.AppendLine();
					exceptionBuilder.AppendLine();
					exceptionBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230028));
				}

				// Every exception is recorded, even those with no stack trace, so the order in the
				// list matches the nesting of the chain.
				exceptions.Add(exception);
				exception = exception.InnerException;
			}
			while(exception != null);

			// Walking backwards puts the innermost exception first. For example, an outer
			// exception wrapping an inner one gives a heading, then the inner type name and trace,
			// then the outer type name and trace.
			for(int exceptionIndex = (exceptions.Count - 1); exceptionIndex >= 0; exceptionIndex--)
			{
				curException = (Exception)exceptions[exceptionIndex];

				// Exceptions without a stack trace are skipped entirely; their type name does not
				// appear in the report.
				if(curException.StackTrace != null)
				{
					exceptionBuilder.AppendLine();
					exceptionBuilder.AppendLine();
					exceptionBuilder.Append(curException.GetType().ToString());
					exceptionBuilder.Append(':');
					exceptionBuilder.AppendLine();
					exceptionBuilder.Append(curException.StackTrace);
				}
			}
			
			// TrimEnd removes trailing whitespace and line breaks left by the last stack trace;
			// the blank lines before the heading are kept.
			if(exceptionBuilder != null)
				result = exceptionBuilder.ToString().TrimEnd();
			else
				result = String.Empty;

			return (result);
		}

		/// <summary>
		/// Gets current running mode description.
		/// </summary>
		/// <param name="sessionInfo">
		/// Input session info.
		/// </param>
		/// <returns>
		/// <list type="bullet">
		/// <item>Running mode description text.</item>
		/// </list>
		/// </returns>
		/// <history>
		/// 19.9.2006 first version 
		/// </history>
		public static string GetRezimText(IGSessionInfo sessionInfo)
		{
			// A null session info throws before any of its values is read.
			if(sessionInfo == null)
				throw new GArgumentNullException(23200071);
		
			// A non-zero Aktuz selects resource 23230031 whatever Rezim holds. Only when Aktuz is
			// zero does Rezim matter: 1 gives 23230029 and any other value gives 23230030.
			if(sessionInfo.Aktuz.BaseValue == 0)
			{
				if(sessionInfo.Rezim.BaseValue == 1)

					return (GResources.GetResourceText(ThisAssembly, 23230029));
				else

					return (GResources.GetResourceText(ThisAssembly, 23230030));
			}
			else
				return (GResources.GetResourceText(ThisAssembly, 23230031));
		}
		
		/// <summary>
		/// Gets the latest OLEDB provider version installed on the machine.
		/// </summary>
		/// <param name="databaseType">
		///	Database provider type
		/// </param>
		/// <param name="versionStatus">The OLEDB provider version status.</param>
		/// <returns>
		/// <list type="bullet">
		/// <item>Provider version number. E.g. 3.50.TC4</item>
		/// <item><c>empty string</c> if key does not exist</item>
		/// </list>
		/// </returns>
		/// <history>
		/// 4.10.2006 first version 
		/// </history>
		/// <exception cref="GException">
		/// 23200077 <br/>
		/// Error resolving OLEDB provider version ({0}).<br/>
		/// </exception>
		public static string GetOledbProviderVersion(DatabaseType databaseType, out OledbProviderVersionStatus versionStatus)
		{
			// Uses the throwing form, so a registry or file error surfaces as GException 23200077
			// instead of an empty result.
			return (GetOledbProviderVersion(databaseType, out versionStatus, true));
		}
		
		/// <summary>
		/// Gets the latest OLEDB provider version installed on the machine.
		/// </summary>
		/// <param name="databaseType">
		///	Database provider type
		/// </param>
		/// <param name="versionStatus">
		/// The OLEDB provider version status.
		/// </param>
		/// <param name="throwException">
		/// Whether the exception is thrown on error.
		/// </param>
		/// <returns>
		/// <list type="bullet">
		/// <item>Provider version number. E.g. 9.00.1399.06</item>
		/// <item><c>empty string</c> if key does not exist</item>
		/// </list>
		/// </returns>
		/// <history>
		/// 4.10.2006 first version 
		/// </history>
		/// <exception cref="GException">
		/// 23200077 <br/>
		/// Error resolving OLEDB provider version ({0}).<br/>
		/// </exception>
		public static string GetOledbProviderVersion(DatabaseType databaseType, out OledbProviderVersionStatus versionStatus, bool throwException)
		{
			// Starts empty, so a provider with no registry key, an empty CLSID, a missing DLL or
			// no product version returns an empty string.
			string      version					= String.Empty;
			RegistryKey key							= null;

			// Minimum is the status reported when no version is found. A cached hit overwrites it
			// with the status stored when that version was first resolved.
			versionStatus = OledbProviderVersionStatus.Minimum;
			try
			{
				// Each case either serves the cached version or opens the provider's registry key
				// for the later lookup. Any other database type leaves key null, so the result is
				// the empty string with Minimum status.
				switch(databaseType)
				{
					case DatabaseType.Informix:
						// A cached version is never re-read from the registry, so a provider
						// installed or updated while the process runs is not seen until restart.
						if(m_sInformixOledbProviderVersion != null)
						{
							version = m_sInformixOledbProviderVersion;
							versionStatus = m_eInformixOledbProviderVersionStatus;
						}
						else
						{
							// OpenSubKey returns null when the key does not exist, which skips the
							// whole lookup below without an exception.
							key = Registry.ClassesRoot.OpenSubKey(m_csInformixOledbKey);
						}
						break;

					case DatabaseType.Oracle:
						if (m_sOracleOledbProviderVersion != null)
						{
							version = m_sOracleOledbProviderVersion;
							versionStatus = m_eOracleOledbProviderVersionStatus;
						}
						else
						{
							key = Registry.ClassesRoot.OpenSubKey(m_csOracleOledbKey);
						}
						break;

					case DatabaseType.SqlServer:
						if (m_sSqlServerOledbProviderVersion != null)
						{
							version = m_sSqlServerOledbProviderVersion;
							versionStatus = m_eSqlServerOledbProviderVersionStatus;
						}
						else
							key = Registry.ClassesRoot.OpenSubKey(m_csSqlServerOledbKey);
						break;
				}

				// key is non-null only when the cache was empty and the provider key was found.
				if(key != null)
				{
					// GetValue(null) reads the key's default value, which here is expected to hold
					// the provider CLSID.
					object o = key.GetValue(null);
					if(o != null)
					{
						string clsid;
						clsid = o.ToString().Trim();
						if(clsid != String.Empty)
						{
							// The same variable is reused for the InprocServer32 key. The plain
							// CLSID path is tried first and the Wow6432Node path only if the first
							// one is missing, so a 32-bit registration is still found when only
							// that one exists.
							if((key = Registry.ClassesRoot.OpenSubKey(String.Format(m_csInprocServerKey, clsid))) == null)
								key = Registry.ClassesRoot.OpenSubKey(String.Format(m_csInprocServerKey_x64, clsid));
							if(key != null)
							{
								o = key.GetValue(null);
								if(o != null)
								{
									clsid = o.ToString().Trim();
									if(clsid != String.Empty)
									{
										FileVersionInfo versionInfo = null;

										// The default value of InprocServer32 is used as a file
										// path. File.Exists guards GetVersionInfo, so a missing
										// file leaves versionInfo null and nothing is cached.
										if(File.Exists(clsid))
											versionInfo = FileVersionInfo.GetVersionInfo(clsid);
										if((versionInfo != null) && (versionInfo.ProductVersion != null))
										{
											version = versionInfo.ProductVersion;
											switch(databaseType)
											{
												case DatabaseType.Informix:

													// The Informix product version string is refined by
													// the file's private build number. For example, a
													// file reporting 3.50.TC4 with FilePrivatePart 14008
													// is treated as 3.50.TC6, and 3.70.TC1 with 15472
													// becomes 3.70.TC8, which is then found in the
													// recommended list.
													if(version == "3.50.TC4")
													{
														if(versionInfo.FilePrivatePart == 14008)
															version = "3.50.TC6";
														else if(versionInfo.FilePrivatePart == 14150)
															version = "3.50.TC7";
													}
													else if(version == "3.70.TC1")
													{
														if(versionInfo.FilePrivatePart == 15472)
															version = "3.70.TC8";
													}
													break;
											}
											
											// The status is worked out from the refined version,
											// so the Informix remapping above can move a version
											// from unsupported to outdated or recommended.
											versionStatus = ObtainOledbProviderVersionStatus(databaseType, version);
											// The version and status are cached only here, after a
											// product version was read; empty results and failures
											// are not cached, so a later call tries the registry
											// again.
											switch(databaseType)
											{
												case DatabaseType.Informix:
													m_sInformixOledbProviderVersion = version;
													m_eInformixOledbProviderVersionStatus = versionStatus;
													break;
												case DatabaseType.Oracle:
													m_sOracleOledbProviderVersion = version;
													m_eOracleOledbProviderVersionStatus = versionStatus;
													break;
												case DatabaseType.SqlServer:
													m_sSqlServerOledbProviderVersion = version;
													m_eSqlServerOledbProviderVersionStatus = versionStatus;
													break;
											}
											
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception exception)
			{
				// With throwException false, any failure is swallowed and the method returns
				// whatever version was set before the error, usually empty, with the status
				// current at that point.
				if (throwException)
				{
					throw new GException(23200077, ThisAssembly, exception, GetDatabaseType(databaseType));
				}
			}

			return(version);
		}

		/// <summary>
		/// Gets the provider support and recommendation status.
		/// </summary>
		/// <param name="databaseType">
		///	Database provider type.
		/// </param>
		/// <param name="providerVersion">
		///	Provider version.
		/// </param>
		/// <history>
		/// 30.10.2007 first version 
		/// </history>
		/// <exception cref="GException">
		/// 23200078 <br/>
		/// Error resolving OLEDB provider version status for version {0} and database type {1}.<br/>
		/// </exception>
		public static OledbProviderVersionStatus ObtainOledbProviderVersionStatus(DatabaseType databaseType, string providerVersion)
		{
			// Outdated is the result for any supported database type whose version matches neither
			// list.
			OledbProviderVersionStatus	all						= OledbProviderVersionStatus.Outdated;
			string[]					asUnsupportedVersions	= null;
			string[]					asRecommendedVersions	= null;

			try
			{
				// An undefined type or a null or blank version gives Minimum. The assignment
				// inside the test also trims the version, so the prefix checks below compare the
				// trimmed text.
				if((databaseType == DatabaseType.Undefined) || (providerVersion == null) || ((providerVersion = providerVersion.Trim()) == String.Empty))
				{
					all = OledbProviderVersionStatus.Minimum;
				}
				else if(databaseType == DatabaseType.SqlServer)
				{
					// Every non-blank SQL Server version is rated Recommended without any list
					// check; leaving both lists null skips the loops below.
					all = OledbProviderVersionStatus.Recommended;
				}
				else if(databaseType == DatabaseType.Informix)
				{
					// Informix and Oracle choose their version lists here; any other database type
					// keeps null lists and stays Outdated.
					asUnsupportedVersions = m_casUnsupportedInformixOledbProviderVersions;
					asRecommendedVersions = m_casRecommendedInformixOledbProviderVersions;
				}
                else if (databaseType == DatabaseType.Oracle)
                {
                    asUnsupportedVersions = m_casUnsupportedOracleOledbProviderVersions;
                    asRecommendedVersions = m_casRecommendedOracleOledbProviderVersions;
                }

                // The unsupported list runs first and sets Minimum, which then blocks the
                // recommended check, so a version matching both lists ends as Minimum.
                if ((all == OledbProviderVersionStatus.Outdated) && (asUnsupportedVersions != null))
				{
					foreach(string sVersion in asUnsupportedVersions)
					{
						// Matching is by leading text, not by version number. For example,
						// 4.10.TC15 starts with 4.10.TC1, so it matches that entry as well as its
						// own; 3.50.TC6 does not start with 3.50.TC4 and stays Outdated.
						if((providerVersion.Length >= sVersion.Length) && (providerVersion.Substring(0, sVersion.Length) == sVersion))
						{
							all = OledbProviderVersionStatus.Minimum;
							break;
						}
					}
				}
				if((all == OledbProviderVersionStatus.Outdated) && (asRecommendedVersions != null))
				{
					foreach(string sVersion in asRecommendedVersions)
					{
						if((providerVersion.Length >= sVersion.Length) && (providerVersion.Substring(0, sVersion.Length) == sVersion))
						{
							all = OledbProviderVersionStatus.Recommended;
							break;
						}
					}
				}
			}
			catch(Exception exception)
			{	
				// Only unexpected errors reach here; plain mismatches never throw. The version in
				// the message is the trimmed value when trimming took place.
				throw new GException(23200078, ThisAssembly, exception, providerVersion, GetDatabaseType(databaseType));
			}

			return(all);
		}

		/// <summary>
		/// Gets the extension registered on the machine for the given mime type.
		/// </summary>
		/// <param name="mimeType">
		///	The requested mime type.
		/// </param>
		/// <returns>
		/// <list type="bullet">
		/// <item>Content type extension. E.g. gif</item>
		/// <item><c>empty string</c> if entry does not exist</item>
		/// </list>
		/// </returns>
		/// <history>
		/// 4.10.2006 first version 
		/// </history>
		/// <exception cref="GException">
		/// 23200079 <br/>
		/// Error resolving content type extension for mime type ({0}).<br/>
		/// </exception>
		public static string GetRegistyExtensionForMimeType(string mimeType)
		{
			// An empty default means the result is empty when the registry has no extension for
			// the MIME type.
			return (GetRegistyExtensionForMimeType(mimeType, String.Empty));
		}
		
		/// <summary>
		/// Gets the extension registered on the machine for the given mime type.
		/// </summary>
		/// <param name="mimeType">
		///	The requested mime type.
		/// </param>
		/// <param name="defaultExtension">
		/// The extension to return if the requested one is not set.
		/// </param>
		/// <returns>
		/// <list type="bullet">
		/// <item>Content type extension. E.g. gif</item>
		/// <item>defaultExtension parameter value</item>
		/// <item>The default parameter value if the requested entry does not exist</item>
		/// </list>
		/// </returns>
		/// <history>
		/// 4.10.2006 first version 
		/// </history>
		/// <exception cref="GException">
		/// 23200079 <br/>
		/// Error resolving content type extension for mime type ({0}).<br/>
		/// </exception>
		public static string GetRegistyExtensionForMimeType(string mimeType, string defaultExtension)
		{
			string     extension				= String.Empty;
			RegistryKey key						= null;
			object     value					= null;
			
			try
			{
				// Null inputs become empty strings and both inputs are trimmed, so whitespace
				// around the MIME type never forms part of the registry path.
				mimeType = (mimeType == null ? String.Empty : mimeType.Trim());
				defaultExtension = (defaultExtension == null ? String.Empty : defaultExtension.Trim());
				// The MIME type is appended to the base path as a subkey name. For example,
				// image/gif opens MIME\Database\Content Type\image/gif; a forward slash is part of
				// the key name, not a separator.
				if((key = Registry.ClassesRoot.OpenSubKey(m_csContentTypeKey+mimeType)) != null)
				{
					if((value = key.GetValue(m_csExtension)) != null)
						extension = value.ToString().Trim();
				}
			}
			catch(Exception exception)
			{
				throw new GException(23200079, ThisAssembly, exception, mimeType);
			}

			// A registered value that is empty after trimming counts as missing, so the trimmed
			// default is returned instead.
			return((extension != String.Empty) ? extension : defaultExtension);
		}

		/// <summary>
		/// Gets the mime type registered on the machine for the given extension.
		/// </summary>
		/// <param name="extension">
		///	The requested extension.
		/// </param>
		/// <returns>
		/// <list type="bullet">
		/// <item>Mime type. E.g. image/gif</item>
		/// <item>The extension without dots if entry does not exist</item>
		/// </list>
		/// </returns>
		/// <history>
		/// 4.10.2006 first version 
		/// </history>
		/// <exception cref="GException">
		/// 23200080 <br/>
		/// Error resolving mime type for content type extension ({0}).<br/>
		/// </exception>
		public static string GetRegistyMimeTypeForExtension(string extension)
		{
			// The default passed on is the trimmed extension with every dot removed. For example,
			// .gif with no Content Type registered returns gif.
			extension = (extension == null ? String.Empty : extension.Trim());
			return(GetRegistyMimeTypeForExtension(extension, extension.Replace(".", String.Empty)));
		}

		/// <summary>
		/// Gets the mime type registered on the machine for the given extension.
		/// </summary>
		/// <param name="extension">
		///	The requested extension.
		/// </param>
		/// <param name="defaultMimeType">
		/// The mime type to return if the requested one is not set.
		/// </param>
		/// <returns>
		/// <list type="bullet">
		/// <item>Mime type. E.g. image/gif</item>
		/// <item>defaultMimeType parameter value</item>
		/// <item>The default parameter value if the requested entry does not exist</item>
		/// </list>
		/// </returns>
		/// <history>
		/// 4.10.2006 first version 
		/// </history>
		/// <exception cref="GException">
		/// 23200080 <br/>
		/// Error resolving mime type for content type extension ({0}).<br/>
		/// </exception>
		public static string GetRegistyMimeTypeForExtension(string extension, string defaultMimeType)
		{
			string     mimeType				= String.Empty;
			RegistryKey key						= null;
			object     value					= null;
		
			try
			{
				// The input is trimmed again here, so this overload behaves the same when called
				// directly with untrimmed text.
				extension = (extension == null ? String.Empty : extension.Trim());
				defaultMimeType = (defaultMimeType == null ? String.Empty : defaultMimeType.Trim());
				// An empty extension skips the registry entirely and returns the default mime
				// type.
				if(extension != String.Empty)
				{
					// The extension is used as a top-level HKEY_CLASSES_ROOT key name as given, so
					// .gif and gif open different keys.
					if((key = Registry.ClassesRoot.OpenSubKey(extension)) != null)
					{
						if((value = key.GetValue(m_csContentType)) != null)
							mimeType = value.ToString().Trim();
					}
				}
			}
			catch(Exception exception)
			{
				throw new GException(23200080, ThisAssembly, exception, extension);
			}

			// A missing key, a missing Content Type value or a value that is only whitespace all
			// return the trimmed default.
			return((mimeType != String.Empty) ? mimeType : defaultMimeType);
		}

		/// <summary>
		/// Gets the NetFramework version present at the machine.
		/// </summary>
		/// <returns>
		/// Version number.
		/// </returns>
		/// <history>
		/// 30.10.2007 first version 
		/// </history>
		public static string GetNetFrameworkVersion()
		{
			// The plain form gives only the machine version with no suffix;
			// CheckNetFrameworkVersion parses this text.
			return (GetNetFrameworkVersion(false));
		}

		/// <summary>
		/// Gets the NetFramework version present at the machine.
		/// </summary>
		/// <param name="appendCurrent">
		/// Appends current target framework version.
		/// </param>
		/// <history>
		/// 5.1.2015 - first version 
		/// </history>
		public static string GetNetFrameworkVersion(bool appendCurrent)
		{
			string machineVersion = null, currentVersion = null;

			try
			{
				if (appendCurrent)
				{
					// TargetFrameworkName is read only when appendCurrent is set, and may be null
					// when the domain declares no target.
					currentVersion = AppDomain.CurrentDomain.SetupInformation.TargetFrameworkName;
					if (currentVersion != null)
					{
						// The prefix is 23 characters long, so removing it keeps just the version.
						// For example, .NETFramework,Version=v4.8 becomes 4.8. Any other form is
						// kept as it stands.
						if (currentVersion.StartsWith(".NETFramework,Version=v"))
							currentVersion = currentVersion.Substring(23);
					}
				}

				// Reads the v4 Full setup key through the 32-bit registry view. If the key is
				// missing, OpenSubKey returns null and the next line throws, which the empty catch
				// absorbs, leaving machineVersion null.
				using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
				{
					// GCommon.Parse is given 0 as its fallback, so a missing or unreadable Release
					// value falls through every threshold and leaves machineVersion null.
					int release = GCommon.Parse(key.GetValue("Release"), 0);
					// Thresholds are tested from highest to lowest, so the first one met names the
					// version. For example, release 461814 fails 528040 but meets 461808 and gives
					// 4.7.2. Only the 4.8 and 4.6 RC branches change text when appendCurrent is
					// set.
					if (release >= 528040)
						machineVersion = appendCurrent ? "4.8"+GResources.GetResourceText(ThisAssembly, 23230082, new object[] { " " }) : "4.8";
					else if (release >= 461808)
						machineVersion = "4.7.2";
					else if (release >= 461308)
						machineVersion = "4.7.1";
					else if (release >= 460798)
						machineVersion = "4.7";
					else if (release >= 394802)
						machineVersion = "4.6.2";
					else if (release >= 394254)
						machineVersion = "4.6.1";
					else if (release >= 393295)
						machineVersion = "4.6";
					else if (release >= 393273)
						machineVersion = appendCurrent ? "4.6 RC" : "4.6";
					else if (release >= 379893)
						machineVersion = "4.5.2";
					else if (release >= 378675)
						machineVersion = "4.5.1";
					else if (release >= 378389)
						machineVersion = "4.5";
				}
			
			}
			catch
			{
				// ignores all exceptions
			}
			
			// Both an unknown release and a registry failure fall back to resource text 23230062,
			// which the framework check cannot parse as numbers.
			if (machineVersion == null)
				machineVersion = GResources.GetResourceText(ThisAssembly, 23230062);

			if (appendCurrent)
			{
				if (currentVersion == null)
					currentVersion = GResources.GetResourceText(ThisAssembly, 23230062);

				// Equal texts are reported once, different ones as machine/current. For example,
				// machine 4.7.2 with target 4.8 gives 4.7.2/4.8. With appendCurrent the 4.8
				// machine text has a resource suffix, so it normally differs from a bare target of
				// 4.8.
				if (machineVersion != currentVersion)
					return (machineVersion + "/" + currentVersion);
				else
					return (currentVersion);
			}
			else
				return (machineVersion);
		}

		/// <summary>
		/// Checks the execution NetFramework version present at the machine.
		/// </summary>
		/// <exception cref="GException">
		/// 23200155 <br/>
		/// Unsupported .NET Framework version. Please upgrade to {0}.<br/>
		/// </exception>
		/// <history>
		/// 30.10.2007 first version 
		/// </history>
		public static void CheckNetFrameworkVersion()
		{
			// Only a version proven older sets isOutdated; when nothing can be compared the method
			// returns without throwing.
			bool     isOutdated						= false;
			
			try
			{
				char[] asSeparators					= new char[]{'.', ' '};
				// Dots and spaces both split the text, with empty parts removed. For example, 4.8
				// becomes 4 and 8, and 4.6 RC would become 4, 6 and RC, where RC then parses to
				// the sentinel.
				string[] asRequiredVersion			= m_csReqiredNetFrameworkVersion.Split(asSeparators, StringSplitOptions.RemoveEmptyEntries);
				string[] asMachineVersion			= GetNetFrameworkVersion().Split(asSeparators, StringSplitOptions.RemoveEmptyEntries);
				// Int32.MinValue marks parts that are missing or not numeric, so an absent part
				// always compares as lower than any real number.
				int[]   anRequiredVersionParts		= new int[] {Int32.MinValue, Int32.MinValue, Int32.MinValue};
				int[]   anMachineVersionParts		= new int[] {Int32.MinValue, Int32.MinValue, Int32.MinValue};
	
				// Parts are filled only while both arrays have an entry at that index. For
				// example, required 4.8 and machine 4.7.2 stop at index 2, giving 4, 8 and the
				// sentinel against 4, 7 and the sentinel, and 8 greater than 7 marks the version
				// outdated.
				for(int nIndex = 0; nIndex < 3; nIndex++)
				{
					if((asRequiredVersion.Length == nIndex) || (asMachineVersion.Length == nIndex))
						break;
					anRequiredVersionParts[nIndex]	= GCommon.Parse(asRequiredVersion[nIndex], Int32.MinValue);
					anMachineVersionParts[nIndex]	= GCommon.Parse(asMachineVersion[nIndex], Int32.MinValue);
				}
				// Equal texts such as 4.8 against 4.8 give identical arrays and pass all three
				// comparisons. A machine text that does not parse leaves the sentinel in part 0,
				// which is lower than 4, so it counts as outdated.
				if(anRequiredVersionParts[0] > anMachineVersionParts[0])
					isOutdated = true;
				else if((anRequiredVersionParts[0] == anMachineVersionParts[0]) && (anRequiredVersionParts[1] > anMachineVersionParts[1]))
					isOutdated = true;
				else if((anRequiredVersionParts[1] == anMachineVersionParts[1]) && (anRequiredVersionParts[2] > anMachineVersionParts[2]))
					isOutdated = true;
			}
			catch(Exception exception)
			{
				// Parsing falls back to the sentinel instead of throwing, so this catch wraps
				// other unexpected errors as GException 23200156.
				throw new GException(23200156, ThisAssembly, exception);
			}
			
			// The message names the required version constant, not the version found on the
			// machine.
			if(isOutdated)
				throw new GException(23200155, ThisAssembly, m_csReqiredNetFrameworkVersion);
		}

		/// <summary>
		/// Formats post authorization message text.
		/// </summary>
		/// <param name="authorizationResult">
		/// Input authorization result.
		/// </param>
		/// <param name="sessionInfo">
		/// Input session info.
		/// </param>
		/// <param name="messagePrefix">
		/// Input messesage prefix.
		/// </param>
		/// <param name="exceptionFormat">
		/// Specifies whether the message is an exception one.
		/// </param>
		/// <param name="includeMessagePrefix">
		/// Inciates whether the message prefix is to be used.
		/// </param>
		/// <returns>
		/// <list type="bullet">
		/// <item>Returns formatted message status.</item>
		/// </list>
		/// </returns>
		/// <history>
		/// 19.9.2006 first version 
		/// </history>
		/// <exception cref="GException">
		/// 23200029 <br/>
		/// The provided authorization result cannot be interpreted as failure because it is equal to AuthorizationResult.Ok.<br/>
		/// </exception>
		private static string FormatPostAuthorizationMessage(AuthorizationResult authorizationResult, IGSessionInfo sessionInfo, string messagePrefix, bool exceptionFormat, bool includeMessagePrefix)
		{
			// Builds up to three parts in order: optional prefix, then the session error text or
			// the status text, then the session warning text, each ending with a full stop. The
			// separators depend on exceptionFormat.
			StringBuilder resultBuilder						= new StringBuilder();
			string ixsSessionErrorText						= String.Empty;
			string ixsSessionWarningText					= String.Empty;
			
			// Undefined and Authorized are not failures, so the formatter refuses them. Every
			// other result, including ones without a case below, is formatted.
			if((authorizationResult == AuthorizationResult.Undefined) || (authorizationResult == AuthorizationResult.Authorized))
				throw new GException(23200029, ThisAssembly);

			if(includeMessagePrefix)
			{
				// The assignment inside the test trims the prefix, and a blank prefix takes
				// resource text 23230001, so messagePrefix[0] below always has a character to
				// read.
				if((messagePrefix == null) || ((messagePrefix = messagePrefix.Trim()) == String.Empty))
					messagePrefix = GResources.GetResourceText(ThisAssembly, 23230001);
				
				// Only the first letter is changed. For example, Login failed in exception form
				// becomes login failed. followed by a space, while display form keeps Login
				// failed. followed by two line breaks.
				resultBuilder.Append(exceptionFormat ? Char.ToLower(messagePrefix[0]) : Char.ToUpper(messagePrefix[0]));
				if(messagePrefix.Length > 1)
					resultBuilder.Append(messagePrefix.Substring(1));
				if(messagePrefix[messagePrefix.Length-1] != '.')
					resultBuilder.Append('.');
				if(exceptionFormat)
					resultBuilder.Append(' ');
				else
				{
					resultBuilder.Append(Environment.NewLine);
					resultBuilder.Append(Environment.NewLine);
				}
			}

			// For MustChangePassword the session error text is ignored, so that result always
			// falls through to its resource text 23230002.
			if((sessionInfo != null) && (authorizationResult != AuthorizationResult.MustChangePassword))
				ixsSessionErrorText = sessionInfo.ErrText.BaseValueTrimmed;
			
			// ixsSessionErrorText is non-empty only when sessionInfo is non-null, so reading
			// ErrCode is reached only with a session. With ErrCode 0 the text is used as it
			// stands: for example, account locked becomes Account locked.
			if((ixsSessionErrorText != String.Empty) && (sessionInfo.ErrCode.Value == 0))
			{
				resultBuilder.Append(Char.ToUpper(ixsSessionErrorText[0]));
				if(ixsSessionErrorText.Length > 1)
					resultBuilder.Append(ixsSessionErrorText.Substring(1));
				if(ixsSessionErrorText[ixsSessionErrorText.Length - 1] != '.')
					resultBuilder.Append('.');
			}
			else if((ixsSessionErrorText.Length > 1) && (ixsSessionErrorText[0] == '#'))
			{
				// With a non-zero ErrCode, text that starts with # is still shown, minus the
				// marker. For example, #access denied becomes Access denied. Text without the
				// marker goes to the status switch instead.
				resultBuilder.Append(Char.ToUpper(ixsSessionErrorText[1]));
				if(ixsSessionErrorText.Length > 2)
					resultBuilder.Append(ixsSessionErrorText.Substring(2));
				if(ixsSessionErrorText[ixsSessionErrorText.Length - 1] != '.')
					resultBuilder.Append('.');
			}
			else
			{
				// Each listed result appends one resource text. A result without a case appends
				// nothing, so the message may hold only the prefix and any warning.
				switch(authorizationResult)
				{
					case AuthorizationResult.CompObsolete:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230032));
						break;
		
					case AuthorizationResult.MustChangePassword:
					
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230002));
						break;

					case AuthorizationResult.LoginDenied:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230003));
						break;
					
					case AuthorizationResult.PasswordDenied:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230004));
						break;
					
					case AuthorizationResult.UserDisabled:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230005));
						break;
					
					case AuthorizationResult.UserExpired:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230006));
						break;
					
					case AuthorizationResult.UserLockedOut:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230007));
						break;
					
					case AuthorizationResult.UserAlreadyConnected:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230008));
						break;
				
					case AuthorizationResult.UserNoPeritAccess:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230009));
						break;
					
					case AuthorizationResult.ProfileStatusDisabled:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230010));
						break;
				
					case AuthorizationResult.ProductCommonAccessDenied:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230011));
						break;
				
					case AuthorizationResult.ProductChildAccessDenied:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230012));
						break;

					case AuthorizationResult.FunctionCommonAccessDenied:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230013));
						break;

					case AuthorizationResult.FunctionChildAccessDenied:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230014));
						break;

					case AuthorizationResult.GroupCommonAccess:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230015));
						break;
					
					case AuthorizationResult.GroupCommonAccessDenied:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230016));
						break;

					case AuthorizationResult.GroupChildAccess:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230017));
						break;

					case AuthorizationResult.AppearanceDenied:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230018));
						break;

					case AuthorizationResult.ViewerDenied:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230019));
						break;

					case AuthorizationResult.SkinDenied:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230020));
						break;

					case AuthorizationResult.ReportDenied:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230021));
						break;

					case AuthorizationResult.PurposeDenied:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230022));
						break;

					case AuthorizationResult.EmailDenied:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230023));
						break;
				
					case AuthorizationResult.CaseDenied:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230024));
						break;
					
					case AuthorizationResult.RegisterDenied:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230025));
						break;

					case AuthorizationResult.ConnectionClosed:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230026));
						break;

					case AuthorizationResult.ItemInvalid:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230027));
						break;
				
					case AuthorizationResult.RevizeDnpMismatchError:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230074));
						break;
				
					case AuthorizationResult.RevizeDnpMissingError:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230075));
						break;
						
					case AuthorizationResult.SubjectNotFoundError:
						resultBuilder.Append(GResources.GetResourceText(ThisAssembly, 23230076));
						break;
				}
			}
			// The Vzkazy warning is appended after the error or status text, whatever the result
			// was, including MustChangePassword.
			if(sessionInfo != null)
				ixsSessionWarningText = sessionInfo.Vzkazy.BaseValueTrimmed;
			// An empty warning adds nothing, not even a separator, so the message never ends with
			// a trailing space or blank lines from this step.
			if(ixsSessionWarningText != String.Empty)
			{
				if(exceptionFormat)
					resultBuilder.Append(' ');
				else
				{
					resultBuilder.Append(Environment.NewLine);
					resultBuilder.Append(Environment.NewLine);
				}
				// The warning gets the same first-letter capital and closing full stop as the
				// session error text.
				resultBuilder.Append(Char.ToUpper(ixsSessionWarningText[0]));
				if(ixsSessionWarningText.Length > 1)
					resultBuilder.Append(ixsSessionWarningText.Substring(1));
				if(ixsSessionWarningText[ixsSessionWarningText.Length - 1] != '.')
					resultBuilder.Append('.');
			}

			// The result has no trailing separator; in exception form the single spaces appear
			// only between parts.
			return (resultBuilder.ToString());
		}
	}
}
