/*
 * Collects the details of a caught GException into a serializable record that can travel as JSON
 * or through ToXml and ParseXml, or be shown to a user. The constructors copy from the exception
 * its messages, category, request data, database error codes, non-fatal markers, chain of
 * exception types and additional data. The five-argument constructor also adds application,
 * configuration, login and session data and decides the WhenAuthorizationAttempt and
 * WhenAuthorized flags. Many getters fill their backing field on first read, either from the
 * current process or by combining other properties, so serializing on the sending side computes
 * those values there. ParseXml stores the sender's values, which stops the receiver from
 * recomputing them. MakeMeaningless and Sanitize reduce or clean the record before it is exposed.
 */
#region namespace
using System;
using System.Xml;
using System.Reflection;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using Telvovio.General;
using Telvovio.Support.Database;
#endregion namespace

namespace Telvovio.General.ApplicationInterface
  {
  /// <summary>
  /// Exception details
  /// </summary>
  /// <remarks>
  /// Slouží k podrobnějšímu výpisu chyb, pokud je při nějaké činnosti vyvolána výjimka.
  /// Jsou spojovány informace o aplikaci, systému, databázi, přihlášení a implementaci.
  /// </remarks>
  [Serializable]
  [System.Security.SecuritySafeCritical]
  public class GExceptionInfo : IGObject, IGDto
    {
    #region constants
    /// <summary>
    /// Text placed at the start of every title built by GetTitle; it is also the whole title when
    /// GetTitle fails or Faze is empty.
    /// </summary>
    private const string m_csTitlePrefix = "GINIS";
    /// <summary>
    /// Two spaces placed between consecutive label and value pairs in every info text, giving
    /// output shaped like "Label: value  Label: value".
    /// </summary>
    private const string m_csWordSeparator = "  ";
    /// <summary>
    /// Placed between a resource label and its value in every info text built by the Get...Text
    /// methods.
    /// </summary>
    private const string m_csValueSeparator = ": ";
    /// <summary>
    /// Name of the root element written by ToXml and required by ParseXml; SerializationName
    /// exposes it to other code.
    /// </summary>
    private const string m_csSerializationName = "ExceptionInfo";
    #endregion constants

    #region private static members
    /// <summary>
    /// Assembly whose resources supply every label and message text used here, and which is passed
    /// to each GException created in this class.
    /// </summary>
    private static Assembly ThisAssembly
      {
      get
        {
        return typeof(GExceptionInfo).Assembly;
        }
      }

    /// <summary>
    /// Created once per process and reused by the Default property, so every default record is
    /// built from the same exception object.
    /// </summary>
    private static readonly GException m_coDefaultException = new GException(23200108, 23200107, ThisAssembly);
    /// <summary>
    /// Shared by all instances. The first five-argument constructor call whose configuration
    /// returns a non-null value fills it, and later calls do not read it again. MakeMeaningless
    /// uses it only when it is neither null nor empty.
    /// </summary>
    private static string m_sCustomErrorMessage = null;
    #endregion private static members

    #region private members
    /// <summary>
    /// Null means the text is not built yet. The CompleteMessage getter then builds it once from
    /// LongMessage, Details and StackTrace and keeps it.
    /// </summary>
    private string m_sCompleteMessage;

    /// <summary>
    /// True only when the exception given to the constructor is itself a GNonFatalException.
    /// m_bContainsNonFatal also covers a non-fatal exception found deeper in the chain.
    /// </summary>
    private bool m_bIsNonFatal;
    private bool m_bContainsNonFatal;
    /// <summary>
    /// Serial error number. It appears in the title bracket and in the MakeMeaningless text, where
    /// 0 means no number is shown.
    /// </summary>
    private int m_nSerCisErr;

    /// <summary>
    /// Held as the enum but exposed as an int through Category; ParseXml and MakeMeaningless write
    /// this field directly.
    /// </summary>
    private ExceptionCategory m_eCategory;

    /// <summary>
    /// Null means the title is not built yet. The Title getter also rebuilds it under one further
    /// condition described there.
    /// </summary>
    private string m_sTitle;
    /// <summary>
    /// Null means GetDetails has not run yet. An empty string, such as one set by MakeMeaningless
    /// or by the setter given null, is kept and never rebuilt.
    /// </summary>
    private string m_sDetails;

    private int m_nVerze;
    /// <summary>
    /// Filled from the operating system on the first read of SystemName, unless a value was set
    /// first.
    /// </summary>
    private string m_sSystemName;
    private string m_sNetFrameworkVersion;
    /// <summary>
    /// The three nullable memory sizes are in KB. Null means not measured yet; the getters then
    /// read the current process once and keep the result.
    /// </summary>
    private int? m_nAllocatedMemory;
    private int? m_nAllocatedPrivateMemory;
    private int? m_nAllocatedPhysicalMemory;

    /// <summary>
    /// Zero means unknown, and GetDatabaseInfoText then leaves the compatibility item out.
    /// </summary>
    private int m_nDatabaseServerCompatibilityLevel;

    /// <summary>
    /// Must be above 0 for GetDatabaseInfoText to produce any text. It starts at 0, so a record
    /// without session data has no database section.
    /// </summary>
    private int m_nVerzeDb;

    /// <summary>
    /// Section titles are loaded from resources on their first read while null. The matching texts
    /// below are built by the Get...Text methods on their first read while null. A cached empty
    /// string is never reloaded.
    /// </summary>
    private string m_sStackTraceTitle;
    private string m_sApplicationInfoTitle;
    private string m_sDatabaseInfoTitle;
    private string m_sSessionInfoTitle;
    private string m_sAuthorizationAttemptTitle;
    private string m_sImplementationInfoTitle;
    private string m_sHttpInfoTitle;
    private string m_sAllocatedResourcesTitle;
    private string m_sApplicationInfoText;
    private string m_sDatabaseInfoText;
    private string m_sSessionInfoText;
    private string m_sAuthorizationAttemptText;
    private string m_sImplementationInfoText;
    private string m_sHttpInfoText;
    private string m_sAllocatedResourcesText;

    /// <summary>
    /// Null until the first read, which fills each field from the Win32 GetGuiResources call for
    /// the current process.
    /// </summary>
    private int? m_nGdiHandles;
    private int? m_nUserHandles;
    #endregion private members

    #region Errors
    // krátká chybová zpráva
    private string m_sShortMessage = string.Empty;

    // standardní chybová zpráva
    private string m_sMessage = string.Empty;

    // dlouhá chybová zpráva
    private string m_sLongMessage = string.Empty;

    // chybová zpráva pro NonFatal
    private string m_sNonFatalMessage = string.Empty;

    // výpis zásobníku
    private string m_sStackTrace = string.Empty;
    #endregion Errors

    #region Application
    // jméno aplikace
    private string m_sFaze = string.Empty;
    // subverze
    private int m_nSubVerze = -1;
    // revize
    private string m_sRevize = string.Empty;
    // revize DNP
    private string m_sRevizeDnp = string.Empty;

    // systémový datum a čas
    private DateTime m_dtSystemTime = DateTime.Now;

    // url požadavku
    private string m_sUrl = string.Empty;
    // jméno serveru
    private string m_sServerName = string.Empty;
    // obsah requestu
    private string m_sContent = string.Empty;
    #endregion Application

    #region Database
    // profil databáze
    private string m_sProfile = string.Empty;
    // typ databáze
    private string m_sDatabaseType = string.Empty;
    // jméno uživatele
    private string m_sUser = string.Empty;
    // jméno počítače
    private string m_sCompName = string.Empty;
    // typ providera
    private string m_sProviderType = string.Empty;
    // verze OLE DB providera
    private string m_sOledbProviderVersion = string.Empty;
    // stav verze OLE DB providera
    private string m_sOledbProviderVersionStatus = string.Empty;
    // jméno databáze
    private string m_sDatabaseName = string.Empty;
    // databázový server, na který jsme připojeni
    private string m_sDatabaseServerName = string.Empty;
    // version of the connected database
    private string m_sDatabaseServerVersion = string.Empty;
    // full version of the connected database
    private string m_sDatabaseServerVersionFull = string.Empty;
    // licenční adresa spojení
    private string m_sLicAdr = string.Empty;
    // subverze databáze
    private int m_nSubVerzeDb = -1;
    // revize databáze
    private int m_nRevizeAdz = -1;
    /// <summary>
    /// Database error codes. SetDbExceptionProperties fills them from an Spl exception in the chain
    /// when there is one; otherwise ErrCode comes from the exception's own Code.
    /// </summary>
    private int m_nErrCode;
    private int m_nSqlErr;
    private int m_nIsamErr;
    #endregion Database

    #region Data received from sender
    /// <summary>
    /// Checked first by the BaseMessage getter. SetInnerExceptionsProperties fills it from the
    /// innermost exception of the chain.
    /// </summary>
    private string m_sBaseMessage = string.Empty;

    /// <summary>
    /// Starts as the bitness of the process that creates the instance. A deserialized record
    /// therefore shows the sender's bitness only when the XML or JSON supplies it.
    /// </summary>
    private GBoolean m_gbIs64Bit = new GBoolean(GCommon.Is64Bit);
    /// <summary>
    /// UseUnicode and IsAzure start as false rather than null. They change only from login info,
    /// deserialized data or MakeMeaningless.
    /// </summary>
    private GBoolean m_gbUseUnicode = new GBoolean(false);
    private GBoolean m_gbIsAzure = new GBoolean(false);
    // pokud došlo k chybě při pokusu o přihlášení
    private GBoolean m_gbWhenAuthorizationAttempt = new GBoolean(false);
    // pokud došlo k chybě po přihlášení
    private GBoolean m_gbWhenAuthorized = new GBoolean(false);

    /// <summary>
    /// Filled only from an Spl exception's LokErr; MakeMeaningless clears it.
    /// </summary>
    private string m_sLokErr = string.Empty;

    /// <summary>
    /// Null reads as empty through ExceptionType. The constructor sets it to the full type name of
    /// the outermost exception.
    /// </summary>
    private string m_sExceptionType;
    private string m_sBaseType;
    /// <summary>
    /// Created on the first read of ExceptionTypes. It holds distinct full type names in chain
    /// order, with the outermost first.
    /// </summary>
    private List<string> m_oExceptionTypes = null;
    private string m_sNonFatalType = null;
    #endregion Data received from sender

    #region Session
    /// <summary>
    /// The session fields are filled only when WhenAuthorized is true in the five-argument
    /// constructor; otherwise they stay empty unless parsed.
    /// </summary>
    private string m_sDatabaseTestFrom = string.Empty;
    private string m_sNazevRef = string.Empty;
    private string m_sNazevFun = string.Empty;
    private string m_sNazevIns = string.Empty;
    #endregion Session

    #region Implementation
    /// <summary>
    /// The implementation contact fields also come from the configuration only when WhenAuthorized
    /// is true. GetImplementationInfoText needs ImplementationName to produce any text.
    /// </summary>
    private string m_sImplementationName = string.Empty;
    private string m_sImplementerPhoneNo = string.Empty;
    private string m_sImplementerMail = string.Empty;
    private string m_sImplementationNote = string.Empty;
    #endregion Implementation

    #region public fields
    /// <summary>
    /// Additional data of the exception and its inner exceptions.
    /// </summary>
    [JsonProperty("data")]
    public Dictionary<string, object> Data;
    #endregion public fields

    #region public properties
    #region serialization
    /// <summary>
    /// Gets the name of serialization tag.
    /// </summary>
    /// <value>The name of serialization tag.</value>
    [JsonIgnore]
    public static string SerializationName
      {
      get
        {
        return m_csSerializationName;
        }
      }
    #endregion serialization

    #region Errors
    /// <summary>
    /// Base chybová zpráva
    /// </summary>
    [JsonProperty("baseMessage")]
    public string BaseMessage
      {
      get
        {
        // BaseMessage falls back in this order: its own field, then the short, standard and long
        // message fields. Example: with only the long field set to "Timeout", BaseMessage returns
        // "Timeout", but ShortMessage and Message return empty because their fallback chains never
        // reach the long field.
        if (m_sBaseMessage != string.Empty) return m_sBaseMessage;
        if (m_sShortMessage != string.Empty) return m_sShortMessage;
        if (m_sMessage != string.Empty) return m_sMessage;
        if (m_sLongMessage != string.Empty) return m_sLongMessage;
        return string.Empty;
        }
      set
        {
        // Every string setter here turns null into an empty string and trims the value. The
        // getters can therefore compare with string.Empty without checking for null.
        m_sBaseMessage = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Krátká chybová zpráva
    /// </summary>
    [JsonProperty("shortMessage")]
    public string ShortMessage
      {
      get
        {
        // ShortMessage falls back only to the base field, never to Message or LongMessage.
        if (m_sShortMessage != string.Empty) return m_sShortMessage;
        if (m_sBaseMessage != string.Empty) return m_sBaseMessage;
        return string.Empty;
        }
      set
        {
        m_sShortMessage = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Chybová zpráva převzatá z Exception.Message.
    /// </summary>
    [JsonProperty("message")]
    public string Message
      {
      get
        {
        // Message falls back to the short and base fields but never to LongMessage.
        if (m_sMessage != string.Empty) return m_sMessage;
        if (m_sShortMessage != string.Empty) return m_sShortMessage;
        if (m_sBaseMessage != string.Empty) return m_sBaseMessage;
        return string.Empty;
        }
      set
        {
        m_sMessage = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Chybová zpráva převzatá z GException.LongMessage
    /// </summary>
    [JsonProperty("longMessage")]
    public string LongMessage
      {
      get
        {
        // LongMessage has the widest fallback chain, so GetCompleteMessage, which starts from it,
        // has text whenever any message field is set.
        if (m_sLongMessage != string.Empty) return m_sLongMessage;
        if (m_sMessage != string.Empty) return m_sMessage;
        if (m_sShortMessage != string.Empty) return m_sShortMessage;
        if (m_sBaseMessage != string.Empty) return m_sBaseMessage;
        return string.Empty;
        }
      set
        {
        m_sLongMessage = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Úplná chybová zpráva.
    /// </summary>
    [JsonProperty("completeMessage")]
    public string CompleteMessage
      {
      get
        {
        // Built once and cached. The first read also reads Details and StackTrace, which can
        // trigger their own lazy building and the process measurements behind them.
        if (m_sCompleteMessage == null)
          {
          m_sCompleteMessage = GetCompleteMessage();
          }
        return m_sCompleteMessage;
        }
      set
        {
        // Given null, the setter stores an empty string rather than null, so the getter never
        // rebuilds the message afterwards.
        m_sCompleteMessage = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Indicates whether a non-fatal error occurred.
    /// </summary>
    [JsonProperty("isNonFatal")]
    public bool IsNonFatal
      {
      get
        {
        return m_bIsNonFatal;
        }
      set
        {
        m_bIsNonFatal = value;
        }
      }

    /// <summary>
    /// Indicates whether a current message or any of inner exception messages is a NonFatalMessage.
    /// </summary>
    [JsonProperty("containsNonFatal")]
    public bool ContainsNonFatal
      {
      get
        {
        return m_bContainsNonFatal;
        }
      set
        {
        m_bContainsNonFatal = value;
        }
      }

    /// <summary>
    /// Complete NonFatal message.
    /// </summary>
    [JsonProperty("nonFatalMessage")]
    public string NonFatalMessage
      {
      get
        {
        return m_sNonFatalMessage;
        }
      set
        {
        m_sNonFatalMessage = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Serial error number.
    /// </summary>
    [JsonProperty("serCisErr")]
    public int SerCisErr
      {
      get
        {
        return m_nSerCisErr;
        }
      set
        {
        m_nSerCisErr = value;
        }
      }

    /// <summary>
    /// Category of a catched error (according to this value a corresponding informations are shown on client)
    /// </summary>
    [JsonProperty("category")]
    public int Category
      {
      get
        {
        // Exposes the enum as its integer value in JSON and XML.
        return (int)m_eCategory;
        }
      set
        {
        // The integer is turned into its decimal string and passed to GCommon.ParseEnum, with 0 as
        // the second argument.
        m_eCategory = GCommon.ParseEnum<ExceptionCategory>(value.ToString(), 0);
        }
      }
    #endregion Errors

    #region Application
    /// <summary>
    /// Title of CommentBox window
    /// </summary>
    [JsonProperty("title")]
    public string Title
      {
      get
        {
        // Rebuilds when nothing is cached. It also rebuilds when Profile and SerCisErr are both
        // set but the cached title lacks the closing bracket that GetTitle adds for them, so an
        // earlier title picks them up. GetTitle adds that bracket only when Faze is non-empty, so
        // with an empty Faze the title is rebuilt on every such read.
        if (m_sTitle == null || (Profile != string.Empty && SerCisErr != 0 && !m_sTitle.EndsWith("]")))
          {
          m_sTitle = GetTitle();
          }
        return m_sTitle;
        }
      set
        {
        m_sTitle = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Details of CommentBox window
    /// </summary>
    [JsonProperty("details")]
    public string Details
      {
      get
        {
        // Built from the info texts on first read; GetDetails decides which sections appear.
        if (m_sDetails == null)
          {
          m_sDetails = GetDetails();
          }
        return m_sDetails;
        }
      set
        {
        m_sDetails = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// StackTrace of exception
    /// </summary>
    [JsonProperty("stackTrace")]
    public string StackTrace
      {
      get
        {
        return m_sStackTrace;
        }
      set
        {
        m_sStackTrace = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Face/Application
    /// </summary>
    [JsonProperty("faze")]
    public string Faze
      {
      get
        {
        return m_sFaze;
        }
      set
        {
        m_sFaze = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Version of application
    /// </summary>
    [JsonProperty("verze")]
    public int Verze
      {
      get
        {
        return m_nVerze;
        }
      set
        {
        m_nVerze = value;
        }
      }

    /// <summary>
    /// Sub-version of application
    /// </summary>
    [JsonProperty("subverze")]
    public int SubVerze
      {
      get
        {
        return m_nSubVerze;
        }
      set
        {
        m_nSubVerze = value;
        }
      }

    /// <summary>
    /// Revision of application
    /// </summary>
    [JsonProperty("revize")]
    public string Revize
      {
      get
        {
        return m_sRevize;
        }
      set
        {
        m_sRevize = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Revision of application - DNP
    /// </summary>
    [JsonProperty("revizeDnp")]
    public string RevizeDnp
      {
      get
        {
        return m_sRevizeDnp;
        }
      set
        {
        m_sRevizeDnp = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Time on client
    /// </summary>
    [JsonProperty("systemTime")]
    public DateTime SystemTime
      {
      get
        {
        // Set to the local DateTime.Now when this instance is created, not when the exception was
        // thrown. ParseXml replaces it with the sender's time.
        return m_dtSystemTime;
        }
      set
        {
        m_dtSystemTime = value;
        }
      }

    /// <summary>
    /// System used on client
    /// </summary>
    [JsonProperty("systemName")]
    public string SystemName
      {
      get
        {
        // Queried once from the operating system. A value set beforehand by ParseXml or JSON
        // prevents the local query.
        if (m_sSystemName == null)
          {
          m_sSystemName = GetSystemName();
          }
        return m_sSystemName;
        }
      set
        {
        m_sSystemName = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// .NET framework version
    /// </summary>
    [JsonProperty("netFrameworkVersion")]
    public string NetFrameworkVersion
      {
      get
        {
        // Queried once through GApplicationCommon, so a parsed record keeps the sender's version
        // instead of the receiver's.
        if (m_sNetFrameworkVersion == null)
          m_sNetFrameworkVersion = GApplicationCommon.GetNetFrameworkVersion(true);
        return m_sNetFrameworkVersion;
        }
      set
        {
        m_sNetFrameworkVersion = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Allocated memory in KBytes
    /// </summary>
    [JsonProperty("allocatedMemory")]
    public int AllocatedMemory
      {
      get
        {
        // Measured only on the first read, so the number reflects the moment of that read, often
        // during ToXml or JSON serialization, and not the moment of construction.
        if (!m_nAllocatedMemory.HasValue)
          {
          m_nAllocatedMemory = GetAllocatedMemory();
          }
        return m_nAllocatedMemory.Value;
        }
      set
        {
        m_nAllocatedMemory = value;
        }
      }

    /// <summary>
    /// Allocated private memory in KBytes
    /// </summary>
    [JsonProperty("allocatedPrivateMemory")]
    public int AllocatedPrivateMemory
      {
      get
        {
        if (!m_nAllocatedPrivateMemory.HasValue)
          {
          m_nAllocatedPrivateMemory = GetAllocatedPrivateMemory();
          }
        return m_nAllocatedPrivateMemory.Value;
        }
      set
        {
        m_nAllocatedPrivateMemory = value;
        }
      }

    /// <summary>
    /// Allocated physical memory in KBytes
    /// </summary>
    [JsonProperty("allocatedPhysicalMemory")]
    public int AllocatedPhysicalMemory
      {
      get
        {
        if (!m_nAllocatedPhysicalMemory.HasValue)
          {
          m_nAllocatedPhysicalMemory = GetAllocatedPhysicalMemory();
          }
        return m_nAllocatedPhysicalMemory.Value;
        }
      set
        {
        m_nAllocatedPhysicalMemory = value;
        }
      }

    /// <summary>
    /// Total allocated memory on client in KBytes.
    /// </summary>
    [JsonProperty("totalAllocatedMemory")]
    public int TotalAllocatedMemory
      {
      get
        {
        // Shares m_nAllocatedMemory with AllocatedMemory, so the two properties always return the
        // same number and setting either one changes both.
        if (!m_nAllocatedMemory.HasValue)
          {
          m_nAllocatedMemory = GetAllocatedMemory();
          }
        return m_nAllocatedMemory.Value;
        }
      set
        {
        m_nAllocatedMemory = value;
        }
      }

    /// <summary>
    /// The address of the Web request.
    /// </summary>
    [JsonProperty("url")]
    public string Url
      {
      get
        {
        return m_sUrl;
        }
      set
        {
        m_sUrl = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Application server name
    /// </summary>
    [JsonProperty("serverName")]
    public string ServerName
      {
      get
        {
        return m_sServerName;
        }
      set
        {
        m_sServerName = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// The content of the request that was being processed when the exception was thrown.
    /// </summary>
    [JsonProperty("content")]
    public string Content
      {
      get
        {
        return m_sContent;
        }
      set
        {
        m_sContent = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Last used Profile.
    /// </summary>
    [JsonProperty("profile")]
    public string Profile
      {
      get
        {
        return m_sProfile;
        }
      set
        {
        m_sProfile = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Last used DatabaseType
    /// </summary>
    [JsonProperty("databaseType")]
    public string DatabaseType
      {
      get
        {
        return m_sDatabaseType;
        }
      set
        {
        m_sDatabaseType = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Last authorized (logged) user.
    /// </summary>
    [JsonProperty("user")]
    public string User
      {
      get
        {
        return m_sUser;
        }
      set
        {
        m_sUser = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Last authorized (logged) computer.
    /// </summary>
    [JsonProperty("compName")]
    public string CompName
      {
      get
        {
        return m_sCompName;
        }
      set
        {
        m_sCompName = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Provider type of the connection.
    /// </summary>
    [JsonProperty("providerType")]
    public string ProviderType
      {
      get
        {
        return m_sProviderType;
        }
      set
        {
        m_sProviderType = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// OLE DB provider version.
    /// </summary>
    [JsonProperty("oledbProviderVersion")]
    public string OledbProviderVersion
      {
      get
        {
        return m_sOledbProviderVersion;
        }
      set
        {
        m_sOledbProviderVersion = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// OLE DB provider version status.
    /// </summary>
    [JsonProperty("oledbProviderVersionStatus")]
    public string OledbProviderVersionStatus
      {
      get
        {
        return m_sOledbProviderVersionStatus;
        }
      set
        {
        m_sOledbProviderVersionStatus = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Last used DatabaseName.
    /// </summary>
    [JsonProperty("databaseName")]
    public string DatabaseName
      {
      get
        {
        return m_sDatabaseName;
        }
      set
        {
        m_sDatabaseName = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Actual database server name
    /// </summary>
    [JsonProperty("databaseServerName")]
    public string DatabaseServerName
      {
      get
        {
        return m_sDatabaseServerName;
        }
      set
        {
        m_sDatabaseServerName = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Database server version
    /// </summary>
    [JsonProperty("databaseServerVersion")]
    public string DatabaseServerVersion
      {
      get
        {
        return m_sDatabaseServerVersion;
        }
      set
        {
        m_sDatabaseServerVersion = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// DatabaseServerVersionFull
    /// </summary>
    [JsonProperty("databaseServerVersionFull")]
    public string DatabaseServerVersionFull
      {
      get
        {
        return m_sDatabaseServerVersionFull;
        }
      set
        {
        m_sDatabaseServerVersionFull = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Gets DatabaseServerCompatibilityLevel.
    /// </summary>
    [JsonProperty("databaseServerCompatibilityLevel")]
    public int DatabaseServerCompatibilityLevel
      {
      get
        {
        return m_nDatabaseServerCompatibilityLevel;
        }
      set
        {
        m_nDatabaseServerCompatibilityLevel = value;
        }
      }

    /// <summary>
    /// Last connection licence address.
    /// </summary>
    [JsonProperty("licAdr")]
    public string LicAdr
      {
      get
        {
        return m_sLicAdr;
        }
      set
        {
        m_sLicAdr = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Version of last connected database
    /// </summary>
    [JsonProperty("verzeDb")]
    public int VerzeDb
      {
      get
        {
        return m_nVerzeDb;
        }
      set
        {
        m_nVerzeDb = value;
        }
      }

    /// <summary>
    /// Sub-version of last connected database
    /// </summary>
    [JsonProperty("subVerzeDb")]
    public int SubVerzeDb
      {
      get
        {
        return m_nSubVerzeDb;
        }
      set
        {
        m_nSubVerzeDb = value;
        }
      }

    /// <summary>
    /// Revision of last connected database
    /// </summary>
    [JsonProperty("revizeAdz")]
    public int RevizeAdz
      {
      get
        {
        return m_nRevizeAdz;
        }
      set
        {
        m_nRevizeAdz = value;
        }
      }

    /// <summary>
    /// Gets DatabaseTestFrom.
    /// </summary>
    [JsonProperty("databaseTestFrom")]
    public string DatabaseTestFrom
      {
      get
        {
        return m_sDatabaseTestFrom;
        }
      set
        {
        m_sDatabaseTestFrom = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Gets NazevRef.
    /// </summary>
    [JsonProperty("nazevRef")]
    public string NazevRef
      {
      get
        {
        return m_sNazevRef;
        }
      set
        {
        m_sNazevRef = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Gets NazevFun.
    /// </summary>
    [JsonProperty("nazevFun")]
    public string NazevFun
      {
      get
        {
        return m_sNazevFun;
        }
      set
        {
        m_sNazevFun = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Gets NazevIns.
    /// </summary>
    [JsonProperty("nazevIns")]
    public string NazevIns
      {
      get
        {
        return m_sNazevIns;
        }
      set
        {
        m_sNazevIns = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Implementation name.
    /// </summary>
    [JsonProperty("implementationName")]
    public string ImplementationName
      {
      get
        {
        return m_sImplementationName;
        }
      set
        {
        m_sImplementationName = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Implementation helper phone number.
    /// </summary>
    [JsonProperty("implementerPhoneNo")]
    public string ImplementerPhoneNo
      {
      get
        {
        return m_sImplementerPhoneNo;
        }
      set
        {
        m_sImplementerPhoneNo = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Implementation helper e-mail.
    /// </summary>
    [JsonProperty("implementerMail")]
    public string ImplementerMail
      {
      get
        {
        return m_sImplementerMail;
        }
      set
        {
        m_sImplementerMail = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Additional note about implementer.
    /// </summary>
    [JsonProperty("implementationNote")]
    public string ImplementationNote
      {
      get
        {
        return m_sImplementationNote;
        }
      set
        {
        m_sImplementationNote = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Stack trace title
    /// </summary>
    [JsonProperty("stackTraceTitle")]
    public string StackTraceTitle
      {
      get
        {
        // The section titles load their resource text on first read. MakeMeaningless sets them to
        // empty strings, which are then returned as they are.
        if (m_sStackTraceTitle == null) m_sStackTraceTitle = GResources.GetResourceText(ThisAssembly, 23230028, true);
        return m_sStackTraceTitle;
        }
      set
        {
        m_sStackTraceTitle = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Application information title
    /// </summary>
    [JsonProperty("applicationInfoTitle")]
    public string ApplicationInfoTitle
      {
      get
        {
        if (m_sApplicationInfoTitle == null) m_sApplicationInfoTitle = GResources.GetResourceText(ThisAssembly, 23230042, true);
        return m_sApplicationInfoTitle;
        }
      set
        {
        m_sApplicationInfoTitle = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Database information title
    /// </summary>
    [JsonProperty("databaseInfoTitle")]
    public string DatabaseInfoTitle
      {
      get
        {
        if (m_sDatabaseInfoTitle == null) m_sDatabaseInfoTitle = GResources.GetResourceText(ThisAssembly, 23230043, true);
        return m_sDatabaseInfoTitle;
        }
      set
        {
        m_sDatabaseInfoTitle = (value == null ? string.Empty : value.Trim());
        }
      }
    /// <summary>
    /// Session information title
    /// </summary>
    [JsonProperty("sessionInfoTitle")]
    public string SessionInfoTitle
      {
      get
        {
        if (m_sSessionInfoTitle == null) m_sSessionInfoTitle = GResources.GetResourceText(ThisAssembly, 23230044, true);
        return m_sSessionInfoTitle;
        }
      set
        {
        m_sSessionInfoTitle = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Authorization information title
    /// </summary>
    [JsonProperty("authorizationAttemptTitle")]
    public string AuthorizationAttemptTitle
      {
      get
        {
        if (m_sAuthorizationAttemptTitle == null) m_sAuthorizationAttemptTitle = GResources.GetResourceText(ThisAssembly, 23230045, true);
        return m_sAuthorizationAttemptTitle;
        }
      set
        {
        m_sAuthorizationAttemptTitle = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Implementation information title
    /// </summary>
    [JsonProperty("implementationInfoTitle")]
    public string ImplementationInfoTitle
      {
      get
        {
        if (m_sImplementationInfoTitle == null) m_sImplementationInfoTitle = GResources.GetResourceText(ThisAssembly, 23230046, true);
        return m_sImplementationInfoTitle;
        }
      set
        {
        m_sImplementationInfoTitle = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// HTTP information title
    /// </summary>
    [JsonProperty("httpInfoTitle")]
    public string HttpInfoTitle
      {
      get
        {
        if (m_sHttpInfoTitle == null) m_sHttpInfoTitle = GResources.GetResourceText(ThisAssembly, 23230047, true);
        return m_sHttpInfoTitle;
        }
      set
        {
        m_sHttpInfoTitle = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Allocated resources title
    /// </summary>
    [JsonProperty("allocatedResourcesTitle")]
    public string AllocatedResourcesTitle
      {
      get
        {
        if (m_sAllocatedResourcesTitle == null) m_sAllocatedResourcesTitle = GResources.GetResourceText(ThisAssembly, 23230069, true);
        return m_sAllocatedResourcesTitle;
        }
      set
        {
        m_sAllocatedResourcesTitle = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Application information (Faze, Revize, Verze, System)
    /// </summary>
    [JsonProperty("applicationInfoText")]
    public string ApplicationInfoText
      {
      get
        {
        // Empty unless Faze, Verze, SubVerze and Revize meet the conditions in
        // GetApplicationInfoText. An empty result is cached like any other.
        if (m_sApplicationInfoText == null)
          m_sApplicationInfoText = GetApplicationInfoText();
        return m_sApplicationInfoText;
        }
      set
        {
        m_sApplicationInfoText = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Database information (Profile, DatabaseType, DatabaseName, LicAdr, VerzeDb, RevizeAdz)
    /// </summary>
    [JsonProperty("databaseInfoText")]
    public string DatabaseInfoText
      {
      get
        {
        // Cached after the first read even when the result is empty, because empty is not null.
        // Database fields assigned after that read do not appear in the text.
        if (m_sDatabaseInfoText == null)
          m_sDatabaseInfoText = GetDatabaseInfoText();
        return m_sDatabaseInfoText;
        }
      set
        {
        m_sDatabaseInfoText = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Session information (NazevRef, NazevFun, User, CompName)
    /// </summary>
    [JsonProperty("sessionInfoText")]
    public string SessionInfoText
      {
      get
        {
        // Built only from NazevRef, NazevFun, User and CompName. The five-argument constructor
        // fills these only when WhenAuthorized is true.
        if (m_sSessionInfoText == null)
          m_sSessionInfoText = GetSessionInfoText();
        return m_sSessionInfoText;
        }
      set
        {
        m_sSessionInfoText = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Authorization attempt information (Profile, User, CompName)
    /// </summary>
    [JsonProperty("authorizationAttemptText")]
    public string AuthorizationAttemptText
      {
      get
        {
        // GetDetails shows this text only while WhenAuthorizationAttempt is true.
        if (m_sAuthorizationAttemptText == null)
          m_sAuthorizationAttemptText = GetAuthorizationAttemptText();
        return m_sAuthorizationAttemptText;
        }
      set
        {
        m_sAuthorizationAttemptText = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Implementation information
    /// </summary>
    [JsonProperty("implementationInfoText")]
    public string ImplementationInfoText
      {
      get
        {
        if (m_sImplementationInfoText == null)
          m_sImplementationInfoText = GetImplementationInfoText();
        return m_sImplementationInfoText;
        }
      set
        {
        m_sImplementationInfoText = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// HTTP information (Url, ServerName)
    /// </summary>
    [JsonProperty("httpInfoText")]
    public string HttpInfoText
      {
      get
        {
        // Needs a non-empty Url; ServerName and Content are added only when they are set.
        if (m_sHttpInfoText == null)
          m_sHttpInfoText = GetHttpInfoText();
        return m_sHttpInfoText;
        }
      set
        {
        m_sHttpInfoText = (value == null ? string.Empty : value.Trim());
        }
      }

    /// <summary>
    /// Allocated resources text
    /// </summary>
    [JsonProperty("allocatedResourcesText")]
    public string AllocatedResourcesText
      {
      get
        {
        // The first read measures memory and, for some Faze values, GUI handles through their own
        // lazy getters.
        if (m_sAllocatedResourcesText == null)
          m_sAllocatedResourcesText = GetAllocatedResourcesText();
        return m_sAllocatedResourcesText;
        }
      set
        {
        m_sAllocatedResourcesText = (value == null ? string.Empty : value.Trim());
        }
      }
    #endregion Application

    #region Database
    /// <summary>
    /// Default exception info.
    /// </summary>
    [JsonIgnore]
    public static GExceptionInfo Default
      {
      get
        {
        // Returns a new instance on every call, built from the shared default exception without a
        // stack trace.
        return new GExceptionInfo(m_coDefaultException, false);
        }
      }

    /// <summary>
    /// GDI handles.
    /// </summary>
    [JsonProperty("gdiHandles")]
    public int GdiHandles
      {
      get
        {
        // Read from the process once; when the Win32 call fails the cached value is 0.
        if (!m_nGdiHandles.HasValue)
          {
          m_nGdiHandles = GetGdiHandles();
          }
        return m_nGdiHandles.Value;
        }

      set
        {
        m_nGdiHandles = value;
        }
      }

    /// <summary>
    /// User handles.
    /// </summary>
    [JsonProperty("userHandles")]
    public int UserHandles
      {
      get
        {
        if (!m_nUserHandles.HasValue)
          {
          m_nUserHandles = GetUserHandles();
          }
        return m_nUserHandles.Value;
        }

      set
        {
        m_nUserHandles = value;
        }
      }

    /// <summary>
    /// Error code - database error
    /// </summary>
    [JsonProperty("errCode")]
    public int ErrCode
      {
      get
        {
        return m_nErrCode;
        }
      set
        {
        m_nErrCode = value;
        }
      }

    /// <summary>
    /// Sql error code - database error
    /// </summary>
    [JsonProperty("sqlErr")]
    public int SqlErr
      {
      get
        {
        return m_nSqlErr;
        }
      set
        {
        m_nSqlErr = value;
        }
      }

    /// <summary>
    /// ISAM (physical database) error code - database error
    /// </summary>
    [JsonProperty("isamErr")]
    public int IsamErr
      {
      get
        {
        return m_nIsamErr;
        }
      set
        {
        m_nIsamErr = value;
        }
      }

    /// <summary>
    /// Local error code
    /// </summary>
    [JsonProperty("lokErr")]
    public string LokErr
      {
      get
        {
        return m_sLokErr;
        }
      set
        {
        m_sLokErr = (value == null ? string.Empty : value.Trim());
        }
      }
    #endregion Database

    #region Data received from sender
    /// <summary>
    /// Exception type
    /// </summary>
    [JsonProperty("exceptionType")]
    public string ExceptionType
      {
      // Null and empty both read as empty. Unlike most string setters here, this setter keeps null
      // as null instead of converting it.
      get { return m_sExceptionType ?? string.Empty; }
      set { m_sExceptionType = value == null ? null : value.Trim(); }
      }

    /// <summary>
    /// Base type
    /// </summary>
    [JsonProperty("baseType")]
    public string BaseType
      {
      get { return m_sBaseType ?? string.Empty; }
      set { m_sBaseType = value == null ? null : value.Trim(); }
      }

    /// <summary>
    /// Exception types
    /// </summary>
    [JsonProperty("exceptionTypes")]
    public List<string> ExceptionTypes
      {
      set
        {
        m_oExceptionTypes = value;
        }
      get
        {
        // Creates the list on first access so callers can Add to it directly;
        // SetInnerExceptionsProperties relies on this.
        if (m_oExceptionTypes == null)
          {
          m_oExceptionTypes = new List<string>();
          }
        return m_oExceptionTypes;
        }
      }

    /// <summary>
    /// Gets or sets a bool value indicating whether client is 32-bit.
    /// </summary>
    /// <remarks>
    /// If the property is set to <see cref="GBoolean.Null"/>, property getter will return <see cref="GBoolean.Null"/>. 
    /// </remarks>
    [JsonProperty("is32Bit")]
    public GBoolean Is32Bit
      {
      get
        {
        // Returns a new GBoolean on each read: the negation of the 64-bit flag, or a null GBoolean
        // when that flag is null. Example: a 64-bit value of true reads here as false.
        return m_gbIs64Bit.IsNull ? new GBoolean() : new GBoolean(!m_gbIs64Bit.Value);
        }
      set
        {
        // Is32Bit and Is64Bit write the same field, so whichever is assigned last decides the
        // stored value, for example during JSON deserialization where both keys are present.
        if (m_gbIs64Bit == null) m_gbIs64Bit = new GBoolean();
        if (value == null || value.IsNull)
          {
          m_gbIs64Bit.IsNull = true;
          }
        else
          {
          // Stores the inverse: setting Is32Bit to true stores false as the 64-bit value.
          m_gbIs64Bit.Value = !value.Value;
          }
        }
      }

    /// <summary>
    /// Gets or sets a bool value indicating whether client is 64-bit.
    /// </summary>
    /// <remarks>
    /// If the property is set to <see cref="GBoolean.Null"/>, property getter will return <see cref="GBoolean.Null"/>. 
    /// </remarks>
    [JsonProperty("is64Bit")]
    public GBoolean Is64Bit
      {
      get
        {
        return m_gbIs64Bit;
        }
      set
        {
        if (m_gbIs64Bit == null) m_gbIs64Bit = new GBoolean();
        if (value == null)
          {
          m_gbIs64Bit.IsNull = true;
          }
        else
          {
          // Copies the DbValue of the given object into the held one instead of storing the given
          // object; a null argument marks the held value as null.
          m_gbIs64Bit.DbValue = value.DbValue;
          }
        }
      }

    /// <summary>
    /// Gets or sets a bool value indicating whether client is Unicode-enabled.
    /// </summary>
    /// <remarks>
    /// If the property is set to <see cref="GBoolean.Null"/>, property getter will return <see cref="GBoolean.Null"/>. 
    /// </remarks>
    [JsonProperty("useUnicode")]
    public GBoolean UseUnicode
      {
      get
        {
        return m_gbUseUnicode;
        }
      set
        {
        if (m_gbUseUnicode == null) m_gbUseUnicode = new GBoolean();
        if (value == null)
          {
          m_gbUseUnicode.IsNull = true;
          }
        else
          {
          m_gbUseUnicode.DbValue = value.DbValue;
          }
        }
      }

    /// <summary>
    /// Gets or sets a bool value indicating whether client is connected to Azure.
    /// </summary>
    /// <remarks>
    /// If the property is set to <see cref="GBoolean.Null"/>, property getter will return <see cref="GBoolean.Null"/>. 
    /// </remarks>
    [JsonProperty("isAzure")]
    public GBoolean IsAzure
      {
      get
        {
        return m_gbIsAzure;
        }
      set
        {
        if (m_gbIsAzure == null) m_gbIsAzure = new GBoolean();
        if (value == null)
          {
          m_gbIsAzure.IsNull = true;
          }
        else
          {
          m_gbIsAzure.DbValue = value.DbValue;
          }
        }
      }

    /// <summary>
    /// Indicates whether error occured during authorization attempt.
    /// </summary>
    [JsonProperty("whenAuthorizationAttempt")]
    public GBoolean WhenAuthorizationAttempt
      {
      get
        {
        return m_gbWhenAuthorizationAttempt;
        }
      set
        {
        // The constructor and ParseXml assign a bool here, which relies on a conversion from bool
        // to GBoolean before this setter runs.
        if (m_gbWhenAuthorizationAttempt == null) m_gbWhenAuthorizationAttempt = new GBoolean();
        if (value == null)
          {
          m_gbWhenAuthorizationAttempt.IsNull = true;
          }
        else
          {
          m_gbWhenAuthorizationAttempt.DbValue = value.DbValue;
          }
        }
      }

    /// <summary>
    /// Indicates whether error occured after authorization.
    /// </summary>
    [JsonProperty("whenAuthorized")]
    public GBoolean WhenAuthorized
      {
      get
        {
        return m_gbWhenAuthorized;
        }
      set
        {
        if (m_gbWhenAuthorized == null) m_gbWhenAuthorized = new GBoolean();
        if (value == null)
          {
          m_gbWhenAuthorized.IsNull = true;
          }
        else
          {
          m_gbWhenAuthorized.DbValue = value.DbValue;
          }
        }
      }

    /// <summary>
    /// Type of NonFatalException.
    /// </summary>
    [JsonProperty("nonFatalType")]
    public string NonFatalType
      {
      get
        {
        return m_sNonFatalType ?? string.Empty;
        }
      set
        {
        m_sNonFatalType = value == null ? null : value.Trim();
        }
      }
    #endregion Data received from sender
    #endregion public properties

    #region public methods
    #region constructors
    /// <summary>
    /// Bezparametrický konstruktor
    /// </summary>
    public GExceptionInfo()
      {
      }

    /// <summary>
    /// Parametrický konstruktor
    /// </summary>
    /// <param name="exception">Exception.</param>
    /// <param name="setStackTrace">True, if stack trace should be included into class, outherwise not.</param>
    private GExceptionInfo(GException exception, bool setStackTrace)
      {
      // A null exception is replaced by a GException that wraps a GArgumentNullException, so the
      // later steps always have an exception to read. The replacement is local to this
      // constructor, and the caller's argument is unchanged.
      if (exception == null)
        {
        exception = new GException(23200107, ThisAssembly, new GArgumentNullException(23200106, "exception"));
        }

      // Copied through the trimming setters. BaseMessage is filled later from the innermost
      // exception by SetInnerExceptionsProperties.
      ShortMessage = exception.ShortMessage;
      Message = exception.Message;
      LongMessage = exception.LongMessage;

      // aplikační data
      m_eCategory = exception.Category;
      // Request data recorded on the exception. Only a non-empty Url makes GetHttpInfoText produce
      // text.
      Url = exception.Url;
      ServerName = exception.ServerName;
      Content = exception.CurrentContent;

      // vlastni parametry chyby
      SetDataExceptionProperties(exception);
      // The four helpers write separate sets of fields, so their order does not change the result.
      // SetInnerExceptionsProperties alone sets BaseMessage and the type names.
      SetNonFatalExceptionProperties(exception);
      SetDbExceptionProperties(exception);
      SetInnerExceptionsProperties(exception);

      // The public one-argument constructor passes true. The five-argument constructor passes
      // false and lets the configuration decide.
      if (setStackTrace)
      {
      StackTrace = GetStackTrace(exception);
      }
      }

    /// <summary>
    /// Parametrický konstruktor
    /// </summary>
    /// <param name="exception">Exception.</param>
    public GExceptionInfo(GException exception)
      : this(exception, true)
      {
      }

    /// <summary>
    /// Parametrický konstruktor
    /// </summary>
    /// <param name="exception">Exception</param>
    /// <param name="applicationInfo">Application informations</param>
    /// <param name="configuration">Configuration</param>
    /// <param name="loginInfo">Authorization informations</param>
    /// <param name="sessionInfo">Session informations</param>
    public GExceptionInfo(GException exception, IGApplicationInfo applicationInfo, IGConfiguration configuration, IGLoginInfo loginInfo, IGSessionInfo sessionInfo)
      : this(exception, false)
      {
      // informace z aplikace
      if (applicationInfo != null)
        {
        // Application identity from applicationInfo. Without it Faze stays empty, which leaves the
        // title at its prefix and the application info text empty.
        Faze = applicationInfo.Faze.BaseValueTrimmed;
        Verze = applicationInfo.Verze.BaseValue;
        SubVerze = applicationInfo.SubVerze.BaseValue;
        Revize = applicationInfo.Revize.BaseValueTrimmed;
        }

      // informace z nastaveni
      if (configuration != null)
        {
        // Read only while the shared static is still null. Once a configuration returns a value,
        // all later instances reuse it.
        if (m_sCustomErrorMessage == null)
          m_sCustomErrorMessage = configuration.GetParameter(GApplicationCommon.CustomErrorMessage);
        // The stack trace is included only when this configuration parameter allows it. Without a
        // configuration no stack trace is recorded.
        if (configuration.GetParameter(GApplicationCommon.ExceptionStackTrace, true))
          StackTrace = GetStackTrace(exception);
        RevizeDnp = configuration.GetParameter(GApplicationCommon.RevizeDnp);
        // Profile comes from the default profile here, and the login profile replaces it below
        // when either authorization flag is set.
        Profile = configuration.GetParameter(GApplicationCommon.DefaultProfile);
        }

      // informace z prihlaseni jsou dostupne pouze pokud uzivatel zkousel nebo byl prihlaseny
      WhenAuthorizationAttempt = loginInfo != null && loginInfo.DatabaseType != GCommon.DatabaseType.Undefined && configuration != null && exception != null && exception.ContainsInnerException(typeof(GAuthorizationException));
      // WhenAuthorized needs a session with LogPorCislo above 0, login info with a defined
      // database type, and a configuration. The attempt flag above also needs a
      // GAuthorizationException in the chain; it tests the caller's argument, so a null argument
      // gives false.
      WhenAuthorized = sessionInfo != null && sessionInfo.LogPorCislo.BaseValue > 0 && loginInfo != null && loginInfo.DatabaseType != GCommon.DatabaseType.Undefined && configuration != null;

      // Login details are copied when either flag is set, and both flags can be true at once.
      if (WhenAuthorizationAttempt.BaseValue || WhenAuthorized.BaseValue)
        {
        Profile = loginInfo.Profile.BaseValueTrimmed;
        DatabaseType = GCommon.GetDatabaseType(loginInfo.DatabaseType);
        UseUnicode = loginInfo.UseUnicode;
        IsAzure = loginInfo.IsAzure;
        User = loginInfo.User.BaseValueTrimmed;
        CompName = loginInfo.CompName.BaseValueTrimmed;
        ProviderType = GCommon.GetProviderType(loginInfo.ProviderType);

        // The OLE DB provider version is queried only for OLE DB connections. The out status
        // starts as NotOleDb and is then turned into text.
        if (loginInfo.ProviderType == GCommon.ProviderType.OLE_DB)
          {
          GCommon.OledbProviderVersionStatus oOledbProviderVersionStatus = GCommon.OledbProviderVersionStatus.NotOleDb;
          OledbProviderVersion = GApplicationCommon.GetOledbProviderVersion(loginInfo.DatabaseType, out oOledbProviderVersionStatus, false);
          OledbProviderVersionStatus = GCommon.GetOledbProviderVersionStatus(oOledbProviderVersionStatus);
          }
        }
      // WhenAuthorized being true proves that sessionInfo, loginInfo and configuration are
      // non-null, so the member reads below have objects to work on.
      if (WhenAuthorized.BaseValue)
        {
        DatabaseName = configuration.DatabaseName;
        DatabaseServerName = configuration.DatabaseServerName;
        // The server version values go through wrappers that turn a throwing configuration getter
        // into an empty string or 0.
        DatabaseServerVersion = GetDatabaseServerVersion(configuration);
        DatabaseServerVersionFull = GetDatabaseServerVersionFull(configuration);
        DatabaseServerCompatibilityLevel = GetDatabaseServerCompatibilityLevel(configuration);
        LicAdr = sessionInfo.LicAdr.BaseValueTrimmed;
        VerzeDb = sessionInfo.VerzeDb.BaseValue;
        SubVerzeDb = sessionInfo.SubVerzeDb.BaseValue;
        RevizeAdz = sessionInfo.RevizeAdz.BaseValue;
        DatabaseTestFrom = configuration.DatabaseTestFrom;
        NazevRef = sessionInfo.NazevRef.BaseValueTrimmed;
        NazevFun = sessionInfo.NazevFun.BaseValueTrimmed;
        NazevIns = sessionInfo.NazevIns.BaseValueTrimmed;
        ImplementationName = configuration.ImplementationName;
        ImplementerPhoneNo = configuration.ImplementerPhoneNo;
        ImplementerMail = configuration.ImplementerMail;
        ImplementationNote = configuration.ImplementationNote;
        }
      }

    /// <summary>
    /// Returns true if the current instance is valid.
    /// </summary>
    /// <returns>True if the current instance is valid; otherwise, false.</returns>
    public bool IsValid()
      {
      // Valid when at least one of the four message fields is non-empty; no other field is
      // checked.
      return m_sBaseMessage != string.Empty || m_sShortMessage != string.Empty || m_sMessage != string.Empty || m_sLongMessage != string.Empty;
      }
    #endregion constructors

    #region xml interface
    /// <summary>
    /// Uloží třídu do XML dokumentu. 
    /// </summary>
    /// <param name="forLogOnly">
    /// true pokud se pridavaji informace do Xml zapisovaneho do log souboru; 
    /// false v opacnem pripade.
    /// </param>
    /// <returns>Vysledny XML uzel.</returns>
    public XmlNode ToXml(bool forLogOnly = false)
      {
      try
        {
        // Each call builds a new XmlDocument and returns that document's root. Adding the node to
        // another document therefore needs ImportNode.
        XmlDocument doc = new XmlDocument();
        XmlElement node = doc.CreateElement(m_csSerializationName);
        XmlElement el = null;

        // BaseMessage
        el = doc.CreateElement("BaseMessage");
        // Getters are read rather than fields, so fallbacks apply and lazy values are computed
        // here. BaseMessage, for example, may come from a short or long message.
        el.InnerText = BaseMessage;
        node.AppendChild(el);

        // hodnoty nepotrebne pro log
        if (!forLogOnly)
          {
          // ShortMessage
          el = doc.CreateElement("ShortMessage");
          // With forLogOnly, only BaseMessage, CompleteMessage, SerCisErr, Category and the four
          // database error codes are written. ParseXml with the same flag expects exactly those
          // elements.
          el.InnerText = ShortMessage;
          node.AppendChild(el);

          // Message
          el = doc.CreateElement("Message");
          el.InnerText = Message;
          node.AppendChild(el);

          // LongMessage
          el = doc.CreateElement("LongMessage");
          el.InnerText = LongMessage;
          node.AppendChild(el);
          }

        // CompleteMessage
        el = doc.CreateElement("CompleteMessage");
        // Written even for logs. Reading it builds Details when no value is cached, which measures
        // local memory.
        el.InnerText = CompleteMessage;
        node.AppendChild(el);

        // hodnoty nepotrebne pro log
        if (!forLogOnly)
          {
          // IsNonFatal
          el = doc.CreateElement("IsNonFatal");
          // Booleans are written as lower-case text, for example "false".
          el.InnerText = IsNonFatal.ToString().ToLower();
          node.AppendChild(el);

          // ContainsNonFatal
          el = doc.CreateElement("ContainsNonFatal");
          el.InnerText = ContainsNonFatal.ToString().ToLower();
          node.AppendChild(el);

          // NonFatalMessage
          el = doc.CreateElement("NonFatalMessage");
          el.InnerText = NonFatalMessage;
          node.AppendChild(el);

          // NonFatalType
          el = doc.CreateElement("NonFatalType");
          el.InnerText = NonFatalType;
          node.AppendChild(el);
          }

        // SerCisErr
        el = doc.CreateElement("SerCisErr");
        el.InnerText = SerCisErr.ToString();
        node.AppendChild(el);

        // nutne pro rozhodovani UI
        // Category
        el = doc.CreateElement("Category");
        // Written in both modes as the integer form of the enum.
        el.InnerText = Category.ToString();
        node.AppendChild(el);

        // hodnoty nepotrebne pro log
        if (!forLogOnly)
          {
          // Title
          el = doc.CreateElement("Title");
          // Title, Details and the info texts are written in their rendered form, so the receiver
          // can show the sender's text without rebuilding it.
          el.InnerText = Title;
          node.AppendChild(el);

          // Details
          el = doc.CreateElement("Details");
          el.InnerText = Details;
          node.AppendChild(el);

          // StackTrace
          el = doc.CreateElement("StackTrace");
          el.InnerText = StackTrace;
          node.AppendChild(el);

          // Faze
          el = doc.CreateElement("Faze");
          el.InnerText = Faze;
          node.AppendChild(el);

          // Verze
          el = doc.CreateElement("Verze");
          el.InnerText = Verze.ToString();
          node.AppendChild(el);

          // SubVerze
          el = doc.CreateElement("SubVerze");
          el.InnerText = SubVerze.ToString();
          node.AppendChild(el);

          // Revize
          el = doc.CreateElement("Revize");
          el.InnerText = Revize;
          node.AppendChild(el);

          // RevizeDnp
          el = doc.CreateElement("RevizeDnp");
          el.InnerText = RevizeDnp;
          node.AppendChild(el);

          // SystemTime
          el = doc.CreateElement("SystemTime");
          // Formatted with GDateTime.XmlFormat; ParseXml reads it back with GCommon.Parse.
          el.InnerText = SystemTime.ToString(GDateTime.XmlFormat);
          node.AppendChild(el);

          // SystemName
          el = doc.CreateElement("SystemName");
          el.InnerText = SystemName;
          node.AppendChild(el);

          // NetFrameworkVersion
          el = doc.CreateElement("NetFrameworkVersion");
          el.InnerText = NetFrameworkVersion;
          node.AppendChild(el);

          // Is64Bit
          el = doc.CreateElement("Is64Bit");
          el.InnerText = Is64Bit.ToString().ToLower();
          node.AppendChild(el);

          // AllocatedMemory
          el = doc.CreateElement("AllocatedMemory");
          // These getters measure the current process when no value is cached, so an instance
          // serialized on a server reports the server process.
          el.InnerText = AllocatedMemory.ToString();
          node.AppendChild(el);

          // AllocatedPrivateMemory
          el = doc.CreateElement("AllocatedPrivateMemory");
          el.InnerText = AllocatedPrivateMemory.ToString();
          node.AppendChild(el);

          // AllocatedPhysicalMemory
          el = doc.CreateElement("AllocatedPhysicalMemory");
          el.InnerText = AllocatedPhysicalMemory.ToString();
          node.AppendChild(el);

          // Url
          el = doc.CreateElement("Url");
          el.InnerText = Url;
          node.AppendChild(el);

          // ServerName
          el = doc.CreateElement("ServerName");
          el.InnerText = ServerName;
          node.AppendChild(el);

          // Content
          el = doc.CreateElement("Content");
          el.InnerText = Content;
          node.AppendChild(el);

          // Profile
          el = doc.CreateElement("Profile");
          el.InnerText = Profile;
          node.AppendChild(el);

          // DatabaseType
          el = doc.CreateElement("DatabaseType");
          el.InnerText = DatabaseType;
          node.AppendChild(el);

          // UseUnicode
          el = doc.CreateElement("UseUnicode");
          el.InnerText = UseUnicode.BaseValue.ToString().ToLower();
          node.AppendChild(el);

          // IsAzure
          el = doc.CreateElement("IsAzure");
          el.InnerText = IsAzure.BaseValue.ToString().ToLower();
          node.AppendChild(el);

          // User
          el = doc.CreateElement("User");
          el.InnerText = User;
          node.AppendChild(el);

          // CompName
          el = doc.CreateElement("CompName");
          el.InnerText = CompName;
          node.AppendChild(el);

          // ProviderType
          el = doc.CreateElement("ProviderType");
          el.InnerText = ProviderType;
          node.AppendChild(el);

          // OledbProviderVersion
          el = doc.CreateElement("OledbProviderVersion");
          el.InnerText = OledbProviderVersion;
          node.AppendChild(el);

          // OledbProviderVersionStatus
          el = doc.CreateElement("OledbProviderVersionStatus");
          el.InnerText = OledbProviderVersionStatus;
          node.AppendChild(el);

          // DatabaseName
          el = doc.CreateElement("DatabaseName");
          el.InnerText = DatabaseName;
          node.AppendChild(el);

          // DatabaseServerName
          el = doc.CreateElement("DatabaseServerName");
          el.InnerText = DatabaseServerName;
          node.AppendChild(el);

          // DatabaseServerVersion
          el = doc.CreateElement("DatabaseServerVersion");
          el.InnerText = DatabaseServerVersion;
          node.AppendChild(el);

          // DatabaseServerVersionFull
          el = doc.CreateElement("DatabaseServerVersionFull");
          el.InnerText = DatabaseServerVersionFull;
          node.AppendChild(el);

          // DatabaseServerCompatibilityLevel
          el = doc.CreateElement("DatabaseServerCompatibilityLevel");
          el.InnerText = DatabaseServerCompatibilityLevel.ToString();
          node.AppendChild(el);

          // LicAdr
          el = doc.CreateElement("LicAdr");
          el.InnerText = LicAdr;
          node.AppendChild(el);

          // VerzeDb
          el = doc.CreateElement("VerzeDb");
          el.InnerText = VerzeDb.ToString();
          node.AppendChild(el);

          // SubVerzeDb
          el = doc.CreateElement("SubVerzeDb");
          el.InnerText = SubVerzeDb.ToString();
          node.AppendChild(el);

          // RevizeAdz
          el = doc.CreateElement("RevizeAdz");
          el.InnerText = RevizeAdz.ToString();
          node.AppendChild(el);

          // DatabaseTestFrom
          el = doc.CreateElement("DatabaseTestFrom");
          el.InnerText = DatabaseTestFrom;
          node.AppendChild(el);

          // NazevRef
          el = doc.CreateElement("NazevRef");
          el.InnerText = NazevRef;
          node.AppendChild(el);

          // NazevFun
          el = doc.CreateElement("NazevFun");
          el.InnerText = NazevFun;
          node.AppendChild(el);

          // NazevIns
          el = doc.CreateElement("NazevIns");
          el.InnerText = NazevIns;
          node.AppendChild(el);

          // ImplementationName
          el = doc.CreateElement("ImplementationName");
          el.InnerText = ImplementationName;
          node.AppendChild(el);

          // ImplementerPhoneNo
          el = doc.CreateElement("ImplementerPhoneNo");
          el.InnerText = ImplementerPhoneNo;
          node.AppendChild(el);

          // ImplementerMail
          el = doc.CreateElement("ImplementerMail");
          el.InnerText = ImplementerMail;
          node.AppendChild(el);

          // ImplementationNote
          el = doc.CreateElement("ImplementationNote");
          el.InnerText = ImplementationNote;
          node.AppendChild(el);

          // WhenAuthorizationAttempt
          el = doc.CreateElement("WhenAuthorizationAttempt");
          el.InnerText = WhenAuthorizationAttempt.BaseValue.ToString().ToLower();
          node.AppendChild(el);

          // WhenAuthorized
          el = doc.CreateElement("WhenAuthorized");
          el.InnerText = WhenAuthorized.BaseValue.ToString().ToLower();
          node.AppendChild(el);

          // StackTraceTitle
          el = doc.CreateElement("StackTraceTitle");
          el.InnerText = StackTraceTitle;
          node.AppendChild(el);

          // ApplicationInfoTitle
          el = doc.CreateElement("ApplicationInfoTitle");
          el.InnerText = ApplicationInfoTitle;
          node.AppendChild(el);

          // DatabaseInfoTitle
          el = doc.CreateElement("DatabaseInfoTitle");
          el.InnerText = DatabaseInfoTitle;
          node.AppendChild(el);

          // SessionInfoTitle
          el = doc.CreateElement("SessionInfoTitle");
          el.InnerText = SessionInfoTitle;
          node.AppendChild(el);

          // AuthorizationAttemptTitle
          el = doc.CreateElement("AuthorizationAttemptTitle");
          el.InnerText = AuthorizationAttemptTitle;
          node.AppendChild(el);

          // ImplementationInfoTitle
          el = doc.CreateElement("ImplementationInfoTitle");
          el.InnerText = ImplementationInfoTitle;
          node.AppendChild(el);

          // HttpInfoTitle
          el = doc.CreateElement("HttpInfoTitle");
          el.InnerText = HttpInfoTitle;
          node.AppendChild(el);

          // AllocatedResourcesTitle
          el = doc.CreateElement("AllocatedResourcesTitle");
          el.InnerText = AllocatedResourcesTitle;
          node.AppendChild(el);

          // ApplicationInfoText
          el = doc.CreateElement("ApplicationInfoText");
          el.InnerText = ApplicationInfoText;
          node.AppendChild(el);

          // DatabaseInfoText
          el = doc.CreateElement("DatabaseInfoText");
          el.InnerText = DatabaseInfoText;
          node.AppendChild(el);

          // SessionInfoText
          el = doc.CreateElement("SessionInfoText");
          el.InnerText = SessionInfoText;
          node.AppendChild(el);

          // AuthorizationAttemptText
          el = doc.CreateElement("AuthorizationAttemptText");
          el.InnerText = AuthorizationAttemptText;
          node.AppendChild(el);

          // ImplementationInfoText
          el = doc.CreateElement("ImplementationInfoText");
          el.InnerText = ImplementationInfoText;
          node.AppendChild(el);

          // HttpInfoText
          el = doc.CreateElement("HttpInfoText");
          el.InnerText = HttpInfoText;
          node.AppendChild(el);

          // AllocatedResourcesText
          el = doc.CreateElement("AllocatedResourcesText");
          el.InnerText = AllocatedResourcesText;
          node.AppendChild(el);

          // GdiHandles
          el = doc.CreateElement("GdiHandles");
          // GDI and USER handle counts come from Win32 on first access when no value is cached,
          // and are 0 on failure.
          el.InnerText = GdiHandles.ToString();
          node.AppendChild(el);

          // UserHandles
          el = doc.CreateElement("UserHandles");
          el.InnerText = UserHandles.ToString();
          node.AppendChild(el);
          }

        // ErrCode
        el = doc.CreateElement("ErrCode");
        // The database error codes are written outside the optional blocks, so log XML contains
        // them too.
        el.InnerText = ErrCode.ToString();
        node.AppendChild(el);

        // SqlErr
        el = doc.CreateElement("SqlErr");
        el.InnerText = SqlErr.ToString();
        node.AppendChild(el);

        // IsamErr
        el = doc.CreateElement("IsamErr");
        el.InnerText = IsamErr.ToString();
        node.AppendChild(el);

        // LokErr
        el = doc.CreateElement("LokErr");
        el.InnerText = LokErr;
        node.AppendChild(el);

        // hodnoty nepotrebne pro log
        if (!forLogOnly)
          {
          // ExceptionType
          el = doc.CreateElement("ExceptionType");
          el.InnerText = ExceptionType;
          node.AppendChild(el);

          // BaseType
          el = doc.CreateElement("BaseType");
          el.InnerText = BaseType;
          node.AppendChild(el);

          // ExceptionTypes
          el = doc.CreateElement("ExceptionTypes");
          // The types are joined with "; ". ParseXml splits on ';' and trims each part, so the
          // list ["A", "B"] is written as "A; B" and read back as the same two entries.
          el.InnerText = string.Join("; ", ExceptionTypes);
          node.AppendChild(el);
          }

        return doc.AppendChild(node);
        }
      catch (Exception eException)
        {
        // Any exception raised while building is wrapped in a GException, with the original as its
        // inner exception.
        throw new GException(23200134, ThisAssembly, eException);
        }
      }

    /// <summary>
    /// Vytvoří a naplní třídu z XML dokumentu. 
    /// </summary>
    /// <param name="node">XML uzel.</param>
    /// <param name="forLogOnly">
    /// true pokud se nacitaji informace z Xml zapisovaneho do log souboru; 
    /// false v opacnem pripade.
    /// </param>
    /// <exception cref="GException">23200135 (exception info - parse) </exception>
    /// <exception cref="GException">23200136 (exception info - parse) </exception>
    /// <exception cref="GException">23200137 (exception info - parse) </exception>
    /// <exception cref="GException">23200138 (exception info - parse) </exception>
    public void ParseXml(XmlNode node, bool forLogOnly = false)
      {
      XmlNode xnTemp = null;
      string sElementName = string.Empty;

      // The node must be an element named ExceptionInfo with no namespace. Otherwise one of two
      // different GException codes is thrown before anything is assigned.
      if (node == null || !(node is XmlElement))
        {
        throw (new GException(23200135, ThisAssembly));
        }

      // Should be the "ExceptionInfo" element
      if (node.LocalName != m_csSerializationName || node.NamespaceURI != string.Empty)
        {
        throw (new GException(23200136, ThisAssembly));
        }
      try
        {
        // The do/while(false) block lets a missing element break out at once; sElementName records
        // which element it was, and a GException naming it is thrown after the block. Values read
        // before the missing element remain assigned to this instance.
        do
          {
          // BaseMessage
          xnTemp = node.SelectSingleNode("BaseMessage");
          if (xnTemp == null)
            { sElementName = "BaseMessage"; break; }
          else
            { BaseMessage = xnTemp.InnerText; }

          // hodnoty nepotrebne pro log
          if (!forLogOnly)
            {
            // ShortMessage
            xnTemp = node.SelectSingleNode("ShortMessage");
            if (xnTemp == null)
              { sElementName = "ShortMessage"; break; }
            else
              { ShortMessage = xnTemp.InnerText; }

            // Message
            xnTemp = node.SelectSingleNode("Message");
            if (xnTemp == null)
              { sElementName = "Message"; break; }
            else
              { Message = xnTemp.InnerText; }

            // LongMessage
            xnTemp = node.SelectSingleNode("LongMessage");
            if (xnTemp == null)
              { sElementName = "LongMessage"; break; }
            else
              { LongMessage = xnTemp.InnerText; }
            }

          // CompleteMessage
          xnTemp = node.SelectSingleNode("CompleteMessage");
          // Assigning CompleteMessage from XML fills its cache, so the receiver never rebuilds it
          // from its own data.
          if (xnTemp == null)
            { sElementName = "CompleteMessage"; break; }
          else
            { CompleteMessage = xnTemp.InnerText; }

          // hodnoty nepotrebne pro log
          if (!forLogOnly)
            {
            // IsNonFatal
            xnTemp = node.SelectSingleNode("IsNonFatal");
            if (xnTemp == null)
              { sElementName = "IsNonFatal"; break; }
            else
              { IsNonFatal = GCommon.Parse(xnTemp.InnerText, false); }

            // ContainsNonFatal
            xnTemp = node.SelectSingleNode("ContainsNonFatal");
            if (xnTemp == null)
              { sElementName = "ContainsNonFatal"; break; }
            else
              { ContainsNonFatal = GCommon.Parse(xnTemp.InnerText, false); }

            // NonFatalMessage
            xnTemp = node.SelectSingleNode("NonFatalMessage");
            if (xnTemp == null)
              { sElementName = "NonFatalMessage"; break; }
            else
              { NonFatalMessage = xnTemp.InnerText; }

            // NonFatalType
            xnTemp = node.SelectSingleNode("NonFatalType");
            // NonFatalType is optional: a missing element gives an empty value instead of ending
            // the parse.
            NonFatalType = xnTemp == null ? string.Empty : xnTemp.InnerText;
            }

          // SerCisErr
          xnTemp = node.SelectSingleNode("SerCisErr");
          if (xnTemp == null)
            { sElementName = "SerCisErr"; break; }
          else
            { SerCisErr = GCommon.Parse(xnTemp.InnerText, (int)0); }

          // nutne pro rozhodovani UI
          // Category
          xnTemp = node.SelectSingleNode("Category");
          // Category is written to the field directly through ParseEnum, with Meaningless as the
          // second argument, rather than through the int setter.
          if (xnTemp == null)
            { sElementName = "Category"; break; }
          else
            { m_eCategory = GCommon.ParseEnum<ExceptionCategory>(xnTemp.InnerText, ExceptionCategory.Meaningless); }

          // hodnoty nepotrebne pro log
          if (!forLogOnly)
            {
            // Title
            xnTemp = node.SelectSingleNode("Title");
            // Title and Details from XML fill their caches. A title without a closing bracket can
            // still be rebuilt later by the Title getter once Profile and SerCisErr are set.
            if (xnTemp == null)
              { sElementName = "Title"; break; }
            else
              { Title = xnTemp.InnerText; }

            // Details
            xnTemp = node.SelectSingleNode("Details");
            if (xnTemp == null)
              { sElementName = "Details"; break; }
            else
              { Details = xnTemp.InnerText; }

            // StackTrace
            xnTemp = node.SelectSingleNode("StackTrace");
            if (xnTemp == null)
              { sElementName = "StackTrace"; break; }
            else
              { StackTrace = xnTemp.InnerText; }

            // Faze
            xnTemp = node.SelectSingleNode("Faze");
            if (xnTemp == null)
              { sElementName = "Faze"; break; }
            else
              { Faze = xnTemp.InnerText; }

            // Verze
            xnTemp = node.SelectSingleNode("Verze");
            if (xnTemp == null)
              { sElementName = "Verze"; break; }
            else
              { Verze = GCommon.Parse(xnTemp.InnerText, (int)0); }

            // SubVerze
            xnTemp = node.SelectSingleNode("SubVerze");
            // SubVerze, SubVerzeDb and RevizeAdz pass -1 as the second argument to Parse, matching
            // their field initializers; the other integers pass 0.
            if (xnTemp == null)
              { sElementName = "SubVerze"; break; }
            else
              { SubVerze = GCommon.Parse(xnTemp.InnerText, (int)-1); }

            // Revize
            xnTemp = node.SelectSingleNode("Revize");
            if (xnTemp == null)
              { sElementName = "Revize"; break; }
            else
              { Revize = xnTemp.InnerText; }

            // RevizeDnp
            xnTemp = node.SelectSingleNode("RevizeDnp");
            if (xnTemp == null)
              { sElementName = "RevizeDnp"; break; }
            else
              { RevizeDnp = xnTemp.InnerText; }

            // SystemTime
            xnTemp = node.SelectSingleNode("SystemTime");
            // SystemTime passes DateTime.Now as the second argument to GCommon.Parse.
            if (xnTemp == null)
              { sElementName = "SystemTime"; break; }
            else
              { SystemTime = GCommon.Parse(xnTemp.InnerText, DateTime.Now); }

            // SystemName
            xnTemp = node.SelectSingleNode("SystemName");
            if (xnTemp == null)
              { sElementName = "SystemName"; break; }
            else
              { SystemName = xnTemp.InnerText; }

            // NetFrameworkVersion
            xnTemp = node.SelectSingleNode("NetFrameworkVersion");
            if (xnTemp == null)
              { sElementName = "NetFrameworkVersion"; break; }
            else
              { NetFrameworkVersion = xnTemp.InnerText; }

            // Is64Bit
            xnTemp = node.SelectSingleNode("Is64Bit");
            // The receiving process's own bitness is the second argument to GCommon.Parse.
            if (xnTemp == null)
              { sElementName = "Is64Bit"; break; }
            else
              { Is64Bit = GCommon.Parse(xnTemp.InnerText, GCommon.Is64Bit); }

            // AllocatedMemory
            xnTemp = node.SelectSingleNode("AllocatedMemory");
            // Assigning the memory sizes gives the nullable caches a value, so the receiver's
            // getters report the sender's numbers instead of measuring locally.
            if (xnTemp == null)
              { sElementName = "AllocatedMemory"; break; }
            else
              { AllocatedMemory = GCommon.Parse(xnTemp.InnerText, (int)0); }

            // AllocatedPrivateMemory
            xnTemp = node.SelectSingleNode("AllocatedPrivateMemory");
            if (xnTemp == null)
              { sElementName = "AllocatedPrivateMemory"; break; }
            else
              { AllocatedPrivateMemory = GCommon.Parse(xnTemp.InnerText, (int)0); }

            // AllocatedPhysicalMemory
            xnTemp = node.SelectSingleNode("AllocatedPhysicalMemory");
            if (xnTemp == null)
              { sElementName = "AllocatedPhysicalMemory"; break; }
            else
              { AllocatedPhysicalMemory = GCommon.Parse(xnTemp.InnerText, (int)0); }

            // Url
            xnTemp = node.SelectSingleNode("Url");
            if (xnTemp == null)
              { sElementName = "Url"; break; }
            else
              { Url = xnTemp.InnerText; }

            // ServerName
            xnTemp = node.SelectSingleNode("ServerName");
            // ServerName and Content are optional and become empty when their elements are
            // missing.
            ServerName = xnTemp == null ? string.Empty : xnTemp.InnerText;

            // Content
            xnTemp = node.SelectSingleNode("Content");
            Content = xnTemp == null ? string.Empty : xnTemp.InnerText;

            // Profile
            xnTemp = node.SelectSingleNode("Profile");
            if (xnTemp == null)
              { sElementName = "Profile"; break; }
            else
              { Profile = xnTemp.InnerText; }

            // DatabaseType
            xnTemp = node.SelectSingleNode("DatabaseType");
            if (xnTemp == null)
              { sElementName = "DatabaseType"; break; }
            else
              { DatabaseType = xnTemp.InnerText; }

            // UseUnicode
            xnTemp = node.SelectSingleNode("UseUnicode");
            if (xnTemp == null)
              { sElementName = "UseUnicode"; break; }
            else
              { UseUnicode = GCommon.Parse(xnTemp.InnerText, false); }

            // IsAzure
            xnTemp = node.SelectSingleNode("IsAzure");
            if (xnTemp == null)
              { sElementName = "IsAzure"; break; }
            else
              { IsAzure = GCommon.Parse(xnTemp.InnerText, false); }

            // User
            xnTemp = node.SelectSingleNode("User");
            if (xnTemp == null)
              { sElementName = "User"; break; }
            else
              { User = xnTemp.InnerText; }

            // CompName
            xnTemp = node.SelectSingleNode("CompName");
            if (xnTemp == null)
              { sElementName = "CompName"; break; }
            else
              { CompName = xnTemp.InnerText; }

            // ProviderType
            xnTemp = node.SelectSingleNode("ProviderType");
            if (xnTemp == null)
              { sElementName = "ProviderType"; break; }
            else
              { ProviderType = xnTemp.InnerText; }

            // OledbProviderVersion
            xnTemp = node.SelectSingleNode("OledbProviderVersion");
            if (xnTemp == null)
              { sElementName = "OledbProviderVersion"; break; }
            else
              { OledbProviderVersion = xnTemp.InnerText; }

            // OledbProviderVersionStatus
            xnTemp = node.SelectSingleNode("OledbProviderVersionStatus");
            if (xnTemp == null)
              { sElementName = "OledbProviderVersionStatus"; break; }
            else
              { OledbProviderVersionStatus = xnTemp.InnerText; }

            // DatabaseName
            xnTemp = node.SelectSingleNode("DatabaseName");
            if (xnTemp == null)
              { sElementName = "DatabaseName"; break; }
            else
              { DatabaseName = xnTemp.InnerText; }

            // DatabaseServerName
            xnTemp = node.SelectSingleNode("DatabaseServerName");
            if (xnTemp == null)
              { sElementName = "DatabaseServerName"; break; }
            else
              { DatabaseServerName = xnTemp.InnerText; }

            // DatabaseServerVersion
            xnTemp = node.SelectSingleNode("DatabaseServerVersion");
            if (xnTemp == null)
              { sElementName = "DatabaseServerVersion"; break; }
            else
              { DatabaseServerVersion = xnTemp.InnerText; }

            // DatabaseServerVersionFull
            xnTemp = node.SelectSingleNode("DatabaseServerVersionFull");
            if (xnTemp == null)
              { sElementName = "DatabaseServerVersionFull"; break; }
            else
              { DatabaseServerVersionFull = xnTemp.InnerText; }

            // DatabaseServerCompatibilityLevel
            xnTemp = node.SelectSingleNode("DatabaseServerCompatibilityLevel");
            if (xnTemp == null)
              { sElementName = "DatabaseServerCompatibilityLevel"; break; }
            else
              { DatabaseServerCompatibilityLevel = GCommon.Parse(xnTemp.InnerText, (int)0); }

            // LicAdr
            xnTemp = node.SelectSingleNode("LicAdr");
            if (xnTemp == null)
              { sElementName = "LicAdr"; break; }
            else
              { LicAdr = xnTemp.InnerText; }

            // VerzeDb
            xnTemp = node.SelectSingleNode("VerzeDb");
            if (xnTemp == null)
              { sElementName = "VerzeDb"; break; }
            else
              { VerzeDb = GCommon.Parse(xnTemp.InnerText, (int)0); }

            // SubVerzeDb
            xnTemp = node.SelectSingleNode("SubVerzeDb");
            if (xnTemp == null)
              { sElementName = "SubVerzeDb"; break; }
            else
              { SubVerzeDb = GCommon.Parse(xnTemp.InnerText, (int)-1); }

            // RevizeAdz
            xnTemp = node.SelectSingleNode("RevizeAdz");
            if (xnTemp == null)
              { sElementName = "RevizeAdz"; break; }
            else
              { RevizeAdz = GCommon.Parse(xnTemp.InnerText, (int)-1); }

            // DatabaseTestFrom
            xnTemp = node.SelectSingleNode("DatabaseTestFrom");
            if (xnTemp == null)
              { sElementName = "DatabaseTestFrom"; break; }
            else
              { DatabaseTestFrom = xnTemp.InnerText; }

            // NazevRef
            xnTemp = node.SelectSingleNode("NazevRef");
            if (xnTemp == null)
              { sElementName = "NazevRef"; break; }
            else
              { NazevRef = xnTemp.InnerText; }

            // NazevFun
            xnTemp = node.SelectSingleNode("NazevFun");
            if (xnTemp == null)
              { sElementName = "NazevFun"; break; }
            else
              { NazevFun = xnTemp.InnerText; }

            // NazevIns
            xnTemp = node.SelectSingleNode("NazevIns");
            if (xnTemp == null)
              { sElementName = "NazevIns"; break; }
            else
              { NazevIns = xnTemp.InnerText; }

            // ImplementationName
            xnTemp = node.SelectSingleNode("ImplementationName");
            if (xnTemp == null)
              { sElementName = "ImplementationName"; break; }
            else
              { ImplementationName = xnTemp.InnerText; }

            // ImplementerPhoneNo
            xnTemp = node.SelectSingleNode("ImplementerPhoneNo");
            if (xnTemp == null)
              { sElementName = "ImplementerPhoneNo"; break; }
            else
              { ImplementerPhoneNo = xnTemp.InnerText; }

            // ImplementerMail
            xnTemp = node.SelectSingleNode("ImplementerMail");
            if (xnTemp == null)
              { sElementName = "ImplementerMail"; break; }
            else
              { ImplementerMail = xnTemp.InnerText; }

            // ImplementationNote
            xnTemp = node.SelectSingleNode("ImplementationNote");
            if (xnTemp == null)
              { sElementName = "ImplementationNote"; break; }
            else
              { ImplementationNote = xnTemp.InnerText; }

            // WhenAuthorizationAttempt
            xnTemp = node.SelectSingleNode("WhenAuthorizationAttempt");
            if (xnTemp == null)
              { sElementName = "WhenAuthorizationAttempt"; break; }
            else
              { WhenAuthorizationAttempt = GCommon.Parse(xnTemp.InnerText, false); }

            // WhenAuthorized
            xnTemp = node.SelectSingleNode("WhenAuthorized");
            if (xnTemp == null)
              { sElementName = "WhenAuthorized"; break; }
            else
              { WhenAuthorized = GCommon.Parse(xnTemp.InnerText, false); }

            // StackTraceTitle
            xnTemp = node.SelectSingleNode("StackTraceTitle");
            if (xnTemp == null)
              { sElementName = "StackTraceTitle"; break; }
            else
              { StackTraceTitle = xnTemp.InnerText; }

            // ApplicationInfoTitle
            xnTemp = node.SelectSingleNode("ApplicationInfoTitle");
            if (xnTemp == null)
              { sElementName = "ApplicationInfoTitle"; break; }
            else
              { ApplicationInfoTitle = xnTemp.InnerText; }

            // DatabaseInfoTitle
            xnTemp = node.SelectSingleNode("DatabaseInfoTitle");
            if (xnTemp == null)
              { sElementName = "DatabaseInfoTitle"; break; }
            else
              { DatabaseInfoTitle = xnTemp.InnerText; }

            // SessionInfoTitle
            xnTemp = node.SelectSingleNode("SessionInfoTitle");
            if (xnTemp == null)
              { sElementName = "SessionInfoTitle"; break; }
            else
              { SessionInfoTitle = xnTemp.InnerText; }

            // AuthorizationAttemptTitle
            xnTemp = node.SelectSingleNode("AuthorizationAttemptTitle");
            if (xnTemp == null)
              { sElementName = "AuthorizationAttemptTitle"; break; }
            else
              { AuthorizationAttemptTitle = xnTemp.InnerText; }

            // ImplementationInfoTitle
            xnTemp = node.SelectSingleNode("ImplementationInfoTitle");
            if (xnTemp == null)
              { sElementName = "ImplementationInfoTitle"; break; }
            else
              { ImplementationInfoTitle = xnTemp.InnerText; }

            // HttpInfoTitle
            xnTemp = node.SelectSingleNode("HttpInfoTitle");
            if (xnTemp == null)
              { sElementName = "HttpInfoTitle"; break; }
            else
              { HttpInfoTitle = xnTemp.InnerText; }

            // AllocatedResourcesTitle
            xnTemp = node.SelectSingleNode("AllocatedResourcesTitle");
            if (xnTemp == null)
              { sElementName = "AllocatedResourcesTitle"; break; }
            else
              { AllocatedResourcesTitle = xnTemp.InnerText; }

            // ApplicationInfoText
            xnTemp = node.SelectSingleNode("ApplicationInfoText");
            if (xnTemp == null)
              { sElementName = "ApplicationInfoText"; break; }
            else
              { ApplicationInfoText = xnTemp.InnerText; }

            // DatabaseInfoText
            xnTemp = node.SelectSingleNode("DatabaseInfoText");
            if (xnTemp == null)
              { sElementName = "DatabaseInfoText"; break; }
            else
              { DatabaseInfoText = xnTemp.InnerText; }

            // SessionInfoText
            xnTemp = node.SelectSingleNode("SessionInfoText");
            if (xnTemp == null)
              { sElementName = "SessionInfoText"; break; }
            else
              { SessionInfoText = xnTemp.InnerText; }

            // AuthorizationAttemptText
            xnTemp = node.SelectSingleNode("AuthorizationAttemptText");
            if (xnTemp == null)
              { sElementName = "AuthorizationAttemptText"; break; }
            else
              { AuthorizationAttemptText = xnTemp.InnerText; }

            // ImplementationInfoText
            xnTemp = node.SelectSingleNode("ImplementationInfoText");
            if (xnTemp == null)
              { sElementName = "ImplementationInfoText"; break; }
            else
              { ImplementationInfoText = xnTemp.InnerText; }

            // HttpInfoText
            xnTemp = node.SelectSingleNode("HttpInfoText");
            if (xnTemp == null)
              { sElementName = "HttpInfoText"; break; }
            else
              { HttpInfoText = xnTemp.InnerText; }

            // AllocatedResourcesText
            xnTemp = node.SelectSingleNode("AllocatedResourcesText");
            if (xnTemp == null)
              { sElementName = "AllocatedResourcesText"; break; }
            else
              { AllocatedResourcesText = xnTemp.InnerText; }

            // GdiHandles
            xnTemp = node.SelectSingleNode("GdiHandles");
            // Handle counts from XML also fill the nullable caches, so no local Win32 query
            // happens.
            if (xnTemp == null)
              { sElementName = "GdiHandles"; break; }
            else
              { GdiHandles = GCommon.Parse(xnTemp.InnerText, (int)0); }

            // UserHandles
            xnTemp = node.SelectSingleNode("UserHandles");
            if (xnTemp == null)
              { sElementName = "UserHandles"; break; }
            else
              { UserHandles = GCommon.Parse(xnTemp.InnerText, (int)0); }
            }

          // ErrCode
          xnTemp = node.SelectSingleNode("ErrCode");
          // The database error codes and LokErr are read in both modes, matching ToXml.
          if (xnTemp == null)
            { sElementName = "ErrCode"; break; }
          else
            { ErrCode = GCommon.Parse(xnTemp.InnerText, 0); }

          // SqlErr
          xnTemp = node.SelectSingleNode("SqlErr");
          if (xnTemp == null)
            { sElementName = "SqlErr"; break; }
          else
            { SqlErr = GCommon.Parse(xnTemp.InnerText, 0); }

          // IsamErr
          xnTemp = node.SelectSingleNode("IsamErr");
          if (xnTemp == null)
            { sElementName = "IsamErr"; break; }
          else
            { IsamErr = GCommon.Parse(xnTemp.InnerText, 0); }

          // LokErr
          xnTemp = node.SelectSingleNode("LokErr");
          if (xnTemp == null)
            { sElementName = "LokErr"; break; }
          else
            { LokErr = xnTemp.InnerText; }

          // hodnoty nepotrebne pro log
          if (!forLogOnly)
            {
            // ExceptionType
            xnTemp = node.SelectSingleNode("ExceptionType");
            if (xnTemp == null)
              { sElementName = "ExceptionType"; break; }
            else
              { ExceptionType = xnTemp.InnerText; }

            // BaseType
            xnTemp = node.SelectSingleNode("BaseType");
            if (xnTemp == null)
              { sElementName = "BaseType"; break; }
            else
              { BaseType = xnTemp.InnerText; }

            // ExceptionTypes
            xnTemp = node.SelectSingleNode("ExceptionTypes");
            if (xnTemp == null)
              { sElementName = "ExceptionTypes"; break; }
            else
              {
              // Splitting drops empty entries, and each part is trimmed; parts that trim to empty
              // are skipped. Text made only of ';' characters leaves the current list untouched
              // instead of replacing it.
              string[] asTypes = xnTemp.InnerText.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
              if (asTypes.Length > 0)
                {
                ExceptionTypes = new List<string>();
                foreach (string sType in asTypes)
                  {
                  if (sType.Trim() != string.Empty)
                    {
                    ExceptionTypes.Add(sType.Trim());
                    }
                  }
                }
              }
            }
          }
        while (false);
        }
      catch (Exception e)
        {
        // An exception raised while parsing is wrapped in a GException with its own code; a
        // missing element is reported separately after the block.
        throw (new GException(23200137, ThisAssembly, e));
        }

      // Reached only when no exception occurred. A non-empty name means the block stopped at that
      // element.
      if (sElementName != string.Empty)
        {
        throw (new GException(23200138, ThisAssembly, sElementName));
        }
      }

    /// <summary>
    /// Clear all data for meaningless.
    /// </summary>
    public void MakeMeaningless()
      {
      // With a non-fatal exception in the chain, its message becomes BaseMessage. Otherwise a
      // generic resource text or the configured custom message is used, with SerCisErr added when
      // it is not 0.
      if (ContainsNonFatal)
        {
        BaseMessage = NonFatalMessage;
        }
      else
        {
        string sSpl = string.Empty;
        // pokud neni nastaveno vlastni upozorneni, vypisuji vychozi text
        if (string.IsNullOrEmpty(m_sCustomErrorMessage))
          {
          // With SerCisErr 0 the inserted value is just "."; otherwise a resource text is
          // formatted with ".", a space and SerCisErr. The result is passed, together with a line
          // break, into a second resource text that becomes BaseMessage.
          sSpl = SerCisErr == 0 ? "." : GResources.GetResourceText(ThisAssembly, 23230072, ".", " ", SerCisErr);
          BaseMessage = GResources.GetResourceText(ThisAssembly, 23230073, System.Environment.NewLine, sSpl);
          }
        // pokud je nastaveno vlastni upozorneni, vypisuji to
        else
          {
          // With a custom message, the same serial-number resource text is formatted with two line
          // breaks instead and appended to the custom text. SerCisErr 0 appends nothing.
          sSpl = SerCisErr == 0 ? string.Empty : GResources.GetResourceText(ThisAssembly, 23230072, System.Environment.NewLine, System.Environment.NewLine, SerCisErr);
          BaseMessage = m_sCustomErrorMessage + sSpl;
          }
        }
      // m_sBaseMessage se nemaze
      m_sShortMessage = string.Empty;
      // BaseMessage was set above and is kept. The other three message fields are emptied, so
      // BaseMessage remains the only message text.
      m_sMessage = string.Empty;
      m_sLongMessage = string.Empty;
      // Empty rather than null, so CompleteMessage is not rebuilt; the same holds for Details, the
      // titles and the texts below.
      m_sCompleteMessage = string.Empty;
      m_eCategory = ExceptionCategory.Meaningless;

      // The title is handled differently: null makes the getter rebuild it, and with Faze now
      // empty GetTitle gives just the prefix.
      m_sTitle = null;
      m_sDetails = string.Empty;
      m_sStackTrace = string.Empty;

      m_sFaze = string.Empty;
      m_nVerze = 0;
      m_nSubVerze = 0;
      m_sRevize = string.Empty;
      m_sRevizeDnp = string.Empty;
      m_sSystemName = string.Empty;
      m_sNetFrameworkVersion = string.Empty;
      // Setting the nullable caches to 0 marks them as measured, so later reads report 0 instead
      // of querying the process.
      m_nAllocatedMemory = 0;
      m_nAllocatedPrivateMemory = 0;
      m_nAllocatedPhysicalMemory = 0;

      m_sUrl = string.Empty;
      m_sServerName = string.Empty;
      m_sContent = string.Empty;

      m_sProfile = string.Empty;
      m_sDatabaseType = string.Empty;
      m_sUser = string.Empty;
      m_sCompName = string.Empty;
      m_sProviderType = string.Empty;
      m_sOledbProviderVersion = string.Empty;
      m_sOledbProviderVersionStatus = string.Empty;
      m_sDatabaseName = string.Empty;
      m_sDatabaseServerName = string.Empty;
      m_sDatabaseServerVersion = string.Empty;
      m_sDatabaseServerVersionFull = string.Empty;
      m_nDatabaseServerCompatibilityLevel = 0;
      m_sLicAdr = string.Empty;
      m_nVerzeDb = 0;
      m_nSubVerzeDb = 0;
      m_nRevizeAdz = 0;

      m_sDatabaseTestFrom = string.Empty;
      m_sNazevRef = string.Empty;
      m_sNazevFun = string.Empty;
      m_sNazevIns = string.Empty;
      m_sImplementationName = string.Empty;
      m_sImplementerPhoneNo = string.Empty;
      m_sImplementerMail = string.Empty;
      m_sImplementationNote = string.Empty;

      m_sStackTraceTitle = string.Empty;
      m_sApplicationInfoTitle = string.Empty;
      m_sDatabaseInfoTitle = string.Empty;
      m_sSessionInfoTitle = string.Empty;
      m_sAuthorizationAttemptTitle = string.Empty;
      m_sImplementationInfoTitle = string.Empty;
      m_sHttpInfoTitle = string.Empty;
      m_sAllocatedResourcesTitle = string.Empty;

      m_sApplicationInfoText = string.Empty;
      m_sDatabaseInfoText = string.Empty;
      m_sSessionInfoText = string.Empty;
      m_sAuthorizationAttemptText = string.Empty;
      m_sImplementationInfoText = string.Empty;
      m_sHttpInfoText = string.Empty;
      m_sAllocatedResourcesText = string.Empty;
      m_nGdiHandles = 0;
      m_nUserHandles = 0;

      // LokErr is the only database code cleared here. ErrCode, SqlErr, IsamErr, SerCisErr,
      // IsNonFatal, ContainsNonFatal, NonFatalMessage, NonFatalType and Data keep their values.
      m_sLokErr = string.Empty;

      // ExceptionType becomes the non-fatal type name when the chain held a non-fatal exception,
      // and empty otherwise.
      m_sExceptionType = ContainsNonFatal ? NonFatalType : string.Empty;
      m_sBaseType = string.Empty;
      m_oExceptionTypes = new List<string>(0);

      // Assigning null through the setters marks each GBoolean as null instead of removing the
      // object, so later reads such as Is64Bit.IsNull still work.
      Is64Bit = null;
      UseUnicode = null;
      IsAzure = null;
      WhenAuthorizationAttempt = null;
      WhenAuthorized = null;
      }

    /// <summary>
    /// Sanitizes all string values in the current instance.
    /// </summary>
    public void Sanitize()
      {
      // Only the five message fields go through GSanitizer. Details, the info texts and the other
      // strings are left as they are.
      if (!string.IsNullOrEmpty(m_sShortMessage))
        {
        m_sShortMessage = GSanitizer.Sanitize(m_sShortMessage);
        }
      if (!string.IsNullOrEmpty(m_sMessage))
        {
        m_sMessage = GSanitizer.Sanitize(m_sMessage);
        }
      if (!string.IsNullOrEmpty(m_sLongMessage))
        {
        m_sLongMessage = GSanitizer.Sanitize(m_sLongMessage);
        }
      // A CompleteMessage that has not been built has a null field and is skipped. It must be read
      // or set before this call to be sanitized.
      if (!string.IsNullOrEmpty(m_sCompleteMessage))
        {
        m_sCompleteMessage = GSanitizer.Sanitize(m_sCompleteMessage);
        }
      if (!string.IsNullOrEmpty(m_sBaseMessage))
        {
        m_sBaseMessage = GSanitizer.Sanitize(m_sBaseMessage);
        }
      }
    #endregion xml interface
    #endregion public methods

    #region private methods
    /// <summary>
    /// Gets the stack trace from the exception and its inner exceptions.
    /// </summary>
    /// <param name="exception">Exception.</param>
    /// <returns>StackTrace if exists; otherwise empty string.</returns>
    private string GetStackTrace(Exception exception)
      {
      StringBuilder sb = null;
      try
        {
        // Collects only the exceptions that have a stack trace, outermost first, following
        // InnerException to the end of the chain.
        List<Exception> exceptions = new List<Exception>();
        while (exception != null)
          {
          if (exception.StackTrace != null)
            {
            exceptions.Add(exception);
            }
          exception = exception.InnerException;
          }
        // Iterates backwards so the innermost trace comes first. Example: an outer A wrapping an
        // inner B, both thrown, gives "B:" and B's trace, a blank line, then "A:" and A's trace.
        for (int i = exceptions.Count - 1; i >= 0; i--)
          {
          if (sb == null)
            {
            sb = new StringBuilder();
            }
          else
            {
            sb.AppendLine();
            sb.AppendLine();
            }
          sb.Append(exceptions[i].GetType().ToString());
          sb.Append(':');
          sb.AppendLine();
          sb.Append(exceptions[i].StackTrace);
          }
        }
      catch
        {
        }
      // On a failure the text built so far is returned. When no exception in the chain has a trace
      // the result is empty, and trailing whitespace is always removed.
      return sb == null ? string.Empty : sb.ToString().TrimEnd();
      }

    /// <summary>
    /// Funkce vraci jmeno OS
    /// </summary>
    /// <returns>Jmeno pouzivaneho OS</returns>
    private string GetSystemName()
      {
      try
        {
        GOSInfo oOSInfo = new GOSInfo();
        return oOSInfo.FullName;
        }
      catch
        {
        // Falls back to a resource text when the operating system query throws.
        return GResources.GetResourceText(ThisAssembly, 23230062, true);
        }
      }

    /// <summary>
    /// Allocated memory in KBytes
    /// </summary>
    private int GetAllocatedMemory()
      {
      try
        {
        // GetTotalMemory (Retrieves the number of bytes currently thought to be allocated)
        long lMemory = GC.GetTotalMemory(false) / 1024;
        // GetTotalMemory(false) does not wait for a collection. Bytes are divided by 1024 and
        // capped at int.MaxValue. Example: 5,242,880 bytes give 5120 KB. Any exception gives 0.
        return (lMemory >= int.MaxValue ? int.MaxValue : (int)lMemory);
        }
      catch
        {
        return 0;
        }
      }

    /// <summary>
    /// Allocated private memory in KBytes
    /// </summary>
    private int GetAllocatedPrivateMemory()
      {
      try
        {
        // PrivateMemorySize64 (Gets the private memory size of the process.)
        long lMemory = System.Diagnostics.Process.GetCurrentProcess().PrivateMemorySize64 / 1024;
        // Private bytes of the current process in KB, with the same cap and 0 on failure.
        return (lMemory >= int.MaxValue ? int.MaxValue : (int)lMemory);
        }
      catch
        {
        return 0;
        }
      }

    /// <summary>
    /// Allocated physical memory in KBytes
    /// </summary>
    private int GetAllocatedPhysicalMemory()
      {
      try
        {
        // WorkingSet64 (Gets the amount of physical memory, in bytes, allocated for the associated process.)
        long lMemory = System.Diagnostics.Process.GetCurrentProcess().WorkingSet64 / 1024;
        // Working set of the current process in KB, with the same cap and 0 on failure.
        return (lMemory >= int.MaxValue ? int.MaxValue : (int)lMemory);
        }
      catch
        {
        return 0;
        }
      }

    /// <summary>
    /// Gets the database server version from the configuration.
    /// </summary>
    private string GetDatabaseServerVersion(IGConfiguration configuration)
      {
      try
        {
        // Wraps the configuration getter so that a failing lookup gives an empty string instead of
        // aborting the constructor.
        return configuration.DatabaseServerVersion;
        }
      catch
        {
        return string.Empty;
        }
      }

    /// <summary>
    /// Gets the full database server version from the configuration.
    /// </summary>
    private string GetDatabaseServerVersionFull(IGConfiguration configuration)
      {
      try
        {
        return configuration.DatabaseServerVersionFull;
        }
      catch
        {
        return string.Empty;
        }
      }

    /// <summary>
    /// Gets the database server compatibility level from the configuration.
    /// </summary>
    private int GetDatabaseServerCompatibilityLevel(IGConfiguration configuration)
      {
      try
        {
        // Same wrapper for the compatibility level; a failure gives 0, which GetDatabaseInfoText
        // treats as unknown.
        return configuration.DatabaseServerCompatibilityLevel;
        }
      catch
        {
        return 0;
        }
      }

    /// <summary>
    /// Gets the title.
    /// </summary>
    /// <returns>
    /// Returns title of CommentBox window.
    /// </returns>
    private string GetTitle()
      {
      try
        {
        StringBuilder oTitle = new StringBuilder();

        oTitle.Append(m_csTitlePrefix);
        // The parts are nested. The version appears only when Faze is set and Verze is above 0,
        // the sub-version only when SubVerze is above 0, and the revision only after a
        // sub-version. Example: Faze "ABC", Verze 5, SubVerze 2, Revize "R1", Profile "P" and
        // SerCisErr 42 give prefix, " - ABC ", a resource text, " 5.2 ", a resource text, " R1 [ P
        // - 42 ]".
        if (Faze != string.Empty)
          {
          oTitle.Append(" - ");
          oTitle.Append(Faze);
          if (Verze > 0)
            {
            oTitle.Append(' ');
            oTitle.Append(GResources.GetResourceText(ThisAssembly, 23230033, true));
            oTitle.Append(' ');
            oTitle.Append(Verze);
            if (SubVerze > 0)
              {
              oTitle.Append('.');
              oTitle.Append(SubVerze);
              if (Revize != string.Empty)
                {
                oTitle.Append(' ');
                oTitle.Append(GResources.GetResourceText(ThisAssembly, 23230034, true));
                oTitle.Append(' ');
                oTitle.Append(Revize);
                }
              }
            }
          // profil a chybovy kod
          if (Profile != string.Empty && SerCisErr != 0)
            {
            // The bracket ends with ']', which the Title getter checks to tell whether the cached
            // title already contains Profile and SerCisErr.
            oTitle.AppendFormat(" [ {0} - {1} ]", Profile, SerCisErr);
            }
          }

        return oTitle.ToString();
        }
      catch
        {
        // On any failure the title is just the prefix.
        return m_csTitlePrefix;
        }
      }

    /// <summary>
    /// Gets the details.
    /// </summary>
    /// <returns>
    /// Returns details of CommentBox window
    /// </returns>
    private string GetDetails()
      {
      try
        {
        StringBuilder oDetails = new StringBuilder();

        // Sections are added in a fixed order, each as its title, a line break and its text, with
        // a blank line between sections. A section whose text is empty is skipped.
        if (ApplicationInfoText != string.Empty)
          {
          oDetails.Append(ApplicationInfoTitle);
          oDetails.AppendLine();
          oDetails.Append(ApplicationInfoText);
          }
        // The authorization-attempt section needs WhenAuthorizationAttempt. The database, session
        // and implementation sections need WhenAuthorized. The HTTP and resources sections need
        // only non-empty text.
        if (WhenAuthorizationAttempt.BaseValue && AuthorizationAttemptText != string.Empty)
          {
          if (oDetails.Length > 0)
            {
            oDetails.AppendLine();
            oDetails.AppendLine();
            }
          oDetails.Append(AuthorizationAttemptTitle);
          oDetails.AppendLine();
          oDetails.Append(AuthorizationAttemptText);
          }
        if (WhenAuthorized.BaseValue && DatabaseInfoText != string.Empty)
          {
          if (oDetails.Length > 0)
            {
            oDetails.AppendLine();
            oDetails.AppendLine();
            }
          oDetails.Append(DatabaseInfoTitle);
          oDetails.AppendLine();
          oDetails.Append(DatabaseInfoText);
          }
        if (WhenAuthorized.BaseValue && SessionInfoText != string.Empty)
          {
          if (oDetails.Length > 0)
            {
            oDetails.AppendLine();
            oDetails.AppendLine();
            }
          oDetails.Append(SessionInfoTitle);
          oDetails.AppendLine();
          oDetails.Append(SessionInfoText);
          }
        if (WhenAuthorized.BaseValue && ImplementationInfoText != string.Empty)
          {
          if (oDetails.Length > 0)
            {
            oDetails.AppendLine();
            oDetails.AppendLine();
            }
          oDetails.Append(ImplementationInfoTitle);
          oDetails.AppendLine();
          oDetails.Append(ImplementationInfoText);
          }
        if (HttpInfoText != string.Empty)
          {
          if (oDetails.Length > 0)
            {
            oDetails.AppendLine();
            oDetails.AppendLine();
            }
          oDetails.Append(HttpInfoTitle);
          oDetails.AppendLine();
          oDetails.Append(HttpInfoText);
          }
        // GetAllocatedResourcesText returns empty only when it throws, so this section is present
        // unless the text was set empty, for example by MakeMeaningless or from XML.
        if (AllocatedResourcesText != string.Empty)
          {
          if (oDetails.Length > 0)
            {
            oDetails.AppendLine();
            oDetails.AppendLine();
            }
          oDetails.Append(AllocatedResourcesTitle);
          oDetails.AppendLine();
          oDetails.Append(AllocatedResourcesText);
          }

        return oDetails.ToString();
        }
      catch
        {
        // Any failure gives empty Details, which GetCompleteMessage then leaves out.
        return string.Empty;
        }
      }

    /// <summary>
    /// Gets the complete message.
    /// </summary>
    /// <returns>
    /// Returns CompleteMessage of exception message
    /// </returns>
    private string GetCompleteMessage()
      {
      try
        {
        // Layout: LongMessage, then a blank line and Details, then a blank line, the stack-trace
        // title, a line break and the trace. Empty parts are left out together with their
        // separators.
        StringBuilder oCompleteMessage = new StringBuilder();

        // zobrazit informace o chybe
        oCompleteMessage.Append(LongMessage);
        // zobrazit informace o detailech
        if (Details != string.Empty)
          {
          oCompleteMessage.AppendLine();
          oCompleteMessage.AppendLine();
          oCompleteMessage.Append(Details);
          }
        // zobrazit informace o stackTrace
        if (StackTrace != string.Empty)
          {
          oCompleteMessage.AppendLine();
          oCompleteMessage.AppendLine();
          oCompleteMessage.Append(StackTraceTitle);
          oCompleteMessage.AppendLine();
          oCompleteMessage.Append(StackTrace);
          }

        return oCompleteMessage.ToString();
        }
      catch
        {
        // On failure only LongMessage is returned.
        return LongMessage;
        }
      }

    /// <summary>
    /// Gets the application info text.
    /// </summary>
    /// <returns>
    /// Returns application info
    /// </returns>
    private string GetApplicationInfoText()
      {
      try
        {
        // All four parts are required, and SubVerze must be 0 or more, so its initial -1
        // suppresses the text. Unlike GetTitle, SubVerze 0 is shown here: Verze 5 with SubVerze 0
        // prints as "5.0".
        if (Faze != string.Empty && Verze > 0 && SubVerze > -1 && Revize != string.Empty)
          {
          // informace o systemu na kterem chyba nastala

          StringBuilder afApplicationInfo = new StringBuilder();

          // Each item is a resource label, ": " and the value, with two spaces between items.
          // RevizeDnp, NazevIns and bitness are added only when available.
          afApplicationInfo.Append(GResources.GetResourceText(ThisAssembly, 23230035, true));
          afApplicationInfo.Append(m_csValueSeparator);
          afApplicationInfo.Append(Faze);
          afApplicationInfo.Append(m_csWordSeparator);
          afApplicationInfo.Append(GResources.GetResourceText(ThisAssembly, 23230033, true));
          afApplicationInfo.Append(m_csValueSeparator);
          afApplicationInfo.Append(Verze);
          afApplicationInfo.Append('.');
          afApplicationInfo.Append(SubVerze);
          afApplicationInfo.Append(m_csWordSeparator);
          afApplicationInfo.Append(GResources.GetResourceText(ThisAssembly, 23230034, true));
          afApplicationInfo.Append(m_csValueSeparator);
          afApplicationInfo.Append(Revize);
          if (RevizeDnp != string.Empty)
            {
            afApplicationInfo.Append(m_csWordSeparator);
            afApplicationInfo.Append(GResources.GetResourceText(ThisAssembly, 23230036, true));
            afApplicationInfo.Append(m_csValueSeparator);
            afApplicationInfo.Append(RevizeDnp);
            }
          if (NazevIns != string.Empty)
            {
            afApplicationInfo.Append(m_csWordSeparator);
            afApplicationInfo.Append(GResources.GetResourceText(ThisAssembly, 23230037, true));
            afApplicationInfo.Append(m_csValueSeparator);
            afApplicationInfo.Append(NazevIns);
            }
          afApplicationInfo.Append(m_csWordSeparator);
          afApplicationInfo.Append(GResources.GetResourceText(ThisAssembly, 23230038, true));
          afApplicationInfo.Append(m_csValueSeparator);
          // The time is written with a fixed year-month-day pattern and a 24-hour clock.
          afApplicationInfo.Append(SystemTime.ToString("yyyy-MM-dd HH:mm:ss"));
          afApplicationInfo.Append(m_csWordSeparator);
          afApplicationInfo.Append(GResources.GetResourceText(ThisAssembly, 23230039, true));
          afApplicationInfo.Append(m_csValueSeparator);
          // Reading SystemName and NetFrameworkVersion here triggers their one-time operating
          // system queries when no value is cached.
          afApplicationInfo.Append(SystemName);
          afApplicationInfo.Append(m_csWordSeparator);
          afApplicationInfo.Append(GResources.GetResourceText(ThisAssembly, 23230081, true));
          afApplicationInfo.Append(m_csValueSeparator);
          afApplicationInfo.Append(NetFrameworkVersion);
          // Bitness appears only when known: "x64" when the 64-bit flag is true, otherwise "x32".
          if (!Is64Bit.IsNull)
            {
            afApplicationInfo.Append(m_csWordSeparator);
            afApplicationInfo.Append(GResources.GetResourceText(ThisAssembly, 23230040, true));
            afApplicationInfo.Append(m_csValueSeparator);
            afApplicationInfo.Append(Is64Bit.Value ? "x64" : "x32");
            }

          return afApplicationInfo.ToString();
          }
        }
      catch
        {
        }
      // Returns empty when a required part is missing or building fails.
      return string.Empty;
      }

    /// <summary>
    /// Gets the allocated resources text.
    /// </summary>
    /// <returns>
    /// Returns allocated resources text
    /// </returns>
    public string GetAllocatedResourcesText()
      {
      try
        {
        StringBuilder oAllocatedResourcesText = new StringBuilder();

        oAllocatedResourcesText.Append(GResources.GetResourceText(ThisAssembly, 23230041, true));
        oAllocatedResourcesText.Append(m_csValueSeparator);
        // KB values are shown as MB with two decimals. Example: AllocatedMemory 5120 KB gives 5120
        // / 1024f = 5.0, printed as "5.00 MB", with separators from the current culture.
        oAllocatedResourcesText.AppendFormat("{0:N2} MB", AllocatedMemory / 1024f);
        oAllocatedResourcesText.Append(m_csWordSeparator);
        oAllocatedResourcesText.Append(GResources.GetResourceText(ThisAssembly, 23230070, true));
        oAllocatedResourcesText.Append(m_csValueSeparator);
        oAllocatedResourcesText.AppendFormat("{0:N2} MB", AllocatedPrivateMemory / 1024f);
        oAllocatedResourcesText.Append(m_csWordSeparator);
        oAllocatedResourcesText.Append(GResources.GetResourceText(ThisAssembly, 23230071, true));
        oAllocatedResourcesText.Append(m_csValueSeparator);
        oAllocatedResourcesText.AppendFormat("{0:N2} MB", AllocatedPhysicalMemory / 1024f);
        // GUI handle counts are added only when Faze starts with one of the three prefixes tested
        // here; for any other Faze only memory is shown.
        if (Faze.StartsWith("GSA") || Faze.StartsWith("GIN") || Faze.StartsWith("G32"))
          {
          oAllocatedResourcesText.Append(m_csWordSeparator);
          oAllocatedResourcesText.Append(GResources.GetResourceText(ThisAssembly, 23230067, true));
          oAllocatedResourcesText.Append(m_csValueSeparator);
          oAllocatedResourcesText.Append(GdiHandles);
          oAllocatedResourcesText.Append(m_csWordSeparator);
          oAllocatedResourcesText.Append(GResources.GetResourceText(ThisAssembly, 23230068, true));
          oAllocatedResourcesText.Append(m_csValueSeparator);
          oAllocatedResourcesText.Append(UserHandles);
          }

        return oAllocatedResourcesText.ToString();
        }
      catch
        {
        }

      // Empty only when building threw.
      return string.Empty;
      }

    /// <summary>
    /// Gets the database info text.
    /// </summary>
    /// <returns>
    /// Returns database info
    /// </returns>
    private string GetDatabaseInfoText()
      {
      try
        {
        // Every condition must hold, or the text stays empty. With VerzeDb starting at 0 and
        // SubVerzeDb and RevizeAdz at -1, a record without session data never shows this section.
        if (Profile != string.Empty && DatabaseType != string.Empty && LicAdr != string.Empty
            && VerzeDb > 0 && SubVerzeDb >= 0 && RevizeAdz >= 0 && ProviderType != string.Empty)
          {
          // informace o profilu na kterem chyba nastala

          StringBuilder oDatabaseInfo = new StringBuilder();

          oDatabaseInfo.Append(GResources.GetResourceText(ThisAssembly, 23230048, true));
          oDatabaseInfo.Append(m_csValueSeparator);
          oDatabaseInfo.Append(Profile);
          if (DatabaseName != string.Empty)
            {
            oDatabaseInfo.Append(m_csWordSeparator);
            oDatabaseInfo.Append(GResources.GetResourceText(ThisAssembly, 23230050, true));
            oDatabaseInfo.Append(m_csValueSeparator);
            oDatabaseInfo.Append(DatabaseName);
            }
          if (DatabaseServerName != string.Empty)
            {
            oDatabaseInfo.Append(m_csWordSeparator);
            oDatabaseInfo.Append(GResources.GetResourceText(ThisAssembly, 23230051, true));
            oDatabaseInfo.Append(m_csValueSeparator);
            oDatabaseInfo.Append(DatabaseServerName);
            }
          oDatabaseInfo.Append(m_csWordSeparator);
          oDatabaseInfo.Append(GResources.GetResourceText(ThisAssembly, 23230049, true));
          oDatabaseInfo.Append(m_csValueSeparator);
          oDatabaseInfo.Append(DatabaseType);
          // The optional items appear only when set: database name, server name, full server
          // version, a non-zero compatibility level, a non-null UseUnicode, and IsAzure only when
          // it is true.
          if (DatabaseServerVersionFull != string.Empty)
            {
            oDatabaseInfo.Append(m_csWordSeparator);
            oDatabaseInfo.Append(GResources.GetResourceText(ThisAssembly, 23230033, true));
            oDatabaseInfo.Append(m_csValueSeparator);
            oDatabaseInfo.Append(DatabaseServerVersionFull);
            }
          if (DatabaseServerCompatibilityLevel != 0)
            {
            oDatabaseInfo.Append(m_csWordSeparator);
            oDatabaseInfo.Append(GResources.GetResourceText(ThisAssembly, 23230085, true));
            oDatabaseInfo.Append(m_csValueSeparator);
            oDatabaseInfo.Append(DatabaseServerCompatibilityLevel);
            }
          if (!UseUnicode.IsNull)
            {
            oDatabaseInfo.Append(m_csWordSeparator);
            oDatabaseInfo.Append(GResources.GetResourceText(ThisAssembly, 23230052, true));
            oDatabaseInfo.Append(m_csValueSeparator);
            oDatabaseInfo.Append(GCommon.GetBooleanNativeText(UseUnicode.Value));
            }
          if (IsAzure.BaseValue)
            {
            oDatabaseInfo.Append(m_csWordSeparator);
            oDatabaseInfo.Append(GResources.GetResourceText(ThisAssembly, 23230053, true));
            oDatabaseInfo.Append(m_csValueSeparator);
            oDatabaseInfo.Append(GCommon.GetBooleanNativeText((bool)IsAzure));
            }
          oDatabaseInfo.Append(m_csWordSeparator);
          oDatabaseInfo.Append(GResources.GetResourceText(ThisAssembly, 23230054, true));
          oDatabaseInfo.Append(m_csValueSeparator);
          oDatabaseInfo.Append(LicAdr);
          oDatabaseInfo.Append(m_csWordSeparator);
          oDatabaseInfo.Append(GResources.GetResourceText(ThisAssembly, 23230033, true));
          oDatabaseInfo.Append(m_csValueSeparator);
          // The database version is printed as three dotted numbers. Example: VerzeDb 7,
          // SubVerzeDb 3 and RevizeAdz 12 give "7.3.12".
          oDatabaseInfo.Append(VerzeDb);
          oDatabaseInfo.Append('.');
          oDatabaseInfo.Append(SubVerzeDb);
          oDatabaseInfo.Append('.');
          oDatabaseInfo.Append(RevizeAdz);
          if (DatabaseTestFrom != string.Empty)
            {
            oDatabaseInfo.Append(m_csWordSeparator);
            oDatabaseInfo.Append(GResources.GetResourceText(ThisAssembly, 23230055, true));
            oDatabaseInfo.Append(m_csValueSeparator);
            oDatabaseInfo.Append(DatabaseTestFrom);
            }
          oDatabaseInfo.Append(m_csWordSeparator);
          oDatabaseInfo.Append(GResources.GetResourceText(ThisAssembly, 23230056, true));
          oDatabaseInfo.Append(m_csValueSeparator);
          oDatabaseInfo.Append(ProviderType);
          // The OLE DB item appears when either string is non-empty. It prints the version and
          // then, in parentheses, the status followed by a resource text.
          if (OledbProviderVersion != string.Empty || OledbProviderVersionStatus != string.Empty)
            {
            oDatabaseInfo.Append(m_csWordSeparator);
            oDatabaseInfo.Append(GResources.GetResourceText(ThisAssembly, 23230057, true));
            oDatabaseInfo.Append(m_csValueSeparator);
            oDatabaseInfo.Append(OledbProviderVersion);
            oDatabaseInfo.Append(" (");
            oDatabaseInfo.Append(OledbProviderVersionStatus);
            oDatabaseInfo.Append(' ');
            oDatabaseInfo.Append(GResources.GetResourceText(ThisAssembly, 23230033, true));
            oDatabaseInfo.Append(')');
            }

          return oDatabaseInfo.ToString();
          }
        }
      catch
        {
        }
      return string.Empty;
      }

    /// <summary>
    /// Gets the session info text.
    /// </summary>
    /// <returns>
    /// Returns session info
    /// </returns>
    private string GetSessionInfoText()
      {
      try
        {
        // All four session values are required; one empty value suppresses the whole text.
        if (NazevRef != string.Empty && NazevFun != string.Empty && User != string.Empty && CompName != string.Empty)
          {

          // informace o session

          StringBuilder oSessionInfo = new StringBuilder();

          oSessionInfo.Append(GResources.GetResourceText(ThisAssembly, 23230058, true));
          oSessionInfo.Append(m_csValueSeparator);
          oSessionInfo.Append(NazevRef);
          oSessionInfo.Append(m_csWordSeparator);
          oSessionInfo.Append(GResources.GetResourceText(ThisAssembly, 23230059, true));
          oSessionInfo.Append(m_csValueSeparator);
          oSessionInfo.Append(NazevFun);
          oSessionInfo.Append(m_csWordSeparator);
          oSessionInfo.Append(GResources.GetResourceText(ThisAssembly, 23230060, true));
          oSessionInfo.Append(m_csValueSeparator);
          oSessionInfo.Append(User);
          oSessionInfo.Append(m_csWordSeparator);
          oSessionInfo.Append(GResources.GetResourceText(ThisAssembly, 23230061, true));
          oSessionInfo.Append(m_csValueSeparator);
          oSessionInfo.Append(CompName);

          return oSessionInfo.ToString();
          }
        }
      catch
        {
        }
      return string.Empty;
      }

    /// <summary>
    /// Gets the authorization attempt text.
    /// </summary>
    /// <returns>
    /// Returns authentication attempt info
    /// </returns>
    private string GetAuthorizationAttemptText()
      {
      try
        {
        // Needs Profile, DatabaseType, User, CompName and ProviderType. It shows the login-related
        // items of the database text, without the database name, server or version numbers.
        if (Profile != string.Empty && DatabaseType != string.Empty
            && User != string.Empty && CompName != string.Empty
            && ProviderType != string.Empty)
          {
          // informace o profilu na kterem chyba nastala

          StringBuilder oAuthorizationAttemptInfo = new StringBuilder();

          oAuthorizationAttemptInfo.Append(GResources.GetResourceText(ThisAssembly, 23230048, true));
          oAuthorizationAttemptInfo.Append(m_csValueSeparator);
          oAuthorizationAttemptInfo.Append(Profile);
          oAuthorizationAttemptInfo.Append(m_csWordSeparator);
          oAuthorizationAttemptInfo.Append(GResources.GetResourceText(ThisAssembly, 23230049, true));
          oAuthorizationAttemptInfo.Append(m_csValueSeparator);
          oAuthorizationAttemptInfo.Append(DatabaseType);
          if (!UseUnicode.IsNull)
            {
            oAuthorizationAttemptInfo.Append(m_csWordSeparator);
            oAuthorizationAttemptInfo.Append(GResources.GetResourceText(ThisAssembly, 23230052, true));
            oAuthorizationAttemptInfo.Append(m_csValueSeparator);
            oAuthorizationAttemptInfo.Append(GCommon.GetBooleanNativeText(UseUnicode.Value));
            }
          if (IsAzure.BaseValue)
            {
            oAuthorizationAttemptInfo.Append(m_csWordSeparator);
            oAuthorizationAttemptInfo.Append(GResources.GetResourceText(ThisAssembly, 23230053, true));
            oAuthorizationAttemptInfo.Append(m_csValueSeparator);
            oAuthorizationAttemptInfo.Append(GCommon.GetBooleanNativeText((bool)IsAzure));
            }
          oAuthorizationAttemptInfo.Append(m_csWordSeparator);
          oAuthorizationAttemptInfo.Append(GResources.GetResourceText(ThisAssembly, 23230060, true));
          oAuthorizationAttemptInfo.Append(m_csValueSeparator);
          oAuthorizationAttemptInfo.Append(User);
          oAuthorizationAttemptInfo.Append(m_csWordSeparator);
          oAuthorizationAttemptInfo.Append(GResources.GetResourceText(ThisAssembly, 23230061, true));
          oAuthorizationAttemptInfo.Append(m_csValueSeparator);
          oAuthorizationAttemptInfo.Append(CompName);
          oAuthorizationAttemptInfo.Append(m_csWordSeparator);
          oAuthorizationAttemptInfo.Append(GResources.GetResourceText(ThisAssembly, 23230056, true));
          oAuthorizationAttemptInfo.Append(m_csValueSeparator);
          oAuthorizationAttemptInfo.Append(ProviderType);
          if (OledbProviderVersion != string.Empty || OledbProviderVersionStatus != string.Empty)
            {
            oAuthorizationAttemptInfo.Append(m_csWordSeparator);
            oAuthorizationAttemptInfo.Append(GResources.GetResourceText(ThisAssembly, 23230057, true));
            oAuthorizationAttemptInfo.Append(m_csValueSeparator);
            oAuthorizationAttemptInfo.Append(OledbProviderVersion);
            oAuthorizationAttemptInfo.Append(" (");
            oAuthorizationAttemptInfo.Append(OledbProviderVersionStatus);
            oAuthorizationAttemptInfo.Append(' ');
            oAuthorizationAttemptInfo.Append(GResources.GetResourceText(ThisAssembly, 23230033, true));
            oAuthorizationAttemptInfo.Append(')');
            }

          return oAuthorizationAttemptInfo.ToString();
          }
        }
      catch
        {
        }
      return string.Empty;
      }

    /// <summary>
    /// Gets the implementation info text.
    /// </summary>
    /// <returns>
    /// Returns implementation info
    /// </returns>
    private string GetImplementationInfoText()
      {
      try
        {
        // ImplementationName is required; phone, mail and note follow only when they are
        // non-empty. The first label uses the same resource text as the database-name item in
        // GetDatabaseInfoText.
        if (ImplementationName != string.Empty)
          {
          StringBuilder oImplementationInfo = new StringBuilder();

          oImplementationInfo.Append(GResources.GetResourceText(ThisAssembly, 23230050, true));
          oImplementationInfo.Append(m_csValueSeparator);
          oImplementationInfo.Append(ImplementationName);
          if (ImplementerPhoneNo != string.Empty)
            {
            oImplementationInfo.Append(m_csWordSeparator);
            oImplementationInfo.Append(GResources.GetResourceText(ThisAssembly, 23230063, true));
            oImplementationInfo.Append(m_csValueSeparator);
            oImplementationInfo.Append(ImplementerPhoneNo);
            }
          if (ImplementerMail != string.Empty)
            {
            oImplementationInfo.Append(m_csWordSeparator);
            oImplementationInfo.Append(GResources.GetResourceText(ThisAssembly, 23230064, true));
            oImplementationInfo.Append(m_csValueSeparator);
            oImplementationInfo.Append(ImplementerMail);
            }
          if (ImplementationNote != string.Empty)
            {
            oImplementationInfo.Append(m_csWordSeparator);
            oImplementationInfo.Append(GResources.GetResourceText(ThisAssembly, 23230065, true));
            oImplementationInfo.Append(m_csValueSeparator);
            oImplementationInfo.Append(ImplementationNote);
            }

          return oImplementationInfo.ToString();
          }
        }
      catch
        {
        }
      return string.Empty;
      }

    /// <summary>
    /// Gets the http info text.
    /// </summary>
    /// <returns>
    /// Returns http info
    /// </returns>
    private string GetHttpInfoText()
      {
      try
        {
        // Url is required. ServerName and Content are added when non-empty, with Content written
        // as the raw request text.
        if (Url != string.Empty)
          {
          // ziskat informace o strance a serveru na kterem chyba nastala

          StringBuilder oHttpInfo = new StringBuilder();

          oHttpInfo.Append(GResources.GetResourceText(ThisAssembly, 23230066, true));
          oHttpInfo.Append(m_csValueSeparator);
          oHttpInfo.Append(Url);
          if (ServerName != string.Empty)
            {
            oHttpInfo.Append(m_csWordSeparator);
            oHttpInfo.Append(GResources.GetResourceText(ThisAssembly, 23230083, true));
            oHttpInfo.Append(m_csValueSeparator);
            oHttpInfo.Append(ServerName);
            }
          if (Content != string.Empty)
            {
            oHttpInfo.Append(m_csWordSeparator);
            oHttpInfo.Append(GResources.GetResourceText(ThisAssembly, 23230084, true));
            oHttpInfo.Append(m_csValueSeparator);
            oHttpInfo.Append(Content);
            }

          return oHttpInfo.ToString();
          }
        }
      catch
        {
        }
      return string.Empty;
      }

    /// <summary>
    /// Gets the gdi handles.
    /// </summary>
    /// <returns>
    /// Returns GDI handles.
    /// </returns>
    private int GetGdiHandles()
      {
      try
        {
        // Flag 0 asks GetGuiResources for the GDI object count of the current process. Any
        // failure, such as User32 not being loadable, gives 0.
        return GetGuiResources(System.Diagnostics.Process.GetCurrentProcess().Handle, 0);
        }
      catch
        {
        return 0;
        }
      }

    /// <summary>
    /// Gets the user handles.
    /// </summary>
    /// <returns>
    /// Returns USER handles.
    /// </returns>
    private int GetUserHandles()
      {
      try
        {
        // Flag 1 asks GetGuiResources for the USER object count, with the same fallback to 0.
        return GetGuiResources(System.Diagnostics.Process.GetCurrentProcess().Handle, 1);
        }
      catch
        {
        return 0;
        }
      }

    /// <summary>
    /// Win32 GetGuiResources from User32. It is resolved only on the first call, so on a platform
    /// without it the failure occurs inside the callers' try blocks.
    /// </summary>
    [DllImport("User32", EntryPoint = "GetGuiResources")]
    private static extern int GetGuiResources(IntPtr process, int flags);

    /// <summary>
    /// Set NonFatal exception related properties.
    /// </summary>
    private void SetNonFatalExceptionProperties(GException exception)
      {
      // IsNonFatal tests only the outer exception's type, while ContainsNonFatal depends on
      // GetInnerException finding one. When none is found, the non-fatal fields keep their initial
      // values.
      IsNonFatal = exception is GNonFatalException;
      GNonFatalException inner = exception.GetInnerException(typeof(GNonFatalException)) as GNonFatalException;
      if (inner != null)
        {
        ContainsNonFatal = true;
        // The message comes from the found exception's ShortMessage, and the type is its full
        // name, which MakeMeaningless later copies into ExceptionType.
        NonFatalMessage = inner.ShortMessage.ToUpperFirstLetter();
        NonFatalType = inner.GetType().FullName;
        }
      }

    /// <summary>
    /// Set database exception related properties.
    /// </summary>
    private void SetDbExceptionProperties(GException exception)
      {
      // A GFatalSplException found by GetInnerException takes priority over a
      // GNonFatalSplException. Either one supplies all four codes and ends the method.
      GFatalSplException fatalSplException = exception.GetInnerException(typeof(GFatalSplException)) as GFatalSplException;
      if (fatalSplException != null)
        {
        ErrCode = fatalSplException.ErrCode;
        SqlErr = fatalSplException.SqlErr;
        IsamErr = fatalSplException.IsamErr;
        LokErr = fatalSplException.LokErr;
        return;
        }

      GNonFatalSplException nonFatalSplException = exception.GetInnerException(typeof(GNonFatalSplException)) as GNonFatalSplException;
      if (nonFatalSplException != null)
        {
        ErrCode = nonFatalSplException.ErrCode;
        SqlErr = nonFatalSplException.SqlErr;
        IsamErr = nonFatalSplException.IsamErr;
        LokErr = nonFatalSplException.LokErr;
        return;
        }

      // Without an Spl exception, ErrCode is the exception's own Code, and SqlErr comes from a
      // GDbException's ErrorCode when one is found. IsamErr and LokErr stay at their defaults.
      ErrCode = exception.Code;
      GDbException dbException = exception.GetInnerException(typeof(GDbException)) as GDbException;
      if (dbException != null)
        SqlErr = dbException.ErrorCode;
      }

    /// <summary>
    /// Sets inner exceptions properties.
    /// </summary>
    /// <param name="exception">GException.</param>
    private void SetInnerExceptionsProperties(GException exception)
      {
      // Walks the whole InnerException chain. The outer type is always added first and becomes
      // ExceptionType; later types are added only when not already listed.
      Exception inner = exception;
      string type = inner.GetType().FullName;
      ExceptionTypes.Add(type);
      ExceptionType = type;
      while (inner.InnerException != null)
        {
        inner = inner.InnerException;
        type = inner.GetType().FullName;
        if (!ExceptionTypes.Contains(type))
          ExceptionTypes.Add(type);
        }
      // After the loop, inner is the innermost exception. Its ShortMessage, when it is a
      // GException, or otherwise its Message becomes BaseMessage, and its type becomes BaseType
      // even if that type was skipped as a duplicate. Example: a GException wrapping an
      // IOException gives both full names in ExceptionTypes and System.IO.IOException as BaseType.
      BaseMessage = inner is GException ? ((GException)inner).ShortMessage : inner.Message;
      BaseType = type;
      }

    /// <summary>
    /// Sets additional data of the exception.
    /// </summary>
    private void SetDataExceptionProperties(Exception exception)
      {
      // Replaces Data with a new dictionary built from the whole exception chain.
      Data = GetExceptionData(exception);
      }
    #endregion private methods

    #region static methods
    /// <summary>
    /// Gets additional data of the exception and its inner exceptions.
    /// </summary>
    /// <param name="exception">Exception.</param>
    /// <returns>Additional data.</returns>
    public static Dictionary<string, object> GetExceptionData(Exception exception)
      {
      // The recursion ends past the innermost exception with an empty dictionary, which every
      // level then fills.
      if (exception == null)
        {
        return new Dictionary<string, object>();
        }

      // The inner data are built first, so entries from outer exceptions overwrite inner ones that
      // have the same key. Example: an inner "id" of 1 and an outer "id" of 2 leave "id" at 2.
      Dictionary<string, object> data = GetExceptionData(exception.InnerException);
      GException gException = exception as GException;
      if (gException != null)
        {
        foreach (var pair in gException.AdditionalData)
          {
          object value = pair.Value;
          // IGExceptionData values are stored unchanged under their own key.
          if (value is GException.IGExceptionData)
            {
            data[pair.Key] = value;
            continue;
            }
          // IGDto values and anonymous objects are flattened: each field found by GDtoAccessor is
          // stored under the field's name, and the original key is dropped.
          if (value is IGDto || value.IsAnonymousType())
            {
            var fields = GDtoAccessor.Get(value.GetType());
            foreach (GDtoAccessor.Field field in fields)
              {
              data[field.Name] = field.GetValue(value);
              }
            continue;
            }
          // Any other value is stored unchanged under its key.
          data[pair.Key] = value;
          }
        }
      return data;
      }
    #endregion static methods
    }
  }
