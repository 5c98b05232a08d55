/*
 * Defines the data that moves through the initial sequence: the context a step receives, the
 * result it returns, the output objects a step hands to the client (login forms, password change,
 * unlock, pick-one-row, notices, TOTP) and the attribute that lists required steps. A step's
 * Execute either returns a result, for example NeedMoreInfo with output data, or calls
 * ExecuteNextStep. ExecuteNextStep asks GInitialSequence for the next step from the context's
 * RequiredSteps, notifies the user process through OnAfterStep and runs that step. When no step is
 * left, a Success result with the context's Parameters is passed back up through the nested calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Threading;
using Telvovio.General.ApplicationInterface;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationClient
{
  #region Datove objekty
  /// <summary>
  /// Login profile offered to the client. The constructor normalizes and checks every text field,
  /// so any instance that exists has passed all the combination rules below.
  /// </summary>
  public class GProfileInfo
  {
    public bool WindowsLogin;
    public bool AzureLogin;
    public string Profile = string.Empty;
    public LoginDialogBehavior Behavior = LoginDialogBehavior.UserAndPassword;
    public string DefaultUser = string.Empty;
    public string AzureClientId = string.Empty;
    public string AzureTenant = string.Empty;
    [GTypeScriptAttribute(Type = "'ginis' | 'windows' | 'azure' | '' ")]
    public string DefaultLoginMethod = string.Empty;
    public string Description;
    public GCommon.DatabaseType DatabaseType;

    public GProfileInfo(string profile, LoginDialogBehavior behavior, string defaultUser, bool windowsLogin, bool azureLogin, string azureClientId, string azureTenant, string defaultLoginMethod, string description, GCommon.DatabaseType databaseType)
    {
      // Each text input is trimmed and null becomes an empty string, so the checks below only
      // compare against string.Empty.
      Profile = (null == profile) ? string.Empty : profile.Trim();
      Behavior = behavior;
      DefaultUser = (null == defaultUser) ? string.Empty : defaultUser.Trim();
      WindowsLogin = windowsLogin;
      AzureLogin = azureLogin;
      AzureClientId = (null == azureClientId) ? string.Empty : azureClientId.Trim();
      AzureTenant = (null == azureTenant) ? string.Empty : azureTenant.Trim();
      // The method is also lower-cased, so "Windows" is stored as "windows" and is then checked
      // against WindowsLogin.
      DefaultLoginMethod = (null == defaultLoginMethod) ? string.Empty : defaultLoginMethod.Trim().ToLower();
      Description = description?.Trim() ?? string.Empty;      
      DatabaseType = databaseType;

      if (Profile == string.Empty)
        throw new GArgumentException(23200116, "profile");	//null,empty and whitespace values are NOT allowed 

      // A fixed default user is needed unless the dialog asks for user and password or the profile
      // uses Azure login. For example, a non-UserAndPassword behavior with Windows login only and
      // a blank user throws 23200117.
      if (DefaultUser == string.Empty && Behavior != LoginDialogBehavior.UserAndPassword && !AzureLogin)
        throw new GArgumentException(23200117, "defaultUser");	//null,empty and whitespace values are NOT allowed 

      if (AzureLogin)
      {
        if (AzureClientId == string.Empty) throw new GArgumentException(23200193, "azureClientId");	//null,empty and whitespace values are NOT allowed 
        if (AzureTenant == string.Empty) throw new GArgumentException(23200194, "azureTenant");	//null,empty and whitespace values are NOT allowed 
      }

      // Any non-empty default method is rejected when the behavior is not UserAndPassword. Apart
      // from that, the constructor does not limit the value to the values in the TypeScript hint.
      if (DefaultLoginMethod != string.Empty && Behavior != LoginDialogBehavior.UserAndPassword)
        throw new GArgumentException(23200206, "defaultLoginMethod");	//allowed only for LoginDialogBehavior.UserAndPassword

      if (DefaultLoginMethod == "windows" && !WindowsLogin)
        throw new GArgumentException(23200207, "defaultLoginMethod");	//allowed only for profile supporting windows authentication 

      if (DefaultLoginMethod == "azure" && !AzureLogin)
        throw new GArgumentException(23200208, "defaultLoginMethod");	//allowed only for profile supporting azure authentication 
    }
  }


  /// <summary>
  /// Event arguments that carry the sequence context to GInitialSequenceEventHandler subscribers,
  /// as passed through Raise below.
  /// </summary>
  public class GInitialSequenceEventArgs : EventArgs
  {
    #region Data Members
    private readonly GInitialSequenceContext m_coContext;
    #endregion

    #region Properties
    public GInitialSequenceContext Context
    {
      get { return m_coContext; }
    }
    #endregion

    #region Constructors
    public GInitialSequenceEventArgs(GInitialSequenceContext context)
    {
      // The context must be set; handlers get it only through the read-only property.
      if (context == null)
        throw new GArgumentNullException(23200114, "context");

      m_coContext = context;
    }
    #endregion
  }
  #endregion

  #region Atributy
   /// <summary>
   /// Placed on a class, possibly several times, to name the IGInitialSequenceStep types that must
   /// run. RequiredSteps holds their full type names, not the types themselves.
   /// </summary>
   [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  public class GInitRequireAttribute : Attribute
  {
    private static Assembly ThisAssembly
    {
      get { return typeof(GInitRequireAttribute).Assembly; }
    }

    public List<string> RequiredSteps { get; protected set; }

    /// <summary>
    /// Virtual so that GInitStateAttribute can compute the contexts from its own constructor
    /// arguments.
    /// </summary>
    public virtual List<IGInitialSequenceStepContext> StepContexts { get; set; }

    public bool Standalone { get; set; }

    public bool Unique { get; set; }

    public GInitRequireAttribute(params System.Type[] requiredSteps)
    {
      // Each type is checked against IGInitialSequenceStep and turned into its FullName; the first
      // type that fails throws GInvalidCastException from the constructor. With no types,
      // RequiredSteps is an empty list, never null.
      if (requiredSteps != null && requiredSteps.Length != 0)
        RequiredSteps = new List<System.Type>(requiredSteps).ConvertAll<string>(delegate (Type type) { if (typeof(IGInitialSequenceStep).IsAssignableFrom(type))
                                                                                                      return type.FullName; 
                                                                                                      else
                                                                                                      throw new GInvalidCastException(23200189, 23200189, ThisAssembly,type.FullName, typeof(IGInitialSequenceStep).FullName); });
      else
        RequiredSteps = new List<string>(0);
    }
  }
  #endregion

  #region Data Output Objects

  /// <summary>
  /// Message for the user, with a state that the TypeScript output declares as a number.
  /// </summary>
  public class GNotifyUser
  {
    [GTypeScriptAttribute(Type = "number")]
    public readonly Telvovio.General.ApplicationClient.GInfoStateEnum State;
    public readonly string Message;

    public GNotifyUser(string message, Telvovio.General.ApplicationClient.GInfoStateEnum state = Telvovio.General.ApplicationClient.GInfoStateEnum.info)
    {
      // Blank or whitespace messages are refused, so Message is always non-blank.
      if (string.IsNullOrWhiteSpace(message))
        throw new GException(31400002, 31400006, GThisAssembly.Assembly);

      Message = message;
      State = state;
    }
  }

  /// <summary>
  /// Base of the output objects a step places in GInitialSequenceResult.OutputData. It carries the
  /// shared title, subtitle, notification and culture data.
  /// </summary>
  public abstract class GInitialSequenceOutputData : IGDto
  {
    #region Public Data Members
    public string Title;
    public string Subtitle;
    public GNotifyUser Notify;

    private GCultureDto[] _SupportedCultures;

    #endregion

    #region Properties

    /// <summary>
    /// Derived from the runtime class name with the shared prefix removed. For example,
    /// GInitialSequenceOutputDataLoginForm gives "LoginForm" and GInitialSequenceOutputData1OfN
    /// gives "1OfN", so renaming a subclass changes this value.
    /// </summary>
    public string Type
    {
      get { return this.GetType().Name.Replace("GInitialSequenceOutputData", ""); }
    }

    public GCultureDto[] SupportedCultures
    {
      get
      {
        // Built on first read and cached for the life of the instance, so later changes to the
        // available cultures are not seen.
        if (_SupportedCultures == null)
        {
          List<GCultureDto> sc = new List<GCultureDto>();

          string[] m_AvailableCultures;
          var up = GUserProcess.Current;
          // The user process list is used only once the process is initialized; before that, the
          // application defaults apply.
          if (up != null && up.IsInitialized)
            m_AvailableCultures = up.AvailableCultures;
          else
            m_AvailableCultures = GApplicationCommon.DefaultCultures;

          if (m_AvailableCultures != null && m_AvailableCultures.Length > 0)
          {
            foreach (var c in m_AvailableCultures)
            {
              // Blank entries are skipped. A name that GCultureDto rejects with GArgumentException
              // is rethrown wrapped as 32160001, which ends the whole read.
              if (!string.IsNullOrWhiteSpace(c))
              {
                try
                {
                  sc.Add(new GCultureDto(c));
                }
                catch (GArgumentException ax)
                {
                  throw new GArgumentException(32160001, 32160001, GThisAssembly.Assembly, ax);
                }
              }
            }
          }
          // With no usable cultures, this caches an empty array rather than null.
          _SupportedCultures = sc.ToArray();
        }
        return _SupportedCultures;
      }
    }

    #endregion

    #region Publis Data Members
    /// <summary>
    /// Taken from the constructing thread's culture when the object is created.
    /// </summary>
    public string CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture.Name;
    #endregion 

  }

  /// <summary>
  /// Login dialogy - base class obsahuje title used for all implementations
  /// </summary> 
  public class GInitialSequenceOutputDataLoginBase:GInitialSequenceOutputData
  {
    public GInitialSequenceOutputDataLoginBase()
    {      
      Title = this.GetResourceText(31400005);  //;2148 Login
    }
  }

  public class GInitialSequenceOutputDataLoginForm : GInitialSequenceOutputData
  {
    #region Public Data Members
    public List<GProfileInfo> Profiles;
    public GBoolean LoginAsDbaEnabled;
    public GString DefaultProfile;
    #endregion

    #region Constructors

    public GInitialSequenceOutputDataLoginForm(params GProfileInfo[] profiles)
    {      
      Title = this.GetResourceText(31400005);  //;2148 Login
      // Profiles are sorted by profile name, whatever order the caller passes them in.
      Profiles = profiles.OrderBy(p => p.Profile).ToList();
    }

    public GInitialSequenceOutputDataLoginForm(GProfileInfo[] profiles,GString defaultProfile): this(profiles)
    {
      // A null or blank default leaves DefaultProfile null.
      if (defaultProfile != null && !defaultProfile.IsNullOrWhiteSpace)
        DefaultProfile = defaultProfile;
    }
    
    #endregion
  }

  public class GInitialSequenceOutputDataPublicLoginForm : GInitialSequenceOutputData
  {
    public string AuthDatoveSchranky;
    public string AuthNia;
    public string AuthMojeId;
    public string AuthVysocinaId;
    public bool IsCaptchaRequired;
    public bool IsRegistrationAllowed;
    public string HelpTemplate;
    public bool IsInternalLoginAllowed;

    public GInitialSequenceOutputDataPublicLoginForm()
    {
      Title = this.GetResourceText(31400005);  //;2148 Login
      var up = GUserProcess.Current;
      // The " (APG)" suffix is added only when an application server connection exists and reports
      // connected. A null anywhere in the chain counts as not connected.
      if (up?.ApplicationServer?.Connection?.IsConnected ?? false)
        Title += " (APG)";

      var gc = up?.Configuration;

      if (gc != null)
      {
        // Both listed permission values turn on internal login, and only RegistraceAPrihlaseni
        // also allows registration. Any other value leaves both flags false.
        switch (GLoginUtilsStatic.GetPovoleniPraceSInternimUzivatelem(gc))
        {
          case GPovoleniPraceSInternimUzivatelem.PouzePrihlaseni:
            IsInternalLoginAllowed = true;
            break;
          case GPovoleniPraceSInternimUzivatelem.RegistraceAPrihlaseni:
            IsInternalLoginAllowed = true;
            IsRegistrationAllowed = true;
            break;
          default:
            break;
        }

        HelpTemplate = gc.GetParameter("Public-login-help");
        // A missing or blank help parameter becomes null and the constructor returns here.
        if (string.IsNullOrWhiteSpace(HelpTemplate))
        {
          HelpTemplate = null;
          return;
        }
        HelpTemplate = HelpTemplate.Trim();

        // A CDATA wrapper is removed by skipping the 9 characters of "<![CDATA[" and keeping the
        // text up to the first "]]>". For example, "<![CDATA[<b>Help</b>]]>" gives "<b>Help</b>".
        if (HelpTemplate.StartsWith("<![CDATA["))
        {
          HelpTemplate = HelpTemplate.Substring(9, HelpTemplate.IndexOf("]]>") - 9);
        }
      }
    }
  }

  public class GInitialSequenceOutputDataPasswordChange : GInitialSequenceOutputData
  {
    #region Public Data Members
    public bool IsOldPasswordRequired = true;
    public readonly IDictionary<string,object> ValidationArgs;
    #endregion
    [System.Security.SecuritySafeCritical]
    public GInitialSequenceOutputDataPasswordChange()
    {
      Title = this.GetResourceText(31400007);  //;"Change password dialog"
      // The password rules come from an IGPassword object created by the current user process, so
      // a current GUserProcess is required here. The three values reach the client under the keys
      // minStrength, minLength and usedChars.
      var coPass = (IGPassword)GUserProcess.Current.CreateObject(typeof(IGPassword));
      ValidationArgs = new Dictionary<string, object>()
      {
        { "minStrength",coPass.MinStrength },
        { "minLength",coPass.MinLength },
        { "usedChars",coPass.UsedChars },
      };
    }
  }

  public class GInitialSequenceOutputDataUnlock : GInitialSequenceOutputData
  {
    #region Constructors
    public GInitialSequenceOutputDataUnlock()
    {
      Title = this.GetResourceText(31400003); //: "Unlock session";
      Subtitle = this.GetResourceText(31400004); //: "To unlock ginis, enter your name and password.";
    }
    #endregion

  }

  /// <summary>
  /// Output for choosing one row of Table. ReturnColumns, GpcKeys and Format are stored as given,
  /// and Format is written through GGridFormatConverter.
  /// </summary>
  public class GInitialSequenceOutputData1OfN:GInitialSequenceOutputData
  {

    #region Public Data Members
    [GTypeScriptAttribute(Type = "ObjectLiteral<string>[]")]
    public object Table;
    [JsonConverter(typeof(GGridFormatConverter))]
    [GTypeScriptAttribute(Type = "any")]
    public GGridFormat Format;
    public string[] ReturnColumns;
    public string[] GpcKeys;
    public GBoolean AutoSelectLastValue;
    public string[] AlwaysVisibleColumns;
    #endregion

    /// <summary>
    /// Both shorter overloads pass a null format and then a null gpcKeys, so each ends in the full
    /// constructor below.
    /// </summary>
    public GInitialSequenceOutputData1OfN(string title, object table, GGridFormat format, params string[] returnColumns) : this(title, table, format, null, returnColumns){}

    public GInitialSequenceOutputData1OfN(string title, object table, params string[] returnColumns) : this(title, table, null, returnColumns) { }

    public GInitialSequenceOutputData1OfN(string title, object table, GGridFormat format, string[] gpcKeys, params string[] returnColumns)
    {
      
      // Rejects a null table, an IEnumerable<object> with no items, or a DataTable with no rows.
      // Because of covariance, a List<string> is checked for items but a List<int> is not.
      // Counting enumerates the sequence, and a DataTable whose Rows is null passes, since the
      // lifted comparison with null is false.
      if(table == null 
        || (table is System.Collections.Generic.IEnumerable<Object> && ((System.Collections.Generic.IEnumerable<Object>)table).Count() <= 0) 
        || (table is DataTable && ((DataTable)table).Rows?.Count <= 0))
        throw new GArgumentNullException(32160002, 32160002, GThisAssembly.Assembly);

      this.Title = title;
      this.Table = table;
      this.ReturnColumns = returnColumns;
      if (format != null)
        this.Format = format;
      this.GpcKeys = gpcKeys;
    
    }
  }

  public class GInitialSequenceOutputDataNotice : GInitialSequenceOutputData
  {
    public string Notice;
    public bool AllowNext = true;
    private string _UserChooseNextKey;
    public string UserChooseNextKey
    {
       get => _UserChooseNextKey;
       set
      {
        // Only the exact empty string is refused; null and whitespace keys are stored as given.
        switch (value)
        {
          case "":
                throw new GException(31400003, 31400009, GThisAssembly.Assembly);
          default:
              _UserChooseNextKey = value;
            break;
        }     
      }
    }

    public GInitialSequenceOutputDataNotice(string title, string notice)
    {
      Title = title;
      Notice = notice;
    }
  }

  /// <summary>
  /// PVA / XRG TOTP check
  /// </summary>
  public class GInitialSequenceOutputDataTOTPCode : GInitialSequenceOutputData
  {    
    public GString Message { get; private set; }
    public GInfoStateEnum MessageState { get; private set; }

    public GInitialSequenceOutputDataTOTPCode(GString message = null, GInfoStateEnum messageState = GInfoStateEnum.none)
    {
      // The title is loaded through GResources with this assembly. Message and MessageState
      // default to null and none.
      Title = GResources.GetResourceText(GThisAssembly.Assembly, 32160003, true) ;  // 32160003;TOTP Check";
      Message = message;
      MessageState = messageState;
    }
  }

  /// <summary>
  /// Converter produkujici JSON objekt pro GGridFormat
  /// </summary>
  public class GGridFormatConverter : JsonConverter
  {
    /// <summary>
    /// Write-only converter for GGridFormat and its subclasses. CanRead is false, so the serializer
    /// does not call ReadJson, which throws NotSupportedException if it is called anyway.
    /// </summary>
    public override bool CanConvert(Type objectType)
    {
      return typeof(GGridFormat).IsAssignableFrom(objectType);
    }

    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) { throw new NotSupportedException(); }
    public override bool CanRead { get { return false; } }
    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
      GGridFormat gridFormat = value as GGridFormat;

      // Writes a projection instead of the object itself: each column keeps six properties, and
      // both row colors become HTML color strings through ColorTranslator.ToHtml.
      serializer.Serialize(writer, new
      {
        Columns = gridFormat.Columns.ToList().ConvertAll(column => new
        {
          Alignment = column.Alignment,
          ID = column.ID,
          Index = column.Index,
          Title = column.Title,
          Visible = column.Visible,
          Width = column.Width
        }),
        RowNumbering = gridFormat.RowNumbering,
        RowsColor = ColorTranslator.ToHtml(gridFormat.RowsColor),
        AlternatingRowsColor = ColorTranslator.ToHtml(gridFormat.AlternatingRowsColor),
      });
    }
  }

  /// <summary>
  /// Handles the help template the same way as the public login form, but without the connection
  /// suffix or the internal login and registration flags.
  /// </summary>
  public class GInitialSequenceOutputDataXrgPublicLoginForm : GInitialSequenceOutputData
  {
    #region Public Data Members

    public bool IsCaptchaRequired;

    public string HelpTemplate;

    #endregion

    #region Constructors
    public GInitialSequenceOutputDataXrgPublicLoginForm()
    {
      Title = this.GetResourceText(31400005);  //;2148 Login

      var gc = GUserProcess.Current?.Configuration;

      if (gc != null)
      {
        HelpTemplate = gc.GetParameter("Public-login-help");
        if (string.IsNullOrWhiteSpace(HelpTemplate))
        {
          HelpTemplate = null;
          return;
        }
        HelpTemplate = HelpTemplate.Trim();

        if (HelpTemplate.StartsWith("<![CDATA["))
        {
          HelpTemplate = HelpTemplate.Substring(9, HelpTemplate.IndexOf("]]>") - 9);
        }
      }
    }
    #endregion

  }

  /// <summary>
  /// Carries only an error id. A GInitialSequenceResult constructor wraps it as an Error result.
  /// </summary>
  public class GInitialSequenceOutputDataErrorNotice : GInitialSequenceOutputData
  {
    public string ErrorId;

    public GInitialSequenceOutputDataErrorNotice(string errorId) {
      this.ErrorId = errorId;
    }
  }
  #endregion

  /// <summary>
  /// Kontext GInitialSequence:  Parametry / stavova masina (kroky) / klient proces / odpoved klienta
  /// </summary>
  [Serializable]
  public class GInitialSequenceContext : IGObject
  {
    #region Data Members
    /// <summary>
    /// The constructors store the given lists and dictionary by reference, so steps sharing a
    /// context, or a context built from another, see each other's changes.
    /// </summary>
    private List<string> m_oRequiredSteps;
    private Dictionary<string, string> m_oParameters;
    private List<IGInitialSequenceStepContext> m_oStepContexts;
    private GInitialSequenceUserProcess m_oUserProcess;
    #endregion

    #region Properties
    public List<string> RequiredSteps
    {
      get { return m_oRequiredSteps; }
    }

    public Dictionary<string, string> Parameters
    {
      get { return m_oParameters; }
    }

    public List<IGInitialSequenceStepContext> StepContexts
    {
      get { return m_oStepContexts; }
    }

    public GInitialSequenceUserProcess UserProcess
    {
      // Falls back to GInitialSequenceUserProcess.Current when no user process was given.
      get { return m_oUserProcess ?? GInitialSequenceUserProcess.Current; }
    }

    private static Assembly ThisAssembly
    {
      get { return typeof(GInitialSequenceContext).Assembly; }
    }
    #endregion

    #region Constructors
    public GInitialSequenceContext(List<string> requiredSteps)
      : this(requiredSteps, null, null)
    {}

    public GInitialSequenceContext(List<string> requiredSteps, Dictionary<string, string> parameters)
      : this(requiredSteps, parameters, null)
    {}

    public GInitialSequenceContext(List<string> requiredSteps, Dictionary<string, string> parameters, List<IGInitialSequenceStepContext> stepContexts)
    {
      m_oRequiredSteps = requiredSteps;
      m_oParameters = parameters;
      m_oStepContexts = stepContexts;
    }

    public GInitialSequenceContext(List<string> requiredSteps, Dictionary<string, string> parameters, List<IGInitialSequenceStepContext> stepContexts, GInitialSequenceUserProcess userProcess)
    {
      m_oRequiredSteps = requiredSteps;
      m_oParameters = parameters;
      m_oStepContexts = stepContexts;
      m_oUserProcess = userProcess;
    }

    /// <summary>
    /// Shares the collections of the given context and replaces only the user process. A null
    /// context leaves all three collections null.
    /// </summary>
    public GInitialSequenceContext(GInitialSequenceContext context, GInitialSequenceUserProcess userProcess)
    {
      if (context != null)
      {
        m_oRequiredSteps = context.RequiredSteps;
        m_oParameters = context.Parameters;
        m_oStepContexts = context.StepContexts;
      }

      m_oUserProcess = userProcess;
    }
    #endregion
  }

  /// <summary>
  /// Kontext GInitialSequence: ukonceni  / user rozhrani / chyba managementu 
  /// </summary>
  [Serializable]
  public class GInitialSequenceResult : IGObject
  {
    #region Data Members
    private InitialSequenceResult m_eCode;
    private string m_sSender;
    private Dictionary<string, string> m_oOutputParameters;
    private GInitialSequenceOutputData m_oOutputData;
    private GExceptionInfo m_oExceptionInfo;
    private bool m_bContextChanged;
    #endregion

    #region Properties
    public InitialSequenceResult Code
    {
      get { return m_eCode; }
    }

    public string Sender
    {
      get { return m_sSender; }
    }

    public Dictionary<string, string> OutputParameters
    {
      get { return m_oOutputParameters; }
    }

    public GInitialSequenceOutputData OutputData
    {
      get { return m_oOutputData; }
      set { m_oOutputData = value; }
    }

    public GExceptionInfo ExceptionInfo
    {
      get { return m_oExceptionInfo; }
    }

    public bool ContextChanged
    {
      get { return m_bContextChanged; }
      set { m_bContextChanged = value; }
    }

    public bool AnySequenceFinished { get; set; }

    /// <summary>
    /// Sender name that ExecuteNextStep gives to the Success result returned when no step is left.
    /// </summary>
    public static string SequenceFinishedSender { get { return "InitialSequenceFinished"; } }

    private static Assembly ThisAssembly
    {
      get { return typeof(GInitialSequenceResult).Assembly; }
    }
    #endregion

    #region Constructors
    public GInitialSequenceResult(InitialSequenceResult code, string sender, Dictionary<string, string> outputParameters, GInitialSequenceOutputData outputData)
    {
      m_eCode = code;
      // A blank sender is replaced with the calling class name found by GetSender.
      m_sSender = (string.IsNullOrWhiteSpace(sender)) ? GetSender() : sender;
      m_oOutputParameters = outputParameters;
      m_oOutputData = outputData;
    }

    /// <summary>
    /// Overloads without a sender call GetSender from their own initializer, where frame 2 is the
    /// code creating the result, so Sender names that code's class.
    /// </summary>
    public GInitialSequenceResult(InitialSequenceResult code)
      : this(code, GetSender(), null, null)
    {}

    public GInitialSequenceResult(InitialSequenceResult code, string sender)
      : this(code, (string.IsNullOrWhiteSpace(sender)) ? GetSender() : sender, null, null)
    {}

    public GInitialSequenceResult(InitialSequenceResult code, Dictionary<string, string> outputParameters)
      : this(code, GetSender(), outputParameters, null)
    {}

    public GInitialSequenceResult(InitialSequenceResult code, string sender, Dictionary<string, string> outputParameters)
      : this(code, (string.IsNullOrWhiteSpace(sender)) ? GetSender() : sender, outputParameters, null)
    {}

    public GInitialSequenceResult(InitialSequenceResult code, Dictionary<string, string> outputParameters, GInitialSequenceOutputData outputData)
      : this(code, GetSender(), outputParameters, outputData)
    { }
    /// <summary>
    /// Without a code, the result defaults to NeedMoreInfo.
    /// </summary>
    public GInitialSequenceResult(Dictionary<string, string> outputParameters, GInitialSequenceOutputData outputData)
      : this(InitialSequenceResult.NeedMoreInfo, GetSender(), outputParameters, outputData)
    {}

    public GInitialSequenceResult(GException exception)
      : this(exception, GetSender(), null)
    {}

    public GInitialSequenceResult(GException exception, string sender)
      : this(exception, (string.IsNullOrWhiteSpace(sender)) ? GetSender() : sender, null)
    {}

    public GInitialSequenceResult(GException exception, Dictionary<string, string> outputParameters)
      : this(exception, GetSender(), outputParameters)
    {}

    /// <summary>
    /// NoInlining keeps this constructor as a separate stack frame, which the fixed frame count in
    /// GetSender depends on.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public GInitialSequenceResult(GException exception, string sender, Dictionary<string, string> outputParameters)
    {
      m_eCode = InitialSequenceResult.Error;
      m_sSender = (string.IsNullOrWhiteSpace(sender)) ? GetSender() : sender;
      m_oOutputParameters = outputParameters;
      // A null exception is replaced with a generic GException, so an Error result always has an
      // exception to build info from.
      if (exception == null)
        exception = new GException(23200111, ThisAssembly);

      SetExceptionInfo(exception);
    }

    /// <summary>
    /// Ocekava se, ze dataErrorNotice obsahuje vsechny potrebne udaje (ErrorId)
    /// </summary>
    /// <param name="dataErrorNotice"></param>
    public GInitialSequenceResult(GInitialSequenceOutputDataErrorNotice dataErrorNotice)
      : this(InitialSequenceResult.Error, GetSender(), new Dictionary<string, string>(), dataErrorNotice)
    { }

    #endregion

    #region Private Methods
    /// <summary>
    /// Returns the declaring type name of the method skipFrames frames up the stack, where frame 0
    /// is GetSender itself. Any failure to read the frame or method gives null.
    /// </summary>
    private static string GetSender(int skipFrames = 2)
    {
      try
      {
        var t = new StackFrame(skipFrames);
        return t.GetMethod().DeclaringType.Name;
      }
      catch { return null; }
    }

    /// <summary>
    /// Nastavi objekt GExceptionInfo a zaloguje aktualni vyjimku v logu
    /// </summary>
    /// <param name="exception">validni odkaz na objekt GException</param>
    private void SetExceptionInfo(GException exception)
    {
      //zaloguje chybu a nastavi zpravu pro uzivatele do GInitialSequenceResult
      try
      {
        // With a current user process, the exception is converted and, unless it contains
        // non-fatal parts, logged there. Without one, a plain GExceptionInfo is built. Any failure
        // is swallowed, which can leave ExceptionInfo null.
        GUserProcess up = GUserProcess.Current;
        if (up != null)
        {
          m_oExceptionInfo = up.GetExceptionInfo(exception);
          if (!m_oExceptionInfo.ContainsNonFatal) //not fatal som uz zaloguje metoda GUserProcess.GetExceptionInfo
            up.WriteToLog(m_oExceptionInfo, false, false);
        }
        else
          m_oExceptionInfo = new GExceptionInfo(exception);
      }
      catch
      {
        //jakakoliv vyjimka se ignoruje
      }
    }
    #endregion
  }

  /// <summary>
  /// Extension procedury a konstanty pro praci s GInitialSquence
  /// </summary>
  public static class GInitialSequenceCommon
  {
    /// <summary>
    /// Extension wrapper so that steps can ask for their own successor.
    /// </summary>
    public static IGInitialSequenceStep GetNextStep(this IGInitialSequenceStep currentStep, List<string> requiredSteps)
    {
      return GInitialSequence.GetNextStep(currentStep, requiredSteps);
    }

    public static GInitialSequenceResult ExecuteNextStep(this IGInitialSequenceStep currentStep, GInitialSequenceContext context)
    {
      // A null context means no next step, so the call ends the sequence with a Success result and
      // null parameters.
      IGInitialSequenceStep nextStep = (context == null) ? null : currentStep.GetNextStep(context.RequiredSteps);
      // OnAfterStep runs before the next step starts, and also after the last step, with nextStep
      // null.
      if (context != null && context.UserProcess != null)
        context.UserProcess.OnAfterStep(currentStep, nextStep, context);

      // The next step runs inside this call, so the whole sequence nests on the stack and each
      // step returns the result of the steps after it.
      if (nextStep != null)
        return nextStep.Execute(context);
      else
        return new GInitialSequenceResult(InitialSequenceResult.Success, GInitialSequenceResult.SequenceFinishedSender, (context == null) ? null : context.Parameters);
    }

    /// <summary>
    /// A null dictionary, blank key or missing entry gives defaultValue, and the text is trimmed
    /// unless trim is false. For example, {"Port": " 80 "} gives "80".
    /// </summary>
    public static string GetValue(IDictionary<string, string> dictionary, string key, string defaultValue = "", bool trim = true)
    {
      string value = null;

      if (dictionary != null && !string.IsNullOrWhiteSpace(key))
        dictionary.TryGetValue(key, out value);

      if (value == null)
        value = defaultValue;

      if (trim)
        return value.Trim();
      else
        return value;
    }

    /// <summary>
    /// The typed overloads read the trimmed text, or an empty string when absent, and leave the
    /// conversion and the fallback to GCommon.Parse with defaultValue.
    /// </summary>
    public static bool GetValue(IDictionary<string, string> dictionary, string key, bool defaultValue)
    {
      string value = GetValue(dictionary, key);
      return GCommon.Parse(value, defaultValue);
    }

    public static short GetValue(IDictionary<string, string> dictionary, string key, short defaultValue)
    {
      string value = GetValue(dictionary, key);
      return GCommon.Parse(value, defaultValue);
    }

    public static int GetValue(IDictionary<string, string> dictionary, string key, int defaultValue)
    {
      string value = GetValue(dictionary, key);
      return GCommon.Parse(value, defaultValue);
    }

    public static DateTime GetValue(IDictionary<string, string> dictionary, string key, DateTime defaultValue)
    {
      string value = GetValue(dictionary, key);
      return GCommon.Parse(value, defaultValue);
    }

    public static decimal GetValue(IDictionary<string, string> dictionary, string key, decimal defaultValue)
    {
      string value = GetValue(dictionary, key);
      return GCommon.Parse(value, defaultValue);
    }

    /// <summary>
    /// A null dictionary or null key gives false instead of throwing.
    /// </summary>
    public  static bool ContainsKey(IDictionary<string, string> dictionary, string key)
    {
      return dictionary != null && key != null && dictionary.ContainsKey(key);
    }

    public static void RemoveKey(Dictionary<string, string> dictionary, string key)
    {
      // Null arguments are ignored, because Dictionary.Remove throws on a null key.
      if (dictionary != null && key != null)
        dictionary.Remove(key);
    }

    /// <summary>
    /// Null entries in keys are skipped, and keys that are not present are ignored.
    /// </summary>
    public static void RemoveKeys(Dictionary<string, string> dictionary, params string[] keys)
    {
      if (dictionary != null && keys != null)
      {
        foreach (string key in keys)
        {
          if (key != null)
            dictionary.Remove(key);
        }
      }
    }

    /// <summary>
    /// Extension procedura pro bezpecne volani eventu
    /// </summary>
    /// <param name="eventHandler">jakykoli objekt eventu</param>
    /// <param name="sender">sender v eventu</param>
    /// <param name="eventArgs">vlastni vstup v eventu</param>
    public static void Raise(this GInitialSequenceEventHandler eventHandler, object sender, GInitialSequenceEventArgs eventArgs)
    {
      // Each subscriber is invoked separately and any exception it throws is swallowed, so one
      // failing handler does not stop the later ones. A null event does nothing.
      if (eventHandler != null)
      {
        foreach (GInitialSequenceEventHandler eh in eventHandler.GetInvocationList().Cast<GInitialSequenceEventHandler>())
        {
          try
          {
            eh.Invoke(sender, eventArgs);
          }
          catch (Exception) { }
        }
      }
    }

    /// <summary>
    /// Shallow copy of the entries; a null source gives null. The copy uses the default string
    /// comparer, whatever comparer the source had.
    /// </summary>
    public static Dictionary<string, string> Clone(Dictionary<string, string> source)
    {
      Dictionary<string, string> clone = null;

      if (source != null)
      {
        clone = new Dictionary<string, string>(source.Count);
        foreach (KeyValuePair<string, string> kvp in source)
        {
          clone.Add(kvp.Key, kvp.Value);
        }
      }

      return clone;
    }

    /// <summary>
    /// Both null are equal and one null is not. Otherwise the counts must match, and every key of
    /// first must be in second with an ordinally equal value. For example, {a:1} equals {a:1} but
    /// not {A:1} under default comparers.
    /// </summary>
    public static bool Equals(IDictionary<string, string> first, IDictionary<string, string> second)
    {
      //for compatibility with sample .net Dictionary.Equals()
      if (first == null)
        return second == null;
      else if (second == null)
        return first == null;

      //account different elements counts
      if (first.Count != second.Count)
        return false;

      //go through all first elements and compare content with same key in second 
      string otherValue = null;
      foreach (KeyValuePair<string, string> pair in first)
      {
        if (!second.TryGetValue(pair.Key, out otherValue) || pair.Value != otherValue)
          return false;
      }

      return true;
    }

    /// <summary>
    /// The negation of Equals above.
    /// </summary>
    public static bool Differs(IDictionary<string, string> first, IDictionary<string, string> second)
    {
      return !GInitialSequenceCommon.Equals(first, second);
    }

    public static ulong GetContentHash(IDictionary<string, string> source)
    {
      return GCommon.GetContentHash(source);
    }
  }

}
