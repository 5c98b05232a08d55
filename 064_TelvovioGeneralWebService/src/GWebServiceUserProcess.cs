/*
 * Runs one SOAP web-service request as a user process built on WSE 3.0, keeping its own instance
 * and context in HttpContext.Items so that Current returns the same object for the whole request.
 * The WSE password callback (GetPassword) stores the request's username token and resolves the
 * password. OnGetLoginInfo then turns the profile, user and ticket into LoginInfo, and OnAuthorize
 * authorizes, opens a session and runs ConfirmIxsExt and MoveArchiveToIxsExt. Request, response
 * and fault envelopes are archived under one per-request key, either to a local folder or to an
 * Azure blob container. Request signatures and the ticket header are checked on the way in. The
 * response signing data travels through HttpContext.Items from OnRelease to the static
 * ConfigureResponseSecurity3.
 */
namespace Telvovio.General.WebService
{
  #region Using...
  using System;
  using System.Data.Common;
  using System.Reflection;
  using System.Security;
  using System.Security.Cryptography.Xml;
  using System.Security.Principal;
  using System.Text;
  using System.Web;
  using System.Web.Services.Protocols;
  using System.Xml;
  using System.Xml.Schema;
  using System.Xml.Serialization;
  using Telvovio.General;
  using Telvovio.General.ApplicationClient;
  using Telvovio.General.ApplicationInterface;
  using Telvovio.Security.Service;
  using Microsoft.Web.Services3;
  using Microsoft.Web.Services3.Security;
  using Microsoft.Web.Services3.Security.Tokens;
  using General = Telvovio.General; // abychom mohli psát General.GXxx místo Telvovio.General.GXxx (jinak kolizní překlad na GXxx objekty)
  using Xml = System.Xml; // abychom mohli psát Xml.XmlText místo System.Xml.XmlText (jinak kolizní překlad na GXxx objekty)
  #endregion

  /// <summary>
  /// Web-service flavour of GUserProcess; each HTTP request gets its own instance, cached in
  /// HttpContext.Items under GUserProcess.SerializationName by OnSaveContext and Current.
  /// </summary>
  public class GWebServiceUserProcess : GUserProcess
    {
        #region Public Types...
    /// <summary>
    /// Only one member exists; GetWseVersion converts it to and from the configuration string
    /// "3.0".
    /// </summary>
    public enum WseVersion { Version30 = 30 };
    #endregion
    #region Private Constants...
    // SectionGroup 'Param'
    private const string m_csRequestSecurity = "Request-security";
    /// <summary>
    /// Param names read through Configuration.GetParameter: Response-security is only read by
    /// ResponseSecurity, with a default of true. Archive-path names a local archive folder, and
    /// SetArchivePath maps a relative value through Server.MapPath.
    /// </summary>
    private const string m_csResponseSecurity = "Response-security";
    private const string m_csArchivePath = "Archive-path";
    // Others
    private const string m_csArchiveRequestFileExtension = ".Request.xml";
    /// <summary>
    /// Suffixes appended to ArchiveKey to form archive file or blob names. MTOM requests get
    /// .Request.dat because the raw HTTP request, headers included, is saved instead of the parsed
    /// envelope.
    /// </summary>
    private const string m_csArchiveMtomRequestFileExtension = ".Request.dat";
    private const string m_csArchiveResponseFileExtension = ".Response.xml";
    private const string m_csArchiveFaultFileExtension = ".Fault.xml";
    /// <summary>
    /// Keys for per-request values in HttpContext.Items; RequestCounter's key is used in
    /// HttpContext.Application instead, so that counter is shared by every request of the
    /// application.
    /// </summary>
    private const string m_csArchivePathSerializationName = "ArchivePath";
    private const string m_csArchiveKeySerializationName = "ArchiveKey";
    private const string m_csRequestCounterSerializationName = "RequestCounter";
    /// <summary>
    /// Seconds placed into the response timestamp; the default of 300 is used when the parameter is
    /// absent or no TTL item was stored for the request.
    /// </summary>
    private const string m_csResponseTimestampTtl = "Response-timestamp-ttl";
    private const int m_cnDefaultResponseTimestampTtl = 300;
    private const string m_csWseVersion30 = "3.0";
    /// <summary>
    /// Item keys that SetResponseSecurityItems writes and the static GetResponseSecurityItems reads
    /// back when the response envelope is signed.
    /// </summary>
    private const string m_csWseUserName = "WseUserName";
    private const string m_csWsePassword = "WsePassword";
    private const string m_csWseTimestampTtl = "WseTimestampTtl";
    private const string m_csSoapHeaderTicket = "SoapHeaderTicket";
    /// <summary>
    /// Filter-unsupported-chars is read once and cached by FilterUnsupportedChars.
    /// Archive-binary-data (default true) is copied into Items as ArchiveBinaryData by
    /// SetArchivePath.
    /// </summary>
    private const string m_csFilterUnsupportedChars = "Filter-unsupported-chars";
    private const string m_csArchivaBinaryData = "Archive-binary-data";
    #endregion
    #region Private Fields...
    /// <summary>
    /// Username token from the current request. Its setter accepts one assignment only, so a second
    /// call to GetPassword on the same instance throws.
    /// </summary>
    private UsernameToken m_oWseSecurityToken3 = null;
    /// <summary>
    /// Either deserialized from the request header by ObtainSoapHeaderTicket3 or created in
    /// OnAuthorize when none came with the request and CreateNewTicket is on.
    /// </summary>
    private GSoapHeaderTicket m_oSoapHeaderTicket;
    /// <summary>
    /// Filled from a plain-text token in GetPassword or by AuthenticateWebService. It is returned
    /// to WSE from GetPassword, compared in OpenSession and used to sign the response.
    /// </summary>
    private string m_sWsePassword = string.Empty;
    private IGWebServiceServerLogic m_oWebServiceServerLogic = null;
    /// <summary>
    /// Default false: when true, ConfirmIxsExt demands a resolvable IxsExt even if the request body
    /// carries none.
    /// </summary>
    private bool m_bIxsExtRequired = false;
    private bool m_bIxsExtReturned = true;
    /// <summary>
    /// Set by SetMtomUsed. It decides whether the request archive holds the raw HTTP request or the
    /// serialized envelope.
    /// </summary>
    private bool m_bMtomUsed;
    /// <summary>
    /// Null means "not yet decided". The EndSession getter fills it from configuration unless the
    /// setter has already forced a value.
    /// </summary>
    private bool? m_bEndSession = null;
    /// <summary>
    /// Local file written by WriteRequestToArchive. MoveArchiveToIxsExt moves it and then clears
    /// it, and it stays null when archiving goes to Azure.
    /// </summary>
    private string m_sRequestArchiveFile;
    /// <summary>
    /// Held as a boxed object; UsedWseVersion throws if it is null. Only SetWseVersion reassigns
    /// it.
    /// </summary>
    private object m_oUsedWseVersion = WseVersion.Version30; // (default)
    private string m_sPreferredUser = string.Empty;
    /// <summary>
    /// Three-state cache: 0xFF means the parameter has not been read yet, 1 means true and 0 means
    /// false.
    /// </summary>
    private byte m_byFilterUnsupportedChars = 0xFF; // undef
    #endregion
    #region Private Properties, Methods, Events And Operators...
    #region Common...
    /// <summary>
    /// Returns the instance stored for this request. If none is stored, it builds one and calls
    /// LoadContext, storing it only when an HttpContext exists. Outside a request every call
    /// therefore yields a fresh instance.
    /// </summary>
    public static GWebServiceUserProcess Current
    {
      get
      {
        GWebServiceUserProcess oResult = null;
        HttpContext hcThis = HttpContext.Current;

        if (hcThis != null)
        {
          oResult = hcThis.Items[GUserProcess.SerializationName] as GWebServiceUserProcess;
        }
        if (oResult == null)
        {
          oResult = new GWebServiceUserProcess();
          oResult.LoadContext();
          if (hcThis != null)
          {
            hcThis.Items[GUserProcess.SerializationName] = oResult;
          }
        }
        return oResult;
      }
    }
    /// <summary>
    /// Unboxes the stored version and throws GException 23200033 when the field is null.
    /// </summary>
    protected WseVersion UsedWseVersion
    {
      get
      {
        if (m_oUsedWseVersion == null)
        {
          throw new GException(23200033, ThisAssembly);
        }
        return (WseVersion) m_oUsedWseVersion;
      }
    }
    protected bool MtomUsed
    {
      get
      {
        return m_bMtomUsed;
      }
    }      
    /// <summary>
    /// The setter refuses to overwrite an existing token, so the token seen by GetPassword is the
    /// one that CheckRequestSecurity3 later requires to be the single token in the request.
    /// </summary>
    private UsernameToken WseSecurityToken3
    {
      get
      {
        return m_oWseSecurityToken3;
      }
      set
      {
        if (m_oWseSecurityToken3 == null)
        {
          m_oWseSecurityToken3 = value;
        }
        else
        {
          throw new GException(23200001, ThisAssembly);
        }
      }
    }
    /// <summary>
    /// No validation here; ObtainSoapHeaderTicket3 only assigns a ticket after its IsValid check,
    /// while OnAuthorize assigns a newly created one.
    /// </summary>
    internal GSoapHeaderTicket SoapHeaderTicket
    {
      get
      {
        return m_oSoapHeaderTicket;
      }
      set
      {
        m_oSoapHeaderTicket = value;
      }
    }      
    /// <summary>
    /// True only if the authentication type is one of the three listed, the version is 3.0, a
    /// request token exists and Response-security (default true) is on. In every other case the
    /// response stays unsigned.
    /// </summary>
    private bool ResponseSecurity
    {
      get
      {
        bool bResult = false;

        // Only these authentication types arrive with a WSE username token; Windows or anonymous
        // callers have nothing to sign a response with.
        if (AuthenticationType.In(GCommon.AuthenticationType.Default, GCommon.AuthenticationType.GinisASP, GCommon.AuthenticationType.Ldap))
        {
          if (UsedWseVersion == WseVersion.Version30)
          {
            if (WseSecurityToken3 != null)
            {
              bResult = Configuration.GetParameter(m_csResponseSecurity, true);
            }
          }
        }
        return bResult;
      }
    }
    private string WsePassword
    {
      get
      {
        return m_sWsePassword;
      }
    }    
    /// <summary>
    /// Set by SetArchivePath and possibly redirected by MoveArchiveToIxsExt. It is empty when no
    /// local archive is configured, which lets the static response and fault writers fall through
    /// to Azure or do nothing.
    /// </summary>
    private static string ArchivePath
    {
        get
        {
          if(!HttpContext.Current.Items.Contains(m_csArchivePathSerializationName))
            return string.Empty;
          else
            return HttpContext.Current.Items[m_csArchivePathSerializationName].ToString();
        }
    }

    /// <summary>
    /// Built once per request by SetArchiveKey. It also tags the LogWebServiceBegin/End entries, so
    /// log rows and archive files share one key.
    /// </summary>
    public static string ArchiveKey
    {
        get
        {
          if(!HttpContext.Current.Items.Contains(m_csArchiveKeySerializationName))
            return string.Empty;
          else
            return HttpContext.Current.Items[m_csArchiveKeySerializationName].ToString();
        }
    }

    /// <summary>
    /// True when a local path is configured or all three Azure parameters are non-empty. It does
    /// not check that the folder exists or that the account key can be read.
    /// </summary>
    public bool ArchivePathSet
    {
      get
      {
        return Configuration.GetParameter(m_csArchivePath) != string.Empty || 
          (Configuration.GetParameter("Archive-account-name") != string.Empty && Configuration.GetParameter("Archive-account-key") != string.Empty && Configuration.GetParameter("Archive-container-name") != string.Empty);
      }
    }
    /// <summary>
    /// Created on first use through CreateObject and reused for the rest of this instance's life.
    /// </summary>
    protected IGWebServiceServerLogic WebServiceServerLogic
    {
      get
      {
        if (m_oWebServiceServerLogic == null)
        {
          m_oWebServiceServerLogic = CreateObject(typeof(IGWebServiceServerLogic)) as IGWebServiceServerLogic;
        }
        return m_oWebServiceServerLogic;
      }
    }      
    public bool IxsExtRequired
    {
      get
      {
        return m_bIxsExtRequired;
      }
      set
      {
        m_bIxsExtRequired = value;
      }
    }
    public bool IxsExtReturned
    {
      get
      {
        return m_bIxsExtReturned;
      }
      set
      {
        m_bIxsExtReturned = value;
      }
    }
    /// <summary>
    /// Read from configuration each time; SetResponseSecurityItems copies it into Items for the
    /// static signing code.
    /// </summary>
    private int ResponseTimestampTtl
    {
      get
      {
        return Configuration.GetParameter(m_csResponseTimestampTtl, m_cnDefaultResponseTimestampTtl);
      }
    }
    private static Assembly ThisAssembly
    {
      get
      {
        return typeof(GWebServiceUserProcess).Assembly;
      }
    }
    /// <summary>
    /// Returns false before initialization without touching Configuration.
    /// </summary>
    public bool AlwaysEndSession
    {
      get
      {
        if (!base.IsInitialized)
        {
          return false;
        }
        else
        {
          return Configuration.GetParameter(GApplicationCommon.AlwaysEndSession, false);
        }
      }
    }
    /// <summary>
    /// The setter trims the value and turns null into empty. A non-empty value wins over every
    /// other user source in GetWebServiceUser and forces Default authentication in
    /// SetWebServiceLoginInfo unless the type is Ldap.
    /// </summary>
    protected string PreferredUser
    {
      get
      {
        return m_sPreferredUser;
      }
      set
      {
        m_sPreferredUser = (value == null) ? string.Empty : value.Trim();
      }
    }
    /// <summary>
    /// Defaults to true. It both wraps the authorization provider in a cache and, through
    /// EndSession, keeps sessions open after the request.
    /// </summary>
    public bool AuthCache
    {
      get
      {
        return Configuration.GetParameter(GApplicationCommon.AuthCache, true);
      }
    }
    #endregion
    #region Ids...

    /// <summary>
    /// Reading this property changes state: each read stores and returns the previous value plus
    /// one, wrapping after 999 to 0, and a missing or non-int value restarts at 0. For example, a
    /// stored 998 yields 999 and the next read yields 0. The property takes no lock itself;
    /// SetArchiveKey reads it inside a lock.
    /// </summary>
    private int RequestCounter
    {
      get
      {
        int nResult = 0;
        Object oCounter = HttpContext.Current.Application[m_csRequestCounterSerializationName];
        if (oCounter != null && oCounter is int)
        {
          nResult = ((int) oCounter) + 1;
          if (nResult > 999)
          {
            nResult = 0;
          }
        }
        HttpContext.Current.Application[m_csRequestCounterSerializationName] = nResult;
        return nResult;
      }
    }
    #endregion

    /// <summary>
    /// False before initialization; afterwards it follows the CreateNewTicket parameter, default
    /// false.
    /// </summary>
    public bool CreateNewTicket
    {
      get
      {
        if (!base.IsInitialized)
        {
          return false;
        }
        return Configuration.GetParameter(GApplicationCommon.CreateNewTicket, false);
      }
    }   
    
    /// <summary>
    /// Reads configuration only on the first call after construction and then answers from the byte
    /// cache.
    /// </summary>
    public bool FilterUnsupportedChars
    {
      get
      {
        if (m_byFilterUnsupportedChars == 255)
        {
          m_byFilterUnsupportedChars = (byte) (Configuration.GetParameter(m_csFilterUnsupportedChars, false) ? 1 : 0);
        }
        return m_byFilterUnsupportedChars == 1;
      }
    }
    
    /// <summary>
    /// If no value was set, it returns false before initialization without caching. After
    /// initialization it caches true when AlwaysEndSession is configured and otherwise the negation
    /// of AuthCache. With the defaults (AuthCache true, AlwaysEndSession false) this gives false,
    /// so sessions stay open.
    /// </summary>
    public bool EndSession
    {
      get
      {
        if (!m_bEndSession.HasValue)
        {
          if (!base.IsInitialized)
          {
            return false;
          }
          if (Configuration.GetParameter(GApplicationCommon.AlwaysEndSession, false))
          {
            m_bEndSession = true;
          }
          else
          {
            m_bEndSession = !AuthCache;
          }
        }
        return m_bEndSession.Value;
      }
      set
      {
        m_bEndSession = value;
      }
    }
    #region Azure Storage..
    /// <summary>
    /// These Azure values reach Items only through SetArchivePath, and only when container name,
    /// account name and account key are all non-empty.
    /// </summary>
    private static string AzureStorageAccountName
    {
      get
      {
        if(!HttpContext.Current.Items.Contains("AzureStorageAccountName"))
          return string.Empty;
        else
          return HttpContext.Current.Items["AzureStorageAccountName"].ToString();
      }
    }
    private static string AzureStorageAccountKey
    {
      get
      {
        if(!HttpContext.Current.Items.Contains("AzureStorageAccountKey"))
          return string.Empty;
        else
          return HttpContext.Current.Items["AzureStorageAccountKey"].ToString();
      }
    }

    private static string AzureStorageContainerName
    {
      get
      {
        if(!HttpContext.Current.Items.Contains("AzureStorageContainerName"))
          return string.Empty;
        else
          return HttpContext.Current.Items["AzureStorageContainerName"].ToString();
      }
    }
    /// <summary>
    /// Absent means no Azure archiving; the stored value is parsed by GCommon.Parse with false as
    /// the fallback.
    /// </summary>
    private static bool UseAzureStorage
    {
      get
      {
        if(!HttpContext.Current.Items.Contains("UseAzureStorage"))
          return false;
        else
          return GCommon.Parse(HttpContext.Current.Items["UseAzureStorage"], false);
      }
    }
    /// <summary>
    /// True unless the instance is initialized and the Use-wse parameter says otherwise.
    /// </summary>
    internal bool UseWse
    {
      get
      {
        bool bResult = true;

        if (IsInitialized)
        {
          bResult = Configuration.GetParameter("Use-wse", bResult);
        }

        return bResult;
      }
    }
    /// <summary>
    /// Defaults to true when SetArchivePath stored nothing. The value is handed to
    /// GWebServiceArchiveWriter for both file and blob archives.
    /// </summary>
    private static bool ArchiveBinaryData
    {
      get
      {
        if(!HttpContext.Current.Items.Contains("ArchiveBinaryData"))
          return true;
        else
          return GCommon.Parse(HttpContext.Current.Items["ArchiveBinaryData"], true);
      }
    }
    #endregion Azure Storage..

    #endregion
    #region Protected Methods And Operators...
    #region General...
    /// <summary>
    /// Registers the process as a web-service application and turns off stack traces in exception
    /// text.
    /// </summary>
    public GWebServiceUserProcess() : base (GCommon.ApplicationType.WebService)
    {      
      ExceptionStackTrace = false;
    }
    
    /// <summary>
    /// Saves right away so that Current and OnLoadContext can find the instance and its context
    /// within the same request.
    /// </summary>
    protected override void OnCreateContext()
    {
      SaveContext();
    }
    
    /// <summary>
    /// Removes both Items entries, so any later Current in the same request builds and loads a new
    /// instance.
    /// </summary>
    protected override void OnReleaseContext()
    {
      HttpContext hcThis = HttpContext.Current;

      if (hcThis != null)
      {
        if (hcThis.Items.Contains(GUserProcess.SerializationName))
        {
          hcThis.Items.Remove(GUserProcess.SerializationName);
        }
        if (hcThis.Items.Contains(GUserProcess.ContextSerializationName))
        {
          hcThis.Items.Remove(GUserProcess.ContextSerializationName);
        }
      }
    }
    
    /// <summary>
    /// Returns the GParams saved by OnSaveContext, or null outside a request or before saving.
    /// </summary>
    protected override GParams OnLoadContext()
    {
      GParams oResult = null;
      HttpContext hcThis = HttpContext.Current;

      if (hcThis != null)
      {
        oResult = hcThis.Items[GUserProcess.ContextSerializationName] as GParams;
      }

      return oResult;
    }
    
    /// <summary>
    /// Adds the entries only when they are missing, so an instance already registered for the
    /// request is not replaced.
    /// </summary>
    protected override void OnSaveContext()
    {
      HttpContext hcThis = HttpContext.Current;

      if (hcThis != null)
      {
        if (!hcThis.Items.Contains(GUserProcess.SerializationName))
        {
          hcThis.Items.Add(GUserProcess.SerializationName, this);
        }
        if (!hcThis.Items.Contains(GUserProcess.ContextSerializationName))
        {
          hcThis.Items.Add(GUserProcess.ContextSerializationName, Context);
        }
      }
    }
    
    /// <summary>
    /// Creates a new object of the base type of the running HttpApplication's type and passes it
    /// together with the physical application path.
    /// </summary>
    protected override IGApplicationInfo OnCreateApplicationInfo()
    {
      return new GApplicationInfo(Activator.CreateInstance(HttpContext.Current.ApplicationInstance.GetType().BaseType), OnGetApplicationPath());
    }
    
    protected override string OnGetApplicationPath()
    {
      return HttpContext.Current.Request.PhysicalApplicationPath;
    }

    /// <summary>
    /// Order matters: login info first, then the ticket header may supply IxsIns through
    /// VerifyTicket, then authorize, pick and open a session, mark as authorized, optionally issue
    /// a ticket and load database configuration. The provider is released in finally even when a
    /// step throws, and OnRunApplication runs only after that release and only when authorized.
    /// </summary>
    protected override void OnAuthorize()
    {
      GCommon.AuthorizationResult nAuthorizationResult = GCommon.AuthorizationResult.Undefined;
      IGSessionInfo[] oAvailableSessions = null;

      try
      {
        OnGetLoginInfo(GCommon.AuthorizationResult.Undefined);
        if (SoapHeaderTicket != null)
        {
          // VerifyTicket is asked for IxsIns only when nothing has filled it yet; an empty answer
          // leaves it empty.
          if (LoginInfo.IxsIns.IsNullOrEmpty)
          {
            string sTicket = string.Empty;

            AuthorizationProvider.VerifyTicket(out sTicket);
            if (sTicket != string.Empty)
            {
              LoginInfo.IxsIns.DbValue = sTicket;
            }
          }
        }
        nAuthorizationResult = AuthorizationProvider.Authorize(out oAvailableSessions);
        CheckAuthorizationResult(nAuthorizationResult, oAvailableSessions);
        SetSessionInfo(OnOpenSession(oAvailableSessions));
        AuthorizationProvider.OpenSession();
        SetIsAuthorizedFlag(true);
        // A new ticket is only issued to callers that sent none. A request that arrived with a
        // ticket keeps using it.
        if (SoapHeaderTicket == null && CreateNewTicket)
        {
          SoapHeaderTicket = new GSoapHeaderTicket(Ticket);
        }
        OnLoadDatabaseConfiguration();
      }
      finally
      {
        ReleaseAuthorizationProvider();
      }

      if (IsAuthorized)
      {
        OnRunApplication();
      }
    }
    
    /// <summary>
    /// The result parameter is not used. The first call fills all login data because Profile is
    /// still null; later calls only add a missing ticket for the three token-based authentication
    /// types.
    /// </summary>
    protected override IGLoginInfo OnGetLoginInfo(GCommon.AuthorizationResult authorizationResult)
    {
      if (LoginInfo.Profile.IsNull)
      {
        string sProfile = GetWebServiceProfile();
        string sUser = GetWebServiceUser();
        IGTicket oTicket = GetWebServiceTicket();

        SetWebServiceLoginInfo(sProfile, sUser, oTicket);
      }
      else if (LoginInfo.Ticket == null && AuthenticationType.In(GCommon.AuthenticationType.Default, GCommon.AuthenticationType.GinisASP, GCommon.AuthenticationType.Ldap))
      {
        LoginInfo.Ticket = GetWebServiceTicket();
      }
      return LoginInfo;
    }
    
    /// <summary>
    /// GetProfile supplies the database details for the named profile. Password, IxsIns, IxsZmp and
    /// the database credentials start cleared, and the later steps in GetPassword,
    /// AuthenticateWebService and OnAuthorize fill in what they can.
    /// </summary>
    private void SetWebServiceLoginInfo(string profile, string user, IGTicket ticket)
    {
      GCommon.DatabaseType nDatabaseType = GCommon.DatabaseType.Undefined;
      string sDatabase = string.Empty;
      string sDataSource = string.Empty;
      string sLoginDb = string.Empty;
      GCommon.AuthenticationMode nAuthenticationMode = GCommon.AuthenticationMode.Integrated;
      GCommon.ProviderType nAuthDbProviderType = GCommon.ProviderType.GinisSql;
      string sProviderName = "";
      bool bAuthUseUnicode = false;
      bool bIsAuthDbAzure = false;

      AuthorizationProvider.GetProfile(profile, out nDatabaseType, out sDatabase, out sDataSource, out sLoginDb, out nAuthenticationMode, out nAuthDbProviderType, out bAuthUseUnicode, out bIsAuthDbAzure, out sProviderName);
      LoginInfo.Profile.DbValue = profile;
      LoginInfo.User.DbValue = user;
      LoginInfo.Password.DbValue = null;
      LoginInfo.Rezim.DbValue = (int) GCommon.OperatingMode.WebService;
      LoginInfo.LoginWin.DbValue = GetWindowsLogin();
      LoginInfo.CompName.DbValue = GetComputerName();
      LoginInfo.IxsIns.DbValue = null;
      LoginInfo.IxsZmp.DbValue = null;
      LoginInfo.LoginAsDBA = false;
      LoginInfo.DatabaseType = nDatabaseType;
      LoginInfo.Database.DbValue = sDatabase;
      LoginInfo.DataSource.DbValue = sDataSource;
      LoginInfo.LoginDb.DbValue = null;
      LoginInfo.PasswordDb.DbValue = null;
      LoginInfo.Ticket = ticket;
      // When a preferred user came from OpenSession under a non-Ldap type, the login switches to
      // Default. For example, Windows authentication plus OpenSession gives Default.
      LoginInfo.AuthenticationType = (PreferredUser == string.Empty || AuthenticationType == GCommon.AuthenticationType.Ldap) ? AuthenticationType : GCommon.AuthenticationType.Default;
      LoginInfo.ProviderType = nAuthDbProviderType;
      LoginInfo.UseUnicode = bAuthUseUnicode;
      LoginInfo.IsAzure = bIsAuthDbAzure;
      LoginInfo.ProviderName = sProviderName;
    }
    
    /// <summary>
    /// Takes the first session the provider offered; a null or empty array throws.
    /// </summary>
    protected override IGSessionInfo OnOpenSession(IGSessionInfo[] availableSessions)
    {
      if (availableSessions == null || availableSessions.Length < 1)
      {
        throw new GException(23200002, ThisAssembly);
      }
      return availableSessions[0];
    }
    
    /// <summary>
    /// Copies the response signing data into Items before the base release runs, so
    /// ConfigureResponseSecurity3 can still find it when the response is written.
    /// </summary>
    protected override void OnRelease()
    {
      SetResponseSecurityItems();
      base.OnRelease();
    }
    
    /// <summary>
    /// The session is kept open when a ticket exists or EndSession is false. Only when it really
    /// closes are the cached session items released.
    /// </summary>
    protected override void OnCloseSession()
    {
      bool bKeepOpen = (SoapHeaderTicket != null || !EndSession);

      if (!bKeepOpen)
      {
        ReleaseCachedSessionItems();
      }
      AuthorizationProvider.CloseSession(bKeepOpen);
    }
    
    /// <summary>
    /// Returns the trimmed name of an authenticated Windows principal; any other principal, or
    /// none, gives an empty string.
    /// </summary>
    public override string GetWindowsLogin()
    {
      WindowsPrincipal wpWindowsUser = HttpContext.Current.User as WindowsPrincipal;

      if (wpWindowsUser != null && wpWindowsUser.Identity.IsAuthenticated)
      {
        if (wpWindowsUser.Identity.Name != null)
        {
          return wpWindowsUser.Identity.Name.Trim();
        }
      }
      return string.Empty;
    }
    
    /// <summary>
    /// Uses the client host name reported by the request, trimmed; null becomes empty.
    /// </summary>
    public override string GetComputerName()
    {
      string sComputerName = HttpContext.Current.Request.UserHostName;

      if (sComputerName != null)
      {
        return sComputerName.Trim();
      }
      else
      {
        return string.Empty;
      }
    }      
    
    /// <summary>
    /// ConfirmIxsExt must run before MoveArchiveToIxsExt, because the move targets a folder named
    /// after the IxsExt that has just been confirmed or set.
    /// </summary>
    protected override void OnRunApplication()
    {
      base.OnRunApplication();
      ConfirmIxsExt();
      MoveArchiveToIxsExt();
    }

    /// <summary>
    /// Explicit login for callers that do not use a WSE token. It requires an initialized, not yet
    /// authorized instance and a non-empty trimmed login and password. The login is made the
    /// preferred user, the user is authenticated, and the password from AuthenticateWebService must
    /// equal the given one before the base session opens.
    /// </summary>
    public void OpenSession(string login, string password)
    {
      if (!base.IsInitialized)
      {
        throw new GException(23200064, ThisAssembly);
      }
      if (base.IsAuthorized)
      {
        throw new GException(23200065, ThisAssembly);
      }
      if (login == null || (login = login.Trim()) == string.Empty)
      {
        throw new GException(23200066, ThisAssembly);
      }
      if (password == null || (password = password.Trim()) == string.Empty)
      {
        throw new GException(23200067, ThisAssembly);
      }
      if (AuthenticationType != GCommon.AuthenticationType.Ldap && (login.Length < 14 || login[12] != '\\'))
      {
        if (Configuration.IxsExt == string.Empty)
        {
          throw new GException(23200068, ThisAssembly);
        }
        else
        {
          PreferredUser = Configuration.IxsExt + @"\" + login;
        }
      }
      else
      {
        PreferredUser = login;
      }
      OnGetLoginInfo(GCommon.AuthorizationResult.Undefined);
      if (AuthenticationType == GCommon.AuthenticationType.Ldap)
      {
        LoginInfo.Password.DbValue = password;
      }
      AuthenticateWebService();
      // Under Ldap, m_sWsePassword only changes when the LDAP check succeeds, so a failed check
      // leaves it unequal and this throws.
      if (m_sWsePassword != password)
      {
        throw new GException(23200069, ThisAssembly);
      }
      base.OpenSession();
    }
    
    /// <summary>
    /// When AuthCache is on, the base provider is wrapped in GCacheAutorizationProvider.
    /// </summary>
    protected override IGAuthorizationProvider GetAuthorizationProvider()
    {
      IGAuthorizationProvider oResult = base.GetAuthorizationProvider();

      if (AuthCache)
      {
        oResult = new GCacheAutorizationProvider(oResult);
      }
      return oResult;
    }
    #endregion
    #region Util Methods...
    /// <summary>
    /// Returns an empty string without checks when the provider lists no profiles. Otherwise it
    /// prefers the configured DefaultProfile, accepts a URL profile only if it matches
    /// case-insensitively, falls back to GetProfileFromAdditionalSource and requires the result to
    /// appear in the available list. The returned text keeps the casing of the chosen source.
    /// </summary>
    public string GetWebServiceProfile()
    {
      string sResult = string.Empty;
      string sProfile = string.Empty;
      string[] asAvailableProfiles = AuthorizationProvider.GetAvailableProfiles();

      if (asAvailableProfiles != null)
      {
        sProfile = Configuration.GetParameter(GApplicationCommon.DefaultProfile);
        string sProfileFromUrl = GetProfileFromUrl();
            
        if (sProfile == string.Empty)
        {
          if (sProfileFromUrl != string.Empty)
          {
            sProfile = sProfileFromUrl;
          }
        }
        else if (sProfileFromUrl != string.Empty && String.Compare(sProfileFromUrl, sProfile, true) != 0)
        {
          throw new GException(23200097, ThisAssembly);
        }
        if (sProfile == string.Empty)
        {
          sProfile = GetProfileFromAdditionalSource();
        }
        sProfile = (sProfile == null) ? string.Empty : sProfile.Trim();
        if (sProfile == string.Empty)
        {
          throw new GException(23200017, ThisAssembly);
        }
        foreach (string sAvailableProfile in asAvailableProfiles)
        {
          if (string.Compare(sAvailableProfile, sProfile, true) == 0)
          {
            sResult = sProfile;
            break;
          }
        }
        if (sResult == string.Empty)
        {
          throw new GException(23200018, ThisAssembly);
        }
      }
      return sResult;
    }      
    
    /// <summary>
    /// Any failure during sending is logged, with non-GException errors wrapped first, and reported
    /// as false instead of being thrown.
    /// </summary>
    public bool SendError(GException exception)
    {
      try
      {
        return WebServiceServerLogic.SendError(exception);
      }
      catch (Exception e)
      {
        if (!(e is GException))
        {
          e = new GException(23200110, ThisAssembly, e);
        }
        WriteToLog(e, true, false);
        return false;
      }
    }
    /// <summary>
    /// Hook for subclasses; the empty default leaves a missing profile to fail with GException
    /// 23200017.
    /// </summary>
    protected virtual string GetProfileFromAdditionalSource()
    {
      return string.Empty;
    }
    /// <summary>
    /// Copies Licence, LogPorCislo and DatumPrihlaseni from the SOAP header ticket into a new
    /// GTicket, or returns null when no header ticket was received.
    /// </summary>
    protected IGTicket GetWebServiceTicket()
    {
      IGTicket oResult = null;

      if (SoapHeaderTicket != null)
      {
        oResult = new GTicket();
        oResult.Licence.DbValue = SoapHeaderTicket.Licence;
        oResult.LogPorCislo.DbValue = SoapHeaderTicket.LogPorCislo;
        oResult.DatumPrihlaseni.DbValue = SoapHeaderTicket.DatumPrihlaseni;
      }
      return oResult;
    }
    #endregion
    #region Virtual Methods...
    /// <summary>
    /// By default the user is the username from the WSE token; GetWseUser throws if there is none.
    /// </summary>
    protected virtual string GetGinisUser()
    {
      return GetWseUser();
    }
    
    /// <summary>
    /// Empty by default, which makes SetArchiveKey use the local name of the first element in the
    /// SOAP Body.
    /// </summary>
    protected virtual string GetArchiveKeyName()
    {
      return string.Empty;
    }
    #endregion
    #region Internal Methods...
    #region General...
    internal void SetWseVersion(WseVersion version)
    {
      m_oUsedWseVersion = version;
    }

    /// <summary>
    /// Case-insensitive test for a multipart/related content type. Without a request or content
    /// type the flag keeps its previous value.
    /// </summary>
    internal void SetMtomUsed()
    {
      if(HttpContext.Current != null && HttpContext.Current.Request != null && HttpContext.Current.Request.ContentType != null)
        m_bMtomUsed = HttpContext.Current.Request.ContentType.ToLower().Contains("multipart/related");
    }


    // Vrací heslo užvatele závislé na typu autentizace uživatele
    internal string GetPassword(object usernameToken)
    {
      // The token is stored first. A plain-text token whose user lacks the 12-character prefix
      // plus backslash supplies the password directly. Hashed tokens and prefixed users go through
      // AuthenticateWebService, and under Ldap only plain text is accepted. Every failure is
      // rethrown as a new SoapException with the message, code, actor and detail copied over.
      bool bUsePasswordText = false;

      try
      {
        if (!base.IsInitialized)
        {
          base.Initialize();
        }
        if (usernameToken == null)
        {
          throw new GException(23200034, ThisAssembly);
        }
        else if (usernameToken is UsernameToken)
        {
          WseSecurityToken3 = (UsernameToken) usernameToken;
          bUsePasswordText = (WseSecurityToken3.PasswordOption == PasswordOption.SendPlainText);
        }
        else
        {
          throw new GException(23200035, ThisAssembly);
        }
        OnGetLoginInfo(GCommon.AuthorizationResult.Undefined);
        // The same 12-character-prefix test as in OpenSession, applied here to the trimmed user
        // name taken from the token.
        if (bUsePasswordText && (LoginInfo.User.BaseValueTrimmed.Length < 14 || LoginInfo.User.BaseValueTrimmed[12] != '\\'))
        {
          if (usernameToken is UsernameToken)
          {
            m_sWsePassword = WseSecurityToken3.Password;
          }
          // A plain-text token with a blank password is rejected here rather than passed on.
          if (m_sWsePassword == null || (m_sWsePassword = m_sWsePassword.Trim()) == string.Empty)
          {
            throw new GException(23200046, ThisAssembly);
          }
          LoginInfo.Password.DbValue = m_sWsePassword;
        }
        else
        {
          if (AuthenticationType == GCommon.AuthenticationType.Ldap)
          {
            if (bUsePasswordText)
            {
              LoginInfo.Password.DbValue = WseSecurityToken3.Password;
            }
            else
            {
              throw new GException(23200119, ThisAssembly);
            }
          }
          AuthenticateWebService();
        }
      }
      catch (Exception e)
      {
        SoapException seNew = ObtainSoapException(e);
        throw new SoapException(seNew.Message, seNew.Code, seNew.Actor, seNew.Detail);
      }
      return m_sWsePassword;
    }

    /// <summary>
    /// Initialize, path and key must come first, since the key includes ApplicationInfo.Faze and
    /// the body's operation name. A local folder wins over Azure. Any failure becomes a server-side
    /// SoapException.
    /// </summary>
    internal void WriteRequestToArchive(XmlDocument envelope)
    {
      try
      {
        Initialize();
        SetArchivePath();
        SetArchiveKey(envelope);
        if (ArchivePath != string.Empty)
        {
          if (MtomUsed)
          {
            // For MTOM, SaveAs with includeHeaders true writes the raw HTTP request, headers
            // included, because the binary parts are not in the envelope.
            m_sRequestArchiveFile = System.IO.Path.Combine(ArchivePath, ArchiveKey + m_csArchiveMtomRequestFileExtension);
            HttpContext.Current.Request.SaveAs(m_sRequestArchiveFile, true);
          }
          else
          {
            m_sRequestArchiveFile = System.IO.Path.Combine(ArchivePath, ArchiveKey + m_csArchiveRequestFileExtension);
            WriteFileToArchive(envelope, m_sRequestArchiveFile);
          }
        }
        else if(UseAzureStorage)
        {
          if( MtomUsed)
            SaveHttpRequestToAzureStorage(ArchiveKey + m_csArchiveMtomRequestFileExtension);
          else
            WriteToAzureStorage(envelope, ArchiveKey + m_csArchiveRequestFileExtension);
        }
      }
      catch (Exception e)
      {
        e = GetServerRuntimeException(23200025, e);
        throw ObtainSoapException(e);
      }
    }

    /// <summary>
    /// Relies on the Items entries made by WriteRequestToArchive in the same request. Without them
    /// ArchivePath is empty and UseAzureStorage false, so nothing is written.
    /// </summary>
    internal static void WriteResponseToArchive(XmlDocument envelope)
    {
      try
      {
        if (ArchivePath != string.Empty)
        {
          string sResponseArchiveFile = System.IO.Path.Combine(ArchivePath, ArchiveKey + m_csArchiveResponseFileExtension);
          WriteFileToArchive(envelope, sResponseArchiveFile);
        }
        else if(UseAzureStorage)
          WriteToAzureStorage(envelope, ArchiveKey + m_csArchiveResponseFileExtension);
      }
      catch (Exception e)
      {
        e = GetServerRuntimeException(23200026, e);
        throw ObtainSoapException(e);
      }
    }

    /// <summary>
    /// Same routing as responses, with the .Fault.xml suffix and a different error code.
    /// </summary>
    internal static void WriteFaultToArchive(XmlDocument envelope)
    {
      try
      {
        if (ArchivePath != string.Empty)
        {
          string sFaultArchiveFile = System.IO.Path.Combine(ArchivePath, ArchiveKey + m_csArchiveFaultFileExtension);
          WriteFileToArchive(envelope, sFaultArchiveFile);
        }
        else if (UseAzureStorage)
          WriteToAzureStorage(envelope, ArchiveKey + m_csArchiveFaultFileExtension);
      }
      catch (Exception e)
      {
        e = GetServerRuntimeException(23200028, e);
        throw ObtainSoapException(e);
      }
    }

    /// <summary>
    /// Returns the database server's date and time by delegating to CoreServerLogic.
    /// </summary>
    internal GDateTime GetDatabaseDateTime()
    {
      return CoreServerLogic.GetDatabaseDateTime();
    }
    #endregion
    #region Security...
    /// <summary>
    /// Static because it runs without an instance and reads everything from Items. With a stored
    /// username it adds a hashed token, a signature using it and the TTL. If a ticket is stored,
    /// the ticket header is also signed through a reference to its Uri with exclusive
    /// canonicalization. An empty username leaves the response unchanged.
    /// </summary>
    internal static void ConfigureResponseSecurity3(SoapEnvelope envelope, Microsoft.Web.Services3.Security.Security security)
    {
      string sUsername = string.Empty;
      string sPassword = string.Empty;
      int nTimestampTtl = m_cnDefaultResponseTimestampTtl;
      GSoapHeaderTicket oSoapHeaderTicket = null;
      try
      {
        GetResponseSecurityItems(out sUsername, out sPassword, out nTimestampTtl, out oSoapHeaderTicket);
        if (sUsername != string.Empty)
        {
          UsernameToken oResponseSecurityToken = new UsernameToken(sUsername, sPassword, PasswordOption.SendHashed);

          security.Tokens.Add(oResponseSecurityToken);

          MessageSignature oResponseMessageSignature = new MessageSignature(oResponseSecurityToken);

          security.Elements.Add(oResponseMessageSignature);
          security.Timestamp.TtlInSeconds = nTimestampTtl;
          if (oSoapHeaderTicket != null)
          {
            oSoapHeaderTicket.WseVersion = WseVersion.Version30;

            SignatureReference oSignatureReference = new SignatureReference(oSoapHeaderTicket.Uri);

            oSignatureReference.AddTransform(new Microsoft.Web.Services3.Security.Xml.XmlDsigExcC14NTransform());
            oResponseMessageSignature.AddReference(oSignatureReference);
          }
        }
      }
      catch (Exception e)
      {
        throw new GException(23200063, ThisAssembly, e);
      }
    }     
    
    /// <summary>
    /// Skipped for wake-up requests and for authentication types without tokens. Otherwise the
    /// request must carry exactly one token, the one stored by GetPassword, and pass the connection
    /// and ticket checks. When signatures are checked, some MessageSignature must cover the body,
    /// and a received ticket must be one of its references.
    /// </summary>
    internal void CheckRequestSecurity3(SoapEnvelope envelope, Microsoft.Web.Services3.Security.Security security)
    {
      try
      {
        if (!base.WakeUp && AuthenticationType.In(GCommon.AuthenticationType.Default, GCommon.AuthenticationType.GinisASP, GCommon.AuthenticationType.Ldap))
        {
          MessageSignature oMessageSignature = null;
          bool bTokenSent = true;
          bool bEnvelopeSignedCorrectly = false;

          if (envelope == null || security == null || security.Tokens == null || security.Elements == null)
          {
            throw GetClientSecurityException(23200015);
          }
          // Comparing against the stored token ties this check to the token that GetPassword
          // already accepted.
          if (security.Tokens.Count != 1 || !security.Tokens.Contains(WseSecurityToken3))
          {
            throw GetClientSecurityException(23200016);
          }
          CheckSecureConnection();
          ObtainSoapHeaderTicket3(envelope);
          if (SoapHeaderTicket != null)
          {
            bTokenSent = false;
          }
          // Hashed tokens are always checked for signatures. Plain-text tokens skip the check only
          // when Request-security is explicitly false, which still leaves the HTTPS and ticket
          // checks in force.
          if (WseSecurityToken3.PasswordOption != PasswordOption.SendPlainText || Configuration.GetParameter(m_csRequestSecurity, true))
          {
            foreach (ISecurityElement seElement in security.Elements)
            {
              if ((oMessageSignature = seElement as MessageSignature) != null)
              {
                if ((oMessageSignature.SignatureOptions & SignatureOptions.IncludeSoapBody) != 0)
                {
                  bEnvelopeSignedCorrectly = true;
                }
                if (!bTokenSent)
                {
                  foreach (SignatureReference oSignatureReference in oMessageSignature.SignedInfo.References)
                  {
                    // bTokenSent starts true and turns false only when a ticket header exists, so
                    // this loop matters only for requests that carry a ticket.
                    if (oSignatureReference.Uri == SoapHeaderTicket.Uri)
                    {
                      bTokenSent = true;
                    }
                  }
                }
              }
            }
            if (!bEnvelopeSignedCorrectly)
            {
              throw GetClientSecurityException(23200021);
            }
            if (!bTokenSent)
            {
              throw GetClientSecurityException(23200022);
            }
          }
        }
      }
      catch (Exception e)
      {
        throw ObtainSoapException(e);    
      }
    }
    #endregion
    #region SOAP...
    /// <summary>
    /// The whole query string must equal GApplicationCommon.WakeUp, ignoring case. The flag then
    /// selects the WakeUp login in GetWebServiceUser and bypasses CheckRequestSecurity3.
    /// </summary>
    internal void TestWakeUpRequest()
    {
      HttpContext hcThis = HttpContext.Current;

      if (hcThis != null && hcThis.Request != null && hcThis.Request.QueryString != null)
      {
        m_bWakeUp = (string.Compare(hcThis.Request.QueryString.ToString(), GApplicationCommon.WakeUp, true) == 0);
      }
    }
    #endregion
    #endregion
    #region Private Methods...
    #region Azure Storage..
    /// <summary>
    /// A non-empty Archive-account-key is passed through GWin32.Uncover before use, and any failure
    /// is wrapped in GException 23200111.
    /// </summary>
    private string GetAzureStorageAccountKey()
    {
      try
      {
        string sResult = Configuration.GetParameter("Archive-account-key");

        if (sResult != string.Empty)
        {
          sResult = new GWin32().Uncover(sResult);
        }
        return sResult;
      }
      catch (Exception e)
      {
        throw new GException(23200111, ThisAssembly, e);
      }
    }
    
    /// <summary>
    /// Builds an HTTPS connection string from the Items values each time it is called and throws
    /// when the container is missing, so an upload never creates the container.
    /// </summary>
    private static Microsoft.WindowsAzure.Storage.Blob.CloudBlobContainer GetAzureStorageContainer()
    {
      Microsoft.WindowsAzure.Storage.Blob.CloudBlobContainer result = null;

      try
      {
        result = Microsoft.WindowsAzure.Storage.CloudStorageAccount.Parse(String.Format("DefaultEndpointsProtocol=https;AccountName={0};AccountKey={1};EndpointSuffix=core.windows.net", AzureStorageAccountName, AzureStorageAccountKey)).CreateCloudBlobClient().GetContainerReference(AzureStorageContainerName);
      }
      catch (Exception ex)
      {
        throw new GException(23200112, ThisAssembly, ex);
      }
      if (result == null || !result.Exists(null, null))
      {
        throw new GException(23200113, ThisAssembly);
      }
      return result;
    }
    
    /// <summary>
    /// Serializes with indentation into memory; the inner using disposes the writer before the text
    /// is read, so all output is flushed when UploadText runs.
    /// </summary>
    private static void WriteToAzureStorage(XmlDocument envelope, string fileName)
    {
      try
      {
        Microsoft.WindowsAzure.Storage.Blob.CloudBlockBlob blockBlob1 = GetAzureStorageContainer().GetBlockBlobReference(fileName);

        using (System.IO.StringWriter oStringWriter = new System.IO.StringWriter())
        {
            using (GWebServiceArchiveWriter oArchiveWriter = new GWebServiceArchiveWriter(oStringWriter, ArchiveBinaryData))
            {
              oArchiveWriter.Formatting = Formatting.Indented;
              oArchiveWriter.WriteStartDocument();
              envelope.DocumentElement.WriteTo(oArchiveWriter);
            }

            blockBlob1.UploadText(oStringWriter.ToString());
        }
      }
      catch (Exception ex)
      {
        throw new GException(23200114, ThisAssembly, ex);
      }
    }

    /// <summary>
    /// The request, headers included, goes through a temp file because UploadFromFile needs a path.
    /// The temp file is deleted in finally even when the upload fails.
    /// </summary>
    private void SaveHttpRequestToAzureStorage(string archiveName)
    {
      Telvovio.General.GTempFile oTempFile = null;

      try
      {
        Telvovio.General.GTempFiles.SetTempDirectory(Configuration.GetParameter(GApplicationCommon.TempPath));
        oTempFile = new Telvovio.General.GTempFile();
        HttpContext.Current.Request.SaveAs(oTempFile.Path, true);
        GetAzureStorageContainer().GetBlockBlobReference(archiveName).UploadFromFile(oTempFile.Path);
      }
      catch (Exception ex)
      {
        throw new GException(23200115, 23200114, ThisAssembly, ex);
      }
      finally
      {
        if (oTempFile != null)
          Telvovio.General.GTempFiles.DeleteTempFile(oTempFile.Path);
      }
    }
    #endregion Azure Storage..

    /// <summary>
    /// Priority order: preferred user from OpenSession, then the wake-up login, then by
    /// authentication type: Windows login, the anonymous login, or the token user for all other
    /// types, which must not be blank.
    /// </summary>
    private string GetWebServiceUser()
    {
      string sResult = string.Empty;

      if (PreferredUser != string.Empty)
      {
        sResult = PreferredUser;
      }
      else if (WakeUp)
      {
        sResult = GApplicationCommon.WakeUp;
      }
      else
      {
        switch (AuthenticationType)
        {
          case GCommon.AuthenticationType.Windows:
            sResult = GetWindowsUser();
            break;
          case GCommon.AuthenticationType.Anonymous:
            sResult = GCommon.AnonymousLogin;
            break;
          default:
            sResult = GetGinisUser();
            sResult = (sResult == null) ? string.Empty : sResult.Trim();
            if (sResult == string.Empty)
            {
              throw new GException(23200099, ThisAssembly);
            }
            break;
        }
      }
      return sResult;
    }
    /// <summary>
    /// Unlike GetWindowsLogin, an empty result here is an error.
    /// </summary>
    private string GetWindowsUser()
    {
      string sResult = GetWindowsLogin();

      if (sResult == string.Empty)
      {
        throw new GException(23200012, ThisAssembly);
      }
      return sResult;
    }
    /// <summary>
    /// Requires version 3.0 and a stored token, which exists only after GetPassword has run.
    /// </summary>
    private string GetWseUser()
    {
      if (UsedWseVersion != WseVersion.Version30 || WseSecurityToken3 == null)
      {
        throw new GException(23200013, ThisAssembly);
      }
      return WseSecurityToken3.Username;
    }
    /// <summary>
    /// Any result other than Authorized throws through ThrowPostAuthorizationException, with the
    /// first offered session when one exists.
    /// </summary>
    private void CheckAuthorizationResult(GCommon.AuthorizationResult authorizationResult, IGSessionInfo[] availableSessions)
    {
      if (authorizationResult != GCommon.AuthorizationResult.Authorized)
      {
        IGSessionInfo oAvailableSession = null;

        if (availableSessions != null && availableSessions.Length != 0)
        {
          oAvailableSession = availableSessions[0];
        }
        GApplicationCommon.ThrowPostAuthorizationException(authorizationResult, oAvailableSession, GResources.GetResourceText(ThisAssembly, 23230005));
      }
    }
    /// <summary>
    /// Only plain-text tokens are checked. With CheckSecureConnection on (the default), a request
    /// that is not over HTTPS is rejected as a client security fault.
    /// </summary>
    private void CheckSecureConnection()
    {
      if (Configuration.GetParameter(GApplicationCommon.CheckSecureConnection, true))
      {
        if (WseSecurityToken3 != null && WseSecurityToken3.PasswordOption == PasswordOption.SendPlainText)
        {
          bool bSecure = false;
          HttpRequest hrThis = null;
          HttpContext hcThis = HttpContext.Current;

          if (hcThis != null)
          {
            if ((hrThis = hcThis.Request) != null && hrThis.IsSecureConnection)
            {
              bSecure = true;
            }
          }
          if (!bSecure)
          {
            throw GetClientSecurityException(23200047);
          }
        }
      }
    }
    /// <summary>
    /// Writes the envelope's root element as indented UTF-8 XML. The writer is closed in finally,
    /// and the file path is put into the error.
    /// </summary>
    private static void WriteFileToArchive(XmlDocument envelope, string filePath)
    {
      GWebServiceArchiveWriter oArchiveWriter = null;
      try
      {
        oArchiveWriter = new GWebServiceArchiveWriter(filePath, Encoding.UTF8, ArchiveBinaryData);
        oArchiveWriter.Formatting = Formatting.Indented;
        oArchiveWriter.WriteStartDocument();
        envelope.DocumentElement.WriteTo(oArchiveWriter);
      }
      catch (Exception e)
      {
        throw new GException(23200024, ThisAssembly, e, filePath);
      }
      finally
      {
        if (oArchiveWriter != null)
        {
          oArchiveWriter.Close();
        }
      }
    }      
    
    /// <summary>
    /// A local path, made absolute through MapPath and required to exist, takes precedence.
    /// Otherwise the Azure settings are checked in the order container name, account name, account
    /// key, so the key is only read when the first two are present, and Azure archiving is enabled
    /// only when all three are non-empty.
    /// </summary>
    private void SetArchivePath()
    {
      string strArchivePath = Configuration.GetParameter(m_csArchivePath); //local path
      if(strArchivePath != string.Empty)
      {
        if (!System.IO.Path.IsPathRooted(strArchivePath))
        {
          strArchivePath = System.Web.HttpContext.Current.Server.MapPath(strArchivePath);
        }
        if (!System.IO.Directory.Exists(strArchivePath))
        {
          throw new GException(23200023, ThisAssembly, strArchivePath);
        }
        HttpContext.Current.Items.Add(m_csArchivePathSerializationName, strArchivePath);
        // Written with Items.Add, so the ArchiveBinaryData key is set once per request here or in
        // the Azure branch.
        HttpContext.Current.Items.Add("ArchiveBinaryData", Configuration.GetParameter(m_csArchivaBinaryData, true));
      }
      else // azure storage
      {
        string strAccountName = string.Empty;
        string strAccountKey = string.Empty;
        string strContainerName = string.Empty;

        if ((strContainerName = Configuration.GetParameter("Archive-container-name")) != string.Empty)
          if ((strAccountName = Configuration.GetParameter("Archive-account-name")) != string.Empty)
            if ((strAccountKey = GetAzureStorageAccountKey()) != string.Empty)
            {
              HttpContext.Current.Items.Add("AzureStorageAccountName", strAccountName);
              HttpContext.Current.Items.Add("AzureStorageAccountKey", strAccountKey);
              HttpContext.Current.Items.Add("AzureStorageContainerName", strContainerName);
              HttpContext.Current.Items.Add("UseAzureStorage", true);
              HttpContext.Current.Items.Add("ArchiveBinaryData", Configuration.GetParameter(m_csArchivaBinaryData, true));
            }
      }
    }      
    
    /// <summary>
    /// The key is ApplicationInfo.Faze, then ".name" when a name exists, then ".yyMMdd.HHmmss." and
    /// a three-digit counter. For example, Faze "WS" with first body element "GetDoc" and counter 7
    /// gives "WS.GetDoc.&lt;date&gt;.&lt;time&gt;.007".
    /// </summary>
    private void SetArchiveKey(XmlDocument envelope)
    {
      string sArchiveKey = (string) ApplicationInfo.Faze;
      string sArchiveKeyName = GetArchiveKeyName();
 
      sArchiveKeyName = (sArchiveKeyName == null) ? string.Empty : sArchiveKeyName.Trim();
      if (sArchiveKeyName == string.Empty)
      {
        try
        {
          // XPath error or missing body only drops the name part; the timestamp and counter are
          // still appended.
          XmlNode xnKeyOperation = envelope.DocumentElement.SelectSingleNode("*[local-name() = 'Body']/*[position() = 1]");

          if (xnKeyOperation != null)
          {
            sArchiveKeyName = xnKeyOperation.LocalName;
          }
        }
        catch
        {
        }
      }
      if (sArchiveKeyName != string.Empty)
      {
        sArchiveKey += ".";
        sArchiveKey += sArchiveKeyName;
      }
      // The lock serializes counter reads across instances in this process, so requests in the
      // same second get distinct counter values.
      lock (typeof(GWebServiceUserProcess))
      {
        sArchiveKey += DateTime.Now.ToString(".yyMMdd.HHmmss.");
        sArchiveKey += RequestCounter.ToString("000");
      }
      HttpContext.Current.Items.Add(m_csArchiveKeySerializationName, sArchiveKey);
    }      
    
    /// <summary>
    /// With no IxsExt in the request and IxsExtRequired set, one must be obtained (for non-Default
    /// types) or already configured. Under Default, a request value must equal the configured one.
    /// For other types the request value is expanded through FindIxsExt and stored as the
    /// configured IxsExt.
    /// </summary>
    private void ConfirmIxsExt()
    {
      string sRequestIxsExt = GetRequestIxsExt();

      if (sRequestIxsExt == string.Empty)
      {
        if (IxsExtRequired)
        {
          if (AuthenticationType != GCommon.AuthenticationType.Default)
          {
            WebServiceServerLogic.ObtainIxsExt();
          }
          if (Configuration.IxsExt == string.Empty)
          {
            throw new GException(23200029, ThisAssembly);
          }
        }
      }
      else if (AuthenticationType == GCommon.AuthenticationType.Default)
      {
        if (Configuration.IxsExt != sRequestIxsExt)
        {
          throw new GException(23200060, ThisAssembly);
        }
      }
      else
      {
        string sLongIxsExt;

        if (WebServiceServerLogic.FindIxsExt(sRequestIxsExt, out sLongIxsExt))
        {
          sRequestIxsExt = sLongIxsExt;
        }
        else
        {
          throw new GException(23200116, ThisAssembly);
        }
        Configuration.SetParameter(GApplicationCommon.IxsExt, sRequestIxsExt);
      }
    }
      
    /// <summary>
    /// Moves the local request archive into a subfolder named after the IxsExt, but only when that
    /// folder already exists. ArchivePath is then repointed so the response and fault follow. The
    /// path is cleared in finally, so the move is attempted at most once.
    /// </summary>
    protected void MoveArchiveToIxsExt()
    {
      try
      {
        if (m_sRequestArchiveFile != null)
        {
          if (Configuration.IxsExt != string.Empty)
          {
            string sIxsExtArchivePath = System.IO.Path.Combine(ArchivePath, Configuration.IxsExt);

            if (System.IO.Directory.Exists(sIxsExtArchivePath))
            {
              System.IO.File.Move(m_sRequestArchiveFile, System.IO.Path.Combine(sIxsExtArchivePath, System.IO.Path.GetFileName(m_sRequestArchiveFile)));
              HttpContext.Current.Items[m_csArchivePathSerializationName] = sIxsExtArchivePath;
            }
          }
        }
      }
      catch (Exception e)
      {
        throw new GException(23200118, ThisAssembly, e);
      }
      finally
      {
        m_sRequestArchiveFile = null;
      }
    }
    /// <summary>
    /// Under Ldap the password is taken from LoginInfo only after a successful LDAP check.
    /// Otherwise the provider may replace the user, IxsExt and IxsIns, and a returned password is
    /// run through GCover.Uncover unless it is empty.
    /// </summary>
    private void AuthenticateWebService()
    {
      if (AuthenticationType == GCommon.AuthenticationType.Ldap)
      {
        if (AuthorizationProvider.AuthenticateLdapUser(LoginInfo))
        {
          m_sWsePassword = LoginInfo.Password.BaseValueTrimmed;
        }
      }
      else
      {
        string sGinisUser;
        string sEncryptedGinisUserPassword;
        string sIxsExt;
        string sIxsIns;

        AuthorizationProvider.AuthenticateWebService(out sGinisUser, out sEncryptedGinisUserPassword, out sIxsExt, out sIxsIns);
        if (sGinisUser != string.Empty)
        {
          LoginInfo.User.DbValue = sGinisUser;
        }
        if (sIxsExt != string.Empty)
        {
          Configuration.SetParameter(GApplicationCommon.IxsExt, sIxsExt);
        }
        if (sIxsIns != string.Empty)
        {
          LoginInfo.IxsIns.DbValue = sIxsIns;
        }
        m_sWsePassword = sEncryptedGinisUserPassword == string.Empty ? sEncryptedGinisUserPassword : GCover.Uncover(sEncryptedGinisUserPassword);
      }
    }
    
    /// <summary>
    /// Looks only at the body of the current WSE request, searching the whole document for an Xrg
    /// element's ixsExt attribute. A value whose trimmed length is not exactly 12 counts as absent,
    /// and XPath errors become GException 23200061.
    /// </summary>
    private string GetRequestIxsExt()
    {
      try
      {
        string sIxsExt = string.Empty;
        XmlElement xeRequestBody = null;
        
        if (UsedWseVersion == WseVersion.Version30)
        {
          SoapContext envelope = RequestSoapContext.Current;

          if (envelope != null && envelope.Envelope != null && envelope.Envelope.Body != null)
          {
            xeRequestBody = envelope.Envelope.Body;
          }            
        }
        if (xeRequestBody != null)
        {
          XmlAttribute xaIxsExt = xeRequestBody.SelectSingleNode("//*[local-name() = 'Xrg']/@ixsExt") as XmlAttribute;

          if (xaIxsExt != null && xaIxsExt.Value != null && xaIxsExt.Value.Trim().Length == 12)
          {
            sIxsExt = xaIxsExt.Value.Trim();
          }
        }
        return sIxsExt;
      }
      catch (Exception e)
      {
        throw new GException(23200061, ThisAssembly, e);
      }
    }      
    
    /// <summary>
    /// Stores data only when a token exists and ResponseSecurity is on; the ticket is added only
    /// when it is valid.
    /// </summary>
    private void SetResponseSecurityItems()
    {
      if (WseSecurityToken3 != null && ResponseSecurity)
      {
        HttpContext.Current.Items.Add(m_csWseUserName, WseSecurityToken3.Username);
        HttpContext.Current.Items.Add(m_csWsePassword, WsePassword);
        HttpContext.Current.Items.Add(m_csWseTimestampTtl, ResponseTimestampTtl);
        if (SoapHeaderTicket != null && SoapHeaderTicket.IsValid)
        {
          HttpContext.Current.Items.Add(m_csSoapHeaderTicket, SoapHeaderTicket);
        }
      }
    }
    /// <summary>
    /// Missing entries become empty strings, the default TTL or null. An empty username then tells
    /// ConfigureResponseSecurity3 to leave the response unsigned.
    /// </summary>
    private static void GetResponseSecurityItems(out string username, out string password, out int timestampTtl, out GSoapHeaderTicket ticket)
    {
      username = HttpContext.Current.Items.Contains(m_csWseUserName) ? HttpContext.Current.Items[m_csWseUserName].ToString() : string.Empty;
      password = HttpContext.Current.Items.Contains(m_csWsePassword) ? HttpContext.Current.Items[m_csWsePassword].ToString() : string.Empty;
      timestampTtl = HttpContext.Current.Items.Contains(m_csWseTimestampTtl) ? (int) HttpContext.Current.Items[m_csWseTimestampTtl] : m_cnDefaultResponseTimestampTtl;
      ticket = HttpContext.Current.Items.Contains(m_csSoapHeaderTicket) ? (GSoapHeaderTicket) HttpContext.Current.Items[m_csSoapHeaderTicket] : null;
    }      
    
    /// <summary>
    /// Takes the first header element with the ticket's name and namespace and deserializes it. A
    /// header that fails to deserialize or is invalid raises a client security fault, and no header
    /// leaves SoapHeaderTicket unchanged.
    /// </summary>
    private void ObtainSoapHeaderTicket3(SoapEnvelope envelope)
    {
      if (envelope != null && envelope.Header != null)
      {
        string sXpathExpression = string.Format("*[local-name()='{0}' and  namespace-uri()='{1}']", GSoapHeaderTicket.TicketElement, GSoapHeaderTicket.TicketNamespace);
        XmlNode xnTicket = envelope.Header.SelectSingleNode(sXpathExpression);

        if (xnTicket != null)
        {
          XmlSerializer xsThis = new XmlSerializer(typeof(GSoapHeaderTicket));
          XmlNodeReader xrTicket = new XmlNodeReader(xnTicket);
          GSoapHeaderTicket shTicket = xsThis.Deserialize(xrTicket) as GSoapHeaderTicket;

          if (shTicket == null || !shTicket.IsValid)
          {
            throw GetClientSecurityException(23200014);
          }
          SoapHeaderTicket = shTicket;
        }
      }
    }
    
    /// <summary>
    /// Marked as a fault in the request data, so ObtainSoapException reports it with the client
    /// fault code.
    /// </summary>
    private static GSoapException GetClientSecurityException(int code)
    {
      GSoapFaultDetail sfdNew = new GSoapFaultDetail(GSoapFaultDetail.FaultType.TechnologickaChyba, code, 0, GResources.GetResourceText(ThisAssembly, 23230001), GResources.GetResourceText(ThisAssembly, 23230002));

      return new GSoapException(code, ThisAssembly, true, sfdNew);
    }
    
    /// <summary>
    /// Marked as not a request-data fault, so it is reported with the server fault code and keeps
    /// the original exception as inner.
    /// </summary>
    private static GSoapException GetServerRuntimeException(int code, Exception innerException)
    {
      GSoapFaultDetail sfdNew = new GSoapFaultDetail(GSoapFaultDetail.FaultType.AplikacniChyba, code, 0, GResources.GetResourceText(ThisAssembly, 23230003), GResources.GetResourceText(ThisAssembly, 23230004));

      return new GSoapException(code, ThisAssembly, false, sfdNew, innerException);
    }
    
    /// <summary>
    /// Reads the profile query parameter only when the query string has named keys, then trims and
    /// URL-decodes it; otherwise it returns empty.
    /// </summary>
    private string GetProfileFromUrl()
    {
      string sResult = string.Empty;
      HttpContext hcThis = HttpContext.Current;

      if (hcThis != null && hcThis.Request != null && hcThis.Request.QueryString != null && hcThis.Request.QueryString.HasKeys())
      {
        sResult = hcThis.Request.QueryString[GApplicationCommon.ProfileQueryString];
        if (sResult == null)
        {
          sResult = string.Empty;
        }
        else
        {
          sResult = HttpUtility.UrlDecode(sResult.Trim());
        }
      }
      return sResult;
    }      
    #endregion
    #region Public Methods...
    /// <summary>
    /// A SoapException passes through unchanged. A GSoapException maps to a client or server fault
    /// carrying the request URL and the detail XML. Any other exception, wrapped in GException if
    /// needed, becomes a client fault with text only. Current is used for the message text, which
    /// may create an instance.
    /// </summary>
    public static SoapException ObtainSoapException(Exception e)
    {
      SoapException seResult = e as SoapException;

      if (seResult == null)
      {
        GSoapException gseThis = e as GSoapException;

        if (gseThis == null)
        {
          GException gException = e as GException;
          if(gException == null)
            gException = new GException(23200048, ThisAssembly, e);
          seResult = new SoapException(Current.GetExceptionDetailedText(gException), SoapException.ClientFaultCode);
        }
        else
        {
          seResult = new SoapException(Current.GetExceptionDetailedText(gseThis), gseThis.FaultInRequestData ? SoapException.ClientFaultCode : SoapException.ServerFaultCode, HttpContext.Current.Request.Url.AbsoluteUri, gseThis.SoapFaultDetail == null ? null : gseThis.SoapFaultDetail.ToXml());
        }
      }
      return seResult;
    }
    
    /// <summary>
    /// Replaces each listed Czech lowercase and uppercase letter with its decimal numeric character
    /// reference, for example 'á' with "&amp;#225;", and copies every other character unchanged.
    /// </summary>
    public static string ReplaceCzechChars(string text)
    {
      StringBuilder sbFix = new StringBuilder();

      for (int i = 0; i < text.Length; i++)
      {
        if (text[i] == 'á')
        {
          sbFix.Append("&#225;");
        }
        else if (text[i] == 'č')
        {
          sbFix.Append("&#269;");
        }
        else if (text[i] == 'ď')
        {
          sbFix.Append("&#271;");
        }
        else if (text[i] == 'é')
        {
          sbFix.Append("&#233;");
        }
        else if (text[i] == 'ě')
        {
          sbFix.Append("&#283;");
        }
        else if (text[i] == 'í')
        {
          sbFix.Append("&#237;");
        }
        else if (text[i] == 'ň')
        {
          sbFix.Append("&#328;");
        }
        else if (text[i] == 'ó')
        {
          sbFix.Append("&#243;");
        }
        else if (text[i] == 'ř')
        {
          sbFix.Append("&#345;");
        }
        else if (text[i] == 'š')
        {
          sbFix.Append("&#353;");
        }
        else if (text[i] == 'ť')
        {
          sbFix.Append("&#357;");
        }
        else if (text[i] == 'ú')
        {
          sbFix.Append("&#250;");
        }
        else if (text[i] == 'ů')
        {
          sbFix.Append("&#367;");
        }
        else if (text[i] == 'ý')
        {
          sbFix.Append("&#253;");
        }
        else if (text[i] == 'ž')
        {
          sbFix.Append("&#382;");
        }
        else if (text[i] == 'Á')
        {
          sbFix.Append("&#193;");
        }
        else if (text[i] == 'Č')
        {
          sbFix.Append("&#268;");
        }
        else if (text[i] == 'Ď')
        {
          sbFix.Append("&#270;");
        }
        else if (text[i] == 'É')
        {
          sbFix.Append("&#201;");
        }
        else if (text[i] == 'Ě')
        {
          sbFix.Append("&#282;");
        }
        else if (text[i] == 'Í')
        {
          sbFix.Append("&#205;");
        }
        else if (text[i] == 'Ň')
        {
          sbFix.Append("&#327;");
        }
        else if (text[i] == 'Ó')
        {
          sbFix.Append("&#211;");
        }
        else if (text[i] == 'Ř')
        {
          sbFix.Append("&#344;");
        }
        else if (text[i] == 'Š')
        {
          sbFix.Append("&#352;");
        }
        else if (text[i] == 'Ť')
        {
          sbFix.Append("&#356;");
        }
        else if (text[i] == 'Ú')
        {
          sbFix.Append("&#218;");
        }
        else if (text[i] == 'Ů')
        {
          sbFix.Append("&#366;");
        }
        else if (text[i] == 'Ý')
        {
          sbFix.Append("&#221;");
        }
        else if (text[i] == 'Ž')
        {
          sbFix.Append("&#381;");
        }
        else
        {
          sbFix.Append(text[i]);
        }
      }
      return sbFix.ToString();    
    }
    
    /// <summary>
    /// Wraps the text in a &lt;text&gt; element and parses it with character entities expanded,
    /// returning the value of the first node inside. "a&amp;#225;b" gives "aáb", while
    /// "x&lt;b&gt;y&lt;/b&gt;" gives only "x". On a parse error the input is returned unchanged.
    /// </summary>
    public static string ReplaceCharEntities(string text)
    {
      XmlReader xrReader = null;
            
      try
      {
        string sText = string.Format("<text>{0}</text>", text);

        XmlParserContext xpcContext = new XmlParserContext(null, new XmlNamespaceManager(new NameTable()), null, XmlSpace.None);
        XmlReader xrTextReader = new XmlTextReader(sText, XmlNodeType.Element, xpcContext);
        ((XmlTextReader) xrTextReader).EntityHandling = EntityHandling.ExpandCharEntities;
        XmlReaderSettings xrsSettings = new XmlReaderSettings();
        xrsSettings.ConformanceLevel = ConformanceLevel.Auto;
        xrsSettings.ValidationType = Xml.ValidationType.None;
        xrReader = XmlReader.Create(xrTextReader, xrsSettings);
        xrReader.MoveToContent();
        xrReader.ReadStartElement();
        text = xrReader.Value;
      }
      catch (Exception)
      {
      }
      finally
      {
        if (xrReader != null)
        {
          xrReader.Close();
        }
      }
      return text;
    }      
    
    /// <summary>
    /// Accepts "3.0" case-insensitively; any other value, null included, throws GException
    /// 23200062.
    /// </summary>
    public static WseVersion GetWseVersion(string wseVersion)
    {
      WseVersion wvResult = WseVersion.Version30;

      if (string.Compare(wseVersion, m_csWseVersion30, true) == 0)
      {
        wvResult = WseVersion.Version30;
      }
      else
      {
        throw new GException(23200062, ThisAssembly);
      }
      return wvResult;
    }
    
    /// <summary>
    /// Returns "3.0" for Version30 and an empty string for any other value.
    /// </summary>
    public static string GetWseVersion(WseVersion wseVersion)
    {
      string sResult = string.Empty;

      if (wseVersion == WseVersion.Version30)
      {
        sResult = m_csWseVersion30;
      }
      return sResult;
    }

    /// <summary>
    /// Delegates to the server logic and passes ArchiveKey, so the log entry names the same key as
    /// the archive files.
    /// </summary>
    public void LogWebServiceBegin(string methodName, int requestRows, string note = null)
    {
      WebServiceServerLogic.LogWebServiceBegin(methodName, ArchiveKey, requestRows, note);
    }

    public void LogWebServiceEnd(string methodName, int responseRows, string note = null)
    {
      WebServiceServerLogic.LogWebServiceEnd(methodName, ArchiveKey, responseRows, note);
    }

    #endregion
    #endregion
    }
}
