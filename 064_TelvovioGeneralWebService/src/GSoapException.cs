/*
 * Represents a SOAP error as a GException. Every constructor forwards the message, or the numeric
 * code, resource code, assembly, inner exception and format parameters, to GException. Some
 * constructors also record whether the fault arose in the request data, and some attach a
 * GSoapFaultDetail. Overloads without an explicit assembly pass Assembly.GetCallingAssembly(),
 * which ties the code to the assembly that created the exception. Overloads without a resource
 * code pass the code twice. Both extra values are set only during construction and are exposed
 * read-only, and OnGetCategory reports the web service library category.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace Telvovio.General.WebService
{
	/// <summary>
	/// Výjimka, která se volá při chybě SOAPu.
	/// </summary>
	[Serializable]
  public class GSoapException : GException
	{
    /// <summary>
    /// Fault detail carried with the exception. It stays null unless one of the detail-taking
    /// constructors sets it, so readers of SoapFaultDetail must be ready for null.
    /// </summary>
    private readonly GSoapFaultDetail m_oFaultDetail = null;

    /// <summary>
    /// Detail uvnitř SoapException, které se dopravuje jako vlastní prvek detail.
    /// </summary>
    public GSoapFaultDetail SoapFaultDetail
    {
      get { return m_oFaultDetail; }
    }
    /// <summary>
    /// Znak, že pokud se jedná o vyjímku uvnitř web service, že nastala při zpracování v SoapHeaders v parse
    /// nebo v kódu web service.
    /// </summary>
    public bool FaultInRequestData
    {
      get { return m_bFaultInRequestData; }
    }
    /// <summary>
    /// Defaults to true, so every constructor that takes no faultInRequest argument, including the
    /// plain message constructors, reports the fault as arising in the request data.
    /// </summary>
    private readonly bool m_bFaultInRequestData = true;

    #region CTORs - GException overriden

    /// <summary>
    /// These constructors set neither extra field, so the detail stays null and the request-data
    /// flag stays true.
    /// </summary>
    public GSoapException() { }
    public GSoapException(string message) : base(message) { }
    /// <summary>
    /// CTOR for deserialization.
    /// </summary>
    protected GSoapException(SerializationInfo serializationInfo, StreamingContext streamingContext)
      : base(serializationInfo, streamingContext) { }
    /// <summary>
    /// Only the message and inner exception reach GException here; no code, resource code or
    /// assembly is supplied.
    /// </summary>
    public GSoapException(string message, Exception innerException) : base(message, innerException) { }

    #endregion

    #region CTORs - assembly stored

    /// <summary>
    /// Vytvoří novou instanci se zadaným kódem.
    /// </summary>
    /// <param name="code"></param>
    /// <param name="parameters"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, params object[] parameters)
      : base(code, code, Assembly.GetCallingAssembly(), (Exception) null, parameters) { }

    /// <summary>
    /// Vytvoří novou instanci se zadaným kódem.
    /// </summary>
    /// <param name="code"></param>
    /// <param name="resourceCode"></param>
    /// <param name="parameters"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, int resourceCode, params object[] parameters)
      : base(code, resourceCode, Assembly.GetCallingAssembly(), (Exception) null, parameters) { }

    /// <summary>
    /// Vytvoří novou instanci se zadaným kódem.
    /// </summary>
    /// <param name="code"></param>
    /// <param name="innerException"></param>
    /// <param name="parameters"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, Exception innerException, params object[] parameters)
      : base(code, code, Assembly.GetCallingAssembly(), innerException, parameters) { }

    /// <summary>
    /// Vytvoří novou instanci se zadaným kódem.
    /// </summary>
    /// <param name="code"></param>
    /// <param name="resourceCode"></param>
    /// <param name="innerException"></param>
    /// <param name="parameters"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, int resourceCode, Exception innerException, params object[] parameters)
      : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) { }

    /// <summary>
    /// Vytvoří novou instanci se zadaným kódem.
    /// </summary>
    /// <param name="code"></param>
    /// <param name="assembly"></param>
    /// <param name="parameters"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, Assembly assembly, params object[] parameters)
      : base(code, code, assembly, (Exception) null, parameters) { }

    /// <summary>
    /// Vytvoří novou instanci se zadaným kódem.
    /// </summary>
    /// <param name="code"></param>
    /// <param name="resourceCode"></param>
    /// <param name="assembly"></param>
    /// <param name="parameters"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, int resourceCode, Assembly assembly, params object[] parameters)
      : base(code, resourceCode, assembly, (Exception) null, parameters) { }

    /// <summary>
    /// Vytvoří novou instanci se zadaným kódem.
    /// </summary>
    /// <param name="code"></param>
    /// <param name="assembly"></param>
    /// <param name="innerException"></param>
    /// <param name="parameters"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, Assembly assembly, Exception innerException, params object[] parameters)
      : base(code, code, assembly, innerException, parameters) { }

    /// <summary>
    /// Vytvoří novou instanci se zadaným kódem.
    /// </summary>
    /// <param name="code"></param>
    /// <param name="resourceCode"></param>
    /// <param name="assembly"></param>
    /// <param name="innerException"></param>
    /// <param name="parameters"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, int resourceCode, Assembly assembly, Exception innerException, params object[] parameters)
      : base(code, resourceCode, assembly, innerException, parameters) { }

    /// <summary>
    /// Vytvoří novou instanci s explicitním řetězcem, který nebude čten z resource.
    /// </summary>
    /// <param name="code"></param>
    /// <param name="assembly"></param>
    /// <param name="message"></param>
    /// <param name="innerException"></param>
    protected GSoapException(int code, Assembly assembly, string message, Exception innerException)
      : base(code, assembly, message, innerException) { }

    #endregion //CTORs - assembly stored

    #region CTORs - boolean parameter

    /// <summary>
    /// NoInlining keeps this constructor a real stack frame. That way Assembly.GetCallingAssembly()
    /// in the base call returns the assembly of the code that wrote new GSoapException(...), not
    /// the assembly one frame further up, which it would return if the JIT inlined the constructor
    /// into its caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, bool faultInRequest, params object[] parameters)
      : base(code, code, Assembly.GetCallingAssembly(), (Exception) null, parameters)
    {
      // The flag is assigned in the body, after the base constructor has already run with the
      // shared arguments.
      m_bFaultInRequestData = faultInRequest;
    }

    /// <summary>
    /// The overload is chosen by the static types of the leading arguments. For example, new
    /// GSoapException(5, 7) binds to the code-and-resourceCode overload because int-to-int beats
    /// int-to-object, so a second int is taken as resourceCode and not as a format parameter.
    /// Likewise a bool in that position selects a faultInRequest overload, and an Exception selects
    /// an innerException overload. To pass an int as the first format parameter, cast it to object
    /// or wrap it in an object[].
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, int resourceCode, bool faultInRequest, params object[] parameters)
      : base(code, resourceCode, Assembly.GetCallingAssembly(), (Exception) null, parameters)
    {
      m_bFaultInRequestData = faultInRequest;
    }

    /// <summary>
    /// Differs from the first overload of this group only by forwarding innerException to
    /// GException instead of null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, bool faultInRequest, Exception innerException, params object[] parameters)
      : base(code, code, Assembly.GetCallingAssembly(), innerException, parameters)
    {
      m_bFaultInRequestData = faultInRequest;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, int resourceCode, bool faultInRequest, Exception innerException, params object[] parameters)
      : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters)
    {
      m_bFaultInRequestData = faultInRequest;
    }

    /// <summary>
    /// Overloads that take an Assembly use it directly, so the calling assembly is never looked up
    /// in them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, Assembly assembly, bool faultInRequest, params object[] parameters)
      : base(code, code, assembly, (Exception) null, parameters)
    {
      m_bFaultInRequestData = faultInRequest;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, int resourceCode, Assembly assembly, bool faultInRequest, params object[] parameters)
      : base(code, resourceCode, assembly, (Exception) null, parameters)
    {
      m_bFaultInRequestData = faultInRequest;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, Assembly assembly, bool faultInRequest, Exception innerException, params object[] parameters)
      : base(code, code, assembly, innerException, parameters)
    {
      m_bFaultInRequestData = faultInRequest;
    }

    /// <summary>
    /// Most general form of this group. Every argument, including both codes, is passed through to
    /// GException unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, int resourceCode, Assembly assembly, bool faultInRequest, Exception innerException, params object[] parameters) : base(code, resourceCode, assembly, innerException, parameters)
    {
      m_bFaultInRequestData = faultInRequest;
    }

    #endregion //CTORs - boolean parameter

    #region CTORs - boolean parameter and fault detail

    /// <summary>
    /// Attaches a fault detail in addition to the flag. The reference is stored as given, and null
    /// is accepted because nothing checks it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, bool faultInRequest, GSoapFaultDetail detail, params object[] parameters)
      : base(code, code, Assembly.GetCallingAssembly(), (Exception) null, parameters)
    {
      m_bFaultInRequestData = faultInRequest;
      m_oFaultDetail = detail;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, int resourceCode, bool faultInRequest,  GSoapFaultDetail detail, params object[] parameters)
      : base(code, resourceCode, Assembly.GetCallingAssembly(), (Exception) null, parameters)
    {
      m_bFaultInRequestData = faultInRequest;
      m_oFaultDetail = detail;
    }

    /// <summary>
    /// In these signatures the detail comes before innerException, and both come before the format
    /// parameters.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, bool faultInRequest, GSoapFaultDetail detail, Exception innerException, params object[] parameters)
      : base(code, code, Assembly.GetCallingAssembly(), innerException, parameters)
    {
      m_bFaultInRequestData = faultInRequest;
      m_oFaultDetail = detail;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, int resourceCode, bool faultInRequest, GSoapFaultDetail detail, Exception innerException,
      params object[] parameters)
      : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters)
    {
      m_bFaultInRequestData = faultInRequest;
      m_oFaultDetail = detail;
    }

    /// <summary>
    /// Same as the previous overloads, but with an explicit assembly instead of
    /// Assembly.GetCallingAssembly().
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, Assembly assembly, bool faultInRequest, GSoapFaultDetail detail, params object[] parameters)
      : base(code, code, assembly, (Exception) null, parameters)
    {
      m_bFaultInRequestData = faultInRequest;
      m_oFaultDetail = detail;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, int resourceCode, Assembly assembly, bool faultInRequest, GSoapFaultDetail detail, params object[] parameters)
      : base(code, resourceCode, assembly, (Exception) null, parameters)
    {
      m_bFaultInRequestData = faultInRequest;
      m_oFaultDetail = detail;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, Assembly assembly, bool faultInRequest, GSoapFaultDetail detail, Exception innerException, params object[] parameters)
      : base(code, code, assembly, innerException, parameters)
    {
      m_bFaultInRequestData = faultInRequest;
      m_oFaultDetail = detail;
    }

    /// <summary>
    /// Most general constructor of the type: both codes, the assembly, the flag, the detail and the
    /// inner exception are all supplied by the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GSoapException(int code, int resourceCode, Assembly assembly, bool faultInRequest, GSoapFaultDetail detail, Exception innerException, params object[] parameters) : base(code, resourceCode, assembly, innerException, parameters)
    {
      m_bFaultInRequestData = faultInRequest;
      m_oFaultDetail = detail;
    }

    #endregion //CTORs - boolean parameter and fault detail
  
    #region Overrides
    /// <summary>
    /// Vrací kategorii této výjimky.
    /// </summary>
    /// <returns>Kategorie knihovny webových služeb.</returns>
    protected override ExceptionCategory OnGetCategory()
    {
      // Instances of this class report WebServiceLibrary as their category, whichever constructor
      // built them.
      return ExceptionCategory.WebServiceLibrary;
    }
    #endregion //Overrides
  }
}
