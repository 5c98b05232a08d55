/*
 * Holds the configuration of one server context in two string-keyed tables: application parameters
 * written through the indexer and SetParameters, and database parameters filled on demand from vas
 * schema tables, stored procedures and table functions, plus a per-instance cache of database
 * texts. Most properties look in the instance table first and on a miss run a Select method that
 * fills it, so the first read may open a connection while later reads stay in memory. The read
 * path for database parameters depends on the Use-dbparams-stateless and Use-dbparams-table
 * parameters and on the application faze prefix. Static dictionaries share per-profile results
 * between instances.
 */
namespace Telvovio.General.ApplicationServer
{
	using System;
	using System.Collections;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Diagnostics;
	using System.Linq;
	using System.Net;
	using System.Net.Mail;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Security;
	using System.Text;

	using Telvovio.Diagnostics;
	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	//using Telvovio.General.ApplicationServer.GinisDataSets;
	//using Telvovio.General.ApplicationServer.GinisDataSets.schema;
	//using Telvovio.General.ApplicationServer.GinisDataSets.schema.Statistics;
	using Telvovio.General.ApplicationServer.GinsparCache;
	using Telvovio.Support.Auth;
	using Telvovio.Support.Database;

	using Newtonsoft.Json;

	/// <summary>
	/// Derives from MarshalByRefObject so callers in another AppDomain work on this instance
	/// through a proxy; InitializeLifetimeService returns null, which gives the remoting lease no
	/// expiry.
	/// </summary>
	[DebuggerStepThrough]
	public class GConfiguration : MarshalByRefObject, IGConfiguration, IGObject
	{
		/// <summary>Database culture (vas.ginscfd.kultura); 0 is Czech.</summary>
		public enum Culture { Czech = 0 }

		/// <summary>
		/// Guards every read and write of m_oGlobalDatabaseParameters, which all instances share.
		/// </summary>
		private static readonly object m_coStaticLock = new object();

		/// <summary>
		/// Faze prefixes that SetParameters compares with the application faze when it picks the
		/// fallback database pool expiration.
		/// </summary>
		private static readonly string[] m_casDefaultDbPoolExpirationPrefixes = { "GSA", "GWA", "GSS" };

		/// <summary>
		/// A faze starting with any of these prefixes, such as one starting with GWS, turns on
		/// ReadAllDbParamsToCache and so the GDbGinspar cached read path.
		/// </summary>
		private static readonly string[] m_FazePrefixesForCachedAllDbParams = { "GWS", "GWA", "GSS" };

		/// <summary>
		/// Maps a database profile to its ginscfd row, read once by
		/// SelectComplementaryDatabaseParameters and dropped when the session reports a different
		/// database version, subversion or revision.
		/// </summary>
		private static volatile ConcurrentDictionary<string, GGinscfgDto> _complementaryDatabaseParameters = new ConcurrentDictionary<string, GGinscfgDto>();

		/// <summary>
		/// Maps each lic from vas.ginslok to its trimmed nazev; loaded in one pass only while the
		/// dictionary is empty.
		/// </summary>
		private static volatile ConcurrentDictionary<string, string> _implementationNames = new ConcurrentDictionary<string, string>();

		/// <summary>
		/// Maps a faze to its submodel from vas.gincfaz; only non-blank submodels are stored, so a
		/// faze without one is queried again on every SelectSubmodel call.
		/// </summary>
		private static volatile ConcurrentDictionary<string, string> _fazesDbSubModel = new ConcurrentDictionary<string, string>();

		/// <summary>
		/// Maps a profile to a submodel-to-subversion table holding only gincsmo rows with aktivita
		/// 100; GetSubmodelAktivita treats presence in it as active.
		/// </summary>
		private static volatile ConcurrentDictionary<string, Dictionary<string, short>> _dbSubModelsSubVerze = new ConcurrentDictionary<string, Dictionary<string, short>>();

		/// <summary>
		/// Static and computed once, so the faze of the first instance to read
		/// ReadAllDbParamsToCache decides the value for every later instance.
		/// </summary>
		private static bool? _readAllDbParamsToCache = null;

		public static int _paramsReadCount = 0;

		public static GAppActionDuration _paramsReadTotalTime = new GAppActionDuration();

		/// <summary>
		/// Global parameters grouped by profile; created on first write under m_coStaticLock and
		/// only ever given non-empty values, so an empty result is looked up again on the next
		/// call.
		/// </summary>
		private static GGroupDictionary m_oGlobalDatabaseParameters = null;

		// Priznak ktery nam rika, ze pri nacitani kofiguracni promenne GApplication.DatabasePoolExpiration se premenna zkontroluje, 
		// zda se jedna o aplikaci pro kterou je standardizovane hodnota pool expirace "0".
		private static volatile bool m_bSetDbPool = true;

		// Priznak ktery nam rika, ze pri nacitani kofiguracni promenne GApplication.DatabaseValidationLevel se premenna nastavi do statickeho pole.
		private static volatile bool m_bSetValidationLevel = true;

		/// <summary>
		/// Unikatni jmeno pro serializaci teto tridy jako argumentu metody ServerContext.GetObject
		/// </summary>
		public static string SerializationName => GApplicationCommon.ConfigurationSerializationName;

		private GServerContext ServerContext => m_oServerContext;

		#region Constants

		/// <summary>
		/// Used to log a missing long parameter value and to trace GetDatabaseParameters results as
		/// JSON.
		/// </summary>
		private static readonly IGLogger NLog = GLogManager.CurrentClassLogger();

		private const string m_csGinadr = "Ginadr";
		private const string m_csApplicationType = "Application-type";
		private const string m_csDefaultSkin = "Default-skin";
		/// <summary>
		/// Name of a database parameter read through GetDatabaseParameter, not a key of the
		/// application table.
		/// </summary>
		private const string m_csDbSendErrorsTo = "gin_gms_snderra";
		private const string m_csSmtpServer = "Smtp-server";
		private const string m_csUserEmail = "User-email";
		private const string m_csDbCulture = "Db-culture";
		/// <summary>
		/// Combined with the trimmed, upper-cased submodel to form a per-instance cache key; for a
		/// submodel " abc " the key is Subversion-of-ABC.
		/// </summary>
		private const string m_csSubmodelSubVersion = "Subversion-of-";
		private const string m_csSubmodelAktivita = "Aktivita-of-";
		private const string m_csPrimaryDbState = "Primary-db-state";
		private const string m_csHistXmlUrl = "Hist-xml-url";
		private const string m_csHistXmlDebugUrl = "Hist-xml-debug-url";
		private const string m_csTelvovioUrl = "Telvovio-url";
		private const string m_csVerejnaSpravaUrl = "Verejna-sprava-url";
		private const string m_csTeamViewerUrl = "Team-viewer-url";
		private const string m_csPrizEle = "Priz-ele";
		private const string m_csDatabaseName = "Database-name";
		private const string m_csDatabaseGuid = "Database-guid";
		private const string m_csDatabaseXxName = "Database-xx-name";
		private const string m_csDatabaseServerName = "Database-server-name";
		private const string m_csDatabaseServerVersion = "Database-server-version";
		private const string m_csDatabaseServerVersionFull = "Database-server-version-full";
		private const string m_csDatabaseServerCompatibilityLevel = "Database-server-compatibility-level";
		private const string m_csDatabaseTestFrom = "Database-test-from";
		private const string m_csPrizIszr = "Priz-iszr";
		private const string m_csPrizRegDph = "Priz-reg-dph";
		private const string m_csPrizIsir = "Priz-isir";
		private const string m_csPrizGdpr = "Priz-gdpr";
		private const string m_csSubmodel = "Submodel";
		private const string m_csPrizEko = "Priz-eko";
		private const string m_csImplementerMail = "Implementer-mail";
		private const string m_csImplementerPhoneNo = "Implementer-phone-no";
		private const string m_csImplementationName = "Implementation-name";
		private const string m_csImplementationNote = "Implementation-note";
		private const string m_csDebugModePassword = "Debug-mode-password";
		private const string m_csPrizFtx = "Priz-ftx";
		private const string m_csIxsTre = "Ixs-tre";
		private const string m_csZudEnabled = "Zud-enabled";
		private const string m_csPrizDisconnect = "Priz-disconnect";
		/// <summary>
		/// Read with a default of true, so the temp-table path in LoadDatabaseConfiguration runs
		/// unless the parameter is set to a false value.
		/// </summary>
		private const string m_csUseDbparamsTable = "Use-dbparams-table";
		private const string m_csPrizMultikult = "Priz-multikult";
		/// <summary>
		/// Fallback pool expiration passed to GCommon.Parse when the application parameter is
		/// missing or unparseable.
		/// </summary>
		private const int m_cnDefaultDbPoolExpiration = -1;
		/// <summary>
		/// A stored value with this prefix has it stripped and the rest passed to GCover.Uncover
		/// when decoding is requested.
		/// </summary>
		private const string m_csEncodedParameterPrefix = "~1~";
		/// <summary>
		/// A stored value with this prefix is only a reference; the real text is read from
		/// vas.ginshop.config_long by GetLongDatabaseParameterValue.
		/// </summary>
		private const string m_csLongParameterPrefix = "~L~";
		private const string m_csPrizTotp = "Priz-totp";
		private const string m_csSkoleniUrl = "Skoleni-url";
		private const string m_csMetodickyPortalUrl = "MetodickyPortal-url";
		/// <summary>
		/// Key in the database table under which the semicolon-separated context string for the
		/// stateless functions is kept.
		/// </summary>
		private const string m_csDatabaseParametersContext = "db_params_ctx";
		private const string m_csUseDbparamsStateless = "Use-dbparams-stateless";
		private const string m_csPrizRezimUtaj = "Priz-rezim-utaj";
		private const string m_csStupenUtaj = "Stupen-utaj";
		/// <summary>
		/// Key whose mere presence marks that SelectComplementaryDatabaseParameters has copied a
		/// ginscfd row into this instance.
		/// </summary>
		private const string m_csWasComplementaryDatabaseParameters = "WasLoadComplementaryDatabaseParameters";
		#endregion

		#region Variables

		/// <summary>
		/// Application parameters; keys and values are trimmed by the indexer, and lookups match
		/// case exactly as the default Hashtable comparer does.
		/// </summary>
		private Hashtable m_oConfiguration;
		/// <summary>
		/// Database parameters and derived values; entries may be strings, bools, ints or shorts,
		/// so readers cast with as string or go through GCommon.Parse.
		/// </summary>
		private Hashtable m_oDatabaseConfiguration;
		/// <summary>
		/// Cache of text items keyed by trimmed id; only found items are stored.
		/// </summary>
		private readonly HybridDictionary m_oDatabaseTexts;
		private GServerContext m_oServerContext;
		// promenna urcuje, zda po prvotnim zadosti o databazi drzet otevreneho spojeni nebo ho dat ihned do poolu,
		// hlavni vyuziti je pri konfiguracnim pozadavku
		private bool m_bKeepConnected;
		/// <summary>
		/// Null until MailInfo first finds or creates an object that is also registered in the
		/// server context.
		/// </summary>
		private GMailInfo m_oMailInfo;
		private GSmsInfo m_oSmsInfo;
		/// <summary>
		/// Boxed BitVector32 so that null can mean not yet computed.
		/// </summary>
		private object m_oDropTempTables;
		/// <summary>
		/// Null means not yet known; stays null while no logged-in session exists, and the property
		/// then reports false.
		/// </summary>
		private bool? m_bIASLicensed;
		private string m_sZkrAg;
		/// <summary>
		/// Set once SelectAllDatabaseTextItems has merged every gincnek row into m_oDatabaseTexts.
		/// </summary>
		private bool m_bAllDatabaseTextItemsSelected;
		private bool? m_bDatabaseSessionAudit;
		/// <summary>
		/// Initial capacities for the two Hashtables and the text dictionary; not limits.
		/// </summary>
		private int m_cnHashtableInitSize = 50;
		private int m_cnHybridDictionaryInitSize = 5;
		#endregion
		#region Constructors

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="serverContext">Serverovy kontext ceskeho dokladu</param>
		internal GConfiguration(GServerContext serverContext)
		{
			m_oServerContext = serverContext;
			// Empty tables; every value arrives later through the indexer, SetParameters or the
			// lazy Select methods.
			m_oConfiguration = new Hashtable(m_cnHashtableInitSize);
			m_oDatabaseConfiguration = new Hashtable(m_cnHashtableInitSize);
			m_oDatabaseTexts = new HybridDictionary(m_cnHybridDictionaryInitSize);
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="serverContext">Serverovy kontext ceskeho dokladu</param>
		/// <param name="configuration">Objekt typu GConfiguration jehoz parametry budou prebrany do nove vytvarene instance</param>
		internal GConfiguration(GServerContext serverContext, GConfiguration configuration)
		{
			m_oServerContext = serverContext;
			if (configuration == null)
			{
				// m_oServerContext is already assigned when this throws for a null source.
				throw new GArgumentNullException(23200141);
			}
			// Hashtable.Clone is shallow, so keys and boxed values are shared while later
			// additions to either table stay separate; lazily computed fields such as the SMS
			// info, ZkrAg and the licence flag are not copied and are recomputed on demand.
			m_oConfiguration = (Hashtable)configuration.m_oConfiguration.Clone();
			m_oDatabaseConfiguration = (Hashtable)configuration.m_oDatabaseConfiguration.Clone();
			m_oDatabaseTexts = CloneDatabaseTexts(configuration.m_oDatabaseTexts);
			m_bAllDatabaseTextItemsSelected = configuration.m_bAllDatabaseTextItemsSelected;
			if (configuration.m_oMailInfo != null)
			{
				// Copied through the GMailInfo copy constructor so this instance does not share
				// the source's mail object.
				m_oMailInfo = new GMailInfo(configuration.m_oMailInfo);
			}
		}

		#endregion

		#region Properties

		private static IGTracer Tracer => GServerContext.Tracer;

		private static Assembly ThisAssembly => typeof(GConfiguration).Assembly;

		private bool ReadAllDbParamsToCache
		{
			get
			{
				// Requires a non-null faze; without an application info or faze the value is fixed
				// to false for the life of the process.
				if (!_readAllDbParamsToCache.HasValue)
				{
					IGApplicationInfo l_oApplicationInfo = ServerContext.GetApplicationInfo();
					if (l_oApplicationInfo?.Faze?.BaseValueTrimmed != null && m_FazePrefixesForCachedAllDbParams.Any(l_oApplicationInfo.Faze.BaseValueTrimmed.StartsWith))
					{
						_readAllDbParamsToCache = true;
					}
					else
					{
						_readAllDbParamsToCache = false;
					}
				}
				return _readAllDbParamsToCache.Value;
			}
		}

		/// <summary>
		/// Indexer pro pristup k hodnotam parametru konfiguracni tabulky teto instance
		/// </summary>
		/// <param name="name">Jmeno parametru konfiguracni tabulky</param>
		/// <returns>Hodnota parametru konfiguracni tabulky v pripade nalezeni, jinak prazdny retezec</returns>
		public string this[string name]
		{
			get
			{
				// Null, empty or whitespace names and missing keys all give an empty string, never
				// null; a stored null value is not handled here.
				string l_sConfigurationValue = null;
				if (name != null)
				{
					name = name.Trim();
					if (name != string.Empty)
					{
						if (m_oConfiguration.ContainsKey(name)) l_sConfigurationValue = m_oConfiguration[name].ToString();
					}
				}
				if (l_sConfigurationValue != null) return l_sConfigurationValue;
				return string.Empty;
			}
			set
			{
				// Null and blank names are ignored; a null value is stored as null, any other
				// value trimmed, and an existing key is overwritten.
				if (name != null)
				{
					name = name.Trim();
					if (name != string.Empty)
					{
						if (value != null) value = value.Trim();
						if (m_oConfiguration.ContainsKey(name))
						{
							m_oConfiguration[name] = value;
						}
						else
						{
							m_oConfiguration.Add(name, value);
						}
					}
				}
			}
		}

		private IGConfiguration This => this;

		#endregion

		#region IGConfiguration

		string IGConfiguration.GinisPath => this[m_csGinadr];

		string IGConfiguration.ApplicationType => this[m_csApplicationType];

		string IGConfiguration.IxsExt => this[GApplicationCommon.IxsExt];

		string IGConfiguration.SendErrorsTo
		{
			get
			{
				// An empty application value triggers SelectSendErrorsTo, which stores any
				// non-empty result under the same key so later reads skip the database.
				string l_oSendErrorsTo = this[GApplicationCommon.SendErrorsTo];
				if (l_oSendErrorsTo == string.Empty) l_oSendErrorsTo = SelectSendErrorsTo();
				return l_oSendErrorsTo;
			}
		}

		int IGConfiguration.DbCulture
		{
			get
			{
				// Uses an int cached by SelectDbCulture; any other stored type or a missing
				// culture yields 0, the Czech member of Culture.
				object l_oCulture = null;
				if (m_oDatabaseConfiguration.ContainsKey(m_csDbCulture))
				{
					l_oCulture = m_oDatabaseConfiguration[m_csDbCulture];
				}
				else
				{
					l_oCulture = SelectDbCulture();
				}
				if (l_oCulture != null && l_oCulture is Int32) return (int)l_oCulture;
				return 0;
			}
		}

		string IGConfiguration.DefaultSkin => GApplicationCommon.DefaultSkin;

		int IGConfiguration.PrimaryDbState
		{
			get
			{
				// Same lookup as DbCulture: an int cached by SelectPrimaryDbState, otherwise 0.
				object l_nvDbState = null;
				if (m_oDatabaseConfiguration.ContainsKey(m_csPrimaryDbState))
				{
					l_nvDbState = m_oDatabaseConfiguration[m_csPrimaryDbState];
				}
				else
				{
					l_nvDbState = SelectPrimaryDbState();
				}
				if (l_nvDbState != null && l_nvDbState is Int32) return (int)l_nvDbState;
				return 0;
			}
		}

		IGMailInfo IGConfiguration.MailInfo
		{
			get
			{
				// Looks for an object registered in the server context first; when none exists,
				// CreateMailInfo supplies a new one, which is cached here only if the session is
				// logged in, so without a session each read builds a fresh object.
				if (m_oMailInfo == null)
				{
					m_oMailInfo = ServerContext.GetObject(GMailInfo.SerializationName) as GMailInfo;
					if (m_oMailInfo == null) return CreateMailInfo();
				}
				return m_oMailInfo;
			}
		}

		IGSmsInfo IGConfiguration.SmsInfo
		{
			get
			{
				if (m_oSmsInfo == null)
				{
					// Same flow as MailInfo, with CreateSmsInfo as the fallback.
					m_oSmsInfo = ServerContext.GetObject(GSmsInfo.SerializationName) as GSmsInfo;
					if (m_oSmsInfo == null) return CreateSmsInfo();
				}
				return m_oSmsInfo;
			}
		}

		BitVector32 IGConfiguration.DropTempTables
		{
			get
			{
				if (m_oDropTempTables == null)
				{
					// The application value is clamped to 0..15 (byte.MaxValue >> 4) before it
					// becomes the bit vector, so only the four low bits can be set; for example 20
					// gives 15 and -3 gives 0; an empty value leaves 0.
					int l_nInitValue = 0;
					string l_sDropTempTables = this[GApplicationCommon.DropTempTables];
					if (l_sDropTempTables != string.Empty)
					{
						l_nInitValue = GCommon.Parse(l_sDropTempTables, 0);
						if (l_nInitValue < 0)
						{
							l_nInitValue = 0;
						}
						else if (l_nInitValue > byte.MaxValue >> 4)
						{
							l_nInitValue = byte.MaxValue >> 4;
						}
					}
					m_oDropTempTables = new BitVector32(l_nInitValue);
				}
				return (BitVector32)m_oDropTempTables;
			}
		}

		string IGConfiguration.TempPath => GTempFiles.GetTempDirectory();

		string IGConfiguration.HistXmlUrl
		{
			get
			{
				// In debug mode the debug URL key is read instead; both come from the same ginscfd
				// row.
				string l_sCfgItem = ServerContext.DebugMode ? m_csHistXmlDebugUrl : m_csHistXmlUrl;
				if (!m_oDatabaseConfiguration.ContainsKey(l_sCfgItem)) SelectComplementaryDatabaseParameters(DbProfile);
				string l_sUrlHistXml = m_oDatabaseConfiguration[l_sCfgItem] as string;
				if (l_sUrlHistXml != null) return l_sUrlHistXml;
				return string.Empty;
			}
		}

		string IGConfiguration.TelvovioUrl
		{
			get
			{
				// Same pattern as the other URL getters: a missing key loads the complementary
				// parameters for the current profile, and a blank profile leaves the key absent so
				// the getter returns an empty string and tries again next time.
				if (!m_oDatabaseConfiguration.ContainsKey(m_csTelvovioUrl)) SelectComplementaryDatabaseParameters(DbProfile);
				string l_sUrlTelvovio = m_oDatabaseConfiguration[m_csTelvovioUrl] as string;
				if (l_sUrlTelvovio != null) return l_sUrlTelvovio;
				return string.Empty;
			}
		}

		string IGConfiguration.VerejnaSpravaUrl
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csVerejnaSpravaUrl)) SelectComplementaryDatabaseParameters(DbProfile);
				string l_sVerejnaSprava = m_oDatabaseConfiguration[m_csVerejnaSpravaUrl] as string;
				if (l_sVerejnaSprava != null) return l_sVerejnaSprava;
				return string.Empty;
			}
		}

		string IGConfiguration.SkoleniUrl
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csSkoleniUrl)) SelectComplementaryDatabaseParameters(DbProfile);
				string l_sSkoleniUrl = m_oDatabaseConfiguration[m_csSkoleniUrl] as string;
				if (l_sSkoleniUrl != null) return l_sSkoleniUrl;
				return string.Empty;
			}
		}

		string IGConfiguration.TeamViewerUrl
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csTeamViewerUrl)) SelectComplementaryDatabaseParameters(DbProfile);
				string l_sTeamViewerUrl = m_oDatabaseConfiguration[m_csTeamViewerUrl] as string;
				if (l_sTeamViewerUrl != null) return l_sTeamViewerUrl;
				return string.Empty;
			}
		}

		string IGConfiguration.MetodickyPortalUrl
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csMetodickyPortalUrl)) SelectComplementaryDatabaseParameters(DbProfile);
				string l_sMetodickyPortalUrl = m_oDatabaseConfiguration[m_csMetodickyPortalUrl] as string;
				if (l_sMetodickyPortalUrl != null) return l_sMetodickyPortalUrl;
				return string.Empty;
			}
		}

		bool IGConfiguration.PrizEle
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csPrizEle)) SelectComplementaryDatabaseParameters(DbProfile);
				// The row value is stored as a bool and read back through GCommon.Parse with false
				// as the fallback.
				return GCommon.Parse(m_oDatabaseConfiguration[m_csPrizEle], false);
			}
		}

		private string DbProfile
		{
			get
			{
				// Resolution order: the login profile, then the DefaultProfile application
				// parameter, then the profile reported by the database; whitespace at the end
				// becomes an empty string.
				string l_sDbProfile = string.Empty;
				var l_oLoginInfo = ServerContext.GetLoginInfo();
				if (l_oLoginInfo != null)
				{
					l_sDbProfile = l_oLoginInfo.Profile.BaseValueTrimmed;
				}
				if (string.IsNullOrWhiteSpace(l_sDbProfile))
				{
					l_sDbProfile = This.GetParameter(GApplicationCommon.DefaultProfile);
				}
				if (string.IsNullOrWhiteSpace(l_sDbProfile))
				{
					l_sDbProfile = ServerContext.GetDatabaseDbProfile();
				}
				if (string.IsNullOrWhiteSpace(l_sDbProfile))
				{
					l_sDbProfile = string.Empty;
				}

				return l_sDbProfile;
			}
		}

		string IGConfiguration.DbProfile => DbProfile;

		string IGConfiguration.DatabaseName
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csDatabaseName))
				{
					SelectComplementaryDatabaseParameters(DbProfile);
				}
				string l_sDatabaseName = m_oDatabaseConfiguration[m_csDatabaseName] as string;
				if (l_sDatabaseName != null) return l_sDatabaseName;
				return string.Empty;
			}
		}

		string IGConfiguration.DatabaseGuid
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csDatabaseGuid))
				{
					SelectComplementaryDatabaseParameters(DbProfile);
				}
				string l_sDatabaseGuid = m_oDatabaseConfiguration[m_csDatabaseGuid] as string;
				if (l_sDatabaseGuid != null) return l_sDatabaseGuid;
				return string.Empty;
			}
		}

		string IGConfiguration.DatabaseXxName
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csDatabaseXxName))
				{
					SelectComplementaryDatabaseParameters(DbProfile);
				}
				string l_sDatabaseXxName = m_oDatabaseConfiguration[m_csDatabaseXxName] as string;
				if (l_sDatabaseXxName != null) return l_sDatabaseXxName;
				return string.Empty;
			}
		}

		string IGConfiguration.DatabaseServerName
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csDatabaseServerName))
				{
					SelectComplementaryDatabaseParameters(DbProfile);
				}
				string l_sDatabaseServerName = m_oDatabaseConfiguration[m_csDatabaseServerName] as string;
				if (l_sDatabaseServerName != null) return l_sDatabaseServerName;
				return string.Empty;
			}
		}

		/// <summary>
		/// Předpona tabulek schématu produktu v SQL.
		/// </summary>
		public string Schema
		{
			get { return "vas."; }
		}

		/// <summary>
		/// Název schématu produktu (bez tečky).
		/// </summary>
		public string SYSTEM_DB
		{
			get { return "vas"; }
		}

		string IGConfiguration.DatabaseServerVersion
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csDatabaseServerVersion))
				{
					// Passing null makes SelectDatabaseServerVersion read the version through a
					// GDbCache instead of an open connection.
					SelectDatabaseServerVersion(null);
				}

				string l_sDatabaseServerVersion = m_oDatabaseConfiguration[m_csDatabaseServerVersion] as string;
				if (l_sDatabaseServerVersion != null) return l_sDatabaseServerVersion;
				return string.Empty;
			}
		}

		string IGConfiguration.DatabaseServerVersionFull
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csDatabaseServerVersionFull))
				{
					SelectDatabaseServerVersionFull(null);
				}

				string l_sDatabaseServerVersionFull = m_oDatabaseConfiguration[m_csDatabaseServerVersionFull] as string;
				if (l_sDatabaseServerVersionFull != null) return l_sDatabaseServerVersionFull;
				return string.Empty;
			}
		}

		int IGConfiguration.DatabaseServerCompatibilityLevel
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csDatabaseServerCompatibilityLevel))
				{
					SelectDatabaseServerCompatibilityLevel(null);
				}

				// The compatibility level is stored as the database reports it and parsed to an
				// int, 0 when it cannot be parsed.
				return GCommon.Parse(m_oDatabaseConfiguration[m_csDatabaseServerCompatibilityLevel], 0);
			}
		}

		string IGConfiguration.DatabaseTestFrom
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csDatabaseTestFrom))
				{
					SelectComplementaryDatabaseParameters(DbProfile);
				}
				string l_sDatabaseTestFromDateTime = m_oDatabaseConfiguration[m_csDatabaseTestFrom] as string;
				if (l_sDatabaseTestFromDateTime != null) return l_sDatabaseTestFromDateTime;
				return string.Empty;
			}
		}

		string IGConfiguration.ImplementerMail
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csImplementerMail))
				{
					SelectComplementaryDatabaseParameters(DbProfile);
				}
				string l_sImplementerMail = m_oDatabaseConfiguration[m_csImplementerMail] as string;
				if (l_sImplementerMail != null) return l_sImplementerMail;
				return string.Empty;
			}
		}

		string IGConfiguration.ImplementerPhoneNo
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csImplementerPhoneNo))
				{
					SelectComplementaryDatabaseParameters(DbProfile);
				}
				string l_sImplementerPhoneNo = m_oDatabaseConfiguration[m_csImplementerPhoneNo] as string;
				if (l_sImplementerPhoneNo != null) return l_sImplementerPhoneNo;
				return string.Empty;
			}
		}

		string IGConfiguration.ImplementationName
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csImplementationName))
				{
					// Filled from the process-wide lic-to-name map; when the session's LicAdr has
					// no entry the key stays missing and the lookup runs again on the next read.
					SelectImplementationName();
				}
				string l_sImplementationName = m_oDatabaseConfiguration[m_csImplementationName] as string;
				if (l_sImplementationName != null) return l_sImplementationName;
				return string.Empty;
			}
		}

		string IGConfiguration.ImplementationNote
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csImplementationNote))
				{
					SelectComplementaryDatabaseParameters(DbProfile);
				}
				string l_sImplementationNote = m_oDatabaseConfiguration[m_csImplementationNote] as string;
				if (l_sImplementationNote != null) return l_sImplementationNote;
				return string.Empty;
			}
		}

		string IGConfiguration.DebugModePassword
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csDebugModePassword))
				{
					SelectComplementaryDatabaseParameters(DbProfile);
				}
				string debugModePassword = m_oDatabaseConfiguration[m_csDebugModePassword] as string;
				// Falls back to GApplicationCommon.DebugModePassword whenever the stored value is
				// null, empty or whitespace.
				if (!string.IsNullOrWhiteSpace(debugModePassword)) return debugModePassword;
				return GApplicationCommon.DebugModePassword;
			}
		}

		bool IGConfiguration.PrizIszr
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csPrizIszr))
				{
					// Stores a licence check result as a bool; each licence flag below uses the
					// same pol value with its own ppol code.
					SelectPrizIszr();
				}
				return GCommon.Parse(m_oDatabaseConfiguration[m_csPrizIszr], false);
			}
		}

		bool IGConfiguration.PrizRegDph
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csPrizRegDph))
				{
					SelectPrizRegDph();
				}
				return GCommon.Parse(m_oDatabaseConfiguration[m_csPrizRegDph], false);
			}
		}

		bool IGConfiguration.PrizIsir
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csPrizIsir))
				{
					SelectPrizIsir();
				}
				return GCommon.Parse(m_oDatabaseConfiguration[m_csPrizIsir], false);
			}
		}

		bool IGConfiguration.PrizGdpr
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csPrizGdpr))
				{
					SelectPrizGdpr();
				}
				return GCommon.Parse(m_oDatabaseConfiguration[m_csPrizGdpr], false);
			}
		}

		string IGConfiguration.Submodel
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csSubmodel))
				{
					SelectSubmodel();
				}
				string l_sSubmodel = m_oDatabaseConfiguration[m_csSubmodel] as string;
				if (l_sSubmodel != null) return l_sSubmodel;
				return string.Empty;
			}
		}

		bool IGConfiguration.PrizEko
		{
			get
			{
				// Keyed on the Submodel entry because SelectSubmodel writes Submodel and Priz-eko
				// together; when no submodel is found neither is written, so this returns false
				// and retries on the next read.
				if (!m_oDatabaseConfiguration.ContainsKey(m_csSubmodel))
				{
					SelectSubmodel();
				}
				return GCommon.Parse(m_oDatabaseConfiguration[m_csPrizEko], false);
			}
		}

		int IGConfiguration.PrizFtx
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csPrizFtx))
				{
					SelectComplementaryDatabaseParameters(DbProfile);
				}
				// Priz-ftx is stored as the row's value and parsed to an int, 0 if not numeric.
				return GCommon.Parse(m_oDatabaseConfiguration[m_csPrizFtx], 0);
			}
		}

		bool IGConfiguration.IASLicensed
		{
			get
			{
				// The database is consulted only with a logged-in session; GetIASLicensed may
				// return null, in which case the check repeats on the next read.
				if (m_bIASLicensed == null)
				{
					IGSessionInfo l_osSessionInfo = ServerContext.GetSessionInfo();
					if (l_osSessionInfo != null && !((GDbType)l_osSessionInfo.LogPorCislo).IsNull)
					{
						m_bIASLicensed = GetIASLicensed();
					}
				}
				return m_bIASLicensed.HasValue && m_bIASLicensed.Value;
			}
		}

		string IGConfiguration.ZkrAg
		{
			get
			{
				// Resolved from the session's TypAg once a logged-in session exists; until then,
				// or when lookup gives null, the fallback GIN is returned.
				if (m_sZkrAg == null)
				{
					IGSessionInfo l_oSessionInfo = ServerContext.GetSessionInfo();
					if (l_oSessionInfo != null && !((GDbType)l_oSessionInfo.LogPorCislo).IsNull)
					{
						m_sZkrAg = GetZkrAg(l_oSessionInfo.TypAg);
					}
				}
				if (m_sZkrAg != null) return m_sZkrAg;
				return "GIN";
			}
		}

		string IGConfiguration.IxsTre
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csIxsTre))
				{
					// SelectIxsTre writes the key even when no ginspod row matches, so a miss is
					// not retried.
					SelectIxsTre();
				}
				string l_sIxsTre = m_oDatabaseConfiguration[m_csIxsTre] as string;
				if (l_sIxsTre != null) return l_sIxsTre;
				return string.Empty;
			}
		}

		bool IGConfiguration.ZudEnabled
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csZudEnabled))
				{
					SelectComplementaryDatabaseParameters(DbProfile);
				}
				return GCommon.Parse(m_oDatabaseConfiguration[m_csZudEnabled], false);
			}
		}

		bool IGConfiguration.PrizDisconnect
		{
			get
			{
				// An application parameter of the same name overrides the database value.
				if (m_oConfiguration.ContainsKey(m_csPrizDisconnect))
				{
					return GCommon.Parse(m_oConfiguration[m_csPrizDisconnect], false);
				}
				if (!m_oDatabaseConfiguration.ContainsKey(m_csPrizDisconnect))
				{
					SelectComplementaryDatabaseParameters(DbProfile);
				}
				return GCommon.Parse(m_oDatabaseConfiguration[m_csPrizDisconnect], false);
			}
		}

		bool IGConfiguration.DatabaseSessionAudit
		{
			get
			{
				// Cached per instance; the application parameter wins over the ginscfd value, and
				// if neither exists the field stays null, the property returns false and the
				// lookup repeats next time.
				if (m_bDatabaseSessionAudit == null)
				{
					if (m_oConfiguration.ContainsKey(GApplicationCommon.DatabaseSessionAudit))
					{
						m_bDatabaseSessionAudit = GCommon.Parse(m_oConfiguration[GApplicationCommon.DatabaseSessionAudit], false);
					}
					else
					{

						if (!m_oDatabaseConfiguration.ContainsKey(GApplicationCommon.DatabaseSessionAudit))
						{
							SelectComplementaryDatabaseParameters(DbProfile);
						}

						if (m_oDatabaseConfiguration.ContainsKey(GApplicationCommon.DatabaseSessionAudit))
						{
							m_bDatabaseSessionAudit = GCommon.Parse(m_oDatabaseConfiguration[GApplicationCommon.DatabaseSessionAudit], false);
						}
					}

				}
				return m_bDatabaseSessionAudit.HasValue && m_bDatabaseSessionAudit.Value;
			}
		}

		string IGConfiguration.InstanceCompName
		{
			get
			{
				// An empty application value falls back to the machine name; the result is
				// trimmed.
				string l_sInstanceCompName = this[GApplicationCommon.InstanceCompName];
				if (l_sInstanceCompName == string.Empty)
				{
					l_sInstanceCompName = Environment.MachineName;
				}
				return l_sInstanceCompName?.Trim() ?? string.Empty;
			}
		}

		bool IGConfiguration.RunningOnApplicationServer
		{
			get
			{
				// An empty value means false; any other value goes through GBoolean.Parse.
				string runningOnAppServer = this[GApplicationCommon.InstanceAps];
				if (runningOnAppServer == string.Empty) return false;
				return (bool)GBoolean.Parse(runningOnAppServer);
			}
		}

		bool IGConfiguration.PrizMultikult
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csPrizMultikult))
				{
					SelectComplementaryDatabaseParameters(DbProfile);
				}
				return GCommon.Parse(m_oDatabaseConfiguration[m_csPrizMultikult], false);
			}
		}

		int IGConfiguration.IdleRefreshTime
		{
			get
			{
				// SelectComplementaryDatabaseParameters stores idle_ping here with negatives
				// raised to 0.
				if (!m_oDatabaseConfiguration.ContainsKey(GApplicationCommon.IdleRefreshTime))
				{
					SelectComplementaryDatabaseParameters(DbProfile);
				}
				return GCommon.Parse(m_oDatabaseConfiguration[GApplicationCommon.IdleRefreshTime], 0);
			}
		}

		bool IGConfiguration.PrizTotp
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csPrizTotp))
				{
					SelectComplementaryDatabaseParameters(DbProfile);
				}
				return GCommon.Parse(m_oDatabaseConfiguration[m_csPrizTotp], false);
			}
		}

		bool IGConfiguration.PrizRezimUtaj
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csPrizRezimUtaj))
				{
					SelectComplementaryDatabaseParameters(DbProfile);
				}
				return GCommon.Parse(m_oDatabaseConfiguration[m_csPrizRezimUtaj], false);
			}
		}

		int IGConfiguration.StupenUtaj
		{
			get
			{
				if (!m_oDatabaseConfiguration.ContainsKey(m_csStupenUtaj))
				{
					SelectComplementaryDatabaseParameters(DbProfile);
				}
				return GCommon.Parse(m_oDatabaseConfiguration[m_csStupenUtaj], 0);
			}
		}

		/// <summary>
		/// True once any complementary load has run on this instance; the marker is removed only by
		/// the full reload that clears the database table.
		/// </summary>
		bool IGConfiguration.WasLoadComplementaryDatabaseParameters => m_oDatabaseConfiguration.ContainsKey(m_csWasComplementaryDatabaseParameters);

		bool IGConfiguration.WriteSpgTraceToLog => GCommon.Parse(this[GApplicationCommon.WriteSpgTraceToLog], false);

		/// <summary>
		/// Typed overloads read the trimmed application value and let GCommon.Parse apply the
		/// supplied default.
		/// </summary>
		string IGConfiguration.GetParameter(string parameterName)
		{
			return this[parameterName];
		}

		bool IGConfiguration.GetParameter(string parameterName, bool defaultValue)
		{
			return GCommon.Parse(this[parameterName], defaultValue);
		}

		short IGConfiguration.GetParameter(string parameterName, short defaultValue)
		{
			return GCommon.Parse(this[parameterName], defaultValue);
		}

		int IGConfiguration.GetParameter(string parameterName, int defaultValue)
		{
			return GCommon.Parse(this[parameterName], defaultValue);
		}

		decimal IGConfiguration.GetParameter(string parameterName, decimal defaultValue)
		{
			return GCommon.Parse(this[parameterName], defaultValue);
		}


		DateTime IGConfiguration.GetParameter(string parameterName, DateTime defaultValue)
		{
			return GCommon.Parse(this[parameterName], defaultValue);
		}

		string IGConfiguration.GetParameter(string parameterName, string defaultValue)
		{
			// Empty stands for both missing and blank, so either returns the supplied default.
			string l_sValue = this[parameterName];
			if (l_sValue != string.Empty) return l_sValue;
			return defaultValue;
		}

		/// <summary>
		/// Values are stored as ToString text; the decimal and DateTime overloads format with the
		/// current culture.
		/// </summary>
		void IGConfiguration.SetParameter(string parameterName, bool parameterValue)
		{
			this[parameterName] = parameterValue.ToString();
		}

		void IGConfiguration.SetParameter(string parameterName, short parameterValue)
		{
			this[parameterName] = parameterValue.ToString();
		}

		void IGConfiguration.SetParameter(string parameterName, int parameterValue)
		{
			this[parameterName] = parameterValue.ToString();
		}

		void IGConfiguration.SetParameter(string parameterName, decimal parameterValue)
		{
			this[parameterName] = parameterValue.ToString();
		}

		void IGConfiguration.SetParameter(string parameterName, DateTime parameterValue)
		{
			this[parameterName] = parameterValue.ToString();
		}

		void IGConfiguration.SetParameter(string parameterName, string parameterValue)
		{
			this[parameterName] = parameterValue;
		}

		[SecurityCritical]
		void IGConfiguration.SetParameters(Hashtable configHashtable)
		{
			// Null values and values that are only whitespace are skipped, so a blank entry never
			// overwrites an existing parameter.
			foreach (DictionaryEntry l_oEntry in configHashtable)
			{
				if (l_oEntry.Value != null && l_oEntry.Value.ToString().TrimEnd() != string.Empty)
				{
					this[l_oEntry.Key.ToString()] = l_oEntry.Value.ToString();
				}
			}
			// Static flag, so the pool expiration is applied by the first SetParameters call in
			// the process only; the DatabasePoolExpiration application parameter is parsed with
			// l_nLimit as the fallback and written to GDatabase.DbPoolExpiration.
			if (m_bSetDbPool)
			{
				var l_nLimit = -1;

				if (l_nLimit > m_cnDefaultDbPoolExpiration)
				{
					IGApplicationInfo l_oApplicationInfo = ServerContext.GetApplicationInfo();
					GString l_sfaze = l_oApplicationInfo?.Faze;
					if (l_sfaze == null || !m_casDefaultDbPoolExpirationPrefixes.Any(l_sfaze.BaseValueTrimmed.StartsWith))
					{
						l_nLimit = m_cnDefaultDbPoolExpiration;
					}
				}

				// nastaveni vlastni hodnoty pro nastaveni poolu (pokud se tedy resim aplikaci na standardni expiraci null, podle DEV01 - 23347 a DEV01 - 24156)
				GDatabase.DbPoolExpiration = GCommon.Parse(this[GApplicationCommon.DatabasePoolExpiration], l_nLimit);
				m_bSetDbPool = false;

			}
			if (m_bSetValidationLevel)
			{
				// int.MinValue is the fallback, so the level is applied only when Parse yields
				// another value; negative levels become 0. Like the pool setting, this runs once
				// per process.
				int l_nValidationLevel = GCommon.Parse(this[GApplicationCommon.DatabaseValidationLevel], int.MinValue);
				if (l_nValidationLevel > int.MinValue)
				{
					GDatabase.ValidationLevel = (ValidationLevel)(l_nValidationLevel > 0 ? l_nValidationLevel : 0);
				}
				m_bSetValidationLevel = false;
			}
			// Raised after every call, including when the one-time static settings were already
			// applied.
			ServerContext.OnConfigurationLoaded();
		}

		[SecurityCritical]
		internal void SetParameters(Dictionary<string, string> configDictionary)
		{
			// Copies non-blank entries only; unlike the Hashtable overload it touches no static
			// settings and raises no event.
			foreach (var entry in configDictionary)
			{
				if (entry.Value != null && entry.Value.ToString().TrimEnd() != string.Empty)
				{
					this[entry.Key.ToString()] = entry.Value.ToString();
				}
			}
		}

		string IGConfiguration.GetDatabaseParameter(string parameterName)
		{
			return GetDatabaseParameter(parameterName);
		}

		bool IGConfiguration.GetDatabaseParameter(string parameterName, bool defaultValue)
		{
			return GCommon.Parse(GetDatabaseParameter(parameterName), defaultValue);
		}

		short IGConfiguration.GetDatabaseParameter(string parameterName, short defaultValue)
		{
			return GCommon.Parse(GetDatabaseParameter(parameterName), defaultValue);
		}

		int IGConfiguration.GetDatabaseParameter(string parameterName, int defaultValue)
		{
			return GCommon.Parse(GetDatabaseParameter(parameterName), defaultValue);
		}

		decimal IGConfiguration.GetDatabaseParameter(string parameterName, decimal defaultValue)
		{
			return GCommon.Parse(GetDatabaseParameter(parameterName), defaultValue);
		}


		DateTime IGConfiguration.GetDatabaseParameter(string parameterName, DateTime defaultValue)
		{
			return GCommon.Parse(GetDatabaseParameter(parameterName), defaultValue);
		}

		string IGConfiguration.GetDatabaseParameter(string parameterName, string defaultValue)
		{
			string l_sValue = GetDatabaseParameter(parameterName);
			if (l_sValue != string.Empty) return l_sValue;
			return defaultValue;
		}

		void IGConfiguration.SetDatabaseParameter(string parameterName, bool parameterValue)
		{
			SetDatabaseParameter(parameterName, parameterValue.ToString());
		}

		void IGConfiguration.SetDatabaseParameter(string parameterName, short parameterValue)
		{
			SetDatabaseParameter(parameterName, parameterValue.ToString());
		}

		void IGConfiguration.SetDatabaseParameter(string parameterName, int parameterValue)
		{
			SetDatabaseParameter(parameterName, parameterValue.ToString());
		}

		void IGConfiguration.SetDatabaseParameter(string parameterName, decimal parameterValue)
		{
			SetDatabaseParameter(parameterName, parameterValue.ToString());
		}

		void IGConfiguration.SetDatabaseParameter(string parameterName, DateTime parameterValue)
		{
			SetDatabaseParameter(parameterName, parameterValue.ToString());
		}

		void IGConfiguration.SetDatabaseParameter(string parameterName, string parameterValue)
		{
			SetDatabaseParameter(parameterName, parameterValue);
		}

		Dictionary<string, string> IGConfiguration.GetDatabaseParameters(string[] parameterNames)
		{
			// Each name gets an empty default, so names with no value come back as empty strings.
			return GetDatabaseParameters(parameterNames?.ToDictionary(key => key, value => string.Empty));
		}

		Dictionary<string, string> IGConfiguration.GetDatabaseParameters(Dictionary<string, string> parameterNamesAndDefaultValues)
		{
			return GetDatabaseParameters(parameterNamesAndDefaultValues);
		}

		void IGConfiguration.LoadDatabaseConfiguration(string request)
		{
			// An empty request clears the database table and reloads everything; a non-empty
			// request adds to what is already cached.
			LoadDatabaseConfiguration(string.Empty, string.Empty, request == null ? string.Empty : request.Trim());
		}

		void IGConfiguration.LoadDatabaseConfiguration(string[] parameterNames)
		{
			// Names are joined with commas; LoadDatabaseConfiguration treats a value that is
			// neither a faze nor a functional unit as such a list.
			LoadDatabaseConfiguration(string.Empty, string.Empty, GCommon.JoinTexts(parameterNames, ',', false));
		}

		void IGConfiguration.LoadDatabaseConfiguration()
		{
			LoadDatabaseConfiguration(string.Empty, string.Empty, string.Empty);
		}

		void IGConfiguration.LoadComplementaryDatabaseParameters()
		{
			SelectComplementaryDatabaseParameters(DbProfile);
		}

		short IGConfiguration.GetSubmodelSubversion(string submodel)
		{
			return GetSubmodelSubver(submodel);
		}

		short IGConfiguration.GetSubmodelAktivita(string submodel)
		{
			return GetSubmodelAktivita(submodel);
		}

		void IGConfiguration.ReloadDatabaseConfiguration(string ico, string ixpDen)
		{
			// A non-empty ico or ixpDen makes LoadDatabaseConfiguration run spg_ginscfg3 and, for
			// TypAg 350, the extended DDP settings before reading parameters.
			ico = ico == null ? string.Empty : ico.Trim();
			ixpDen = ixpDen == null ? string.Empty : ixpDen.Trim();
			LoadDatabaseConfiguration(ico, ixpDen, string.Empty);
		}

		bool IGConfiguration.DatabaseParameterExists(string parameterName)
		{
			// Only a trimmed, non-empty name reaches the database; otherwise false.
			if (parameterName != null)
			{
				parameterName = parameterName.Trim();
				if (parameterName != string.Empty) return DatabaseParameterExists(parameterName);
			}
			return false;
		}
		#endregion

		#region GetDirectDatabaseParameter for other applications (e.g. GWM - GenWeb Manager)

		/// <summary>
		/// METODA PRO APLIKACI SPRAVY A KONFIGURACE GINASU
		/// </summary>
		/// <param name="parameterName"></param>
		/// <param name="includeSessionCfg">Flag udavajici zda se maji do cfgTxt zahrnout krome hodnot predavanych metode i SESSION hodnoty log_por_cislo, ixs_ins a ixs_fun</param>
		/// <param name="global">Flag udavajici zda se ma do cfgTxt zahrnout priznak, ze se jedna o global</param>
		/// <param name="ico">Hodnota ICO k predani v konfiguracnim textu spg_gin_get_paramx</param>
		/// <param name="lic">Hodnota LIC k predani v konfiguracnim textu spg_gin_get_paramx</param>
		/// <param name="ixsTre">Hodnota IXS_TRE k predani v konfiguracnim textu spg_gin_get_paramx</param>
		/// <param name="faze">Hodnota FAZE k predani v konfiguracnim textu spg_gin_get_paramx</param>
		/// <param name="ixsIns">Hodnota IXS_INS k predani v konfiguracnim textu spg_gin_get_paramx</param>
		/// <param name="ixpDen">Hodnota IXP_DEN k predani v konfiguracnim textu spg_gin_get_paramx</param>
		/// <param name="ixsFun">Hodnota IXS_FUN k predani v konfiguracnim textu spg_gin_get_paramx</param>
		/// <param name="ixsExt">Hodnota IXS_EXT k predani v konfiguracnim textu spg_gin_get_paramx</param>
		/// <returns></returns>
		public string GetDirectDatabaseParameter(string parameterName,
												 bool includeSessionCfg,
												 bool global,
												 string ico = null,
												 string lic = null,
												 string ixsTre = null,
												 string faze = null,
												 string ixsIns = null,
												 string ixpDen = null,
												 string ixsFun = null,
												 string ixsExt = null)
		{
			try
			{

				if (IsDbParameterNameInvalid(ref parameterName))
				{
					throw new GArgumentException(23200643, nameof(parameterName));
				}

				// Keys follow the same scheme as the context string: 10 for global, 20 ico, 30
				// lic, 35 ixsTre, 38 faze, 40 ixsIns, 50 ixpDen, 60 ixsFun, 70 ixsExt; blank
				// arguments are left out.
				var cfg = new Dictionary<short, string>();
				if (global) cfg.Add(10, "glob");
				if (!string.IsNullOrWhiteSpace(ico)) cfg.Add(20, ico.Trim());
				if (!string.IsNullOrWhiteSpace(lic)) cfg.Add(30, lic.Trim());
				if (!string.IsNullOrWhiteSpace(ixsTre)) cfg.Add(35, ixsTre.Trim());
				if (!string.IsNullOrWhiteSpace(faze)) cfg.Add(38, faze.Trim());
				if (!string.IsNullOrWhiteSpace(ixsIns)) cfg.Add(40, ixsIns.Trim());
				if (!string.IsNullOrWhiteSpace(ixpDen)) cfg.Add(50, ixpDen.Trim());
				if (!string.IsNullOrWhiteSpace(ixsFun)) cfg.Add(60, ixsFun.Trim());
				if (!string.IsNullOrWhiteSpace(ixsExt)) cfg.Add(70, ixsExt.Trim());
				// Without session values at least one key must be present, otherwise the procedure
				// would get an empty context.
				if (!includeSessionCfg && cfg.Count < 1)
				{
					throw new GException(23200644, ThisAssembly);
				}

				return GetDirectDatabaseParameter(parameterName, includeSessionCfg, cfg);
			}
			catch (Exception l_oException)
			{
				// Every failure, including the argument checks above, is wrapped in one GException
				// that carries the parameter name.
				throw new GException(23200641, 23200510, ThisAssembly, l_oException, parameterName);
			}
		}

		/// <summary>
		/// METODA PRO APLIKACI SPRAVY A KONFIGURACE GINASU
		/// </summary>
		/// <param name="parameterName"></param>
		/// <param name="includeSessionCfg"></param>
		/// <param name="cfgTxt"></param>
		/// <returns></returns>
		public string GetDirectDatabaseParameter(string parameterName, bool includeSessionCfg, string cfgTxt = null)
		{
			try
			{

				if (IsDbParameterNameInvalid(ref parameterName))
				{
					throw new GArgumentException(23200645, nameof(parameterName));
				}

				var cfg = new Dictionary<short, string>();
				// Parses key=value pairs separated by semicolons; for 20=123;50=ABC the result is
				// {20: 123, 50: ABC}. Pairs whose key does not parse to a positive short or whose
				// trimmed value is empty are dropped, and a repeated key makes Dictionary.Add
				// throw.
				if (cfgTxt != null)
				{
					StringBuilder l_oKeyBuilder = new StringBuilder();
					StringBuilder l_oValueBuilder = new StringBuilder();
					bool l_bBuildingKey = true;

					short l_nKeyValue = 0;
					string l_sConfiguration = string.Empty;
					char c = ' ';

					// One extra pass with a synthetic semicolon flushes the last pair when the
					// text has no trailing separator.
					for (int i = 0; i < cfgTxt.Length + 1; i++)
					{
						c = i < cfgTxt.Length ? cfgTxt[i] : ';';
						switch (c)
						{
							case ';':
								l_nKeyValue = GCommon.Parse(l_oKeyBuilder.ToString(), (short)0);
								if (l_nKeyValue > 0)
								{
									l_sConfiguration = l_oValueBuilder.ToString().Trim();
									if (l_sConfiguration != string.Empty)
									{
										cfg.Add(l_nKeyValue, l_sConfiguration);
									}
								}
								l_oKeyBuilder.Length = 0;
								l_oValueBuilder.Length = 0;
								l_bBuildingKey = true;
								break;
							// Only the first equals sign switches from key to value; later ones
							// become part of the value, so 20=a=b yields the value a=b.
							case '=':
								if (l_bBuildingKey)
								{
									l_bBuildingKey = false;
									break;
								}
								goto default;
							default:
								if (l_bBuildingKey)
								{
									l_oKeyBuilder.Append(c);
								}
								else
								{
									l_oValueBuilder.Append(c);
								}
								break;
						}
					}
				}

				if (!includeSessionCfg && cfg.Count < 1)
				{
					throw new GArgumentException(23200646, nameof(cfgTxt));
				}

				return GetDirectDatabaseParameter(parameterName, includeSessionCfg, cfg);
			}
			catch (Exception l_oException)
			{
				throw new GException(23200642, 23200510, ThisAssembly, l_oException, parameterName);
			}
		}


		/// <summary>
		/// METODA NA VOLANI V IINS
		/// </summary>
		/// <param name="parameterName"></param>
		/// <param name="ixpDen"></param>
		/// <returns></returns>
		public string GetDatabaseParameterIxpDen(string parameterName, string ixpDen)
		{
			try
			{
				if (IsDbParameterNameInvalid(ref parameterName))
				{
					throw new GArgumentException(23200648, nameof(parameterName));
				}
				// The document number must be exactly 12 characters after trimming.
				if ((ixpDen = ixpDen.NotNullTrimmed()) == string.Empty || ixpDen.Length != 12)
				{
					throw new GArgumentException(23200649, nameof(ixpDen));
				}

				// pokud je pozadovana hodnota databazovou konfiguraci za cislo dokladu,
				// tak ji muzem nacist ze starem
				var ekoParams = ServerContext.GetObject(GApplicationCommon.EkoParamsSerializationName) as GEkoParams;
				// When the stored GEkoParams belong to this same document, the instance table
				// already holds its parameters and no direct query is needed; otherwise the
				// parameter is read directly with key 50 added to the session context.
				if (ekoParams != null && ekoParams.IxpDen.BaseValueTrimmed == ixpDen)
				{
					return GetDatabaseParameter(parameterName);
				}

				return GetDirectDatabaseParameter(parameterName, true, "50=" + ixpDen);
			}
			catch (Exception l_oException)
			{
				throw new GException(23200650, ThisAssembly, l_oException, parameterName, ixpDen);
			}
		}

		#endregion

		#region IGConfiguration - texts
		string IGConfiguration.GetDatabaseText(string id)
		{
			// Blank ids give an empty string; an unknown id gives an empty item, so Text and
			// Shortcut are empty rather than null.
			if (id == null || (id = id.Trim()) == string.Empty) return string.Empty;
			return GetDatabaseTextItem(id).Text;
		}

		string IGConfiguration.GetDatabaseShortcut(string id)
		{
			if (id == null || (id = id.Trim()) == string.Empty) return string.Empty;
			return GetDatabaseTextItem(id).Shortcut;
		}

		Dictionary<string, string> IGConfiguration.GetAllDatabaseTexts()
		{
			return GetAllDatabaseTextItems(false);
		}

		Dictionary<string, string> IGConfiguration.GetAllDatabaseShortcuts()
		{
			return GetAllDatabaseTextItems(true);
		}
		#endregion

		#region GetGlobalDatabaseParameter(s)
		bool IGConfiguration.GetGlobalDatabaseParameter(string parameterName, bool defaultValue)
		{
			// Each typed overload reads the string through GetGlobalDatabaseParameterEx with no
			// profile and parses it with the supplied default.
			return GCommon.Parse(This.GetGlobalDatabaseParameter(parameterName), defaultValue);
		}

		short IGConfiguration.GetGlobalDatabaseParameter(string parameterName, short defaultValue)
		{
			return GCommon.Parse(This.GetGlobalDatabaseParameter(parameterName), defaultValue);
		}

		int IGConfiguration.GetGlobalDatabaseParameter(string parameterName, int defaultValue)
		{
			return GCommon.Parse(This.GetGlobalDatabaseParameter(parameterName), defaultValue);
		}

		decimal IGConfiguration.GetGlobalDatabaseParameter(string parameterName, decimal defaultValue)
		{
			return GCommon.Parse(This.GetGlobalDatabaseParameter(parameterName), defaultValue);
		}


		DateTime IGConfiguration.GetGlobalDatabaseParameter(string parameterName, DateTime defaultValue)
		{
			return GCommon.Parse(This.GetGlobalDatabaseParameter(parameterName), defaultValue);
		}

		string IGConfiguration.GetGlobalDatabaseParameter(string parameterName, string defaultValue)
		{
			string l_sParameterValue = This.GetGlobalDatabaseParameter(parameterName);
			if (l_sParameterValue != string.Empty) return l_sParameterValue;
			return defaultValue;
		}

		string IGConfiguration.GetGlobalDatabaseParameter(string parameterName)
		{
			return This.GetGlobalDatabaseParameterEx(parameterName, null);
		}

		string IGConfiguration.GetGlobalDatabaseParameterEx(string parameterName, string profile)
		{
			string l_sParameter = null;
			GDatabase l_oDatabase = null;

			try
			{
				if (IsValid(ref parameterName))
				{
					// Profile resolution: the argument, the login profile, the ProfileFromUrl
					// parameter, then DefaultProfile; with none of them the result is empty and
					// nothing is queried.
					if ((profile = profile.NotNullTrimmed()) == string.Empty)
					{
						profile = ServerContext.GetLoginInfo()?.Profile?.BaseValueTrimmed ?? string.Empty;
					}

					if (profile == string.Empty)
					{
						profile = This.GetParameter(GApplicationCommon.ProfileFromUrl);
					}

					if (profile == string.Empty)
					{
						profile = This.GetParameter(GApplicationCommon.DefaultProfile);
					}

					// uspesne nacteny parametr se ulozi do cache pro dany profil, dalsi cteni je jiz bez DB
					if (profile != string.Empty)
					{
						// The static per-profile cache is checked first; only an empty cached
						// value leads to a database or service read.
						l_sParameter = GetGlobalDatabaseParameter(profile, parameterName);
						if (l_sParameter == string.Empty)
						{
							IGSessionInfo l_oSessionInfo = ServerContext.GetSessionInfo();
							// With a logged-in session and a connection the vas.ginspar tables are
							// read; otherwise the auth service URL is used when set, and with
							// neither the value stays empty.
							if (l_oSessionInfo != null && !((GDbType)l_oSessionInfo.LogPorCislo).IsNull && (l_oDatabase = GetDatabase()) != null)
							{
								l_sParameter = GetGlobalDatabaseParameter(l_oDatabase, parameterName);
							}
							else
							{
								var l_sAuthServiceUrl = This.GetParameter(GApplicationCommon.AuthServiceUrl);
								if (l_sAuthServiceUrl != string.Empty)
								{
									GAuth01ServiceProvider l_oProvider = new GAuth01ServiceProvider(l_sAuthServiceUrl);
									l_sParameter = l_oProvider.GetGlobalDatabaseParameter(profile, parameterName);
								}
							}

							if (l_sParameter != string.Empty)
							{
								SetGlobalDatabaseParameter(profile, parameterName, l_sParameter);
							}
						}
					}
				}
			}
			catch (Exception l_oException)
			{
				throw new GException(23200565, ThisAssembly, l_oException);
			}
			finally
			{
				// Closes only a connection this method opened; the service path opens none.
				if (l_oDatabase != null) CloseDatabase(l_oDatabase);
			}

			if (l_sParameter != null) return l_sParameter;
			return string.Empty;
		}
		#endregion

		/// <summary>
		/// Vraci detail vsech databazovych parametru
		/// </summary>
		/// <returns>Pole GDbParametrDetailDto</returns>
		GDbParametrDetailDto[] IGConfiguration.ReadAllDatabaseParameters()
		{
			GDbParametrDetailDto[] l_dtoDbParametrDetails;
			IGApplicationInfo l_oApplicationInfo = ServerContext.GetApplicationInfo();
			IGSessionInfo l_oSessionInfo = ServerContext.GetSessionInfo();
			// Needs an application faze; without one the method throws before any read.
			if (l_oApplicationInfo == null || l_oApplicationInfo.Faze.IsNullOrWhiteSpace)
			{
				throw new Exception("chyba");
			}

			// Stateless mode with the all-parameters cache reads through GDbGinspar; otherwise the
			// table function is queried directly with the session's log number and 'ALL'.
			if (UseDbparamsStateless && ReadAllDbParamsToCache)
			{
				l_dtoDbParametrDetails = GDbGinspar.ReadDatabaseParameters(ServerContext, (string)l_oApplicationInfo.Faze, DatabaseParametersContext);
			}
			else
			{
				GDatabase l_oDatabase = GetDatabase();
				try
				{

				if (l_oDatabase == null || !l_oDatabase.Connected)
				{
					throw new GInternalException(21300187, 21300093);
				}
				var l_oGinsparCachedDataSet = new GinsparCache.GGinsparDataSet();

				var l_dtGinccfgTable = l_oGinsparCachedDataSet.Ginccfg;
				// Level descriptions are loaded first so each returned row can carry the text for
				// its uroven_cfg; a level without a row or text gets an empty string.
				l_oDatabase.SQL.FillDataTable(l_dtGinccfgTable, "SELECT uroven_cfg, uroven_cfg_txt FROM vas.ginccfg");

				List<GDbParametrDetailDto> l_dtoDetailDtosList = new List<GDbParametrDetailDto>();
				string l_sSqlRetrieveParams = "";
				// Each database type needs its own syntax for calling the table function; for any
				// other type the query text stays empty.
				if (l_oDatabase.Setup.ActiveDatabase == GDBCommon.DatabaseType.FirebirdSS)
				{
					l_sSqlRetrieveParams = $"SELECT * FROM vas.fn_gin_get_params({l_oSessionInfo.LogPorCislo}, 'ALL')";
				}
				else if (l_oDatabase.Setup.ActiveDatabase == GDBCommon.DatabaseType.FirebirdCS)
				{
					l_sSqlRetrieveParams = $"SELECT tabA.* FROM TABLE(vas.fn_gin_get_params({l_oSessionInfo.LogPorCislo}, 'ALL')) tabA (log_por_cislo, param, param_txt, config, config_txt, priz_zobr, uroven_cfg)";
				}
				else if (l_oDatabase.Setup.ActiveDatabase == GDBCommon.DatabaseType.AzureSQL)
				{
					l_sSqlRetrieveParams = $"SELECT * FROM TABLE(vas.fn_gin_get_params({l_oSessionInfo.LogPorCislo}, 'ALL'))";
				}

				DataTable l_oDataTable = l_oDatabase.DbSelectQm(21300186, l_sSqlRetrieveParams);
				foreach (DataRow l_oDatarow in l_oDataTable.Rows)
				{
					short l_sUrovenHodnoty = 0;
					var l_roRowCollection = l_oDatarow.ToGDbTypeDictionary(true, true);
					GString param, param_txt, config, config_txt;
					GInt16 uroven_cfg, priz_zobr;
					// A row lacking any of the six columns aborts the whole read with an exception
					// instead of being skipped.
					if (l_roRowCollection.TryGetValue("param", out param)
						&& l_roRowCollection.TryGetValue("param_txt", out param_txt)
						&& l_roRowCollection.TryGetValue("config", out config)
						&& l_roRowCollection.TryGetValue("config_txt", out config_txt)
						&& l_roRowCollection.TryGetValue("uroven_cfg", out uroven_cfg)
						&& l_roRowCollection.TryGetValue("priz_zobr", out priz_zobr))
					{
						string l_sUrovenKonfigurace = string.Empty;
						GinsparCache.GGinsparDataSet.GinccfgRow l_oGinccfgRow = l_dtGinccfgTable.FindByuroven_cfg((short)uroven_cfg);
						if (l_oGinccfgRow != null && !l_oGinccfgRow.Isuroven_cfg_txtNull())
						{
							l_sUrovenKonfigurace = l_oGinccfgRow.uroven_cfg_txt;
						}

						// The value-level argument is always 0 on this path.
						l_dtoDetailDtosList.Add(new GDbParametrDetailDto((string)param, (string)param_txt, (string)config, (string)config_txt, (short)uroven_cfg, l_sUrovenKonfigurace, (short)priz_zobr, l_sUrovenHodnoty));
					}
					else
					{
						throw new GInternalActionException(21300190, 21300095);
					}
				}
				l_dtoDbParametrDetails = l_dtoDetailDtosList.ToArray();
				}
				finally
				{
					CloseDatabase(l_oDatabase);
				}
			}


			return l_dtoDbParametrDetails;
		}
		#region Private methods

		private void LoadDatabaseConfiguration(string ico, string ixpDen, string request)
		{
			GDatabase l_oDatabase = null;
			try
			{
				// A full load starts from an empty table, which also drops the complementary-load
				// marker and the stored parameter context.
				if (request == string.Empty) m_oDatabaseConfiguration.Clear();

				// Order matters: parameters are loaded first because SetExpect100Continue reads
				// one of them, and OnDbConfigurationLoaded fires only after all dependent values
				// are set; the commit covers any temp-table or procedure work done on the
				// connection.
				l_oDatabase = GetDatabase();
				LoadDatabaseConfiguration(l_oDatabase, ico, ixpDen, request);
				SelectUserEmail(l_oDatabase);
				SetExpect100Continue(l_oDatabase);
				SelectImplementationName(l_oDatabase);
				SelectDatabaseServerVersion(l_oDatabase);
				SelectDatabaseServerVersionFull(l_oDatabase);
				SelectDatabaseServerCompatibilityLevel(l_oDatabase);
				ServerContext.OnDbConfigurationLoaded();
				l_oDatabase.Commit();
			}
			catch (Exception l_oException)
			{
				// Rolls back only a connection that is still open, then wraps the original error.
				if (l_oDatabase != null && l_oDatabase.Connected == true) l_oDatabase.Rollback();
				throw new GException(23200068, ThisAssembly, l_oException);
			}
			finally
			{
				CloseDatabase(l_oDatabase);
			}
		}

		private void SetExpect100Continue(GDatabase database)
		{
			IGApplicationInfo l_oApplicationInfo = ServerContext.GetApplicationInfo();
			IGSessionInfo l_oSessionInfo = ServerContext.GetSessionInfo();
			// Requires an open connection, a faze, LoadDatabaseConfiguration enabled and a
			// logged-in session; the assignment changes ServicePointManager.Expect100Continue for
			// every later HTTP request in the AppDomain.
			if (database != null &&
				database.Connected == true &&
				l_oApplicationInfo != null &&
				!l_oApplicationInfo.Faze.IsNullOrWhiteSpace &&
				l_oApplicationInfo.LoadDatabaseConfiguration.BaseValue &&
				l_oSessionInfo != null &&
				!((GDbType)l_oSessionInfo.LogPorCislo).IsNull)
			{
				ServicePointManager.Expect100Continue = GCommon.Parse(GetDatabaseParameter("gin_exp100cont", database), false);
			}
		}

		private string GetDatabaseParameter(string parameterName)
		{
			return GetDatabaseParameter(parameterName, null);
		}
		/// <summary>
		/// Returns an empty string, never null; the caller owns a passed database, while a
		/// connection opened here is closed in the finally block.
		/// </summary>
		internal string GetDatabaseParameter(string parameterName, GDatabase database, bool decode = true)
		{
			string l_sParameterValue = null;
			GDatabase l_oDatabase = null;
			try
			{
				if (parameterName != null)
				{
					parameterName = parameterName.Trim();
					if (parameterName != string.Empty)
					{
						// In stateless cached mode a miss in the instance table is read through
						// GDbGinspar, and only when loading is enabled and the database exists;
						// the result is not added to the instance table here.
						if (UseDbparamsStateless && ReadAllDbParamsToCache)
						{
							if (m_oDatabaseConfiguration.ContainsKey(parameterName))
							{
								l_sParameterValue = m_oDatabaseConfiguration[parameterName] as string;
							}
							else
							{
								IGApplicationInfo l_oApplicationInfo = ServerContext.GetApplicationInfo();
								if (l_oApplicationInfo != null && l_oApplicationInfo.LoadDatabaseConfiguration.BaseValue && ServerContext.TestDatabaseExists())
								{
									l_sParameterValue = GetDatabaseParameterUsingAllDbParamsCache(database, ServerContext, parameterName);
								}
							}
						}
						else
						{ 
							// Otherwise a miss goes through the session-based read, which stores
							// the value in the instance table, so the next call is served from
							// memory.
							if (m_oDatabaseConfiguration.ContainsKey(parameterName))
							{
								l_sParameterValue = m_oDatabaseConfiguration[parameterName] as string;
							}
							else
							{
								IGApplicationInfo l_oApplicationInfo = ServerContext.GetApplicationInfo();
								if (l_oApplicationInfo != null && l_oApplicationInfo.LoadDatabaseConfiguration.BaseValue)
								{
									l_oDatabase = database == null ? GetDatabase() : database;
									IGSessionInfo l_oSessionInfo = ServerContext.GetSessionInfo();
									l_sParameterValue = GetDatabaseParameter(l_oDatabase, l_oSessionInfo, parameterName);
								}
							}
						}
						
						// Cached values keep their prefix and are unwrapped on every read; with
						// decode false an encoded value is returned as stored, while a long
						// reference is always resolved, opening a connection if none was passed.
						if (l_sParameterValue != null)
						{
							if (decode && l_sParameterValue.StartsWith(m_csEncodedParameterPrefix))
							{
								l_sParameterValue = GCover.Uncover(l_sParameterValue.Substring(m_csEncodedParameterPrefix.Length));
							}
							else if (l_sParameterValue.StartsWith(m_csLongParameterPrefix))
							{
								l_oDatabase = database == null ? GetDatabase() : database;
								l_sParameterValue = GetLongDatabaseParameterValue(l_oDatabase, parameterName, l_sParameterValue);
							}
						}
					}
				}
				
			}
			catch (Exception l_oException)
			{
				throw new GException(23200069, ThisAssembly, l_oException, parameterName);
			}
			finally
			{
				// A caller-supplied database is left open for the caller.
				if(database == null) CloseDatabase(l_oDatabase);
			}

			if (l_sParameterValue != null) return l_sParameterValue;
			return string.Empty;
		}

		/// <summary>
		/// Looks up the full text by parameter name and by the short stored value itself, which
		/// still carries the ~L~ prefix, and trims it; the column is read into a 4000-character
		/// buffer.
		/// </summary>
		private static string GetLongDatabaseParameterValue(GDatabase database, GString param, GString config)
		{
			try
			{
				GString l_oConfigLong = new GString(4000);
				if (database.SQL.SelectImmediate("SELECT config_long FROM vas.ginshop WHERE param = ? AND config = ?", new IGDbType[] { param, config }, new IGDbType[] { l_oConfigLong }))
				{
					return l_oConfigLong.BaseValueTrimmed;
				}
			}
			catch (Exception l_oException)
			{
				throw new GException(23200707, ThisAssembly, l_oException, param.BaseValueTrimmed);
			}
			// A missing row is logged and yields an empty string instead of an exception.
			GException l_oNotFoundException = new GException(23200708, ThisAssembly, param.BaseValueTrimmed);
			NLog.Error((GLogString)("GetLongDatabaseParameterValue: " + l_oNotFoundException.Message));
			return string.Empty;
		}

		/// <summary>
		/// Same rules as the indexer setter, applied to the database table: blank names are ignored
		/// and values are trimmed.
		/// </summary>
		private void SetDatabaseParameter(string parameterName, string parameterValue)
		{
			if (parameterName != null)
			{
				parameterName = parameterName.Trim();
				if (parameterName != string.Empty)
				{
					if (parameterValue != null) parameterValue = parameterValue.Trim();
					if (m_oDatabaseConfiguration.ContainsKey(parameterName))
					{
						m_oDatabaseConfiguration[parameterName] = parameterValue;
					}
					else
					{
						m_oDatabaseConfiguration.Add(parameterName, parameterValue);
					}
				}
			}
		}

		private void SelectUserEmail(GDatabase database)
		{
			try
			{
				IGSessionInfo l_oSessionInfo = ServerContext.GetSessionInfo();
				// Needs an open connection and a session with IxsRef; the mail goes into the
				// application table, not the database table, and only when non-empty.
				if (database != null && database.Connected == true && l_oSessionInfo != null && !((GDbType)l_oSessionInfo.IxsRef).IsNull)
				{
					GString l_oMail = new GString(254);
					if (database.SQL.SelectImmediate("SELECT ginsref.mail FROM vas.ginsref ginsref WHERE ixs_ref=?", new IGDbType[] { l_oSessionInfo.IxsRef }, new IGDbType[] { l_oMail }))
					{
						if (!l_oMail.IsNullOrEmpty) this[m_csUserEmail] = l_oMail.BaseValueTrimmed;
					}
				}
			}
			catch (Exception l_oException)
			{
				throw new GException(23200109, ThisAssembly, l_oException);
			}
		}

		private GDatabase GetDatabase()
		{
			// Each connection starts a tracing activity that CloseDatabase stops when it is still
			// the current one.
			Activity l_oActivity = Tracer.StartActivity("AppServer.Configuration", ActivityKind.Internal);
			if (l_oActivity?.IsAllDataRequested == true)
			{
				l_oActivity.SetTag("rpc.system", "g-appserver-cfg");
			}
			GDatabase l_oDatabase = ServerContext.GetDatabase(false, out bool bUseConnectionFromPool);
			// A pooled connection is never kept open, whatever DatabaseConnect returned.
			m_bKeepConnected = ServerContext.DatabaseConnect(l_oDatabase);
			if (bUseConnectionFromPool) m_bKeepConnected = false;
			return l_oDatabase;
		}

		private GDatabase GetRawDatabase([CallerMemberName] string memberName = "",
										 [CallerFilePath] string sourceFilePath = "",
										 [CallerLineNumber] int sourceLineNumber = 0)
		{
			return GetDatabase();
		}

		/// <summary>
		/// Disconnect errors are swallowed so closing can run from finally blocks without hiding
		/// the original exception.
		/// </summary>
		private void CloseDatabase(GDatabase database)
		{
			if (database == null) return;
			try
			{
				if (m_bKeepConnected == false) ServerContext.DatabaseDisconnect(database);
			}
			catch
			{
				// pokus o odpojeni nebo zruseni databaze hodim do ztracena
	        }
			// Stops only an activity started by GetDatabase, leaving any other current activity
			// running.
			var currentActivity = Activity.Current;
			if (currentActivity?.OperationName == "AppServer.Configuration")
			{
				currentActivity.Stop();
			}
		}

		private string SelectSendErrorsTo()
		{
			// Tries the gin_gms_snderra parameter first and then err_mail from the ginscfd row;
			// the result is rebuilt through MailAddressCollection, whose comma-joined text gets
			// semicolons and loses its quotes. Any exception is swallowed and the value gathered
			// so far is returned.
			string l_sSendErrorsTo = string.Empty;
			try
			{
				l_sSendErrorsTo = GetDatabaseParameter(m_csDbSendErrorsTo);
			    if (string.IsNullOrWhiteSpace(l_sSendErrorsTo))
			    {
			        l_sSendErrorsTo = SelectErrMail();
                }
				if (l_sSendErrorsTo != string.Empty)
				{
					MailAddressCollection l_oMailAddressCollection = GMailInfo.GetMailAddressCollection(l_sSendErrorsTo);
					l_sSendErrorsTo = l_oMailAddressCollection == null ? string.Empty : l_oMailAddressCollection.ToString().Replace(',', ';').Replace("\"", "").Trim();
				}
				if (l_sSendErrorsTo != string.Empty)
				{
					this[GApplicationCommon.SendErrorsTo] = l_sSendErrorsTo;
				}
			}
			catch
			{
			}
			return l_sSendErrorsTo;
		}

		private string SelectErrMail()
		{
			string l_sErrMail = null;

			// When the profile's row is not cached it is loaded and then looked up again; a blank
			// profile leaves nothing to load and the result is null.
			if (!_complementaryDatabaseParameters.TryGetValue(DbProfile, out var rowGinscfgDto))
			{
				SelectComplementaryDatabaseParameters(DbProfile);
			}
			if (rowGinscfgDto != null || _complementaryDatabaseParameters.TryGetValue(DbProfile, out rowGinscfgDto))
			{
				if (!((GDbType)rowGinscfgDto.err_mail).IsNull) l_sErrMail = rowGinscfgDto.err_mail.BaseValue;
			}

			return l_sErrMail;
		}

		private string SelectDatabaseGuid()
		{
			string l_sDatabaseGuid = null;

			if (!_complementaryDatabaseParameters.TryGetValue(DbProfile, out var rowGinscfgDto))
			{
				SelectComplementaryDatabaseParameters(DbProfile);
			}
			if (rowGinscfgDto != null || _complementaryDatabaseParameters.TryGetValue(DbProfile, out rowGinscfgDto))
			{
				if (!((GDbType)rowGinscfgDto.DatabaseGuid).IsNull) l_sDatabaseGuid = rowGinscfgDto.DatabaseGuid.BaseValue;
			}

			return l_sDatabaseGuid;
		}

		/// <summary>
		/// An int already in the instance table wins; otherwise kultura from the profile's ginscfd
		/// row is cached, and a null kultura leaves 0 without caching.
		/// </summary>
		private int SelectDbCulture()
		{
			int l_nCulture = 0;
			if (m_oDatabaseConfiguration.ContainsKey(m_csDbCulture))
			{
				object l_oCulture = m_oDatabaseConfiguration[m_csDbCulture];
				if (l_oCulture is Int32)
				{
					return (int)l_oCulture;
				}
			}

			GGinscfgDto rowGinscfg = null;
			if (!_complementaryDatabaseParameters.TryGetValue(DbProfile, out rowGinscfg))
			{
				SelectComplementaryDatabaseParameters(DbProfile);
			}
			if (rowGinscfg != null || _complementaryDatabaseParameters.TryGetValue(DbProfile, out rowGinscfg))
			{
				if (!((GDbType)rowGinscfg.kultura).IsNull)
				{
					l_nCulture = rowGinscfg.kultura.BaseValue;
					m_oDatabaseConfiguration[m_csDbCulture] = l_nCulture;
				}
			}
			return l_nCulture;

		}

		private short GetSubmodelSubver(string submodel)
		{
			short l_nSubmodelSubver = -1;
			// The cache key is upper-cased, but the lookup in the loaded table below uses submodel
			// exactly as passed, so case and spaces must match the stored gincsmo value.
			string l_sSubmodelSubverKey = m_csSubmodelSubVersion + submodel.Trim().ToUpper();
			if (m_oDatabaseConfiguration.ContainsKey(l_sSubmodelSubverKey))
			{
				object l_oSubmodelSubver = m_oDatabaseConfiguration[l_sSubmodelSubverKey];
				if (l_oSubmodelSubver is Int16)
				{
					return (short)l_oSubmodelSubver;
				}
			}

			// -1 means the submodel has no active row; only found subversions are cached in the
			// instance table.
			string l_sDbProfil = DbProfile;
			if (!_dbSubModelsSubVerze.ContainsKey(l_sDbProfil))
			{
				DbLoadSubmodelAktivitaAndSubVersion(l_sDbProfil);
			}
			if (_dbSubModelsSubVerze.ContainsKey(l_sDbProfil))
			{
				Dictionary<string, short> l_dicSubmodelSubver = _dbSubModelsSubVerze[l_sDbProfil];
				if (l_dicSubmodelSubver.ContainsKey(submodel))
				{
					l_nSubmodelSubver = l_dicSubmodelSubver[submodel];
					if (m_oDatabaseConfiguration.ContainsKey(l_sSubmodelSubverKey))
					{
						m_oDatabaseConfiguration[l_sSubmodelSubverKey] = l_nSubmodelSubver;
					}
					else
					{
						m_oDatabaseConfiguration.Add(l_sSubmodelSubverKey, l_nSubmodelSubver);
					}
				}
			}
			return l_nSubmodelSubver;
		}

		private short GetSubmodelAktivita(string submodel)
		{
			// 900 is the value for a submodel absent from the active list and 100 for one present;
			// unlike the subversion, either result is cached in the instance table.
			short l_nSubmodelAktivita = 900;
			string l_sSubmodelAktivitaKey = m_csSubmodelAktivita + submodel.Trim().ToUpper();
			if (m_oDatabaseConfiguration.ContainsKey(l_sSubmodelAktivitaKey))
			{
				object l_oSubmodelAktivita = m_oDatabaseConfiguration[l_sSubmodelAktivitaKey];
				if (l_oSubmodelAktivita is Int16)
				{
					return (short)l_oSubmodelAktivita;
				}
			}

			string l_sDbProfil = DbProfile;
			if (!_dbSubModelsSubVerze.ContainsKey(l_sDbProfil))
			{
				DbLoadSubmodelAktivitaAndSubVersion(l_sDbProfil);
			}
			if (_dbSubModelsSubVerze.TryGetValue(l_sDbProfil, out Dictionary<string, short> l_dicSubmodelSubver) && l_dicSubmodelSubver.ContainsKey(submodel))
			{
				l_nSubmodelAktivita = 100;
			}

			if (m_oDatabaseConfiguration.ContainsKey(l_sSubmodelAktivitaKey))
			{
				m_oDatabaseConfiguration[l_sSubmodelAktivitaKey] = l_nSubmodelAktivita;
			}
			else
			{
				m_oDatabaseConfiguration.Add(l_sSubmodelAktivitaKey, l_nSubmodelAktivita);
			}

			return l_nSubmodelAktivita;
		}

        /// <summary>
        /// The query does not depend on the profile; the profile is only the cache key. Rows with a
        /// null submodel or a subversion that does not parse as a short are skipped, and a repeated
        /// submodel makes Dictionary.Add throw.
        /// </summary>
        private void DbLoadSubmodelAktivitaAndSubVersion(string profil)
        {
            if (!_dbSubModelsSubVerze.ContainsKey(profil))
            {
                using (var l_oGDbCache = GetDbCache())
                {
                    DataTable l_oPotJedTable = l_oGDbCache.RawDatabase.DbSelect(21300209, "SELECT submodel, sub_verze FROM vas.gincsmo WHERE aktivita = 100");
                    var l_oFotomat = new Dictionary<string, short>();
                    foreach (DataRow l_oPotJedRow in l_oPotJedTable.Rows)
                    {
                        if (!l_oPotJedRow.IsNull(0))
                        {
                            string l_sModel = l_oPotJedRow[0].ToString().Trim();
                            short l_sSubVer;
                            if (!l_oPotJedRow.IsNull(1) && short.TryParse(l_oPotJedRow[1].ToString(), out l_sSubVer))
                            {
                                l_oFotomat.Add(l_sModel, l_sSubVer);
                            }
                        }
                    }

                    _dbSubModelsSubVerze.TryAdd(profil, l_oFotomat);
                }
            }
        }

        /// <summary>
        /// Runs only for a logged-in session, with com mode 1, the session's ixs_fun and ixs_ins,
        /// and the given ico and document number.
        /// </summary>
        private void RunSpgGinscfg3(GDatabase database, GString ico, GString ixpDen)
		{
			try
			{
				IGSessionInfo l_sdSessionInfo = ServerContext.GetSessionInfo();
				if (l_sdSessionInfo != null && !((GDbType)l_sdSessionInfo.LogPorCislo).IsNull)
				{
					var l_oSpgGinscfg3 = new gspg_ginscfg3();
					l_oSpgGinscfg3.SetParent(ServerContext, database, null, null, null, This, null, null, null);
					l_oSpgGinscfg3.a_log_por_cislo = l_sdSessionInfo.LogPorCislo;
					l_oSpgGinscfg3.a_com_mode.DbValue = 1;
					l_oSpgGinscfg3.a_ixs_fun.DbValue = l_sdSessionInfo.IxsFun.DbValue;
					l_oSpgGinscfg3.a_ixs_ins.DbValue = l_sdSessionInfo.IxsIns.DbValue;
					l_oSpgGinscfg3.a_ico.DbValue = ico.DbValue;
					l_oSpgGinscfg3.a_ixp_den.DbValue = ixpDen.DbValue;
					l_oSpgGinscfg3.Execute();
				}
			}
			catch (Exception l_oException)
			{
				throw new GException(23200207, ThisAssembly, l_oException);
			}
		}

		/// <summary>
		/// Copies the entries into a new dictionary; the GDatabaseTextItem objects themselves are
		/// shared, and their fields are readonly.
		/// </summary>
		private HybridDictionary CloneDatabaseTexts(HybridDictionary databaseTexts)
		{
			HybridDictionary l_oDatabaseTexts = null;
			if (databaseTexts == null || databaseTexts.Count == 0)
			{
				l_oDatabaseTexts = new HybridDictionary(m_cnHybridDictionaryInitSize);
			}
			else
			{
				l_oDatabaseTexts = new HybridDictionary(databaseTexts.Count);
				foreach (DictionaryEntry l_oItem in databaseTexts)
				{
					l_oDatabaseTexts.Add(l_oItem.Key, l_oItem.Value);
				}
			}
			return l_oDatabaseTexts;
		}

		/// <summary>
		/// Only found items are cached; an unknown id gets a new empty item on each call and is
		/// queried again.
		/// </summary>
		private GDatabaseTextItem GetDatabaseTextItem(string id)
		{
			GDatabaseTextItem l_oDatabaseTextItem = null;
			if (m_oDatabaseTexts.Contains(id))
			{
				l_oDatabaseTextItem = (GDatabaseTextItem)m_oDatabaseTexts[id];
			}
			else
			{
				l_oDatabaseTextItem = SelectDatabaseTextItem(id);
				if (l_oDatabaseTextItem == null)
				{
					l_oDatabaseTextItem = new GDatabaseTextItem();
				}
				else
				{
					m_oDatabaseTexts.Add(id, l_oDatabaseTextItem);
				}
			}
			return l_oDatabaseTextItem;
		}

		private Dictionary<string, string> GetAllDatabaseTextItems(bool shortcut)
		{
			try
			{
				// The full text table is read once per instance; afterwards the projection works
				// on the cached items only.
				if (!m_bAllDatabaseTextItemsSelected)
				{
					SelectAllDatabaseTextItems();
				}

				var l_oTexts = new Dictionary<string, string>(m_oDatabaseTexts.Count);
				foreach (DictionaryEntry l_oItem in m_oDatabaseTexts)
				{
					l_oTexts.Add(l_oItem.Key.ToString(), shortcut ? ((GDatabaseTextItem)l_oItem.Value).Shortcut : ((GDatabaseTextItem)l_oItem.Value).Text);
				}
				return l_oTexts;
			}
			catch (Exception exc)
			{
				// Wraps anything that is not already a GException, so callers see one exception
				// family.
				if (!(exc is GException))
				{
					exc = new GException(23200502, ThisAssembly, exc);
				}
				throw exc;
			}
		}

		private void SelectAllDatabaseTextItems()
		{
			try
			{
				IGSessionInfo l_oSessionInfo = ServerContext.GetSessionInfo();
				// Without a logged-in session nothing is read and the flag stays false, so the
				// next call tries again; entries already present are kept.
				if (l_oSessionInfo != null && !((GDbType)l_oSessionInfo.LogPorCislo).IsNull)
				{
					var l_oSharedLogic = new GSharedLogic();
					foreach (var l_oRow in l_oSharedLogic.GetGincnekData())
					{
						if (!m_oDatabaseTexts.Contains(l_oRow.nek.BaseValueTrimmed))
						{
							m_oDatabaseTexts.Add(l_oRow.nek.BaseValueTrimmed, new GDatabaseTextItem(l_oRow.nek_txt.BaseValue, l_oRow.nek_zkr.BaseValue));
						}
					}
					m_bAllDatabaseTextItemsSelected = true;
				}
			}
			catch (Exception l_oException)
			{
				throw new GException(23200503, 23200502, ThisAssembly, l_oException);
			}
		}

		private GDatabaseTextItem SelectDatabaseTextItem(string id)
		{
			GDatabaseTextItem l_oDatabaseTextItem = null;
			try
			{
				IGSessionInfo l_oSessionInfo = ServerContext.GetSessionInfo();
				if (l_oSessionInfo != null && !((GDbType)l_oSessionInfo.LogPorCislo).IsNull)
				{
					var l_oSharedLogic = new GSharedLogic();
					// The first gincnek row whose nek equals the id supplies text and shortcut.
					var l_oGincnekRow = l_oSharedLogic.GetGincnekData(GSharedLogic.FilterGincnek.nek.FilterEqual(new GString(id))).FirstOrDefault();
					if (l_oGincnekRow != null)
					{
						l_oDatabaseTextItem = new GDatabaseTextItem(l_oGincnekRow.nek_txt.BaseValue, l_oGincnekRow.nek_zkr.BaseValue);
					}
				}
			}
			catch (Exception l_oException)
			{
				throw new GException(23200214, ThisAssembly, l_oException, id);
			}

			return l_oDatabaseTextItem;
		}

		private int SelectPrimaryDbState()
		{
			// Same pattern as SelectDbCulture, using stat, the highest gincsta state for the row's
			// stat_sis_aaa.
			int l_nPrimaryDbState = 0;
			if (m_oDatabaseConfiguration.ContainsKey(m_csPrimaryDbState))
			{
				object l_oPrimaryDbState = m_oDatabaseConfiguration[m_csPrimaryDbState];
				if (l_oPrimaryDbState is Int32)
				{
					return (int)l_oPrimaryDbState;
				}
			}

			GGinscfgDto rowGinscfg = null;
			if (!_complementaryDatabaseParameters.TryGetValue(DbProfile, out rowGinscfg))
			{
				SelectComplementaryDatabaseParameters(DbProfile);
			}
			if (rowGinscfg != null || _complementaryDatabaseParameters.TryGetValue(DbProfile, out rowGinscfg))
			{
				if (!((GDbType)rowGinscfg.stat).IsNull)
				{
					l_nPrimaryDbState = rowGinscfg.stat.BaseValue;
					m_oDatabaseConfiguration[m_csPrimaryDbState] = l_nPrimaryDbState;
				}
			}
			return l_nPrimaryDbState;
		}

		private GMailInfo CreateMailInfo()
		{
			// The new object is registered in the server context and kept in the field only when
			// LogPorCislo is positive.
			var l_oMailInfo = new GMailInfo(true);
			IGSessionInfo l_oSessionInfo = ServerContext.GetSessionInfo();
			if (l_oSessionInfo != null && l_oSessionInfo.LogPorCislo.BaseValue > 0)
			{
				ServerContext.SetObject(GMailInfo.SerializationName, l_oMailInfo);
				m_oMailInfo = l_oMailInfo;

			}
			return l_oMailInfo;
		}

		private GSmsInfo CreateSmsInfo()
		{
			var l_oSmsInfo = new GSmsInfo(true);
			IGSessionInfo l_oSessionInfo = ServerContext.GetSessionInfo();
			if (l_oSessionInfo != null && l_oSessionInfo.LogPorCislo.BaseValue > 0)
			{
				ServerContext.SetObject(GSmsInfo.SerializationName, l_oSmsInfo);
				m_oSmsInfo = l_oSmsInfo;

			}
			return l_oSmsInfo;
		}

		/// <summary>
		/// Opens its own connection and checks for an active gincpar row (aktivita 100) with the
		/// given name.
		/// </summary>
		private bool DatabaseParameterExists(GString parameterName)
		{
			GDatabase l_oDatabase = null;
			bool l_bExists = false;
			try
			{
				l_oDatabase = GetDatabase();
				l_bExists = l_oDatabase.SQL.SelectImmediate(@"SELECT aktivita FROM vas.gincpar WHERE param=? AND aktivita=100", new IGDbType[] { parameterName }, new IGDbType[] { new GInt16() });
			}
			catch (Exception l_oException)
			{
				throw new GException(23200265, ThisAssembly, l_oException, parameterName);
			}
			finally
			{
				CloseDatabase(l_oDatabase);
			}
			return l_bExists;
		}

		private void SelectComplementaryDatabaseParameters(string dbProfile)
		{
			// A blank argument falls back to DbProfile; if that is blank too, nothing is loaded.
			string l_sDbProfile = dbProfile;

			if (string.IsNullOrWhiteSpace(l_sDbProfile))
			{
				l_sDbProfile = DbProfile;
			}

			if (string.IsNullOrWhiteSpace(l_sDbProfile)) return;

			try
			{
				GGinscfgDto rowGinscfg = null;

				// A cached row is discarded when any of its version fields is null or differs from
				// the session's VerzeDb, SubVerzeDb or RevizeAdz.
				if (_complementaryDatabaseParameters.TryGetValue(l_sDbProfile, out rowGinscfg))
				{
					// pri zmene verze DB, subverze nebo revize se cachovane hodnoty zahodi a nactou znovu
					bool l_bDbUpdated = false;
					IGSessionInfo l_oSessionInfo = ServerContext.GetSessionInfo();
					if (((GDbType)rowGinscfg.verze_db).IsNull ||
						((GDbType)rowGinscfg.sub_verze_db).IsNull ||
						((GDbType)rowGinscfg.revize_adz).IsNull)
					{
						l_bDbUpdated = true;
					}
					else if (rowGinscfg.verze_db.BaseValue != l_oSessionInfo.VerzeDb.BaseValue ||
						rowGinscfg.sub_verze_db.BaseValue != l_oSessionInfo.SubVerzeDb.BaseValue ||
						rowGinscfg.revize_adz.BaseValue != l_oSessionInfo.RevizeAdz.BaseValue)
					{
						l_bDbUpdated = true;
					}

					if (l_bDbUpdated)
					{
						// A version change also empties the implementation-name, faze-submodel and
						// submodel-subversion caches for all profiles and clears the GDbGinspar
						// cache of this profile.
						_complementaryDatabaseParameters.TryRemove(l_sDbProfile, out GGinscfgDto outVal);

						// smazat cachovane promenne
						_implementationNames.Clear();
						_fazesDbSubModel.Clear();
						_dbSubModelsSubVerze.Clear();
						GDbGinspar.ClearDbParametrCache(l_sDbProfile);

						rowGinscfg = null;
					}
				}

				if (rowGinscfg == null)
				{
					// GetDbCache returns null when the database does not exist; then no row is
					// built and the instance table is left unchanged.
					using (var l_oGDbCache = GetDbCache())
					{
						if (l_oGDbCache != null)
						{
							rowGinscfg = new GGinscfgDto();

							// Databases that pass TestMinDbVersion(525, 1, 0) also return db_guid;
							// on older ones DatabaseGuid keeps whatever a new GGinscfgDto holds.
							if (ServerContext.TestMinDbVersion(525, 1, 0))
							{
								l_oGDbCache.RawDatabase.DbSelect(
									21300206,
									"SELECT url_histxml,url_histxmldebug,url_telvovio,url_vsprava,url_teamviewer,priz_ele,db_name,db_guid,xxdb,servername,dat_test_od,mail_chyby,tel_chyby,pozn_chyby,pbug,priz_ftx,s_gor_event,priz_disconnect,priz_session_audit,priz_multikult,idle_ping,priz_totp,url_skoleni,priz_rezim_utaj,stupen_utaj,url_metod_portal,kultura,stat_sis_aaa, (SELECT max(vas.gincsta.stat) FROM vas.gincsta WHERE vas.gincsta.stat_sis_aaa = vas.ginscfd.stat_sis_aaa ) stat, err_mail,verze_db,sub_verze_db,revize_adz,dat_zmena FROM vas.ginscfd",
									new IGDbType[0],
									new IGDbType[]
									{
										rowGinscfg.HistXmlUrl,
										rowGinscfg.HistXmlDebugUrl,
										rowGinscfg.TelvovioUrl,
										rowGinscfg.VerejnaSpravaUrl,
										rowGinscfg.TeamViewerUrl,
										rowGinscfg.PrizEle,
										rowGinscfg.DatabaseName,
										rowGinscfg.DatabaseGuid,
										rowGinscfg.DatabaseXxName,
										rowGinscfg.DatabaseServerName,
										rowGinscfg.DatabaseTestFrom,
										rowGinscfg.ImplementerMail,
										rowGinscfg.ImplementerPhoneNo,
										rowGinscfg.ImplementationNote,
										rowGinscfg.DebugModePassword,
										rowGinscfg.PrizFtx,
										rowGinscfg.ZudEnabled,
										rowGinscfg.PrizDisconnect,
										rowGinscfg.PrizSessionAudit,
										rowGinscfg.PrizMultikult,
										rowGinscfg.IdlePing,
										rowGinscfg.PrizTotp,
										rowGinscfg.SkoleniUrl,
										rowGinscfg.PrizRezimUtaj,
										rowGinscfg.StupenUtaj,
										rowGinscfg.MetodickyPortalUrl,
										rowGinscfg.kultura,
										rowGinscfg.stat_sis_aaa,
										rowGinscfg.stat,
										rowGinscfg.err_mail,
										rowGinscfg.verze_db,
										rowGinscfg.sub_verze_db,
										rowGinscfg.revize_adz,
										rowGinscfg.dat_zmena
									}
								);
							}
							else
							{
								l_oGDbCache.RawDatabase.DbSelect(
									21300207,
									"SELECT url_histxml,url_histxmldebug,url_telvovio,url_vsprava,url_teamviewer,priz_ele,db_name,xxdb,servername,dat_test_od,mail_chyby,tel_chyby,pozn_chyby,pbug,priz_ftx,s_gor_event,priz_disconnect,priz_session_audit,priz_multikult,idle_ping,priz_totp,url_skoleni,priz_rezim_utaj,stupen_utaj,url_metod_portal,kultura,stat_sis_aaa, (SELECT max(vas.gincsta.stat) FROM vas.gincsta WHERE vas.gincsta.stat_sis_aaa = vas.ginscfd.stat_sis_aaa ) stat, err_mail,verze_db,sub_verze_db,revize_adz,dat_zmena FROM vas.ginscfd",
									new IGDbType[0],
									new IGDbType[]
									{
										rowGinscfg.HistXmlUrl,
										rowGinscfg.HistXmlDebugUrl,
										rowGinscfg.TelvovioUrl,
										rowGinscfg.VerejnaSpravaUrl,
										rowGinscfg.TeamViewerUrl,
										rowGinscfg.PrizEle,
										rowGinscfg.DatabaseName,
										rowGinscfg.DatabaseXxName,
										rowGinscfg.DatabaseServerName,
										rowGinscfg.DatabaseTestFrom,
										rowGinscfg.ImplementerMail,
										rowGinscfg.ImplementerPhoneNo,
										rowGinscfg.ImplementationNote,
										rowGinscfg.DebugModePassword,
										rowGinscfg.PrizFtx,
										rowGinscfg.ZudEnabled,
										rowGinscfg.PrizDisconnect,
										rowGinscfg.PrizSessionAudit,
										rowGinscfg.PrizMultikult,
										rowGinscfg.IdlePing,
										rowGinscfg.PrizTotp,
										rowGinscfg.SkoleniUrl,
										rowGinscfg.PrizRezimUtaj,
										rowGinscfg.StupenUtaj,
										rowGinscfg.MetodickyPortalUrl,
										rowGinscfg.kultura,
										rowGinscfg.stat_sis_aaa,
										rowGinscfg.stat,
										rowGinscfg.err_mail,
										rowGinscfg.verze_db,
										rowGinscfg.sub_verze_db,
										rowGinscfg.revize_adz,
										rowGinscfg.dat_zmena
									}
								);

							}

							// A non-blank value is replaced with the result of GWin32.F51 before
							// caching, so every later reader sees that result rather than the
							// column text.
							if (rowGinscfg.DebugModePassword.BaseValueTrimmed != string.Empty)
							{
								GWin32 l_oGWin32 = new GWin32();
								rowGinscfg.DebugModePassword.Value = l_oGWin32.F51(rowGinscfg.DebugModePassword.BaseValueTrimmed);
							}

							// TryAdd keeps the first row if another thread cached one for the same
							// profile meanwhile; this method still copies its own row below.
							_complementaryDatabaseParameters.TryAdd(l_sDbProfile, rowGinscfg);
						}

					}
				}

				// Copies the row into the instance table with strings trimmed, flags and numbers
				// as read, and the test date formatted with GDateTime.FormatWithoutFraction or
				// empty when null.
				if (rowGinscfg != null)
				{

					m_oDatabaseConfiguration[m_csHistXmlUrl] = rowGinscfg.HistXmlUrl.BaseValueTrimmed;
					m_oDatabaseConfiguration[m_csHistXmlDebugUrl] = rowGinscfg.HistXmlDebugUrl.BaseValueTrimmed;
					m_oDatabaseConfiguration[m_csTelvovioUrl] = rowGinscfg.TelvovioUrl.BaseValueTrimmed;
					m_oDatabaseConfiguration[m_csVerejnaSpravaUrl] = rowGinscfg.VerejnaSpravaUrl.BaseValueTrimmed;
					m_oDatabaseConfiguration[m_csTeamViewerUrl] = rowGinscfg.TeamViewerUrl.BaseValueTrimmed;
					m_oDatabaseConfiguration[m_csPrizEle] = rowGinscfg.PrizEle.BaseValue;
					m_oDatabaseConfiguration[m_csDatabaseName] = rowGinscfg.DatabaseName.BaseValueTrimmed;
					m_oDatabaseConfiguration[m_csDatabaseGuid] = rowGinscfg.DatabaseGuid.BaseValueTrimmed;
					m_oDatabaseConfiguration[m_csDatabaseXxName] = rowGinscfg.DatabaseXxName.BaseValueTrimmed;
					m_oDatabaseConfiguration[m_csDatabaseServerName] = rowGinscfg.DatabaseServerName.BaseValueTrimmed;
					m_oDatabaseConfiguration[m_csDatabaseTestFrom] = ((GDbType)rowGinscfg.DatabaseTestFrom).IsNull ? string.Empty : rowGinscfg.DatabaseTestFrom.ToString(GDateTime.FormatWithoutFraction);
					m_oDatabaseConfiguration[m_csImplementerMail] = rowGinscfg.ImplementerMail.BaseValueTrimmed;
					m_oDatabaseConfiguration[m_csImplementerPhoneNo] = rowGinscfg.ImplementerPhoneNo.BaseValueTrimmed;
					m_oDatabaseConfiguration[m_csImplementationNote] = rowGinscfg.ImplementationNote.BaseValueTrimmed;
					m_oDatabaseConfiguration[m_csDebugModePassword] = rowGinscfg.DebugModePassword.BaseValueTrimmed;
					m_oDatabaseConfiguration[m_csPrizFtx] = rowGinscfg.PrizFtx.BaseValue;
					m_oDatabaseConfiguration[m_csZudEnabled] = rowGinscfg.ZudEnabled.BaseValue;
					m_oDatabaseConfiguration[m_csPrizDisconnect] = rowGinscfg.PrizDisconnect.BaseValue;
					m_oDatabaseConfiguration[GApplicationCommon.DatabaseSessionAudit] = rowGinscfg.PrizSessionAudit.BaseValue;
					m_oDatabaseConfiguration[m_csPrizMultikult] = rowGinscfg.PrizMultikult.BaseValue;
					// Negative idle_ping values are stored as 0, so IdleRefreshTime never reports
					// a negative time.
					m_oDatabaseConfiguration[GApplicationCommon.IdleRefreshTime] = rowGinscfg.IdlePing.BaseValue < 0 ? 0 : rowGinscfg.IdlePing.BaseValue;
					m_oDatabaseConfiguration[m_csPrizTotp] = rowGinscfg.PrizTotp.BaseValue;
					m_oDatabaseConfiguration[m_csSkoleniUrl] = rowGinscfg.SkoleniUrl.BaseValueTrimmed;
					m_oDatabaseConfiguration[m_csPrizRezimUtaj] = rowGinscfg.PrizRezimUtaj.BaseValue;
					m_oDatabaseConfiguration[m_csStupenUtaj] = rowGinscfg.StupenUtaj.BaseValue;
					m_oDatabaseConfiguration[m_csMetodickyPortalUrl] = rowGinscfg.MetodickyPortalUrl.BaseValueTrimmed;
					// priznak, ze dodatecne konfigurace jiz byly nacteny
					m_oDatabaseConfiguration[m_csWasComplementaryDatabaseParameters] = "True";
				}
			}
			catch (Exception l_oException)
			{
				throw new GException(23200275, ThisAssembly, l_oException);
			}
		}

		private void SelectSubmodel()
		{
			IGApplicationInfo l_oApplicationInfo = ServerContext.GetApplicationInfo();
			if (l_oApplicationInfo != null)
			{
				string l_sSubmodel = "";
                string l_sFaze = (string)l_oApplicationInfo.Faze;
				// Only a faze missing from the static map is queried; a found submodel is added
				// trimmed.
				if (!_fazesDbSubModel.ContainsKey(l_sFaze))
				{
					using (var l_oGDbCache = GetDbCache())
					{
						try
						{
							l_sSubmodel = (string)l_oGDbCache.RawDatabase.DbSelectGStringQm(21300208, "SELECT submodel FROM vas.gincfaz WHERE faze = ?", l_oApplicationInfo.Faze);
						}
						catch (Exception l_oException)
						{
							throw new GException(23200354, ThisAssembly, l_oException);
						}
						if (!string.IsNullOrWhiteSpace(l_sSubmodel))
						{
							_fazesDbSubModel.TryAdd(l_sFaze, l_sSubmodel.Trim());
						}
					}
				}
				// Covers the case where the map already held the faze, or another thread added it,
				// so l_sSubmodel was not set by the query.
				if (string.IsNullOrWhiteSpace(l_sSubmodel) && _fazesDbSubModel.TryGetValue(l_sFaze, out string fazeSubModel))
				{
					l_sSubmodel = fazeSubModel;
				}

				if (!string.IsNullOrWhiteSpace(l_sSubmodel))
				{
					m_oDatabaseConfiguration[m_csSubmodel] = l_sSubmodel;

					bool l_bPrizEko = false;
					// Priz-eko is true when the submodel equals one of the codes in
					// m_csaEkoSubmodels exactly.
					foreach (string l_csSubmodelEko in m_csaEkoSubmodels)
					{
						if (l_sSubmodel == l_csSubmodelEko)
						{
							l_bPrizEko = true;
							break;
						}
					}
					m_oDatabaseConfiguration[m_csPrizEko] = l_bPrizEko;
				}
			}
		}

		private readonly string[] m_csaEkoSubmodels = { "BPL", "DDP", "EKO", "FUC", "HEF", "HPL", "MAJ", "MAT", "PAM", "PER", "PES", "SML", "SRV" };

		private void SelectImplementationName(GDatabase database = null, IGSessionInfo sessionInfo = null)
		{
			// The session comes from the argument or the server context; the name for its LicAdr
			// is copied only when the map contains it.
			string l_nLicAdr = (string)(sessionInfo ?? ServerContext.GetSessionInfo()).LicAdr;
			if (_implementationNames.Count == 0)
			{
				DataTable l_oPotatoeTable = null;
				try
				{
					// A passed connection is used directly; otherwise a GDbCache reads the table
					// and is disposed at once.
					if (database != null)
					{
						l_oPotatoeTable = database.DbSelect(21300204, "SELECT lic, nazev FROM vas.ginslok");
					}
					else
					{
						using (var l_oGDbCache = GetDbCache())
						{
							l_oPotatoeTable = l_oGDbCache.RawDatabase.DbSelect(21300205, "SELECT lic, nazev FROM vas.ginslok");
						}
					}
				}
				catch (Exception l_oException)
				{
					throw new GException(23200360, ThisAssembly, l_oException);
				}
				foreach (DataRow l_oPotatoeRow in l_oPotatoeTable.Rows)
				{
					if (!l_oPotatoeRow.IsNull(0))
					{
						string l_sKey = l_oPotatoeRow[0].ToString().Trim();
						string l_sValue = string.Empty;
						if (!l_oPotatoeRow.IsNull(1))
						{
							l_sValue = l_oPotatoeRow[1].ToString().Trim();
						}
						_implementationNames.TryAdd(l_sKey, l_sValue);
					}
				}
			}
			if (_implementationNames.TryGetValue(l_nLicAdr, out string lickAdmin))
			{
				m_oDatabaseConfiguration[m_csImplementationName] = lickAdmin;
			}
		}

		private void SelectDatabaseServerVersion(GDatabase database = null)
		{
			// A passed connection supplies the value; otherwise a short-lived GDbCache does. The
			// two following methods work the same way.
			if (database != null)
			{
				m_oDatabaseConfiguration[m_csDatabaseServerVersion] = database.DatabaseServerVersion;
			}
			else
			{
				using (var l_oGDbCache = GetDbCache())
				{
					m_oDatabaseConfiguration[m_csDatabaseServerVersion] = l_oGDbCache.RawDatabase.DatabaseServerVersion;
				}
			}
		}

		private void SelectDatabaseServerVersionFull(GDatabase database = null)
		{
			if (database != null)
			{
				m_oDatabaseConfiguration[m_csDatabaseServerVersionFull] = database.ServerVersionFull;
			}
			else
			{
				using (var l_oGDbCache = GetDbCache())
				{
					m_oDatabaseConfiguration[m_csDatabaseServerVersionFull] = l_oGDbCache.RawDatabase.ServerVersionFull;
				}
			}
		}

		private void SelectDatabaseServerCompatibilityLevel(GDatabase database = null)
		{
			if (database != null)
			{
				m_oDatabaseConfiguration[m_csDatabaseServerCompatibilityLevel] = database.DatabaseCompatibilityLevel;
			}
			else
			{
				using (var l_oGDbCache = GetDbCache())
				{
					m_oDatabaseConfiguration[m_csDatabaseServerCompatibilityLevel] = l_oGDbCache.RawDatabase.DatabaseCompatibilityLevel;
				}
			}
		}

		private void SelectPrizIszr()
		{
			try
			{
				m_oDatabaseConfiguration[m_csPrizIszr] = LicenceExists("1100", "303");
			}
			catch (Exception l_oException)
			{
				throw new GException(23200308, ThisAssembly, l_oException);
			}
		}

		private void SelectPrizRegDph()
		{
			try
			{
				m_oDatabaseConfiguration[m_csPrizRegDph] = LicenceExists("1100", "306");
			}
			catch (Exception l_oException)
			{
				throw new GException(23200368, ThisAssembly, l_oException);
			}
		}

		private void SelectPrizIsir()
		{
			try
			{
				m_oDatabaseConfiguration[m_csPrizIsir] = LicenceExists("1100", "302");
			}
			catch (Exception l_oException)
			{
				throw new GException(23200373, ThisAssembly, l_oException);
			}
		}

		private void SelectPrizGdpr()
		{
			try
			{
				m_oDatabaseConfiguration[m_csPrizGdpr] = LicenceExists("1100", "319");
			}
			catch (Exception l_oException)
			{
				throw new GException(23200579, ThisAssembly, l_oException);
			}
		}

		/// <summary>
		/// Holds a connection from GetDatabase while GSharedLogic filters ginslic on pol and ppol;
		/// true when at least one row matches.
		/// </summary>
		private bool LicenceExists(GString pol, GString ppol)
		{
			GDatabase l_oDatabase = null;
			bool l_bLicenceExists = false;
			try
			{
				l_oDatabase = GetDatabase();
				if (l_oDatabase != null)
				{
					l_bLicenceExists = new GSharedLogic()
						.GetGinslicData(
							GSharedLogic.FilterGinslic.pol.FilterEqual(pol),
							GSharedLogic.FilterGinslic.ppol.FilterEqual(ppol)
						).Any();
				}
			}
			finally
			{
				CloseDatabase(l_oDatabase);
			}
			return l_bLicenceExists;
		}

		private void SelectIxsTre()
		{
			GDatabase l_oDatabase = null;
			IGSessionInfo l_oSessionInfo = null;
			try
			{
				// Needs a connection and a session; the ixs_tre of the active ginspod row for the
				// session's IxsSu is stored trimmed.
				if ((l_oDatabase = GetDatabase()) != null)
				{
					if ((l_oSessionInfo = ServerContext.GetSessionInfo()) != null)
					{
						GString l_oIxsTre = new GString(12);
						l_oDatabase.SQL.SelectImmediate("SELECT ixs_tre FROM vas.ginspod WHERE ixs_su = ? AND aktivita = 100", new IGDbType[] { l_oSessionInfo.IxsSu }, new IGDbType[] { l_oIxsTre });
						m_oDatabaseConfiguration[m_csIxsTre] = l_oIxsTre.BaseValueTrimmed;
					}
				}
			}
			catch (Exception l_oException)
			{
				throw new GException(23200487, ThisAssembly, l_oException);
			}
			finally
			{
				CloseDatabase(l_oDatabase);
			}
		}

		/// <summary>
		/// Returns null when no connection is obtained, so IASLicensed can retry.
		/// </summary>
		private bool? GetIASLicensed()
		{
			GDatabase l_oDatabase = null;
			try
			{
				bool? l_bLicensed = null;
				if ((l_oDatabase = GetDatabase()) != null)
				{
					var l_oSharedLogic = new GSharedLogic();
					l_bLicensed = l_oSharedLogic.LicencniCertifikatIASExists(false);
				}
				return l_bLicensed;
			}
			finally
			{
				CloseDatabase(l_oDatabase);
			}
		}

		private string GetZkrAg(GInt16 typAg)
		{
			GDatabase l_oDatabase = null;
			try
			{
				string l_sZkrAg = null;
				if ((l_oDatabase = GetDatabase()) != null)
				{
					var l_osSharedLogic = new GSharedLogic();
					l_sZkrAg = l_osSharedLogic.GetZkrAg(typAg, false).BaseValueTrimmed;
				}
				return l_sZkrAg;
			}
			finally
			{
				CloseDatabase(l_oDatabase);
			}
		}

		private bool FazeExists(GDatabase database, GString faze)
		{
			try
			{
				// Only an 8-character name is looked up; any other length is not a faze.
				return faze.BaseValue.Length == 8 && database.SQL.SelectImmediate("SELECT aktivita FROM vas.gincfaz WHERE faze=?", new IGDbType[] { faze }, new IGDbType[] { new GInt16() });
			}
			catch (Exception l_oException)
			{
				throw new GException(23200520, ThisAssembly, l_oException);
			}
		}

		private bool FunkcniCelekExists(GDatabase database, GString funCelek)
		{
			try
			{
				return database.SQL.SelectImmediate("SELECT fun_celek FROM vas.gincfuc WHERE fun_celek=?", new IGDbType[] { funCelek }, new IGDbType[] { new GString(200) });
			}
			catch (Exception l_oException)
			{
				throw new GException(23200521, ThisAssembly, l_oException);
			}
		}

		/// <summary>
		/// Trims the name in place and reports whether anything is left.
		/// </summary>
		private bool IsValid(ref string name)
		{
			return (name = name.NotNullTrimmed()) != string.Empty;
		}

		private void SetDdpExtendedParameters(GDatabase database, IGSessionInfo sessionInfo)
		{
			var l_oEkoParams = ServerContext.GetObject(GApplicationCommon.EkoParamsSerializationName) as GEkoParams;
			// Only with a non-blank TypPhl in the stored GEkoParams: level 4000 receives TypPhl
			// and level 4100 receives TypPhl#IxsFun; the context string later adds the same pairs.
			if (l_oEkoParams != null && l_oEkoParams.TypPhl != null && l_oEkoParams.TypPhl.BaseValueTrimmed != string.Empty)
			{
				// nastaveni EXTENDED parametru pro DDP
				CallSpgGingSetCfg(database, sessionInfo, (GInt16)4000, l_oEkoParams.TypPhl);
				CallSpgGingSetCfg(database, sessionInfo, (GInt16)4100, l_oEkoParams.TypPhl + "#" + sessionInfo.IxsFun);
			}
		}
		#endregion

		/// <summary>
		/// A null lease makes the remoting infrastructure keep this instance alive for as long as
		/// its proxies exist.
		/// </summary>
		public override object InitializeLifetimeService()
		{
			return null;
		}

		#region LoadDatabaseConfiguration methods

		private void LoadDatabaseConfiguration(GDatabase database, string ico, string ixpDen, string request)
		{
			try
			{
				if (database == null)
				{
					throw new GArgumentNullException(23200511, nameof(database));
				}
				IGApplicationInfo l_oApplicationInfo = ServerContext.GetApplicationInfo();
				IGSessionInfo l_oSessionInfo = ServerContext.GetSessionInfo();
				// Nothing is read without a faze, with loading disabled or without a logged-in
				// session; the table is then left as it is.
				if (l_oApplicationInfo != null &&
					!l_oApplicationInfo.Faze.IsNullOrWhiteSpace &&
					l_oApplicationInfo.LoadDatabaseConfiguration.BaseValue &&
					l_oSessionInfo != null &&
					!((GDbType)l_oSessionInfo.LogPorCislo).IsNull)
				{
					// A document-specific load first lets spg_ginscfg3 set the ico and document
					// configuration on the connection.
					if (ico != string.Empty || ixpDen != string.Empty)
					{
						RunSpgGinscfg3(database, new GString(ico, 10), new GString(ixpDen, 12));
						// EXTENDED PARAMETRY PRO DDP
						if (l_oSessionInfo.TypAg.BaseValue == 350 /* GIN_AG_DDP*/)
						{
							SetDdpExtendedParameters(database, l_oSessionInfo);
						}
					}
					// Stateless cached mode only stores the context string, and values are read
					// lazily through GDbGinspar; plain stateless mode also reads the requested
					// names, or the faze parameters when the request is empty, in batches.
					if (UseDbparamsStateless && ReadAllDbParamsToCache)
					{
						SetDatabaseParametersContext(l_oApplicationInfo, l_oSessionInfo, ico, ixpDen);
					}
					else if (UseDbparamsStateless)
					{
						SetDatabaseParametersContext(l_oApplicationInfo, l_oSessionInfo, ico, ixpDen);
						ReadDatabaseParameters(database, (GInt32)l_oSessionInfo.LogPorCislo.BaseValue, DatabaseParametersContext, string.IsNullOrWhiteSpace(request) ? l_oApplicationInfo.Faze.BaseValueTrimmed : request.Trim().TrimEnd(','));
					}
					else if (This.GetParameter(m_csUseDbparamsTable, true))
					{
						// Temp-table path: the table is recreated, filled by the procedure chosen
						// from the request, read into the instance table and released.
						InitializeGintcft(database, l_oSessionInfo);
						if (request == string.Empty)
						{
							// cteni parametru pro aplikacni profil
							CallSpgGinGetParams(database, l_oSessionInfo.LogPorCislo, l_oApplicationInfo.Faze);
						}
						else if (request == "ALL")
						{
							// cteni parametru vsech profilu
							CallSpgGinAllParams(database, l_oSessionInfo.LogPorCislo, l_oApplicationInfo.Faze);
						}
						else if (FazeExists(database, request) || FunkcniCelekExists(database, request))
						{
							// cteni parametru pro zadany aplikacni profil
							CallSpgGinGetParams(database, l_oSessionInfo.LogPorCislo, request);
						}
						else
						{
							// cteni parametru pro dany seznam
							CallSpgGinsGetLstpar(database, l_oSessionInfo.LogPorCislo, request + ",");
						}
						ReadGintcft(database, l_oSessionInfo);
						ReleaseGintcft(database, l_oSessionInfo);
					}
					else
					{
						// Table function path without temp tables: an empty request reads the
						// faze's parameters; otherwise the comma list without its trailing comma.
						ReadDatabaseParameters(database, l_oSessionInfo.LogPorCislo, request == string.Empty ? l_oApplicationInfo.Faze : new GString(request.TrimEnd(',')));
					}
				}
			}
			catch (Exception l_oException)
			{
				throw new GException(23200504, ThisAssembly, l_oException);
			}
		}

		private void ReadGintcft(GDatabase database, IGSessionInfo sessionInfo)
		{
			try
			{
				GString param;
				GString config;
				// Each database type keeps the temp rows in a different place; for AzureSQL they
				// are a shared table filtered by the session's log number.
				switch (database.Setup.ActiveDatabase)
				{
					case GDBCommon.DatabaseType.FirebirdCS:
						database.SQL.SelectPrepare("SELECT param,config FROM gintcft");
						break;
					case GDBCommon.DatabaseType.AzureSQL:
						database.SQL.SelectPrepare("SELECT param,config FROM vastmp.gintcft WHERE log_por_cislo = ?", sessionInfo.LogPorCislo);
						break;
					case GDBCommon.DatabaseType.FirebirdSS:
						database.SQL.SelectPrepare("SELECT param,config FROM #gintcft");
						break;
				}
				// Names and values are read into 15- and 200-character buffers, the column sizes
				// of the temp table.
				param = new GString(15);
				config = new GString(200);
				database.SQL.SelectOpen(param, config);
				while (database.SQL.SelectFetch())
				{
					SetDatabaseParameter(param.BaseValueTrimmed, config.BaseValueTrimmed);
				}
			}
			catch (Exception l_oException)
			{
				throw new GException(23200505, ThisAssembly, l_oException);
			}
		}

		private void CallSpgGinGetParams(GDatabase database, GInt32 logPorCislo, GString request)
		{
			try
			{
				var l_oSpgGinGetParams = new gspg_gin_get_params();
				l_oSpgGinGetParams.SetParent(ServerContext, database, null, null, null, This, null, null, null);
				l_oSpgGinGetParams.SetInParams(logPorCislo, 0, request);
				l_oSpgGinGetParams.Execute();
			}
			catch (Exception l_oException)
			{
				throw new GException(23200506, ThisAssembly, l_oException);
			}
		}

		private static void InitializeGintcft(GDatabase database, IGSessionInfo sessionInfo)
		{

			// Drops any earlier table first so a second load on the same connection does not fail
			// on create; AzureSQL needs no create because its rows live in the permanent
			// vastmp.gintcft table.
			ReleaseGintcft(database, sessionInfo);
			try
			{
				switch (database.Setup.ActiveDatabase)
				{
					case GDBCommon.DatabaseType.FirebirdCS:
						database.SQL.Execute("CREATE TEMP TABLE gintcft(" +
											 "log_por_cislo INTEGER NOT NULL," +
											 "param CHAR(15) NOT NULL," +
											 "param_txt CHAR(100)," +
											 "config CHAR(200)," +
											 "config_txt CHAR(200)," +
											 "priz_zobr SMALLINT DEFAULT 0," +
											 "uroven_cfg SMALLINT DEFAULT 0 NOT NULL" +
											 ") WITH NO LOG");
						break;
					case GDBCommon.DatabaseType.FirebirdSS:
						database.SQL.Execute("CREATE TABLE #gintcft (" +
											 "log_por_cislo INTEGER NOT NULL," +
											 "param VARCHAR(15) COLLATE Czech_BIN NOT NULL," +
											 "param_txt VARCHAR(100) COLLATE Czech_BIN," +
											 "config VARCHAR(200) COLLATE Czech_BIN," +
											 "config_txt VARCHAR(200) COLLATE Czech_BIN," +
											 "priz_zobr SMALLINT DEFAULT 0," +
											 "uroven_cfg SMALLINT DEFAULT 0 NOT NULL" +
											 ")");
						break;
				}
			}
			catch (Exception l_oException)
			{
				throw new GException(23200507, ThisAssembly, l_oException);
			}
		}

		private static void ReleaseGintcft(GDatabase database, IGSessionInfo sessionInfo)
		{
			try
			{
				switch (database.Setup.ActiveDatabase)
				{
					case GDBCommon.DatabaseType.FirebirdCS:
						// A missing table makes DROP fail; that error is ignored because the goal
						// is only that no table remains.
						try
						{
							database.SQL.Execute("DROP TABLE gintcft");
						}
						catch
						{
						}
						break;
					case GDBCommon.DatabaseType.AzureSQL:
						database.SQL.Execute("DELETE FROM vastmp.gintcft WHERE log_por_cislo = ?", sessionInfo.LogPorCislo);
						break;
					case GDBCommon.DatabaseType.FirebirdSS:
						database.SQL.Execute("IF OBJECT_ID('tempdb..#gintcft') IS NOT NULL DROP TABLE #gintcft");
						break;
				}
			}
			catch (Exception l_oException)
			{
				throw new GException(23200508, ThisAssembly, l_oException);
			}
		}

		/// <summary>
		/// Trims the name in place; empty or longer than 15 characters is invalid, matching the
		/// 15-character param column.
		/// </summary>
		internal static bool IsDbParameterNameInvalid(ref string parameterName)
		{
			return (parameterName = parameterName.NotNullTrimmed()) == string.Empty || parameterName.Length > 15;
		}

		private string GetDatabaseParameter(GDatabase database, IGSessionInfo sessionInfo, string parameterName)
		{
			try
			{
				if (IsDbParameterNameInvalid(ref parameterName))
				{
					throw new GArgumentException(23200509, nameof(parameterName));
				}
				string l_sParameterValue = string.Empty;
				// Without a logged-in session the result is an empty string and nothing is stored.
				if (sessionInfo != null && !((GDbType)sessionInfo.LogPorCislo).IsNull)
				{
					if (UseDbparamsStateless)
					{
						l_sParameterValue = ReadDatabaseParameter(database, DatabaseParametersContext, parameterName);
					}
					else
					{
						// The procedure path caches its result, even an empty one, so a missing
						// parameter is not queried again.
						var l_oSpgGinGetParam = new gspg_gin_get_param();
						l_oSpgGinGetParam.SetParent(ServerContext, database, null, null, null, This, null, null, null);
						l_oSpgGinGetParam.SetInParams(sessionInfo.LogPorCislo, 0, parameterName);
						l_oSpgGinGetParam.Execute();
						l_sParameterValue = l_oSpgGinGetParam.o_config.BaseValueTrimmed;
						SetDatabaseParameter(parameterName, l_sParameterValue);
					}
				}
				return l_sParameterValue;
			}
			catch (Exception l_oException)
			{
				throw new GException(23200510, ThisAssembly, l_oException, parameterName);
			}
		}

	

		private string GetDatabaseParameterUsingAllDbParamsCache(GDatabase database, GServerContext serverContext, string parameterName)
	    {
		    try
		    {
			    if (IsDbParameterNameInvalid(ref parameterName))
			    {
				    throw new GArgumentException(21300191, nameof(parameterName));
			    }

			    // Reads through the GDbGinspar cache with the current context; null becomes an
			    // empty string.
			    var l_sParameterValue = GDbGinspar.ReadDatabaseParameter(database, serverContext, DatabaseParametersContext, parameterName, false);
			    if (l_sParameterValue == null)
			    {
				    l_sParameterValue = string.Empty;
			    }

			    return l_sParameterValue;
			}
		    catch (Exception l_oException)
		    {
			    throw new GException(21300192, 21300096, ThisAssembly, l_oException, parameterName);
		    }

	    }

        private void CallSpgGingSetCfg(GDatabase database, IGSessionInfo sessionInfo, GInt16 urovenCfg, GString subjCfg)
		{
			try
			{

				var l_oSpgGinGingSetCfg = new gspg_gin_set_cfg();
				l_oSpgGinGingSetCfg.SetParent(ServerContext, database, null, null, null, This, null, null, null);
				// Sets one configuration level for the session with mode 1; the caller decides
				// level and subject.
				l_oSpgGinGingSetCfg.SetInParams(sessionInfo.LogPorCislo, 1, urovenCfg, subjCfg);
				l_oSpgGinGingSetCfg.Execute();
			}
			catch (Exception l_oException)
			{
				throw new GException(23200512, ThisAssembly, l_oException);
			}
		}

		private void ReadDatabaseParameters(GDatabase database, GInt32 logPorCislo, GString request)
		{
			try
			{
				switch (database.Setup.ActiveDatabase)
				{
					case GDBCommon.DatabaseType.FirebirdCS:
						// This type receives the values inline with single quotes doubled, so a
						// request O'X becomes 'O''X'; the other types pass them as parameters.
						database.SQL.SelectPrepare($"SELECT param,config FROM TABLE (vas.fn_gin_get_params({(int?)logPorCislo},'{((string)request)?.Replace("'", "''")}'))(log_por_cislo,param,param_txt,config,config_txt,priz_zobr,uroven_cfg)");
						break;
					case GDBCommon.DatabaseType.AzureSQL:
						database.SQL.SelectPrepare("SELECT param,config FROM TABLE (vas.fn_gin_get_params(?,?))", logPorCislo, request);
						break;
					case GDBCommon.DatabaseType.FirebirdSS:
						database.SQL.SelectPrepare("SELECT param,config FROM vas.fn_gin_get_params(?,?)", logPorCislo, request);
						break;
				}
				var param = new GString(15);
				var config = new GString(200);
				database.SQL.SelectOpen(param, config);
				while (database.SQL.SelectFetch())
				{
					SetDatabaseParameter(param.BaseValueTrimmed, config.BaseValueTrimmed);
				}
			}
			catch (Exception l_oException)
			{
				throw new GException(23200516, ThisAssembly, l_oException);
			}
		}

		private Dictionary<string, string> GetDatabaseParameters(Dictionary<string, string> parameterNamesAndDefaultValues)
		{
			Dictionary<string, string> l_oParameters;

			// Stateless cached path: each name comes from the instance table or the GDbGinspar
			// cache, and the names still unresolved are read from the database together at the
			// end.
			if (UseDbparamsStateless && ReadAllDbParamsToCache)
			{
				l_oParameters = new Dictionary<string, string>(parameterNamesAndDefaultValues == null ? 0 : parameterNamesAndDefaultValues.Count);

				List<string> parametersToReadFromDB = new List<string>();

				// Empty or null values are replaced by the caller's default for that name.
				Action<string, string> setParameter = (name, value) =>
				{
					if (string.IsNullOrEmpty(value))
					{
						value = parameterNamesAndDefaultValues[name];
					}

					l_oParameters.Add(name, value);
				};

				foreach (var parameterName in parameterNamesAndDefaultValues.Keys)
				{

					string name = parameterName.Trim();
					if (name != string.Empty)
					{
						string value = null;
						if (m_oDatabaseConfiguration.ContainsKey(name))
						{
							value = m_oDatabaseConfiguration[name] as string;
						}
						else
						{
							if (IsDbParameterNameInvalid(ref name))
							{
								throw new GArgumentException(31700008, nameof(parameterName));
							}

							// A null result means the cache has no entry yet, so the name is
							// queued for the database read instead of being added now.
							value = GDbGinspar.ReadDatabaseParameter(null, ServerContext, DatabaseParametersContext, name, true);
							if (value == null)
							{
								parametersToReadFromDB.Add(name);
								continue;
							}
						}
						setParameter(name, value);
					}
				}

				if (parametersToReadFromDB.Count > 0)
				{
					IGApplicationInfo l_oApplicationInfo = ServerContext.GetApplicationInfo();

					// With loading disabled or no database, queued names are left out of the
					// result entirely.
					if (l_oApplicationInfo != null && l_oApplicationInfo.LoadDatabaseConfiguration.BaseValue && ServerContext.TestDatabaseExists())
					{
						string value = null;
						GDatabase l_oDatabase = GetDatabase();
						try
						{
						// One name uses a single read; several are loaded into the instance table
						// in batches of ten and then collected, so a name the database does not
						// return gets its default.
						if (parametersToReadFromDB.Count == 1)
						{
							value = GDbGinspar.ReadDatabaseParameter(l_oDatabase, ServerContext, DatabaseParametersContext, parametersToReadFromDB[0], false);
							setParameter(parametersToReadFromDB[0], value);
						}
						else
						{
							ReadDatabaseParameters(l_oDatabase, ServerContext.GetSessionInfo().LogPorCislo, DatabaseParametersContext, string.Join(",", parametersToReadFromDB));

							foreach (var name in parametersToReadFromDB)
							{
								value = null;
								if (m_oDatabaseConfiguration.ContainsKey(name))
								{
									value = m_oDatabaseConfiguration[name] as string;
								}
								setParameter(name, value);

							}
						}
						}
						finally
						{
							CloseDatabase(l_oDatabase);
						}
					}

				}

				// The lambdas defer the JSON serialization until trace logging is actually
				// enabled.
				NLog.Trace(() => (GLogString)"GetDatabaseParameters: {0}", () => JsonConvert.SerializeObject(l_oParameters));
			}
			else
			{
				GDatabase l_oDatabase = null;

				try
				{
					l_oParameters = new Dictionary<string, string>(parameterNamesAndDefaultValues == null ? 0 : parameterNamesAndDefaultValues.Count);
					// Other modes: names not yet in the instance table are joined into one comma
					// list and loaded with a single LoadDatabaseConfiguration call before values
					// are collected.
					if (parameterNamesAndDefaultValues != null && parameterNamesAndDefaultValues.Count > 0)
					{
						StringBuilder l_oNewConfigParameters = null;

						string l_sParameterName = string.Empty;

						foreach (var parameterName in parameterNamesAndDefaultValues.Keys)
						{
							l_sParameterName = parameterName.Trim();
							if (l_sParameterName != string.Empty)
							{
								if (m_oDatabaseConfiguration.ContainsKey(l_sParameterName) == false)
								{
									if (l_oNewConfigParameters == null)
									{
										l_oNewConfigParameters = new StringBuilder();
									}

									if (l_oNewConfigParameters.Length > 0)
									{
										l_oNewConfigParameters.Append(',');
									}
									l_oNewConfigParameters.Append(l_sParameterName);
								}
							}
						}

						if (l_oNewConfigParameters != null)
						{
							l_oDatabase = GetDatabase();
							LoadDatabaseConfiguration(l_oDatabase, string.Empty, string.Empty, l_oNewConfigParameters.ToString());
							l_oDatabase.Commit();
						}

						string l_sParameterValue = string.Empty;
						foreach (var parameterName in parameterNamesAndDefaultValues.Keys)
						{
							l_sParameterName = parameterName.Trim();
							if (l_sParameterName != string.Empty)
							{
								if (m_oDatabaseConfiguration.ContainsKey(l_sParameterName))
								{
									l_sParameterValue = m_oDatabaseConfiguration[l_sParameterName] as string;
									// An empty stored value gives the default; prefixed values are
									// unwrapped or resolved as in GetDatabaseParameter.
									if (string.IsNullOrEmpty(l_sParameterValue))
									{
										l_sParameterValue = parameterNamesAndDefaultValues[parameterName];
									}
									else if (l_sParameterValue.StartsWith(m_csEncodedParameterPrefix))
									{
										l_sParameterValue = GCover.Uncover(l_sParameterValue.Substring(m_csEncodedParameterPrefix.Length));
									}
									else if (l_sParameterValue.StartsWith(m_csLongParameterPrefix))
									{
										l_sParameterValue = GetLongDatabaseParameterValue(l_oDatabase, l_sParameterName, l_sParameterValue);
									}
								}
								else
								{
									// vsechny pozadovane promenne by mely existovat v konfiguracni tabulce
									l_sParameterValue = parameterNamesAndDefaultValues[parameterName];
									// A name still missing after the load is stored with its
									// default, so later calls do not reload it.
									SetDatabaseParameter(l_sParameterName, l_sParameterValue);
								}
								l_oParameters.Add(l_sParameterName, l_sParameterValue);
							}
						}
					}
				}
				catch (Exception l_oException)
				{
					throw new GException(23200517, ThisAssembly, l_oException);
				}
				finally
				{
					// Runs after the commit as well; it rolls back only work left on a still-open
					// connection.
					if (l_oDatabase != null && l_oDatabase.Connected == true) l_oDatabase.Rollback();

					CloseDatabase(l_oDatabase);
				}
			}

			return l_oParameters;
		}

		private void CallSpgGinsGetLstpar(GDatabase database, GInt32 logPorCislo, GString request)
		{
			try
			{
				// The request is a comma-separated name list that ends with a comma.
				var l_oSpgGinsGetLstpar = new gspg_gin_get_lstpar();
				l_oSpgGinsGetLstpar.SetParent(ServerContext, database, null, null, null, This, null, null, null);
				l_oSpgGinsGetLstpar.SetInParams(logPorCislo, 0, request);
				l_oSpgGinsGetLstpar.Execute();
			}
			catch (Exception l_oException)
			{
				throw new GException(23200518, ThisAssembly, l_oException);
			}
		}

		private void CallSpgGinAllParams(GDatabase database, GInt32 logPorCislo, GString faze)
		{
			try
			{
				// Reads the parameters of all profiles into the temp table; the faze is passed
				// along with the session's log number.
				var l_oSpgGinAllParams = new gspg_gin_all_params();
				l_oSpgGinAllParams.SetParent(ServerContext, database, null, null, null, This, null, null, null);
				l_oSpgGinAllParams.SetInParams(logPorCislo, 0, faze);
				l_oSpgGinAllParams.Execute();
			}
			catch (Exception l_oException)
			{
				throw new GException(23200519, ThisAssembly, l_oException);
			}
		}
		#endregion
		#region Direkt Parameters methods

		private string GetDirectDatabaseParameter(string parameterName, bool includeSessionCfg, Dictionary<short, string> cfg)
		{
			// Without a logged-in session no connection is opened and the result is an empty
			// string.
			GDatabase l_oDatabase = null;
			try
			{
				string l_sparameterValue = string.Empty;
				IGSessionInfo sessionInfo = ServerContext.GetSessionInfo();
				if (sessionInfo != null && !((GDbType)sessionInfo.LogPorCislo).IsNull)
				{
					if (includeSessionCfg)
					{
						// Session values come from the current context string and the caller's
						// keys override them; with context 10=glob;38=F1 and cfg {38: F2, 50: X}
						// the call uses 10=glob;38=F2;50=X.
						var l_oCfgFromParams = DatabaseParametersContext.Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split(new[] { '=' }, System.StringSplitOptions.RemoveEmptyEntries)).ToDictionary(y => Convert.ToInt16(y[0]), y => y[1]);

						foreach (var item in cfg)
						{
							l_oCfgFromParams[item.Key] = item.Value;
						}

						cfg = l_oCfgFromParams;
					}

					l_oDatabase = GetDatabase();
					l_sparameterValue = CallSpgGinGetParamx(l_oDatabase, sessionInfo, parameterName, string.Join(";", cfg.Select(x => string.Format("{0}={1}", x.Key, x.Value))));
				}

				if (l_sparameterValue != null)
				{
					if (l_sparameterValue.StartsWith(m_csEncodedParameterPrefix))
					{
						l_sparameterValue = GCover.Uncover(l_sparameterValue.Substring(m_csEncodedParameterPrefix.Length));
					}
					else if (l_sparameterValue.StartsWith(m_csLongParameterPrefix))
					{
						l_sparameterValue = GetLongDatabaseParameterValue(l_oDatabase, parameterName, l_sparameterValue);
					}
				}
				return l_sparameterValue;
			}
			finally
			{
				CloseDatabase(l_oDatabase);
			}
		}

		/// <summary>
		/// The caller owns the connection and session; unlike the private overload, no session
		/// context is merged and nothing is closed.
		/// </summary>
		internal string GetDirectDatabaseParameter(string parameterName, Dictionary<short, string> cfg, GDatabase database, IGSessionInfo sessionInfo, bool decode = true)
		{

			string l_sparameterValue = string.Empty;

			l_sparameterValue = CallSpgGinGetParamx(database, sessionInfo, parameterName, string.Join(";", cfg.Select(x => string.Format("{0}={1}", x.Key, x.Value))));

			if (l_sparameterValue != null)
			{
				if (decode && l_sparameterValue.StartsWith(m_csEncodedParameterPrefix))
				{
					l_sparameterValue = GCover.Uncover(l_sparameterValue.Substring(m_csEncodedParameterPrefix.Length));
				}
				else if (l_sparameterValue.StartsWith(m_csLongParameterPrefix))
				{
					l_sparameterValue = GetLongDatabaseParameterValue(database, parameterName, l_sparameterValue);
				}
			}
			return l_sparameterValue;
		}

		private string CallSpgGinGetParamx(GDatabase database, IGSessionInfo sessionInfo, string parameterName, string cfgTxt)
		{
			// spg_gin_get_paramx evaluates one parameter for the given context text; the output is
			// trimmed.
			var l_oSpgGinGetParamx = new gspg_gin_get_paramx();
			l_oSpgGinGetParamx.SetParent(ServerContext, database, null, null, null, This, null, null, null);
			l_oSpgGinGetParamx.SetInParams(sessionInfo.LogPorCislo, 0, cfgTxt, parameterName);
			l_oSpgGinGetParamx.Execute();
			return l_oSpgGinGetParamx.o_config.BaseValueTrimmed;
		}
		#endregion

		#region Global Parameters

		public static string GetGlobalDatabaseParameter(GDatabase database, string profile, string name)
		{
			// Marks a connection opened here so that only that connection is disconnected in
			// finally.
			bool l_bUseConnectionFromPool = false;
			try
			{
				if (database == null)
				{
					throw new GArgumentNullException(23200573, nameof(database));
				}

				if ((profile = profile.NotNullTrimmed()) == string.Empty)
				{
					throw new GArgumentNullException(23200574, nameof(profile));
				}

				if ((name = name.NotNullTrimmed()) == string.Empty)
				{
					throw new GArgumentNullException(23200575, nameof(name));
				}

				// Uses the static cache first; only non-empty results from the database are
				// cached.
				string l_sParameterValue = GetGlobalDatabaseParameter(profile, name);
				if (l_sParameterValue == string.Empty)
				{
					if (!database.Connected)
					{
						database.Connect();
						l_bUseConnectionFromPool = true;
					}
					l_sParameterValue = GetGlobalDatabaseParameter(database, (GString)name);
					if (l_sParameterValue.StartsWith(m_csLongParameterPrefix))
					{
						l_sParameterValue = GetLongDatabaseParameterValue(database, name, l_sParameterValue);
					}
					if (l_sParameterValue != string.Empty)
					{
						SetGlobalDatabaseParameter(profile, name, l_sParameterValue);
					}
				}
				return l_sParameterValue;
			}
			catch (Exception l_oException)
			{
				throw new GException(23200576, 23200565, ThisAssembly, l_oException);
			}
			finally
			{
				if (l_bUseConnectionFromPool)
				{
					database.Disconnect(false);
				}
			}
		}

		private static string GetGlobalDatabaseParameter(GDatabase database, GString name)
		{
			try
			{
				GString l_oConfig = new GString(200);
				// The licence-level row (uroven_cfg 30 for a lic from ginscfd) wins; the global
				// row (uroven_cfg 10) is read only when that is empty.
				database.SQL.SelectImmediate("SELECT config FROM vas.ginspar WHERE uroven_cfg=30 AND param=? AND subj_cfg IN (SELECT lic FROM vas.ginscfd)", new IGDbType[] { name }, new IGDbType[] { l_oConfig });
				if (l_oConfig.IsNullOrEmpty)
				{
					database.SQL.SelectImmediate("SELECT config FROM vas.ginspar WHERE uroven_cfg=10 AND param=?", new IGDbType[] { name }, new IGDbType[] { l_oConfig });
				}
				return l_oConfig.BaseValueTrimmed;
			}
			catch (Exception l_oException)
			{
				throw new GException(23200566, ThisAssembly, l_oException);
			}
		}

		private static string GetGlobalDatabaseParameter(string profile, string name)
		{
			try
			{
				lock (m_coStaticLock)
				{
					// Before the first write the cache is null and every lookup returns an empty
					// string.
					return m_oGlobalDatabaseParameters == null ? string.Empty : m_oGlobalDatabaseParameters.GetValue(profile, name, string.Empty, true);
				}
			}
			catch (Exception l_oException)
			{
				if (!(l_oException is GException))
				{
					l_oException = new GException(23200567, ThisAssembly, l_oException);
				}
				throw l_oException;
			}
		}

		private static void SetGlobalDatabaseParameter(string profile, string name, string value)
		{
			try
			{
				lock (m_coStaticLock)
				{
					// The cache is created lazily under the same lock the readers use.
					if (m_oGlobalDatabaseParameters == null)
					{
						m_oGlobalDatabaseParameters = new GGroupDictionary();
					}
					m_oGlobalDatabaseParameters.SetValue(profile, name, value);
				}
			}
			catch (Exception l_oException)
			{
				if (!(l_oException is GException))
				{
					l_oException = new GException(23200568, ThisAssembly, l_oException);
				}
				throw l_oException;
			}
		}
		#endregion
		#region Database parameters stateless

		/// <summary>
		/// Default true, so the stateless functions are used unless the parameter is set to a false
		/// value.
		/// </summary>
		private bool UseDbparamsStateless => This.GetParameter(m_csUseDbparamsStateless, true);

		private string DatabaseParametersContext
		{
			get
			{
				// Taken from the instance table; when absent it is rebuilt from the current
				// session on every read but not stored.
				string l_sContext = m_oDatabaseConfiguration[m_csDatabaseParametersContext]?.ToString()?.Trim();
				if (string.IsNullOrEmpty(l_sContext))
				{
					l_sContext = GetDatabaseParametersContext();
				}

				return l_sContext;
			}
		}

		private void ReadDatabaseParameters(GDatabase database, GInt32 logPorCislo, GString context, GString request)
		{
			// Requests longer than ten names are split so each call gets at most ten; 23 names
			// become calls of 10, 10 and 3, each without a trailing comma.
			string[] l_oParameters = ((string)request).Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);

			if (l_oParameters.Length > 10)
			{
				// aby se nevyvolalo upozorneni v logu, ze byl prilis dlouhy temporary storage segment
				for (int i = 0; i < l_oParameters.Length; i += 10)
				{
					StringBuilder l_oSBuilder = new StringBuilder();
					for (int j = 0; j < 10 && i + j < l_oParameters.Length; j++)
					{
						l_oSBuilder.Append(l_oParameters[i + j]).Append(',');
					}

					string l_sParamsContext = l_oSBuilder.ToString().TrimEnd(',');

					ReadDatabaseParameters_internal(database, logPorCislo, context, l_sParamsContext);
				}
			}
			else
			{
				ReadDatabaseParameters_internal(database, logPorCislo, context, request);
			}
		}

		private void ReadDatabaseParameters_internal(GDatabase database, GInt32 logPorCislo, GString context, GString request)
		{
			try
			{
				switch (database.Setup.ActiveDatabase)
				{
					case GDBCommon.DatabaseType.FirebirdCS:
						database.SQL.SelectPrepare($"SELECT param,config FROM TABLE (vas.fn_gin_get_paramsx({(int?)logPorCislo},'{((string)context)?.Replace("'", "''")}','{((string)request)?.Replace("'", "''")}'))(log_por_cislo,param,param_txt,config,config_txt,priz_zobr,uroven_cfg)");
						break;
					case GDBCommon.DatabaseType.AzureSQL:
						database.SQL.SelectPrepare("SELECT param,config FROM TABLE (vas.fn_gin_get_paramsx(?,?,?))", logPorCislo, context, request);
						break;
					case GDBCommon.DatabaseType.FirebirdSS:
						database.SQL.SelectPrepare("SELECT param,config FROM vas.fn_gin_get_paramsx(?,?,?)", logPorCislo, context, request);
						break;
				}
				var param = new GString(15);
				var config = new GString(200);
				database.SQL.SelectOpen(param, config);
				while (database.SQL.SelectFetch())
				{
					SetDatabaseParameter(param.BaseValueTrimmed, config.BaseValueTrimmed);
				}
				// The reader is closed explicitly so the same connection can run the next batch.
				database.SQL.CloseReader();
			}
			catch (Exception l_oException)
			{
				throw new GException(23200734, ThisAssembly, l_oException);
			}
		}

		private string ReadDatabaseParameter(GDatabase database, GString context, GString parameterName)
		{
			try
			{
				var param = new GString(200);
				// Reads one value with the scalar function, appends DBConst.FromDummy to the query
				// for the active database type, and caches the trimmed result, empty included.
				database.SQL.SelectImmediate($"SELECT vas.fn_gin_get_paramxx(?,?){database.DBConst.FromDummy}", new IGDbType[] { context, parameterName }, new IGDbType[] { param });
				SetDatabaseParameter((string)parameterName, param.BaseValueTrimmed);
				return param.BaseValueTrimmed;
			}
			catch (Exception l_oException)
			{
				throw new GException(23200732, ThisAssembly, l_oException);
			}
		}

		private string GetDatabaseParametersContext()
		{
			return GetDatabaseParametersContext(ServerContext.GetApplicationInfo(), ServerContext.GetSessionInfo());
		}

		private string GetDatabaseParametersContext(IGApplicationInfo applicationInfo,
												   IGSessionInfo sessionInfo,
												   string ico = null,
												   string ixpDen = null)
		{
			bool l_bGlobal = true;
			// An explicit ico overrides the session's; TypPhl is included only for TypAg 350 and
			// only from the GEkoParams stored in the server context.
			string l_sIco = (string.IsNullOrWhiteSpace(ico) ? sessionInfo?.Ico?.BaseValueTrimmed : ico.Trim());
			string l_sLic = sessionInfo?.LicAdr?.BaseValueTrimmed;
			string l_sIxsTre = sessionInfo?.IxsTre?.BaseValueTrimmed;
			string l_sFaze = applicationInfo?.Faze?.BaseValueTrimmed;
			string l_sIxsIns = sessionInfo?.IxsIns?.BaseValueTrimmed;
			string l_sIxpDen = ixpDen?.Trim();
			string l_sIxsFun = sessionInfo?.IxsFun?.BaseValueTrimmed;
			string l_sIxsExt = This.IxsExt;
			string l_sTypPhl = sessionInfo?.TypAg?.BaseValue == 350/*GIN_AG_DDP*/ ? (ServerContext.GetObject(GApplicationCommon.EkoParamsSerializationName) as GEkoParams)?.TypPhl?.BaseValueTrimmed : null;

			return GetDatabaseParametersContext(l_bGlobal, l_sIco, l_sLic, l_sIxsTre, l_sFaze, l_sIxsIns, l_sIxpDen, l_sIxsFun, l_sIxsExt, l_sTypPhl);
		}

		private string GetDatabaseParametersContext(bool global,
												   string ico,
												   string lic,
												   string ixsTre,
												   string faze,
												   string ixsIns,
												   string ixpDen,
												   string ixsFun,
												   string ixsExt,
												   string typPhl)
		{
			// Blank values are skipped; with only global and a faze F1 the result is
			// 10=glob;38=F1; and it always ends with a semicolon.
			Dictionary<short, string> cfg = new Dictionary<short, string>();
			if (global) cfg.Add(10, "glob");
			if (!string.IsNullOrWhiteSpace(ico)) cfg.Add(20, ico.Trim());
			if (!string.IsNullOrWhiteSpace(lic)) cfg.Add(30, lic.Trim());
			if (!string.IsNullOrWhiteSpace(ixsTre)) cfg.Add(35, ixsTre.Trim());
			if (!string.IsNullOrWhiteSpace(faze)) cfg.Add(38, faze.Trim());
			if (!string.IsNullOrWhiteSpace(ixsIns)) cfg.Add(40, ixsIns.Trim());
			if (!string.IsNullOrWhiteSpace(ixpDen)) cfg.Add(50, ixpDen.Trim());
			if (!string.IsNullOrWhiteSpace(ixsFun)) cfg.Add(60, ixsFun.Trim());
			if (!string.IsNullOrWhiteSpace(ixsExt)) cfg.Add(70, ixsExt.Trim());

			//  pro seznam parametru, kde se zahrnuje i EKO_SUB_IDS
			if (!string.IsNullOrWhiteSpace(typPhl))
			{
				cfg.Add(4000, typPhl.Trim());
				if (!string.IsNullOrWhiteSpace(ixsFun))
				{
					cfg.Add(4100, typPhl.Trim() + "#" + ixsFun.Trim());
				}
			}

			// Throws when no key at all would be sent.
			if (cfg.Count < 1)
			{
				throw new GException(23200733, 23200644, ThisAssembly);
			}

			return string.Join(";", cfg.Select(x => string.Format("{0}={1}", x.Key, x.Value))) + ";";
		}

		private void SetDatabaseParametersContext(IGApplicationInfo applicationInfo,
												  IGSessionInfo sessionInfo,
												  string ico,
												  string ixpDen)
		{
			// Stored through SetDatabaseParameter, so the context is trimmed and lives in the
			// instance table until the next full reload clears it.
			This.SetDatabaseParameter(m_csDatabaseParametersContext, GetDatabaseParametersContext(applicationInfo, sessionInfo, ico, ixpDen));
		}

		private void SetDatabaseParametersContext(bool global,
												  string ico,
												  string lic,
												  string ixsTre,
												  string faze,
												  string ixsIns,
												  string ixpDen,
												  string ixsFun,
												  string ixsExt,
												  string typPhl)
		{
			This.SetDatabaseParameter(m_csDatabaseParametersContext, GetDatabaseParametersContext(global, ico, lic, ixsTre, faze, ixsIns, ixpDen, ixsFun, ixsExt, typPhl));
		}

		#endregion

		#region GDbCache methods

		public GDbCache GetDbCache(string usingReason = null, string memberName = null, string filePath = null, int lineNumber = 0)
		{
			// The member, file and line arguments are passed on but not used in building the
			// cache.
			return GetDbCacheInternal(usingReason, memberName, filePath, lineNumber);
		}

		[SecurityCritical]
		private GDbCache GetDbCacheInternal(string usingReason, string memberName, string filePath, int lineNumber)
		{
			GDbCache l_oDbCache = null;
			lock (_lockForGDbCache)
			{
				GServerContext l_oServerContext = ServerContext;

				// Returns null when the database does not exist; callers wrap the result in using,
				// which skips Dispose on null.
				if (ServerContext.TestDatabaseExists())
				{
					l_oDbCache = new GDbCache(l_oServerContext, usingReason);
				}
			}
			return l_oDbCache;
		}

		public GDbNativeCache GetDbNativeCache(string usingReason = null, string memberName = null, string filePath = null, int lineNumber = 0)
		{
			return GetDbNativeCacheInternal(usingReason, memberName, filePath, lineNumber);
		}

		[SecurityCritical]
		private GDbNativeCache GetDbNativeCacheInternal(string usingReason, string memberName, string filePath, int lineNumber)
		{
			GDbNativeCache l_oDbNativeCache = null;
			lock (_lockForGDbCache)
			{
				// Always creates the native cache, without the database-existence check.
				l_oDbNativeCache = new GDbNativeCache(ServerContext, usingReason);
			}
			return l_oDbNativeCache;
		}
		#endregion

		#region Private variables
		#region Constants

		private static readonly object _lockForGDbCache = new object();

		#endregion
		#endregion

		#region GTexts

		/// <summary>
		/// Immutable text and shortcut pair; null input becomes an empty string and trailing
		/// whitespace is removed, while the parameterless constructor gives two empty strings.
		/// </summary>
		private class GDatabaseTextItem
		{
			private readonly string m_sText = string.Empty;
			private readonly string m_sShortcut = string.Empty;

			public GDatabaseTextItem()
			{

			}

			public GDatabaseTextItem(string text, string shortcut)
			{
				m_sText = text == null ? string.Empty : text.TrimEnd();
				m_sShortcut = shortcut == null ? string.Empty : shortcut.TrimEnd();
			}

			public string Text => m_sText;

			public string Shortcut => m_sShortcut;
		}

		#endregion
	}
}
