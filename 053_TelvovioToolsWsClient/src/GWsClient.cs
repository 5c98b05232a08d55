/*
 * Runs one configured web-service call. CallWebMethod checks Name and Url, then either sends the
 * request through a WSE 3.0 ASMX proxy chosen by the URL's file name, or hands every setting to
 * GWcfClient. On the ASMX path, ProcessRequest maps the lowercased file name to a Call...WebMethod
 * dispatcher, which picks the operation by comparing Name without regard to case. The matching
 * ...Reference property builds a fresh proxy with ticket, HTTP proxy, timeout and credentials, and
 * records it so SetResponseTicket can read the returned ticket afterwards. The request comes from
 * RequestNode or InputFile, the response lands in ResponseNode and optionally OutputFile, and a
 * changed ticket is saved to TicketNode and TicketFile. Static state shared by all instances holds
 * cached interface and method lists and a per-user password store.
 */
using System;
using System.Xml;
using System.Web.Services.Protocols;
using System.Text;
using System.IO;
using System.Security.Principal;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;
using Telvovio.General;
using Telvovio.General.WebService;
using Telvovio.General.WcfInterface;
using Telvovio.Security.Service;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Tools.WsClient
{
  /// <summary>
  /// Instance fields describe one call and its results. CallAsmxService serializes calls on the
  /// same instance with a lock, but the method caches, the token store and ServicePointManager are
  /// process-wide and shared by every instance.
  /// </summary>
  public class GWsClient: IGObject
  {

    /// <summary>
    /// Selects how credentials are attached to a call. The text mapping below knows four members;
    /// NoneSecurity has no text form, GetPasswordOption(PasswordOption) turns it into String.Empty,
    /// and the PasswordSecurity setter can never produce it.
    /// </summary>
    public enum PasswordOption
    {
      /// <summary>
      /// Zero value of the enum, so it is also the value m_ePasswordOption holds when
      /// PasswordSecurity is never set. With a user name and no certificate, ConfigureOutputPolicy3
      /// sends it through the WSE policy branch.
      /// </summary>
      SendHashed,
      /// <summary>
      /// Also handled by the WSE policy branch on the ASMX path; on the WCF path it is the only
      /// option that sets GWcfClient.PasswordText.
      /// </summary>
      SendPlainText,
      /// <summary>
      /// Makes ConfigureOutputPolicy3 register user and password as HTTP Basic credentials for the
      /// URL instead of building a WSE policy; on the WCF path it sets GWcfClient.HttpBasic.
      /// </summary>
      HttpBasic,
      /// <summary>
      /// Same as HttpBasic but registered under the Digest scheme, and mapped to
      /// GWcfClient.HttpDigest on the WCF path.
      /// </summary>
      HttpDigest,
      NoneSecurity
    }

    /// <summary>
    /// Operation name such as Seznam-planu, compared case-insensitively by each dispatcher. Like
    /// the other text setters in this class, null becomes String.Empty and the text is trimmed, so
    /// the later checks against String.Empty treat null, empty and blank values alike.
    /// </summary>
    public string Name
    {
      get{return(m_sName);}
      set{m_sName=value==null?String.Empty:value.Trim();}
    }
    /// <summary>
    /// Forwarded only to GWcfClient; nothing on the ASMX path reads it.
    /// </summary>
    public string ServiceNamespace
    {
      get{return(m_sServiceNamespace);}
      set{m_sServiceNamespace=value==null?String.Empty:value.Trim();}
    }
    /// <summary>
    /// Drives both routing and dispatch: an .asmx path selects the ASMX proxies, and
    /// GetInterfaceName takes the segment between the last slash and the last dot as the interface
    /// name.
    /// </summary>
    public string Url 
    {
      get{return(m_sUrl);}
      set{m_sUrl=value==null?String.Empty:value.Trim();}
    }
    /// <summary>
    /// An empty user makes ConfigureOutputPolicy3 fall back to default Windows credentials. The
    /// trimmed value is also the key under which CallAsmxService stores Pwd in the static token
    /// store.
    /// </summary>
    public string User 
    {
      get{return(m_sUser);}
      set{m_sUser=value==null?String.Empty:value.Trim();}
    }

    /// <summary>
    /// Trimmed like the other text properties, so leading and trailing spaces in a password are
    /// dropped before it is sent, stored as a token password or used to open a certificate file.
    /// </summary>
    public string Pwd 
    {
      get{return(m_sPwd);}
      set{m_sPwd=value==null?String.Empty:value.Trim();}
    }
    /// <summary>
    /// Request XML file, loaded only when RequestNode is null. For the Efa Nova-faktura operation
    /// its raw bytes are sent as base64 instead of being parsed.
    /// </summary>
    public string InputFile 
    {
      get{return(m_sInputFile);}
      set{m_sInputFile=value==null?String.Empty:value.Trim();}    
    }
    /// <summary>
    /// When set, SetResponse overwrites this file with the ASMX response; on the WCF path the path
    /// is handed to GWcfClient instead.
    /// </summary>
    public string OutputFile 
    {
      get{return(m_sOutputFile);}
      set{m_sOutputFile=value==null?String.Empty:value.Trim();}    
    }
    /// <summary>
    /// Read by GetTicket when TicketNode is null and rewritten by WriteTicketFile when the service
    /// returns a different ticket. A configured but missing file is not an error; no ticket is sent
    /// then.
    /// </summary>
    public string TicketFile
    {
      get{return(m_sTicketFile);}
      set{m_sTicketFile=value==null?String.Empty:value.Trim();}      
    }
    /// <summary>
    /// HTTP proxy address applied to every ASMX proxy by SetProxy; blank leaves the proxy setting
    /// alone. GWcfClient does not receive it.
    /// </summary>
    public string Proxy
    {
      get{return(m_sProxy);}
      set{m_sProxy=value==null?String.Empty:value.Trim();}
    }
    /// <summary>
    /// Binary payload file, read only by the Efa Nova-faktura operation (as base64) and the Rep
    /// Nova-zasilka operation (as raw bytes).
    /// </summary>
    public string RequestBinaryFile
    {
      get{return(m_sRequestBinaryFile);}
      set{m_sRequestBinaryFile=value==null?String.Empty:value.Trim();}
    }
    /// <summary>
    /// Client certificate file. GetCertificate prefers it over the thumbprint on the WCF path,
    /// while GetClientCertificate on the ASMX path uses it only when no thumbprint is set.
    /// </summary>
    public string CertificateFile
    {
      get{return(m_sCertificateFile);}
      set{m_sCertificateFile=value==null?String.Empty:value.Trim();}
    }
    /// <summary>
    /// Thumbprint to look up in the certificate stores. GetClientCertificate strips spaces and
    /// uppercases it; GetCertificateFromStore compares it as given, ignoring only case.
    /// </summary>
    public string CertificateThumbprint
    {
      get{return(m_sCertificateThumbprint);}
      set{m_sCertificateThumbprint=value==null?String.Empty:value.Trim();}
    }
    /// <summary>
    /// Kept as an enum and converted through GWebServiceUserProcess.GetWseVersion in both
    /// directions. Each reference property converts the string back again and serves only
    /// Version30.
    /// </summary>
    public string WseVersion
    {
      get{ return(GWebServiceUserProcess.GetWseVersion(m_eWseVersion));}
      set{ m_eWseVersion=GWebServiceUserProcess.GetWseVersion(value);}
    }
    /// <summary>
    /// Text form of m_ePasswordOption. The setter throws GException for anything other than the
    /// four known names, which are compared case-insensitively, so null or blank text is rejected
    /// too.
    /// </summary>
    public string PasswordSecurity
    {
      get{return(GetPasswordOption(m_ePasswordOption));}
      set{m_ePasswordOption=GetPasswordOption(value);}
    }

    /// <summary>
    /// Seconds. GetTimeout converts it to milliseconds for the ASMX proxy constructors (100 becomes
    /// 100000) and maps zero or negatives to -1; GWcfClient receives the raw seconds.
    /// </summary>
    public short Timeout
    {
      get{return(m_nTimeout);}
      set{m_nTimeout=value;}
    }

    /// <summary>
    /// Forwarded only to GWcfClient; zero unless set.
    /// </summary>
    public int MaxMessageSize
    {
      get{return(m_nMaxMessageSize);}
      set{m_nMaxMessageSize=value;}
    }

    /// <summary>
    /// Forwarded only to GWcfClient; the ASMX path does not read it.
    /// </summary>
    public bool AllowUnstrustedSslCertificate
    {
      get{return(m_bAllowUnstrustedSslCertificate);}
      set{m_bAllowUnstrustedSslCertificate=value;}
    }

		/// <summary>
		/// Explicit request element. When set it wins over InputFile, and GetRequest also stores a
		/// loaded file here, so the same request persists into later calls on this instance until
		/// it is replaced.
		/// </summary>
		public XmlNode RequestNode
		{
			get{return(m_oRequestNode);}
			set{m_oRequestNode=value;}
		}

		/// <summary>
		/// Replaced by every ASMX call through SetResponse, with null for operations that return
		/// nothing, and by CallWcfService with the client's response.
		/// </summary>
		public XmlNode ResponseNode
		{
			get{return(m_oResponseNode);}
			set{m_oResponseNode=value;}
		}

    /// <summary>
    /// Ticket to send; takes precedence over TicketFile in GetTicket and is replaced by
    /// SetResponseTicket when the service returns a different ticket.
    /// </summary>
    public XmlNode TicketNode
    {
      get{return(m_oTicketNode);}
      set{m_oTicketNode=value;}
    }

    /// <summary>
    /// Text view of RequestNode: the getter gives the outer XML or an empty string when there is no
    /// request.
    /// </summary>
    public string RequestData
    {
      get{
        if(m_oRequestNode!=null)
        {
          return(m_oRequestNode.OuterXml);
        }
        return(String.Empty);
      }
      set{
        try
        {
          // Null, empty or whitespace-only text clears the request rather than raising a parse
          // error.
          if(value==null || value.Trim()==String.Empty)
          {
            m_oRequestNode=null;
          }
          else
          {
            // Each assignment parses into a new XmlDocument, so the stored element belongs to that
            // document and not to any earlier one.
            XmlDocument doc=new XmlDocument();
            doc.LoadXml(value);
            // Stores the document's root element.
            m_oRequestNode=(XmlNode)doc.DocumentElement;
          }
        }
        catch(Exception ex)
        {
          // Malformed XML and any other failure come out as GException with the parser error as
          // inner exception.
          throw(new GException(23200020,ThisAssembly,ex));
        }
      }
    }

    /// <summary>
    /// Same contract as RequestData for the response; CallAutWebMethod uses this setter to turn its
    /// login token into a response element.
    /// </summary>
    public string ResponseData
    {
      get
      {
        if(m_oResponseNode!=null)
        {
          return(m_oResponseNode.OuterXml);
        }
        return(String.Empty);
      }
      set{
        try
        {
          if(value==null || value.Trim()==String.Empty)
          {
            m_oResponseNode=null;
          }
          else
          {
            XmlDocument doc=new XmlDocument();
            doc.LoadXml(value);
            m_oResponseNode=(XmlNode)doc.DocumentElement;
          }
        }
        catch(Exception ex)
        {
          // Malformed text ends here, including a Login response whose token breaks the markup it
          // is inserted into.
          throw(new GException(23200021,ThisAssembly,ex));
        }
      }
    }

    /// <summary>
    /// Lets callers supply the ticket as text; the parsed element takes priority over TicketFile in
    /// GetTicket, and the getter shows the ticket saved after a call.
    /// </summary>
    public string TicketData
    {
      get
      {
        if(m_oTicketNode!=null)
        {
          return(m_oTicketNode.OuterXml);
        }
        return(String.Empty);
      }
      set{
        try
        {
          if(value==null || value.Trim()==String.Empty)
          {
            m_oTicketNode=null;
          }
          else
          {
            XmlDocument doc=new XmlDocument();
            doc.LoadXml(value);
            m_oTicketNode=(XmlNode)doc.DocumentElement;
          }
        }
        catch(Exception ex)
        {
          throw(new GException(23200022,ThisAssembly,ex));
        }
      }
    }

    /// <summary>
    /// Name of a SecurityProtocolType member. On the ASMX path SetSecurityProtocol applies it for
    /// https URLs; on the WCF path the text is handed to GWcfClient unchanged.
    /// </summary>
    public string SecurityProtocol
    {
      get{return m_sSecurityProtocol;}
      set{m_sSecurityProtocol=(value==null)?String.Empty:value.Trim();}
    }

    /// <summary>
    /// CallWcfService also switches MTOM on when the URL path ends with .svc/mtom, whatever this
    /// flag says.
    /// </summary>
    public bool UseMtom
    {
      get{return m_bUseMtom;}
      set{m_bUseMtom=value;}
    }

    /// <summary>
    /// Forwarded only to GWcfClient.
    /// </summary>
    public bool UseMtomFiles
    {
      get{return m_bUseMtomFiles;}
      set{m_bUseMtomFiles=value;}
    }

    public string MtomPath
    {
      get{return m_sMtomPath;}
      set{m_sMtomPath=(value==null)?String.Empty:value.Trim();}
    }

    /// <summary>
    /// Every read builds a new Ada proxy through GetAdaReference3, which also reloads the ticket,
    /// and records it in m_oRequestProxyInterface for SetResponseTicket. The WseVersion text is
    /// converted back to the enum and only Version30 is served.
    /// </summary>
    private IGAdaWebServices AdaReference
    {
      get{
        IGAdaWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetAdaReference3();
            break;
          default:
            // Any other version throws before a proxy is recorded, so m_oRequestProxyInterface
            // stays as ProcessRequest cleared it.
            throw(new GNotImplementedException(23200089));
        }
        // Recording the proxy here is what lets SetResponseTicket find the returned ticket
        // afterwards.
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Adm; CallAdmWebMethod reads it once in the matching branch, so one request
    /// builds exactly one proxy.
    /// </summary>
    private IGAdmWebServices AdmReference
    {
      get{
        IGAdmWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetAdmReference3();
            break;
          default:
            throw(new GNotImplementedException(23200068));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Aut. Even the Login branch without a request reads it, so a ticket returned
    /// by that login is still saved.
    /// </summary>
    private IGAutWebServices AutReference
    {
      get{
        IGAutWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetAutReference3();
            break;
          default:
            throw(new GNotImplementedException(23200047));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Ddp; each read also resets m_oRequestTicket through GetTicket, so the
    /// comparison in SetResponseTicket uses the ticket of this very proxy.
    /// </summary>
    private IGDdpWebServices DdpReference
    {
      get{
        IGDdpWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetDdpReference3();
            break;
          default:
            throw(new GNotImplementedException(23200008));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Efa; the Nova-faktura branch reads it while sending file contents instead
    /// of the request XML.
    /// </summary>
    private IGEfaWebServices EfaReference
    {
      get{
        IGEfaWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetEfaReference3();
            break;
          default:
            throw(new GNotImplementedException(23200016));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Eko, built through GetEkoReference3.
    /// </summary>
    private IGEkoWebServices EkoReference
    {
      get{
        IGEkoWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetEkoReference3();
            break;
          default:
            throw(new GNotImplementedException(23200009));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Evs, built through GetEvsReference3.
    /// </summary>
    private IGEvsWebServices EvsReference
    {
      get{
        IGEvsWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetEvsReference3();
            break;
          default:
            throw(new GNotImplementedException(23200064));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Evz, built through GetEvzReference3.
    /// </summary>
    private IGEvzWebServices EvzReference
    {
      get{
        IGEvzWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetEvzReference3();
            break;
          default:
            throw(new GNotImplementedException(23200074));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for the example interface, reached through the URL file name example.
    /// </summary>
    private IGExampleWebServices ExampleReference
    {
      get{
        IGExampleWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetExampleReference3();
            break;
          default:
            throw(new GNotImplementedException(23200011));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Fia, whose operation names carry prefixes of other areas but all go to this
    /// proxy.
    /// </summary>
    private IGFiaWebServices FiaReference
    {
      get{
        IGFiaWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetFiaReference3();
            break;
          default:
            throw(new GNotImplementedException(23200076));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Fib, built through GetFibReference3.
    /// </summary>
    private IGFibWebServices FibReference
    {
      get{
        IGFibWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetFibReference3();
            break;
          default:
            throw(new GNotImplementedException(23200082));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Fuc, built through GetFucReference3.
    /// </summary>
    private IGFucWebServices FucReference
    {
      get{
        IGFucWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetFucReference3();
            break;
          default:
            throw(new GNotImplementedException(23200007));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Gdu, built through GetGduReference3.
    /// </summary>
    private IGGduWebServices GduReference
    {
      get{
        IGGduWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetGduReference3();
            break;
          default:
            throw(new GNotImplementedException(23200078));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Gex; the proxy is the same whichever of the three Gex endpoint file names
    /// the URL uses.
    /// </summary>
    private IGGexWebServices GexReference
    {
      get{
        IGGexWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetGexReference3();
            break;
          default:
            throw(new GNotImplementedException(23200127));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Gin; the End-session and Generuj-vstupenku branches read it too, so their
    /// tickets are saved as well.
    /// </summary>
    private IGGinWebServices GinReference
    {
      get{
        IGGinWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetGinReference3();
            break;
          default:
            throw(new GNotImplementedException(23200006));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Int, built through GetIntReference3.
    /// </summary>
    private IGIntWebServices IntReference
    {
      get{
        IGIntWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetIntReference3();
            break;
          default:
            throw(new GNotImplementedException(23200010));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Kdf, built through GetKdfReference3.
    /// </summary>
    private IGKdfWebServices KdfReference
    {
      get{
        IGKdfWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetKdfReference3();
            break;
          default:
            throw(new GNotImplementedException(23200012));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Kof, built through GetKofReference3.
    /// </summary>
    private IGKofWebServices KofReference
    {
      get{
        IGKofWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetKofReference3();
            break;
          default:
            throw(new GNotImplementedException(23200045));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Maj; its End-session branch also reads it.
    /// </summary>
    private IGMajWebServices MajReference
    {
      get{
        IGMajWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetMajReference3();
            break;
          default:
            throw(new GNotImplementedException(23200025));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Mpd, built through GetMpdReference3.
    /// </summary>
    private IGMpdWebServices MpdReference
    {
      get{
        IGMpdWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetMpdReference3();
            break;
          default:
            throw(new GNotImplementedException(23200061));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Msm, built through GetMsmReference3.
    /// </summary>
    private IGMsmWebServices MsmReference
    {
      get{
        IGMsmWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetMsmReference3();
            break;
          default:
            throw(new GNotImplementedException(23200057));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Mud, built through GetMudReference3.
    /// </summary>
    private IGMudWebServices MudReference
    {
      get{
        IGMudWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetMudReference3();
            break;
          default:
            throw(new GNotImplementedException(23200026));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Pam, built through GetPamReference3.
    /// </summary>
    private IGPamWebServices PamReference
    {
      get{
        IGPamWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetPamReference3();
            break;
          default:
            throw(new GNotImplementedException(23200018));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Per, built through GetPerReference3.
    /// </summary>
    private IGPerWebServices PerReference
    {
      get{
        IGPerWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetPerReference3();
            break;
          default:
            throw(new GNotImplementedException(23200084));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Pkr, built through GetPkrReference3.
    /// </summary>
    private IGPkrWebServices PkrReference
    {
      get{
        IGPkrWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetPkrReference3();
            break;
          default:
            throw(new GNotImplementedException(23200112));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Pod, built through GetPodReference3.
    /// </summary>
    private IGPodWebServices PodReference
    {
      get{
        IGPodWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetPodReference3();
            break;
          default:
            throw(new GNotImplementedException(23200126));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Pok, built through GetPokReference3.
    /// </summary>
    private IGPokWebServices PokReference
    {
      get{
        IGPokWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetPokReference3();
            break;
          default:
            throw(new GNotImplementedException(23200072));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Pou, built through GetPouReference3.
    /// </summary>
    private IGPouWebServices PouReference
    {
      get{
        IGPouWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetPouReference3();
            break;
          default:
            throw(new GNotImplementedException(23200116));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Ppd, built through GetPpdReference3.
    /// </summary>
    private IGPpdWebServices PpdReference
    {
      get{
        IGPpdWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetPpdReference3();
            break;
          default:
            throw(new GNotImplementedException(23200013));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Prr; its builder passes no timeout to the proxy constructor.
    /// </summary>
    private IGPrrWebServices PrrReference
    {
      get{
        IGPrrWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetPrrReference3();
            break;
          default:
            throw(new GNotImplementedException(23200081));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }  
    /// <summary>
    /// Same pattern for Rls, except that an unsupported version throws with a literal text message
    /// instead of a numeric code.
    /// </summary>
    private IGRlsWebServices RlsReference
    {
      get{
        IGRlsWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetRlsReference3();
            break;
          default:
            throw(new GNotImplementedException("požadovaná funkčnost dosud není implementována"));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Rep, built through GetRepReference3.
    /// </summary>
    private IGRepWebServices RepReference
    {
      get{
        IGRepWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetRepReference3();
            break;
          default:
            throw(new GNotImplementedException(23200023));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Rob; its builder passes no timeout to the proxy constructor.
    /// </summary>
    private IGRobWebServices RobReference
    {
      get{
        IGRobWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetRobReference3();
            break;
          default:
            throw(new GNotImplementedException(23200043));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Ron, built through GetRonReference3.
    /// </summary>
    private IGRonWebServices RonReference
    {
      get{
        IGRonWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetRonReference3();
            break;
          default:
            throw(new GNotImplementedException(23200118));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Sah; its builder passes no timeout to the proxy constructor.
    /// </summary>
    private IGSahWebServices SahReference
    {
      get{
        IGSahWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetSahReference3();
            break;
          default:
            throw(new GNotImplementedException(23200059));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Sko; its builder passes no timeout, and the End-session branch reads it
    /// too.
    /// </summary>
    private IGSkoWebServices SkoReference
    {
      get{
        IGSkoWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetSkoReference3();
            break;
          default:
            throw(new GNotImplementedException(23200108));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Sml, built through GetSmlReference3.
    /// </summary>
    private IGSmlWebServices SmlReference
    {
      get{
        IGSmlWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetSmlReference3();
            break;
          default:
            throw(new GNotImplementedException(23200015));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Ssl, built through GetSslReference3.
    /// </summary>
    private IGSslWebServices SslReference
    {
      get{
        IGSslWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetSslReference3();
            break;
          default:
            throw(new GNotImplementedException(23200005));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Ucr, built through GetUcrReference3.
    /// </summary>
    private IGUcrWebServices UcrReference
    {
      get{
        IGUcrWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetUcrReference3();
            break;
          default:
            throw(new GNotImplementedException(23200113));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Ude, built through GetUdeReference3.
    /// </summary>
    private IGUdeWebServices UdeReference
    {
      get{
        IGUdeWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetUdeReference3();
            break;
          default:
            throw(new GNotImplementedException(23200071));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Usn; its End-session branch also reads it.
    /// </summary>
    private IGUsnWebServices UsnReference
    {
      get{
        IGUsnWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetUsnReference3();
            break;
          default:
            throw(new GNotImplementedException(23200041));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Vep, built through GetVepReference3.
    /// </summary>
    private IGVepWebServices VepReference
    {
      get{
        IGVepWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetVepReference3();
            break;
          default:
            throw(new GNotImplementedException(23200086));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Vfp, built through GetVfpReference3.
    /// </summary>
    private IGVfpWebServices VfpReference
    {
      get{
        IGVfpWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetVfpReference3();
            break;
          default:
            throw(new GNotImplementedException(23200130));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }
    /// <summary>
    /// Same pattern for Zud, built through GetZudReference3.
    /// </summary>
    private IGZudWebServices ZudReference
    {
      get{
        IGZudWebServices proxyInterface=null;
        switch(GWebServiceUserProcess.GetWseVersion(WseVersion))
        {
          case GWebServiceUserProcess.WseVersion.Version30:
            proxyInterface=GetZudReference3();
            break;
          default:
            throw(new GNotImplementedException(23200067));
        }
        m_oRequestProxyInterface=proxyInterface;
        return(proxyInterface);
      }
    }

    /// <summary>
    /// Looked up on every access and passed into each GException this class raises.
    /// </summary>
    private static System.Reflection.Assembly ThisAssembly 
    {
      get{ return(System.Reflection.Assembly.GetAssembly(typeof(GWsClient)));}
    }

    /// <summary>
    /// Process-wide map from user name to password, shared by every instance and guarded by locking
    /// the dictionary itself. StringDictionary stores keys in lower case, so names that differ only
    /// in case share one entry.
    /// </summary>
    private static StringDictionary m_oUsernameTokens=new StringDictionary();

    private string m_sName=String.Empty;
    private string m_sServiceNamespace=String.Empty;
    private string m_sUrl=String.Empty;
    private string m_sUser=String.Empty;
    private string m_sPwd=String.Empty;
    private string m_sInputFile=String.Empty;
    private string m_sOutputFile=String.Empty;
    private string m_sTicketFile=String.Empty;
    private string m_sProxy=String.Empty;
    private string m_sRequestBinaryFile=String.Empty;
    private string m_sCertificateFile=String.Empty;
    private string m_sCertificateThumbprint=String.Empty;
    /// <summary>
    /// Version30 is the default and the only version the reference properties accept.
    /// </summary>
    private GWebServiceUserProcess.WseVersion m_eWseVersion=GWebServiceUserProcess.WseVersion.Version30;
    /// <summary>
    /// Starts as SendHashed, the enum's zero value.
    /// </summary>
    private PasswordOption m_ePasswordOption;
    /// <summary>
    /// In seconds; 100 becomes 100000 milliseconds in GetTimeout.
    /// </summary>
    private short m_nTimeout=100;
    private XmlNode m_oRequestNode;
    private XmlNode m_oResponseNode;
    private XmlNode m_oTicketNode;
    /// <summary>
    /// Last proxy built by a reference property in the current ASMX call. It is held as object and
    /// tested with is in SetResponseTicket; ProcessRequest clears it first and CallAsmxService
    /// clears it in its finally block.
    /// </summary>
    private object m_oRequestProxyInterface;
    /// <summary>
    /// Ticket sent with the current request, set by GetTicket. SetResponseTicket compares the
    /// returned ticket with it, and CallAsmxService clears it after each call.
    /// </summary>
    private GSoapHeaderTicket m_oRequestTicket;
    /// <summary>
    /// Forwarded only to GWcfClient.
    /// </summary>
    private int m_nMaxMessageSize;
    private bool m_bAllowUnstrustedSslCertificate;
    private bool m_bUseMtom;
    private bool m_bUseMtomFiles;

    /// <summary>
    /// Fixed ASMX interface codes, merged with the WCF service list by GetSupportedInterfaces. They
    /// are upper case here, while dispatch below works on lowercase URL file names.
    /// </summary>
    private const string m_csSupportedInterfaces="ADA,ADM,DDP,EFA,EKO,EVS,EVZ,FIA,FIB,FUC,GDU,GIN,INT,KDF,KOF,MAJ,MPD,MSM,MUD,PAM,PER,PKR,POD,POK,POU,PPD,PRR,REP,ROB,RON,SAH,SKO,SML,SSL,UCR,UDE,USN,VEP,VFP,ZUD,RLS";
    /// <summary>
    /// Lowercase URL file names that ProcessRequest and GetAsmxSupportedMethods switch on; they
    /// must stay lowercase because GetInterfaceName lowercases the URL before matching.
    /// </summary>
    private const string m_csAda="ada";
		private const string m_csAdm="adm";
    /// <summary>
    /// The Aut endpoint is matched by the file name aut03, not aut.
    /// </summary>
    private const string m_csAut="aut03";
		private const string m_csDdp="ddp";
		private const string m_csEfa="efa";
		private const string m_csEko="eko";
    private const string m_csEvs="evs";
    private const string m_csEvz="evz";
		/// <summary>
		/// The example interface is matched by the full word example.
		/// </summary>
		private const string m_csExa="example";
    private const string m_csFia="fia";
    private const string m_csFib="fib";
    private const string m_csFuc="fuc";
    private const string m_csGdu="gdu";
    /// <summary>
    /// Three endpoint file names that all route to the single Gex proxy and dispatcher.
    /// </summary>
    private const string m_csGex1="dmoperationswebservice";
    private const string m_csGex2="dbsearchwebservice";
    private const string m_csGex3="dminfowebservice";
		private const string m_csGin="gin";
		private const string m_csInt="int";
		private const string m_csKdf="kdf";
    private const string m_csKof="kof";
    private const string m_csMaj="maj";
    private const string m_csMpd="mpd";
    private const string m_csMsm="msm";
    private const string m_csMud="mud";
		private const string m_csPam="pam";
    private const string m_csPer="per";
    private const string m_csPkr="pkr";
		private const string m_csPod="pod";
    private const string m_csPok="pok";
    private const string m_csPou="pou";
    private const string m_csPpd="ppd";
    private const string m_csPrr="prr";
    private const string m_csRls="rls";
		private const string m_csRep="rep";
    private const string m_csRob="rob";
		private const string m_csRon="ron";
    private const string m_csSah="sah";
    private const string m_csSko="sko";
    private const string m_csSml="sml";
		private const string m_csSsl="ssl";
    private const string m_csUcr="ucr";
    private const string m_csUde="ude";
    private const string m_csUsn="usn";
    private const string m_csVep="vep";
    private const string m_csVfp="vfp";
    private const string m_csZud="zud";

    /// <summary>
    /// Result of GetSupportedInterfaces, built on the first call and kept for the life of the
    /// process.
    /// </summary>
    private static string m_sSupportedInterfaces=null;
    /// <summary>
    /// Cache of method lists per interface, keyed by the trimmed name exactly as given, so SSL and
    /// ssl are cached separately.
    /// </summary>
    private static Dictionary<string,string> m_oSupportedMethods=new Dictionary<string,string>();

    /// <summary>
    /// Text forms of PasswordOption, matched case-insensitively in GetPasswordOption.
    /// </summary>
    private const string m_csHttpBasic="Http-basic";
    private const string m_csHttpDigest="Http-digest";
    private const string m_csSendHashed="Hashed";
    private const string m_csSendPlainText="Plain-text";
    
    private string m_sSecurityProtocol=String.Empty;
    private string m_sMtomPath=String.Empty;
    /// <summary>
    /// Captured when the type is initialized, before SetSecurityProtocol changes the process-wide
    /// setting, so a request for SystemDefault can restore the startup value.
    /// </summary>
    private static readonly SecurityProtocolType m_eDefaultSecurityProtocol=ServicePointManager.SecurityProtocol;

    public void CallWebMethod()        
    { 
      if(Name==String.Empty)
      {
        throw(new GException(23200004,ThisAssembly));
      }
      if(Url==String.Empty)
      {
        throw(new GException(23200002,ThisAssembly));
      }
      // The .asmx test uses GetLeftPart(UriPartial.Path), so a query string does not hide the
      // extension.
      Uri uri=new Uri(Url);
      if(uri.GetLeftPart(UriPartial.Path).EndsWith(".asmx",StringComparison.OrdinalIgnoreCase) && String.Compare(GetInterfaceName(),"Fil",true)!=0 /*nejedna se o pozadavek na stazeni specifikace*/)
      {
        CallAsmxService();
        return;
      }
      CallWcfService();
    }

    /// <summary>
    /// Merges the WCF service names from GWcfClient with the fixed ASMX list through JoinLists,
    /// which drops duplicates and sorts. The result is kept in a static field, so services added on
    /// the WCF side later are not seen in the same process.
    /// </summary>
    public string GetSupportedInterfaces()
    {
      if(m_sSupportedInterfaces==null)
      {
        GWcfClient cWcfClient=new GWcfClient();
        m_sSupportedInterfaces=JoinLists(cWcfClient.GetSupportedServices(),m_csSupportedInterfaces);
      }
      return m_sSupportedInterfaces;
    }

    /// <summary>
    /// Returns the sorted comma list of operation names for one interface, combining
    /// GWcfClient.GetServiceMethods with names reflected from the ASMX interface. Null or blank
    /// input gives an empty string and is not cached; the first result for a name is kept for the
    /// process lifetime.
    /// </summary>
    public string GetSupportedMethods(string interfaceName)
    {
      string sResult=String.Empty;
      // The assignment inside the condition trims interfaceName, so both the lookup and the cache
      // key use the trimmed text.
      if(interfaceName!=null && (interfaceName=interfaceName.Trim())!=String.Empty)
      {
        if(m_oSupportedMethods.ContainsKey(interfaceName))
        {
          sResult=m_oSupportedMethods[interfaceName];
        }
        else
        {
          GWcfClient cWcfClient=new GWcfClient();
          // A failure in either source propagates, and nothing is cached for that name.
          sResult=JoinLists(cWcfClient.GetServiceMethods(interfaceName),GetAsmxSupportedMethods(interfaceName));
          m_oSupportedMethods.Add(interfaceName,sResult);
        }
      }
      return sResult;
    }

		/// <summary>
		/// Case-insensitive text-to-enum mapping. Example: http-DIGEST gives HttpDigest and
		/// plain-text gives SendPlainText. Null, empty or any other text throws GException; no text
		/// maps to NoneSecurity.
		/// </summary>
		public static PasswordOption GetPasswordOption(string passwordOption)		
		{
      PasswordOption passwordSecurity=PasswordOption.SendHashed;
      if(String.Compare(passwordOption,m_csSendHashed,true)==0)
      {
        passwordSecurity=PasswordOption.SendHashed;
      }
      else if(String.Compare(passwordOption,m_csSendPlainText,true)==0)
      {
        passwordSecurity=PasswordOption.SendPlainText;
      }
      else if(String.Compare(passwordOption,m_csHttpBasic,true)==0)
      {
        passwordSecurity=PasswordOption.HttpBasic;
      }
      else if(String.Compare(passwordOption,m_csHttpDigest,true)==0)
      {
        passwordSecurity=PasswordOption.HttpDigest;
      }
      else
      {
        throw(new GException(23200019,ThisAssembly));
      }
      return(passwordSecurity);
		}

		/// <summary>
		/// Reverse mapping; NoneSecurity and any undefined value fall through the switch and give
		/// String.Empty.
		/// </summary>
		public static string GetPasswordOption(PasswordOption passwordOption)
		{
			string passwordSecurity=String.Empty;
			switch(passwordOption)		
			{
				case PasswordOption.SendHashed:
					passwordSecurity=m_csSendHashed;
					break;
				case PasswordOption.SendPlainText:
					passwordSecurity=m_csSendPlainText;
					break;
				case PasswordOption.HttpBasic:
					passwordSecurity=m_csHttpBasic;
					break;
				case PasswordOption.HttpDigest:
					passwordSecurity=m_csHttpDigest;
					break;
			}
			return(passwordSecurity);
		}

		/// <summary>
		/// Runs the ASMX path under a lock on this instance, so two threads using the same instance
		/// take turns; separate instances run in parallel and meet only in the static token store
		/// and ServicePointManager.
		/// </summary>
		private void CallAsmxService()
		{
			try		
			{
				lock(this)
				{
					// Stores the password under the user name in the static store before any proxy
					// is built, where GetTokenPassword can read it by user name.
					GWsClient.SetTokenPassword(User,Pwd);
					// Must run before ProcessRequest so the protocol is in force when the proxy
					// opens its connection.
					SetSecurityProtocol();
					ProcessRequest();
				}
			}
			catch(SoapException ex)
			{
        // Rebuilds the fault with its message passed through ReplaceCharEntities and every other
        // field copied, so callers still see code, actor, role, detail and subcode.
        throw(new SoapException(GWebServiceUserProcess.ReplaceCharEntities(ex.Message),
                                ex.Code,
                                ex.Actor,
                                ex.Role,
                                ex.Lang,
                                ex.Detail,
                                ex.SubCode,
                                ex.InnerException));
			}
			catch(Exception ex)
			{
				// The exact type is compared, so a plain GException passes through unchanged while
				// subclasses of GException and every other exception are wrapped.
				if(ex.GetType()!=typeof(GException))
				{
					ex=new GException(23200003,ThisAssembly,ex);
				}
				throw(ex);
			}
			finally
			{
				// Clearing both fields after every call, successful or failed, keeps a proxy or
				// ticket from this call out of the next ticket comparison.
				m_oRequestProxyInterface=null;
				m_oRequestTicket=null;
			}
		}

    /// <summary>
    /// Copies this instance's settings into a new GWcfClient and runs it. No lock, token store
    /// entry or SetSecurityProtocol step from the ASMX path is applied; only the values assigned
    /// here reach the client, so Proxy, TicketNode, TicketFile and RequestBinaryFile stay on the
    /// ASMX path.
    /// </summary>
    private void CallWcfService()
    {
      GWcfClient cWcfClient=new GWcfClient();
      cWcfClient.Url=Url;
      cWcfClient.MethodName=Name;
      cWcfClient.ServiceNamespace=ServiceNamespace;
      cWcfClient.User=User;
      cWcfClient.Password=Pwd;
      cWcfClient.InputFile=InputFile;
      cWcfClient.OutputFile=OutputFile;
      // A RequestNode that is not an element becomes null through the as-cast; InputFile was
      // passed separately above.
      cWcfClient.RequestData=RequestNode as XmlElement;
      // The three flags come from one option, so at most one of PasswordText, HttpBasic and
      // HttpDigest is true, and SendHashed sets none.
      cWcfClient.PasswordText=(m_ePasswordOption==PasswordOption.SendPlainText);
      // The raw seconds value is passed, not the milliseconds GetTimeout produces.
      cWcfClient.Timeout=m_nTimeout;
      cWcfClient.MaxMessageSize=MaxMessageSize;
      cWcfClient.HttpBasic=(m_ePasswordOption==PasswordOption.HttpBasic);
      cWcfClient.HttpDigest=(m_ePasswordOption==PasswordOption.HttpDigest);
      // Certificate lookup runs before the call, so a missing file or unknown thumbprint fails
      // with GException before anything is sent.
      cWcfClient.Certificate=GetCertificate();
      cWcfClient.AllowUnstrustedSslCertificate=AllowUnstrustedSslCertificate;
      cWcfClient.SecurityProtocol=SecurityProtocol;
      Uri uri;
      cWcfClient.UseMtom=UseMtom || (Uri.TryCreate(Url,UriKind.RelativeOrAbsolute,out uri) && uri.GetLeftPart(UriPartial.Path).TrimEnd(new char[]{'/'}).EndsWith(".svc/mtom",StringComparison.OrdinalIgnoreCase));
      cWcfClient.UseMtomFiles=UseMtomFiles;
      //cWcfClient.MtomPath=MtomPath; (063 GWcfClient derives it from OutputFile and UseMtomFiles)
      cWcfClient.Call();
      // Only stored here; SetResponse and its OutputFile writing belong to the ASMX path.
      ResponseNode=cWcfClient.ResponseData;
    }

    /// <summary>
    /// Picks the client certificate for the WCF path: CertificateFile wins over
    /// CertificateThumbprint, and with neither set the result is null. Every failure, including the
    /// explicit not-found exceptions below, is wrapped once more, so those appear as inner
    /// exceptions of GException 23200120.
    /// </summary>
    private X509Certificate2 GetCertificate()
    {
      try
      {
        X509Certificate2 cert=null;
        if(CertificateFile!=String.Empty)
        {
          if(File.Exists(CertificateFile))
          {
            // The file is opened with Pwd only when Pwd is non-empty and User.In(String.Empty,
            // GCommon.AnonymousLogin) holds; otherwise the constructor without a password is used.
            if(Pwd!=string.Empty && User.In(String.Empty,GCommon.AnonymousLogin))
            {
              cert=new X509Certificate2(CertificateFile,Pwd);
            }
            else
            {
              cert=new X509Certificate2(CertificateFile);
            }
          }
          else
          {
            throw(new GException(23200121,ThisAssembly,CertificateFile));
          }
        }
        else if(CertificateThumbprint!=String.Empty)
        {
          // The current user's personal store is searched first, then the local machine's; the
          // first match wins.
          cert=GetCertificateFromStore(StoreName.My,StoreLocation.CurrentUser);
          if(cert==null)
          {
            cert=GetCertificateFromStore(StoreName.My,StoreLocation.LocalMachine);
          }
          if(cert==null)
          {
            throw(new GException(23200123,ThisAssembly,CertificateThumbprint));
          }
        }
        return(cert);
      }
      catch(Exception ex)
      {
        throw(new GException(23200120,ThisAssembly,ex));
      }
    }

    /// <summary>
    /// Opens the store read-only and returns the first certificate whose Thumbprint equals
    /// CertificateThumbprint ignoring case. Spaces are not removed here, so a thumbprint copied
    /// with spaces does not match. Returns null when nothing matches; store errors are wrapped with
    /// the location and store name.
    /// </summary>
    private X509Certificate2 GetCertificateFromStore(StoreName storeName, StoreLocation storeLocation)
    {
      try
      {
        using(X509Store store=new X509Store(storeName,storeLocation))
        {
          store.Open(OpenFlags.ReadOnly);
          X509Certificate2Enumerator certEnumerator=store.Certificates.GetEnumerator();
          while(certEnumerator.MoveNext())
          {
            X509Certificate2 cert=certEnumerator.Current;
            if(String.Compare(CertificateThumbprint,cert.Thumbprint,true)==0)
            {
              return(cert);
            }
            else
            {
              // Reset releases the unmatched certificate object; the matching one is returned
              // without being reset.
              cert.Reset();
            }
          }
          // certificate not found:
          return(null);
        }
      }
      catch(Exception ex)
      {
        throw(new GException(23200122,ThisAssembly,ex,storeLocation.ToString(),storeName.ToString()));
      }
    }

		/// <summary>
		/// Dispatches on the lowercase interface name from the URL, then stores the response and
		/// the ticket. The order matters: the dispatcher's reference read records the proxy, and
		/// SetResponseTicket reads the returned ticket from it afterwards.
		/// </summary>
		private void ProcessRequest()
		{
			XmlNode responseNode=null;
			// Cleared first so SetResponseTicket never reads a proxy left over from an earlier
			// call.
			m_oRequestProxyInterface=null;
			switch(GetInterfaceName())
			{
				case m_csAda:
					responseNode=CallAdaWebMethod();
					break;
				case m_csAdm:
					responseNode=CallAdmWebMethod();
					break;
				case m_csAut:
					responseNode=CallAutWebMethod();
					break;
				case m_csDdp:
					responseNode=CallDdpWebMethod();
					break;
				case m_csEfa:
					responseNode=CallEfaWebMethod();
					break;
				case m_csEko:
					responseNode=CallEkoWebMethod();
					break;
				case m_csEvs:
					responseNode=CallEvsWebMethod();
					break;
				case m_csEvz:
					responseNode=CallEvzWebMethod();
					break;
				case m_csExa:
					responseNode=CallExampleWebMethod();
					break;
        case m_csFia:
          responseNode=CallFiaWebMethod();
          break;
        case m_csFib:
          responseNode=CallFibWebMethod();
          break;
        case m_csFuc:
					responseNode=CallFucWebMethod();
					break;
        case m_csGdu:
					responseNode=CallGduWebMethod();
					break;
        // The three Gex endpoint names share one dispatcher.
        case m_csGex1:
					responseNode=CallGexWebMethod();
					break;
        case m_csGex2:
					responseNode=CallGexWebMethod();
					break;
        case m_csGex3:
					responseNode=CallGexWebMethod();
					break;
				case m_csGin:
					responseNode=CallGinWebMethod();
					break;
				case m_csInt:
					responseNode=CallIntWebMethod();
					break;
				case m_csKdf:
					responseNode=CallKdfWebMethod();
					break;
        case m_csKof:
					responseNode=CallKofWebMethod();
					break;
        case m_csMaj:
					responseNode=CallMajWebMethod();
					break;
        case m_csMpd:
					responseNode=CallMpdWebMethod();
					break;
        case m_csMsm:
					responseNode=CallMsmWebMethod();
					break;
        case m_csMud:
					responseNode=CallMudWebMethod();
					break;
				case m_csPam:
					responseNode=CallPamWebMethod();
					break;
        case m_csPer:
					responseNode=CallPerWebMethod();
					break;
        case m_csPkr:
					responseNode=CallPkrWebMethod();
					break;
				case m_csPod:
					responseNode=CallPodWebMethod();
					break;
        case m_csPok:
					responseNode=CallPokWebMethod();
					break;
        case m_csPou:
					responseNode=CallPouWebMethod();
					break;
				case m_csPpd:
					responseNode=CallPpdWebMethod();
					break;
        case m_csPrr:
					responseNode=CallPrrWebMethod();
					break;
        case m_csRls:
					responseNode=CallRlsWebMethod();
					break;
				case m_csRep:
					responseNode=CallRepWebMethod();
					break;
        case m_csRob:
					responseNode=CallRobWebMethod();
					break;
				case m_csRon:
					responseNode=CallRonWebMethod();
					break;
        case m_csSah:
					responseNode=CallSahWebMethod();
					break;
        case m_csSko:
					responseNode=CallSkoWebMethod();
					break;
        case m_csSml:
					responseNode=CallSmlWebMethod();
					break;
				case m_csSsl:
					responseNode=CallSslWebMethod();
					break;
        case m_csUcr:
					responseNode=CallUcrWebMethod();
					break;
        case m_csUde:
					responseNode=CallUdeWebMethod();
					break;
        case m_csUsn:
					responseNode=CallUsnWebMethod();
					break;
        case m_csVep:
					responseNode=CallVepWebMethod();
					break;
        case m_csVfp:
					responseNode=CallVfpWebMethod();
					break;
        case m_csZud:
					responseNode=CallZudWebMethod();
					break;
        default:
          // An unknown file name, or an empty one from GetInterfaceName, fails here before any
          // proxy is built.
          throw(new GException(23200001,ThisAssembly));
			}
      // Runs even when the dispatcher returned null, which clears ResponseNode and leaves any
      // existing OutputFile untouched.
      SetResponse(responseNode);
      SetResponseTicket();
		}

		private string GetInterfaceName()
		{			
			int iPos;
			string retVal=String.Empty;
			iPos=this.m_sUrl.LastIndexOf('.');
			if(iPos>0)
			{
				retVal=m_sUrl.Substring(0,iPos);				
				iPos=retVal.LastIndexOf('/');	
				// With no slash before the dot iPos is -1 and the whole prefix is kept; when the
				// slash is the last character the prefix is kept too, and ProcessRequest then
				// finds no match.
				if((iPos+1)<retVal.Length)
				{
					retVal=retVal.Substring(iPos+1);
				}
			}
			return(retVal.ToLower());
		}

		/// <summary>
		/// Returns RequestNode, first loading InputFile into it when no request was given. With
		/// neither, it returns null and the proxy method receives null. The loaded element stays in
		/// RequestNode, so later calls on this instance reuse it even if InputFile changes.
		/// </summary>
		private XmlNode GetRequest()
		{
			if(this.RequestNode==null && this.InputFile!=String.Empty)
			{
				XmlDocument doc=new XmlDocument();
				// XmlDocument.Load throws for a missing file or malformed XML; CallAsmxService
				// wraps that in GException.
				doc.Load(this.InputFile);
				RequestNode=doc.DocumentElement;
			}
			return(RequestNode);
		}

    /// <summary>
    /// Wraps the resolved request in GWseSimpleWsRequest3, going through the same lazy InputFile
    /// load as GetRequest.
    /// </summary>
    private GWseSimpleWsRequest3 GetSimpleWsRequest()
    {
      return(new GWseSimpleWsRequest3(GetRequest()));
    }

		/// <summary>
		/// Stores the response and, when OutputFile is set, writes it out. A null response or empty
		/// OutputFile skips writing, so an output file from an earlier call then stays on disk.
		/// </summary>
		private void SetResponse(XmlNode responseNode)
		{
			this.ResponseNode=responseNode;
			if(this.ResponseNode!=null && this.OutputFile!=String.Empty)
			{
				XmlTextWriter writer=null;
				try{
					// XmlTextWriter opened on a file name creates or overwrites the file; the
					// output gets an XML declaration and indented UTF-8 content.
					writer=new XmlTextWriter(this.OutputFile,Encoding.UTF8);
					writer.Formatting=Formatting.Indented;
					writer.WriteStartDocument();					
          ResponseNode.WriteTo(writer);
				}
				finally{
					if(writer!=null)	
					{
						writer.Close();
					}
				}	
			}			
		}

    /// <summary>
    /// Chooses the ticket to send: TicketNode first, then TicketFile if it exists, else null. The
    /// result also goes into m_oRequestTicket for the comparison in SetResponseTicket, and every
    /// reference build runs this again.
    /// </summary>
    private GSoapHeaderTicket GetTicket()
    {
      m_oRequestTicket=null;
      if(this.TicketNode!=null)
      {
        // TicketNode may come from the caller or from SetResponseTicket after an earlier call, so
        // a ticket received once is sent with the next call on this instance.
        m_oRequestTicket=new GSoapHeaderTicket(TicketNode);
      }
      else if(TicketFile!=String.Empty && File.Exists(TicketFile))
      {
        // A configured TicketFile that does not exist is skipped silently, leaving no ticket.
        XmlDocument doc=new XmlDocument();
        doc.Load(TicketFile);
        m_oRequestTicket=new GSoapHeaderTicket(doc.DocumentElement);
      }
      return(m_oRequestTicket);
    }

		/// <summary>
		/// Reads a whole file and encodes it as base64: 3 bytes give 4 characters, 10 bytes give
		/// 16. An empty name returns an empty string without touching the disk; open or read
		/// failures are wrapped with the file name.
		/// </summary>
		private string GetBase64String(string fileName)
		{
      string base64String=String.Empty;
			FileStream fileStream=null;
			Byte[] bytes=null;
			try{
        if(fileName!=String.Empty)
        {
          fileStream=new FileStream(fileName,FileMode.Open,FileAccess.Read);
          bytes=new Byte[fileStream.Length];
          fileStream.Read(bytes,0,(int)fileStream.Length);
          base64String=Convert.ToBase64String(bytes);
        }
			}
			catch(Exception ex)
			{
				throw(new GException(23200017,ThisAssembly,ex,fileName));
			}
			finally{
				if(fileStream!=null)
				{
				fileStream.Close();
				}
			}
      return(base64String);
		}

		/// <summary>
		/// Same reading steps as GetBase64String but returns the raw bytes; an empty name returns
		/// null rather than an empty array.
		/// </summary>
		private byte[] GetBinaryData(string fileName)
		{
			FileStream fileStream=null;
			Byte[] bytes=null;
			try{
        if(fileName!=String.Empty)
        {
          fileStream=new FileStream(fileName,FileMode.Open,FileAccess.Read);
          bytes=new Byte[fileStream.Length];
          fileStream.Read(bytes,0,(int)fileStream.Length);
        }
			}
			catch(Exception ex)
			{
				throw(new GException(23200024,ThisAssembly,ex,fileName));
			}
			finally{
				if(fileStream!=null)
				{
					fileStream.Close();
				}
			}
      return(bytes);
		}

    /// <summary>
    /// Lists the interface's methods in reflection order as normalized names joined by commas.
    /// Type.GetMethods on an interface returns only its own members, not those of interfaces it
    /// extends.
    /// </summary>
    private string GetSupportedMethods(Type interfaceType)
    {
      StringBuilder sMethods=new StringBuilder();
      bool bFirst=true;
      foreach(MethodInfo oMethod in interfaceType.GetMethods())
      {
        // IsSpecialName filters property accessors such as the getter behind Ticket, so only
        // operations are listed.
        if(!oMethod.IsSpecialName)
        {
          if(bFirst)
          {
            bFirst=false;
          }
          else
          {
            sMethods.Append(',');
          }
          sMethods.Append(NormalizeMethodName(oMethod.Name));
        }
      }
      return(sMethods.ToString());
    }

    /// <summary>
    /// Keeps the first character, then writes each later uppercase letter as a hyphen plus its
    /// lowercase form. Examples: SeznamPlateb2 becomes Seznam-plateb2, WsInfo becomes Ws-info,
    /// IszrEditAgenda becomes Iszr-edit-agenda. Digits and lowercase letters are copied as they
    /// are, and an empty name gives an empty string.
    /// </summary>
    private string NormalizeMethodName(string methodName)
    {
      StringBuilder sResult=new StringBuilder();
      bool bFirst=true;
      foreach(char c in methodName.ToCharArray())
      {
        if(bFirst)
        {
          sResult.Append(c);
          bFirst=false;
        }
        else if(char.IsUpper(c))
        {
          sResult.Append('-');
          sResult.Append(char.ToLower(c));
        }
        else
        {
          sResult.Append(c);
        }
      }
      return sResult.ToString();
    }

    /// <summary>
    /// Reads the ticket returned on the proxy recorded for this call and saves it to TicketNode and
    /// TicketFile when it differs from the ticket sent, so the next call can send it.
    /// </summary>
    private void SetResponseTicket()
    {
      GSoapHeaderTicket cResponseTicket=null;
      // The chain finds which interface the recorded proxy implements and reads its Ticket; the
      // first matching test wins.
      if(m_oRequestProxyInterface!=null)
      {
        if(m_oRequestProxyInterface is IGAdaWebServices)
        {
          cResponseTicket=((IGAdaWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGAdmWebServices)
        {
          cResponseTicket=((IGAdmWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGAutWebServices)
        {
          cResponseTicket=((IGAutWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if (m_oRequestProxyInterface is IGDdpWebServices)
        {
          cResponseTicket=((IGDdpWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGEfaWebServices)
        {
          cResponseTicket=((IGEfaWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGEkoWebServices)
        {
          cResponseTicket=((IGEkoWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGEvsWebServices)
        {
          cResponseTicket=((IGEvsWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGEvzWebServices)
        {
          cResponseTicket=((IGEvzWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGExampleWebServices)
        {
          cResponseTicket=((IGExampleWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGFiaWebServices)
        {
          cResponseTicket=((IGFiaWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGFibWebServices)
        {
          cResponseTicket=((IGFibWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGFucWebServices)
        {
          cResponseTicket=((IGFucWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGGduWebServices)
        {
          cResponseTicket=((IGGduWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGGexWebServices)
        {
          cResponseTicket=((IGGexWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGGinWebServices)
        {
          cResponseTicket=((IGGinWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGIntWebServices)
        {
          cResponseTicket=((IGIntWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGKdfWebServices)
        {
          cResponseTicket=((IGKdfWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGKofWebServices)
        {
          cResponseTicket=((IGKofWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGMajWebServices)
        {
          cResponseTicket=((IGMajWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGMpdWebServices)
        {
          cResponseTicket=((IGMpdWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGMsmWebServices)
        {
          cResponseTicket=((IGMsmWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGMudWebServices)
        {
          cResponseTicket=((IGMudWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGPamWebServices)
        {
          cResponseTicket=((IGPamWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGPerWebServices)
        {
          cResponseTicket=((IGPerWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGPkrWebServices)
        {
          cResponseTicket=((IGPkrWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGPodWebServices)
        {
          cResponseTicket=((IGPodWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGPrrWebServices)
        {
          cResponseTicket=((IGPrrWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGRlsWebServices)
        {
          cResponseTicket=((IGRlsWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGPokWebServices)
        {
          cResponseTicket=((IGPokWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGPouWebServices)
        {
          cResponseTicket=((IGPouWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGPpdWebServices)
        {
          cResponseTicket=((IGPpdWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGRepWebServices)
        {
          cResponseTicket=((IGRepWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGRobWebServices)
        {
          cResponseTicket=((IGRobWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGRonWebServices)
        {
          cResponseTicket=((IGRonWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGSahWebServices)
        {
          cResponseTicket=((IGSahWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGSkoWebServices)
        {
          cResponseTicket=((IGSkoWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGSmlWebServices)
        {
          cResponseTicket=((IGSmlWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGSslWebServices)
        {
          cResponseTicket=((IGSslWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGUcrWebServices)
        {
          cResponseTicket=((IGUcrWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGUdeWebServices)
        {
          cResponseTicket=((IGUdeWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGUsnWebServices)
        {
          cResponseTicket=((IGUsnWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGVepWebServices)
        {
          cResponseTicket=((IGVepWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGVfpWebServices)
        {
          cResponseTicket=((IGVfpWebServices)m_oRequestProxyInterface).Ticket;
        }
        else if(m_oRequestProxyInterface is IGZudWebServices)
        {
          cResponseTicket=((IGZudWebServices)m_oRequestProxyInterface).Ticket;
        }
      }
      // A null returned ticket leaves TicketNode and TicketFile untouched.
      if(cResponseTicket!=null)
      {
        // write TicketNode only if it is changed
        if(m_oRequestTicket==null || 
          m_oRequestTicket.Licence!=cResponseTicket.Licence ||
          m_oRequestTicket.LogPorCislo!=cResponseTicket.LogPorCislo ||
          m_oRequestTicket.DatumPrihlaseni!=cResponseTicket.DatumPrihlaseni
          )
        {
          // A change means no ticket was sent, or Licence, LogPorCislo or DatumPrihlaseni differ;
          // other ticket fields are not compared. Example: a call sent without a ticket that
          // receives one always saves it.
          TicketNode=cResponseTicket.ToXml();
          WriteTicketFile();
        }
      }
    }

    /// <summary>
    /// Writes TicketNode to TicketFile in the same indented UTF-8 form as SetResponse, overwriting
    /// the previous ticket. With no ticket file configured, the new ticket lives only in
    /// TicketNode.
    /// </summary>
    private void WriteTicketFile()
    {
      if(TicketNode!=null && TicketFile!=String.Empty)
      {
        XmlTextWriter writer=null;
        try{
          writer=new XmlTextWriter(TicketFile,Encoding.UTF8);
          writer.Formatting=Formatting.Indented;
          writer.WriteStartDocument();					
          TicketNode.WriteTo(writer);
        }
        finally{
          if(writer!=null)	
          {
            writer.Close();
          }
        }	
      }			
    }

    /// <summary>
    /// Converts seconds to milliseconds for the ASMX proxy constructors: 100 gives 100000, 1 gives
    /// 1000, and 0 or any negative gives -1. The largest short, 32767, gives 32767000, well within
    /// int.
    /// </summary>
    private int GetTimeout()
    {
      if(m_nTimeout>=1)
      {
        return(m_nTimeout*1000);
      }
      return(-1);
    }

    /// <summary>
    /// Loads the certificate for the ASMX proxies through GCertStore. Unlike GetCertificate, the
    /// thumbprint wins over the file and Pwd is always passed with the file. A thumbprint with no
    /// match throws 23200056, which the catch wraps in 23200055 like every other failure.
    /// </summary>
    private GCertificate GetClientCertificate()
    {
      GCertificate cert=null;
      try{
        GCertStore store=new GCertStore();
        if(m_sCertificateThumbprint!=String.Empty)
        {
          // Spaces are removed and letters uppercased before the lookup, so ab 12 cd is searched
          // as AB12CD.
          string aThreadprint=m_sCertificateThumbprint.Replace(" ","").ToUpper();
          cert=store.GetCertByTPrintFromAllStores(aThreadprint);
          if(cert==null)
          {
            throw(new GException(23200056,ThisAssembly));
          }
        }
        else
        {
          // Reached only with an empty thumbprint, and ConfigureOutputPolicy3 calls this method
          // only when a thumbprint or file is set, so CertificateFile is non-empty here.
          cert=store.GetCertFromFile(m_sCertificateFile,m_sPwd);
        }
      }
      catch(Exception ex)
      {
        throw(new GException(23200055,ThisAssembly,ex));
      }
      return(cert);
    }

    /// <summary>
    /// Maps a trimmed, lowercased interface name to its ASMX interface type and reflects its
    /// operation names; null and unknown names give an empty string. The accepted spellings are the
    /// same constants ProcessRequest uses, such as aut03 and the three Gex endpoint names.
    /// </summary>
    private string GetAsmxSupportedMethods(string interfaceName)
    {
      string sResult=String.Empty;
      Type interfaceType=null;
      if(interfaceName!=null)
      {
        switch(interfaceName.Trim().ToLower())
        {
          case m_csAda:
            interfaceType=typeof(IGAdaWebServices);
            break;
          case m_csAdm:
            interfaceType=typeof(IGAdmWebServices);
            break;
          case m_csAut:
            interfaceType=typeof(IGAutWebServices);
            break;
          case m_csDdp:
            interfaceType=typeof(IGDdpWebServices);
            break;
          case m_csEfa:
            interfaceType=typeof(IGEfaWebServices);
            break;
          case m_csEko:
            interfaceType=typeof(IGEkoWebServices);
            break;
          case m_csEvs:
            interfaceType=typeof(IGEvsWebServices);
            break;
          case m_csEvz:
            interfaceType=typeof(IGEvzWebServices);
            break;
          case m_csExa:
            interfaceType=typeof(IGExampleWebServices);
            break;
          case m_csFia:
            interfaceType=typeof(IGFiaWebServices);
            break;
          case m_csFib:
            interfaceType=typeof(IGFibWebServices);
            break;
          case m_csFuc:
            interfaceType=typeof(IGFucWebServices);
            break;
          case m_csGdu:
            interfaceType=typeof(IGGduWebServices);
            break;
          case m_csGex1:
            interfaceType=typeof(IGGexWebServices);
            break;
          case m_csGex2:
            interfaceType=typeof(IGGexWebServices);
            break;
          case m_csGex3:
            interfaceType=typeof(IGGexWebServices);
            break;
          case m_csGin:
            interfaceType=typeof(IGGinWebServices);
            break;
          case m_csInt:
            interfaceType=typeof(IGIntWebServices);
            break;
          case m_csKdf:
            interfaceType=typeof(IGKdfWebServices);
            break;
          case m_csKof:
            interfaceType=typeof(IGKofWebServices);
            break;
          case m_csMaj:
            interfaceType=typeof(IGMajWebServices);
            break;
          case m_csMpd:
            interfaceType=typeof(IGMpdWebServices);
            break;
          case m_csMsm:
            interfaceType=typeof(IGMsmWebServices);
            break;
          case m_csMud:
            interfaceType=typeof(IGMudWebServices);
            break;
          case m_csPam:
            interfaceType=typeof(IGPamWebServices);
            break;
          case m_csPer:
            interfaceType=typeof(IGPerWebServices);
            break;
          case m_csPkr:
            interfaceType=typeof(IGPkrWebServices);
            break;
          case m_csPok:
            interfaceType=typeof(IGPokWebServices);
            break;
          case m_csPou:
            interfaceType=typeof(IGPouWebServices);
            break;
          case m_csPpd:
            interfaceType=typeof(IGPpdWebServices);
            break;
          case m_csPrr:
            interfaceType=typeof(IGPrrWebServices);
            break;
          case m_csRls:
            interfaceType=typeof(IGRlsWebServices);
            break;
          case m_csRep:
            interfaceType=typeof(IGRepWebServices);
            break;
          case m_csRob:
            interfaceType=typeof(IGRobWebServices);
            break;
          case m_csRon:
            interfaceType=typeof(IGRonWebServices);
            break;
          case m_csSah:
            interfaceType=typeof(IGSahWebServices);
            break;
          case m_csSko:
            interfaceType=typeof(IGSkoWebServices);
            break;
          case m_csSml:
            interfaceType=typeof(IGSmlWebServices);
            break;
          case m_csSsl:
            interfaceType=typeof(IGSslWebServices);
            break;
          case m_csUcr:
            interfaceType=typeof(IGUcrWebServices);
            break;
          case m_csUde:
            interfaceType=typeof(IGUdeWebServices);
            break;
          case m_csUsn:
            interfaceType=typeof(IGUsnWebServices);
            break;
          case m_csVep:
            interfaceType=typeof(IGVepWebServices);
            break;
          case m_csVfp:
            interfaceType=typeof(IGVfpWebServices);
            break;
          case m_csZud:
            interfaceType=typeof(IGZudWebServices);
            break;
        }
        if(interfaceType!=null)
        {
          sResult=GetSupportedMethods(interfaceType);
        }
      }
      return sResult;
    }

    /// <summary>
    /// Combines two comma lists: empty entries are dropped, entries of list2 already present are
    /// skipped, and the result is sorted and rejoined. Example: SSL,ADA and ADA,DDP give
    /// ADA,DDP,SSL. Duplicates inside list1 itself are kept, and the sort uses the current
    /// culture's string comparison.
    /// </summary>
    private string JoinLists(string list1, string list2)
    {
      List<string> oList=new List<string>();
      oList.AddRange(list1.Split(new char[]{','},StringSplitOptions.RemoveEmptyEntries));
      foreach(string s in list2.Split(new char[]{','},StringSplitOptions.RemoveEmptyEntries))
      {
        if(!oList.Contains(s))
        {
          oList.Add(s);
        }
      }
      oList.Sort();
      return string.Join(",",oList.ToArray());
    }

    /// <summary>
    /// Adjusts the process-wide ServicePointManager.SecurityProtocol for https URLs only; http URLs
    /// leave it alone. It acts when an earlier call already changed the setting or a protocol is
    /// requested now, which lets a later call with empty text put the startup value back.
    /// </summary>
    private void SetSecurityProtocol()
    {
      if(Url.StartsWith("https",StringComparison.OrdinalIgnoreCase))
      {
        if(ServicePointManager.SecurityProtocol!=m_eDefaultSecurityProtocol || SecurityProtocol!=string.Empty)
        {
          // ParseEnum receives the text, true and SystemDefault as fallback. Example: Tls12 makes
          // the next step assign Tls12; a result of SystemDefault assigns the captured startup
          // value instead.
          SecurityProtocolType oProtocol=GCommon.ParseEnum<SecurityProtocolType>(SecurityProtocol,true,SecurityProtocolType.SystemDefault);
          if(ServicePointManager.SecurityProtocol!=oProtocol)
          {
            // Because this setting is process-wide, it applies to every connection made
            // afterwards, not only to this instance.
            ServicePointManager.SecurityProtocol=(oProtocol==SecurityProtocolType.SystemDefault)?m_eDefaultSecurityProtocol:oProtocol;
          }
        }
      }
    }

    /// <summary>
    /// Chooses one authentication mode for an ASMX proxy, in this order: a client certificate when
    /// a thumbprint or certificate file is set, default Windows credentials when User is empty,
    /// HTTP Basic or Digest credentials for those options, otherwise a WSE policy carrying user,
    /// password, option and ticket. With a certificate set, this method attaches no user name or
    /// password.
    /// </summary>
    private void ConfigureOutputPolicy3(WebServicesClientProtocol clientProtocol,GSoapHeaderTicket ticket)
    {
      if(m_sCertificateThumbprint!=String.Empty || m_sCertificateFile!=String.Empty)
      {
        GCertificate cert=GetClientCertificate();
        // A null certificate adds nothing, and none of the other modes is applied in its place.
        if(cert!=null)
        {
          clientProtocol.ClientCertificates.Add((X509Certificate)cert.X509Cert);
        }
      }
      else if(m_sUser==String.Empty)
      {
        clientProtocol.UseDefaultCredentials=true;
      }
      else if(m_ePasswordOption==PasswordOption.HttpBasic || m_ePasswordOption==PasswordOption.HttpDigest)
      {
        CredentialCache credentials=new CredentialCache();
        clientProtocol.Credentials=credentials;
        NetworkCredential credential=new NetworkCredential(m_sUser,m_sPwd);
        // The credential is registered for the exact Url under the Basic or Digest scheme, so the
        // cache hands it out only for that address and scheme.
        credentials.Add(new Uri(m_sUrl),m_ePasswordOption==PasswordOption.HttpBasic?"Basic":"Digest",credential);
      }
      else
      {
        Policy policy=new Policy();
        // The assertion receives the same ticket object that was passed to the proxy constructor
        // by the caller.
        policy.Assertions.Add(new GWseSecurityAssertion3(m_sUser,m_sPwd,m_ePasswordOption,ticket));
        clientProtocol.SetPolicy(policy);
      }
    }

    /// <summary>
    /// Assigns a WebProxy built from the Proxy text; an empty value leaves the proxy's own setting.
    /// Text that WebProxy cannot accept is wrapped in GException together with the proxy text.
    /// </summary>
    private void SetProxy(WebServicesClientProtocol clientProtocol)
    {
      try
      {
        if(m_sProxy!=String.Empty)
        {
          IWebProxy proxy=new WebProxy(m_sProxy);
          clientProtocol.Proxy=proxy;
        }
      }
      catch(Exception ex)
      {
        throw(new GException(23200065,ThisAssembly,ex,m_sProxy));
      }
    }


    #region *** ADA ***

    /// <summary>
    /// Builds the WSE 3.0 Ada proxy in the order every ...Reference3 builder follows: load the
    /// ticket, create the proxy with Url, ticket and the timeout in milliseconds, set the HTTP
    /// proxy, then attach authentication. GetTicket runs first so m_oRequestTicket matches the
    /// ticket this proxy sends.
    /// </summary>
    private IGAdaWebServices GetAdaReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GAdaWebServices3 ai=new GAdaWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }
		
		/// <summary>
		/// Maps Name, compared case-insensitively, to one of the Ada operations and sends
		/// GetRequest's XML; any other name throws GException carrying Name and the interface code.
		/// </summary>
		private XmlNode CallAdaWebMethod()
		{
      // Seznam plánů úkolů
			if(string.Compare("Seznam-planu",Name,true)==0)
			{
				return(AdaReference.SeznamPlanu(GetRequest()));								
			}
      // Seznam položek plánu úkolů
			else if(string.Compare("Seznam-polozek-planu",Name,true)==0)
			{
				return(AdaReference.SeznamPolozekPlanu(GetRequest()));					
			}
      // Detail položky plánu úkolů
			else if(string.Compare("Detail-polozky-planu",Name,true)==0)
			{
				return(AdaReference.DetailPolozkyPlanu(GetRequest()));					
			}
      // aktualizace věcného profilu
			else if(string.Compare("Aktualizace-vecneho-profilu",Name,true)==0)
			{
				return(AdaReference.AktualizaceVecnehoProfilu(GetRequest()));					
			}
      // Aktualizace institucionálního předpokladu
			else if(string.Compare("Aktualizace-institucionalniho-predpokladu",Name,true)==0)
			{
				return(AdaReference.AktualizaceInstitucionalnihoPredpokladu(GetRequest()));					
			}
      // informace o WS zahrnuté v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(AdaReference.WsInfo(GetRequest()));
      }
			else
			{
				throw(new GException(23200088,23200014,ThisAssembly,Name,m_csAda));
			}      
		}
    #endregion //*** ADA ***

    #region *** ADM ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Adm proxy.
    /// </summary>
    private IGAdmWebServices GetAdmReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GAdmWebServices3 ai=new GAdmWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Each branch returns, so the first matching name decides; the Iszr operations take the same
    /// single request argument as the rest.
    /// </summary>
    private XmlNode CallAdmWebMethod()
    {
      //Editace funkčního místa.      
      if(string.Compare("Edit-funkcni-misto",Name,true)==0)
      {
        return(AdmReference.EditFunkcniMisto(GetRequest()));								
      }
      //Editace referenta. 
      else if(string.Compare("Edit-referent",Name,true)==0)
      {
        return(AdmReference.EditReferent(GetRequest()));					
      }
      //Vytvoření nového loginu. 
      else if(string.Compare("Vytvorit-login",Name,true)==0)
      {
        return(AdmReference.VytvoritLogin(GetRequest()));					
      }
      //Členství v konfigurační skupině.      
      else if(string.Compare("Clen-konfiguracni-skupiny",Name,true)==0)
      {
        return(AdmReference.ClenKonfiguracniSkupiny(GetRequest()));					
      }
      //Editace organizační jednotky.      
      else if(string.Compare("Edit-orj",Name,true)==0)
      {
        return(AdmReference.EditOrj(GetRequest()));					
      }
      //Získá informaci, zda existuje nebo neexistuje vazba mezi dvojicí funkčních. 
      else if(string.Compare("Iszr-prehled-vazeb-funkcnich-mist",Name,true)==0)
      {
        return(AdmReference.IszrPrehledVazebFunkcnichMist(GetRequest()));								
      }
      //Vytvoří novou vazbu mezi funkčními místy. 
      else if(string.Compare("Iszr-sprava-vazeb-funkcnich-mist",Name,true)==0)
      {
        return(AdmReference.IszrSpravaVazebFunkcnichMist(GetRequest()));					
      }
      //Přehled agendových rolí. 
      else if(string.Compare("Iszr-prehled-agendovych-roli",Name,true)==0)
      {
        return(AdmReference.IszrPrehledAgendovychRoli(GetRequest()));					
      }
      //Edit agendy.
      else if(string.Compare("Iszr-edit-agenda",Name,true)==0)
      {
        return(AdmReference.IszrEditAgenda(GetRequest()));					
      }
      //Editace agendové role. 
      else if(string.Compare("Iszr-edit-agendova-role",Name,true)==0)
      {
        return(AdmReference.IszrEditAgendovaRole(GetRequest()));					
      }
      // informace o WS zahrnuté v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(AdmReference.WsInfo(GetRequest()));
      }
      //Editace spisového uzlu.
      else if(string.Compare("Edit-spisovy-uzel",Name,true)==0)
      {
        return(AdmReference.EditSpisovyUzel(GetRequest()));					
      }
      //Editace záznamu o deníku, do kterého lze evidovat spisy.      
      else if(string.Compare("Edit-denik-ess",Name,true)==0)
      {
        return(AdmReference.EditDenikEss(GetRequest()));					
      }
      //Editace informačního systému uživatele.      
      else if(string.Compare("Edit-isu",Name,true)==0)
      {
        return(AdmReference.EditIsu(GetRequest()));					
      }      
      //Editace záznamu o parametru střediska.      
      else if(string.Compare("Edit-parametr-strediska",Name,true)==0)
      {
        return(AdmReference.EditParametrStrediska(GetRequest()));					
      }
      //Editace původce.      
      else if(string.Compare("Edit-puvodce",Name,true)==0)
      {
        return(AdmReference.EditPuvodce(GetRequest()));					
      }      
      //Editace střediska uzlů                   
      else if(string.Compare("Edit-stredisko-uzlu",Name,true)==0)
      {
        return(AdmReference.EditStrediskoUzlu(GetRequest()));					
      }            
      //Editace záznamu o vazba mezi denikem a spisovým uzlem.      
      else if(string.Compare("Edit-vazby-denik-uzel",Name,true)==0)
      {
        return(AdmReference.EditVazbyDenikUzel(GetRequest()));					
      }
      //Editace plných uživatelských přístupu k subjektům.
      else if(string.Compare("Edit-uroven-pristupu-osoby",Name,true)==0)
      {
        return(AdmReference.EditUrovenPristupuOsoby(GetRequest()));					
      }         
      //Prehled záznamu o vazbe deníků a uzlů.      
      else if(string.Compare("Prehled-vazby-denik-uzel",Name,true)==0)      
      {
        return(AdmReference.PrehledVazbyDenikUzel(GetRequest()));					
      }
      //Přehled informačních systémů uživatele.
      else if(string.Compare("Prehled-isu",Name,true)==0)      
      {
        return(AdmReference.PrehledIsu(GetRequest()));					
      }      
      //Přehled o stredisku uzlu.      
      else if(string.Compare("Prehled-stredisko-uzlu",Name,true)==0)      
      {
        return(AdmReference.PrehledStrediskoUzlu(GetRequest()));					
      }
      //Detail o strediskouzlu.      
      else if(string.Compare("Detail-stredisko-uzlu",Name,true)==0)      
      {
        return(AdmReference.DetailStrediskoUzlu(GetRequest()));					
      }
      //Zobrazuje detail informačních systémů uživatele s daným id (isId).
      else if(string.Compare("Detail-isu",Name,true)==0)      
      {
        return(AdmReference.DetailIsu(GetRequest()));					
      }      
      // Zpracování Iszr-prehled-agend
      else if(string.Compare("Iszr-prehled-agend",Name,true)==0)      
      {
        return(AdmReference.IszrPrehledAgend(GetRequest()));					
      }
      //Přehled instance funkčního místa.
      else if(string.Compare("Prehled-instance-funkcniho-mista",Name,true)==0)      
      {
        return(AdmReference.PrehledInstanceFunkcnihoMista(GetRequest()));					
      }
      //Přehled parametrů funkčního místa.      
      else if(string.Compare("Prehled-parametr-funkcniho-mista",Name,true)==0)      
      {
        return(AdmReference.PrehledParametrFunkcnihoMista(GetRequest()));					
      }
      //Prehled uživatelských přístupů       
      else if(string.Compare("Prehled-uroven-pristupu-osoby",Name,true)==0)      
      {
        return(AdmReference.PrehledUrovenPristupuOsoby(GetRequest()));					
      }
      else
      {
        throw(new GException(23200069,23200014,ThisAssembly,Name,m_csAdm));
      }      
    }
    #endregion //*** ADM ***

    #region *** AUT ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Aut proxy.
    /// </summary>
    private IGAutWebServices GetAutReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GAutWebServices3 ai=new GAutWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Login is special: its parameters are read out of child elements of the request instead of
    /// sending the XML, and without any request the login runs with the current Windows account.
    /// Ws-info is forwarded like other operations.
    /// </summary>
    private XmlNode CallAutWebMethod()
    {
      if(string.Compare("Login",Name,true)==0)
      {
        // RequestNode is read directly rather than through GetRequest, so a request given only
        // through InputFile is not loaded here and the branch without a request runs.
        if(RequestNode!=null)
        {
          // pokud /Request je potomkem /Login;
          //  nebere se v úvahu požadavek /Request/Login, ale řetěz /Login/inN
          if(RequestNode.NodeType==XmlNodeType.Element && RequestNode.LocalName=="Login" && RequestNode.NamespaceURI=="http://tempuri.org/")
          {
            // The manager binds the prefix aut to the request's own namespace, so ./aut:in1 finds
            // an in1 child in that namespace.
            XmlNamespaceManager nsmgr=new XmlNamespaceManager(new NameTable());
            nsmgr.AddNamespace("aut",RequestNode.NamespaceURI);
            // načíst názvy uživatele, hesla a dalších parametrů z ./Login/inN
            string[] asParams=new string[13];
            XmlElement inN=null;
            // Reads in1 through in13 in order; a missing child gives an empty string, so shorter
            // requests are allowed. Example: a request with only in1 and in2 sends those two
            // values and eleven empty strings.
            for(int i=0;i<asParams.Length;i++)
            {
              inN=RequestNode.SelectSingleNode(String.Format("./aut:in{0}",i+1),nsmgr) as XmlElement;
              asParams[i]=inN==null?String.Empty:inN.InnerText.NotNullTrimmed();
            }
            // metoda vrací token
            string retToken=AutReference.Login(
                            asParams[0],asParams[1],asParams[2],asParams[3],asParams[4],asParams[5],asParams[6],asParams[7],asParams[8],asParams[9],asParams[10],asParams[11],asParams[12]);
            // vrátit odpověď
            ResponseData="<LoginResponse xmlns='http://tempuri.org/'><LoginResult>" + retToken.NotNullTrimmed() + "</LoginResult></LoginResponse>";
            // Returns the element just parsed into ResponseNode; ProcessRequest then assigns it
            // again through SetResponse and writes it to OutputFile. The token is inserted as raw
            // text, so the setter accepts it only if the result is well-formed XML.
            return(ResponseNode);
          }
          // A request that is not a Login element in that namespace is rejected before any call is
          // made.
          throw(new GArgumentException(23200124,"RequestNode"));
        }
        else
        {
          // bez požadavku se přihlásí technický uživatel s identitou aktuálního uživatele Windows
          GWin32 win32=new GWin32();
          // WindowsIdentity.GetCurrent gives the identity the code is running under; its trimmed
          // name is passed through win32.F15 and sent as the tenth argument.
          string sWindowsUser=WindowsIdentity.GetCurrent().Name;
          sWindowsUser=sWindowsUser==null?String.Empty:win32.F15(sWindowsUser.Trim());
          AutReference.Login(
            win32.F15("GINSLG01"),
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            string.Empty,
            sWindowsUser,
            string.Empty,
            string.Empty,
            string.Empty);
          // Returns null, so no response is written, but the proxy recorded by AutReference still
          // lets SetResponseTicket save the returned ticket.
          return(null);
        }
      }
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(AutReference.WsInfo(GetRequest()));
      }
      else
      {
        throw(new GException(23200048,23200014,ThisAssembly,Name,m_csAut));
      }      
    }

    #endregion //*** AUT ***

    #region *** DDP ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Ddp proxy.
    /// </summary>
    private IGDdpWebServices GetDdpReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GDdpWebServices3 ai=new GDdpWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }
		
		/// <summary>
		/// Numbered names such as Seznam-plateb, Seznam-plateb2, Seznam-plateb88 and
		/// Seznam-plateb288 are separate operations matched by their full text, not by prefix. An
		/// unknown name throws GException with a single code here, unlike most other dispatchers.
		/// </summary>
		private XmlNode CallDdpWebMethod()
		{
			if(string.Compare("Zalozeni-pripadu",Name,true)==0)
			{
				return(DdpReference.ZalozeniPripadu(GetRequest()));								
			}
      else if(string.Compare("Vytvoreni-vs",Name,true)==0)
			{
				return(DdpReference.VytvoreniVs(GetRequest()));					
			}
			else if(string.Compare("Evidence-pripadu",Name,true)==0)
			{
				return(DdpReference.EvidencePripadu(GetRequest()));					
			}
			else if(string.Compare("Evidence-predpisu",Name,true)==0)
			{
				return(DdpReference.EvidencePredpisu(GetRequest()));					
			}
			else if(string.Compare("Storno-predpisu",Name,true)==0)
			{
				return(DdpReference.StornoPredpisu(GetRequest()));					
			}
			else if(string.Compare("Seznam-plateb",Name,true)==0)
			{
				return(DdpReference.SeznamPlateb(GetRequest()));					
			}
			else if(string.Compare("Seznam-plateb2",Name,true)==0)
			{
				return(DdpReference.SeznamPlateb2(GetRequest()));					
			}
      else if(string.Compare("Seznam-plateb88",Name,true)==0)
			{
				return(DdpReference.SeznamPlateb88(GetRequest()));					
			}
      else if(string.Compare("Seznam-plateb288",Name,true)==0)
			{
				return(DdpReference.SeznamPlateb288(GetRequest()));					
			}
			else if(string.Compare("Zadani-vratky",Name,true)==0)
			{
				return(DdpReference.ZadaniVratky(GetRequest()));					
			}
			else if(string.Compare("Storno-vratky",Name,true)==0)
			{
				return(DdpReference.StornoVratky(GetRequest()));					
			}
			else if(string.Compare("Zapis-poznamky",Name,true)==0)
			{
				return(DdpReference.ZapisPoznamky(GetRequest()));					
			}
			else if(string.Compare("Splatkove-saldo",Name,true)==0)
			{
				return(DdpReference.SplatkoveSaldo(GetRequest()));					
			}
			else if(string.Compare("Ucetni-saldo",Name,true)==0)
			{
				return(DdpReference.UcetniSaldo(GetRequest()));					
			}
			else if(string.Compare("Seznam-typu-pohledavek",Name,true)==0)
			{
				return(DdpReference.SeznamTypuPohledavek(GetRequest()));					
			}
			else if(string.Compare("Seznam-ctvrti",Name,true)==0)
			{
				return(DdpReference.SeznamCtvrti(GetRequest()));					
			}
			else if(string.Compare("Seznam-radku",Name,true)==0)
			{
				return(DdpReference.SeznamRadku(GetRequest()));					
			}
			else if(string.Compare("Seznam-pripadu",Name,true)==0)
			{
				return(DdpReference.SeznamPripadu(GetRequest()));					
			}
			else if(string.Compare("Seznam-predpisu",Name,true)==0)
			{
				return(DdpReference.SeznamPredpisu(GetRequest()));					
			}
			else if(string.Compare("Saldo-esu",Name,true)==0)
			{
				return(DdpReference.SaldoEsu(GetRequest()));					
			}
			else if(string.Compare("Seznam-vratek",Name,true)==0)
			{
				return(DdpReference.SeznamVratek(GetRequest()));					
			}
			else if(string.Compare("Seznam-polozek-predpisu",Name,true)==0)
			{
				return(DdpReference.SeznamPolozekPredpisu(GetRequest()));					
			}
			else if(string.Compare("Seznam-plateb-od-data",Name,true)==0)
			{
				return(DdpReference.SeznamPlatebOdData(GetRequest()));					
			}
			else if(string.Compare("Seznam-plateb-od-data88",Name,true)==0)
			{
				return(DdpReference.SeznamPlatebOdData88(GetRequest()));					
			}
      else if(string.Compare("Evidence-pripadu2",Name,true)==0)
			{
				return(DdpReference.EvidencePripadu2(GetRequest()));					
			}
			else if(string.Compare("Obnoveni-pripadu",Name,true)==0)
			{
				return(DdpReference.ObnoveniPripadu(GetRequest()));					
			}
			else if(string.Compare("Editace-radku",Name,true)==0)
			{
				return(DdpReference.EditaceRadku(GetRequest()));					
			}
			else if(string.Compare("Editace-ctvrti",Name,true)==0)
			{
				return(DdpReference.EditaceCtvrti(GetRequest()));					
			}
			else if(string.Compare("Evidence-predpisu-vratky",Name,true)==0)
			{
				return(DdpReference.EvidencePredpisuVratky(GetRequest()));					
			}
      else if(string.Compare("Prehled-id-epz",Name,true)==0)
			{
				return(DdpReference.PrehledIdEpz(GetRequest()));					
			}
      else if(string.Compare("Storno-predpisu-vratky",Name,true)==0)
			{
				return(DdpReference.StornoPredpisuVratky(GetRequest()));					
			}
      else if(string.Compare("Seznam-sald-k-datu",Name,true)==0)
			{
				return(DdpReference.SeznamSaldKDatu(GetRequest()));					
			}
      else if(string.Compare("Storno-predpisu-id-epz",Name,true)==0)
			{
				return(DdpReference.StornoPredpisuIdEpz(GetRequest()));					
			}
      else if(string.Compare("Evidence-dobropisu",Name,true)==0)
			{
				return(DdpReference.EvidenceDobropisu(GetRequest()));					
			}
      else if(string.Compare("Zapis-vs-predpisu",Name,true)==0)
			{
				return(DdpReference.ZapisVsPredpisu(GetRequest()));					
			}
      else if(string.Compare("Salda-za-vs",Name,true)==0)
			{
				return(DdpReference.SaldaZaVs(GetRequest()));					
			}
      else if(string.Compare("Kategorie-ucetniho-pohybu",Name,true)==0)
			{
				return(DdpReference.KategorieUcetnihoPohybu(GetRequest()));					
			}
      else if(string.Compare("Zruseni-pripadu",Name,true)==0)
			{
				return(DdpReference.ZruseniPripadu(GetRequest()));					
			}
      else if(string.Compare("Ukonceni-pripadu",Name,true)==0)
			{
				return(DdpReference.UkonceniPripadu(GetRequest()));					
			}
      else if(string.Compare("Editace-udaju-predpisu",Name,true)==0)
			{
				return(DdpReference.EditaceUdajuPredpisu(GetRequest()));					
			}
      else if(string.Compare("Vytvoreni-vs2",Name,true)==0)
			{
				return(DdpReference.VytvoreniVs2(GetRequest()));					
			}
      else if(string.Compare("Stav-uhrad",Name,true)==0)
			{
				return(DdpReference.StavUhrad(GetRequest()));					
			}
      else if(string.Compare("Stav-uhrad-podrobnosti",Name,true)==0)
			{
				return(DdpReference.StavUhradPodrobnosti(GetRequest()));					
			}
      else if(string.Compare("Vratka-platby",Name,true)==0)
			{
        return(DdpReference.VratkaPlatby(GetRequest()));					
			}
      else if(string.Compare("Napojene-pripady",Name,true)==0)
			{
				return(DdpReference.NapojenePripady(GetRequest()));					
			}
      else if(string.Compare("Seznam-pripadu-uhrad-esu",Name,true)==0)
			{
				return(DdpReference.SeznamPripaduUhradEsu(GetRequest()));					
			}
      else if(string.Compare("Ciselnik-ddp",Name,true)==0)
			{
				return(DdpReference.CiselnikDdp(GetRequest()));					
			}
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(DdpReference.WsInfo(GetRequest()));
      }
      else if(string.Compare("Ctu-evidence-predpisu",Name,true)==0)      
      {
        return(DdpReference.CtuEvidencePredpisu(GetRequest()));
      }
      else if(string.Compare("Ctu-novy-platebni-vymer-create",Name,true)==0)      
      {
        return(DdpReference.CtuNovyPlatebniVymerCreate(GetRequest()));
      }
      else if(string.Compare("Ctu-platebni-vymer-cancel",Name,true)==0)      
      {
        return(DdpReference.CtuPlatebniVymerCancel(GetRequest()));
      }
      else if(string.Compare("Ctu-is-sprav-popl-uhrazen-check-list",Name,true)==0)      
      {
        return(DdpReference.CtuIsSpravPoplUhrazenCheckList(GetRequest()));
      }
      else if(string.Compare("Ctu-is-subjekt-dluznik-check",Name,true)==0)      
      {
        return(DdpReference.CtuIsSubjektDluznikCheck(GetRequest()));
      }
      else if(string.Compare("Ctu-opravneni-s-dluhem-list",Name,true)==0)      
      {
        return(DdpReference.CtuOpravneniSDluhemList(GetRequest()));
      }
      else if(string.Compare("Ctu-prijate-platby",Name,true)==0)      
      {
        return(DdpReference.CtuPrijatePlatby(GetRequest()));
      }
			else
			{
				throw(new GException(23200014,ThisAssembly,Name,m_csDdp));
			}      
		}
    #endregion //*** DDP ***

    #region *** EFA ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Efa proxy.
    /// </summary>
    private IGEfaWebServices GetEfaReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GEfaWebServices3 ai=new GEfaWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }
		
		/// <summary>
		/// Nova-faktura is the one operation that does not send the request XML; Ws-info is handled
		/// like elsewhere.
		/// </summary>
		private XmlNode CallEfaWebMethod()
		{
			if(string.Compare("Nova-faktura",Name,true)==0)
			{
        // faktura ze vstupního souboru, příloha ze souboru binárních dat
        EfaReference.NovaFaktura(GetBase64String(InputFile),GetBase64String(RequestBinaryFile));
        // NovaFaktura's result is not used, and returning null means nothing is written to
        // OutputFile. An empty InputFile or RequestBinaryFile is sent as an empty base64 string.
        return(null);
			}
			else if(string.Compare("Ws-info",Name,true)==0)
			{
        return(EfaReference.WsInfo(GetRequest()));
			}
			else
			{
        throw(new GException(23200027,23200014,ThisAssembly,Name,m_csEfa));
			}      
		}
		#endregion //*** EFA ***

    #region *** EKO ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Eko proxy.
    /// </summary>
    private IGEkoWebServices GetEkoReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GEkoWebServices3 ai=new GEkoWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }
		
		/// <summary>
		/// A plain else-if chain; Name must match one of the listed Eko operations exactly apart
		/// from case.
		/// </summary>
		private XmlNode CallEkoWebMethod()
		{
			if(string.Compare("Ekonomicke-parametry",Name,true)==0)
			{
				return(EkoReference.EkonomickeParametry(GetRequest()));								
			}
			else if(string.Compare("Typy-ucetniho-pripadu",Name,true)==0)
			{
				return(EkoReference.TypyUcetnihoPripadu(GetRequest()));					
			}
			else if(string.Compare("Kategorie-ucetniho-pohybu",Name,true)==0)
			{
				return(EkoReference.KategorieUcetnihoPohybu(GetRequest()));					
			}
			else if(string.Compare("Prehled-kompetentu",Name,true)==0)
			{
				return(EkoReference.PrehledKompetentu(GetRequest()));					
			}
			else if(string.Compare("Kurzovni-listek",Name,true)==0)
			{
				return(EkoReference.KurzovniListek(GetRequest()));					
			}
			else if(string.Compare("Seznam-akci",Name,true)==0)
			{
				return(EkoReference.SeznamAkci(GetRequest()));					
			}
			else if(string.Compare("Prehled-knih-obecny",Name,true)==0)
			{
				return(EkoReference.PrehledKnihObecny(GetRequest()));					
			}
      else if(string.Compare("Platba-brana",Name,true)==0)
			{
				return(EkoReference.PlatbaBrana(GetRequest()));					
			}
      else if(string.Compare("Platba-brana-rozpis",Name,true)==0)
			{
				return(EkoReference.PlatbaBranaRozpis(GetRequest()));					
			}
      else if(string.Compare("Ws-info",Name,true)==0)
			{
				return(EkoReference.WsInfo(GetRequest()));					
			}
			else
			{
				throw(new GException(23200028,23200014,ThisAssembly,Name,m_csEko));
			}      
		}
    #endregion //*** EKO ***

    #region *** EVS ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Evs proxy.
    /// </summary>
    private IGEvsWebServices GetEvsReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GEvsWebServices3 ai=new GEvsWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Every Evs operation sends the request from GetRequest and returns the service's element
    /// unchanged.
    /// </summary>
    private XmlNode CallEvsWebMethod()
    {
      if(string.Compare("Prehled-kurzu-k-vykonani",Name,true)==0)
      {
        return(EvsReference.PrehledKurzuKVykonani(GetRequest()));
      }
      else if(string.Compare("Prehled-testu-k-prihlaseni",Name,true)==0)
      {
        return(EvsReference.PrehledTestuKPrihlaseni(GetRequest()));
      }
      else if(string.Compare("Prihlasit-k-testu",Name,true)==0)
      {
        return(EvsReference.PrihlasitKTestu(GetRequest()));
      }
      else if(string.Compare("Prehled-testu-k-vykonani",Name,true)==0)
      {
        return(EvsReference.PrehledTestuKVykonani(GetRequest()));
      }
      else if(string.Compare("Souhrnne-vysledky-testu",Name,true)==0)
      {
        return(EvsReference.SouhrnneVysledkyTestu(GetRequest()));
      }
      else if(string.Compare("Souhrnne-vysledky-ucastniku",Name,true)==0)
      {
        return(EvsReference.SouhrnneVysledkyUcastniku(GetRequest()));
      }
      else if(string.Compare("Prehled-ucastniku-testu",Name,true)==0)
      {
        return(EvsReference.PrehledUcastnikuTestu(GetRequest()));
      }
      else if(string.Compare("Vysledky-testu",Name,true)==0)
      {
        return(EvsReference.VysledkyTestu(GetRequest()));
      }
      else if(string.Compare("Detail-vysledku-testu",Name,true)==0)
      {
        return(EvsReference.DetailVysledkuTestu(GetRequest()));
      }
      else if(string.Compare("Detail-pokusu",Name,true)==0)
      {
        return(EvsReference.DetailPokusu(GetRequest()));
      }
      else if(string.Compare("Ziskat-id-ucastnika",Name,true)==0)
      {
        return(EvsReference.ZiskatIdUcastnika(GetRequest()));
      }
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(EvsReference.WsInfo(GetRequest()));
      }
      else
      {
        throw(new GException(23200063,23200014,ThisAssembly,Name,m_csEvs));
      }
    }
    #endregion //*** EVS ***
    
    #region *** EVZ ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Evz proxy.
    /// </summary>
    private IGEvzWebServices GetEvzReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GEvzWebServices3 ai=new GEvzWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Accepts three Evz operations plus Ws-info; any other name throws.
    /// </summary>
    private XmlNode CallEvzWebMethod()
    {
      if(string.Compare("Aktualizace-blokace",Name,true)==0)
      {
        return(EvzReference.AktualizaceBlokace(GetRequest()));
      }
      else if(string.Compare("Akvizicni-zamer",Name,true)==0)
      {
        return(EvzReference.AkvizicniZamer(GetRequest()));
      }
      else if(string.Compare("Vyhodnoceni-etender",Name,true)==0)
      {
        return(EvzReference.VyhodnoceniEtender(GetRequest()));
      }
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(EvzReference.WsInfo(GetRequest()));
      }
      else
      {
        throw(new GException(23200075,23200014,ThisAssembly,Name,m_csEvz));
      }
    }
    #endregion //*** EVZ ***

    #region *** EXAMPLE ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the example proxy.
    /// </summary>
    private IGExampleWebServices GetExampleReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GExampleWebServices3 ai=new GExampleWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

		/// <summary>
		/// Reached only through the URL file name example; accepts Example and Ws-info.
		/// </summary>
		private XmlNode CallExampleWebMethod()
		{		
      // metoda example.example
			if(string.Compare("Example",Name,true)==0)
			{
				return(ExampleReference.Example(GetRequest()));								
			}
      // informace o WS zahrnuté v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(ExampleReference.WsInfo(GetRequest()));
      }
			else
			{
				throw(new GException(23200029,23200014,ThisAssembly,Name,m_csExa));
			}      
		}
    #endregion //*** EXAMPLE ***

    #region *** FIA ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Fia proxy.
    /// </summary>
    private IGFiaWebServices GetFiaReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GFiaWebServices3 ai=new GFiaWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Operation names carry area prefixes such as Kdf-seznam-faktur, yet all of them go to the Fia
    /// proxy. Most branches are plain if statements; since each returns, the first match still
    /// decides, and only names matching none reach the final throw.
    /// </summary>
    private XmlNode CallFiaWebMethod()
    {
      //Eko-test-existence-org.
      if(string.Compare("Eko-test-existence-org",Name,true)==0)
      {
        return(FiaReference.EkoTestExistenceOrg(GetRequest()));								
      }
      //Eko-seznam-kryti-rozpoctu.      
      if(string.Compare("Eko-seznam-kryti-rozpoctu",Name,true)==0)
      {
        return(FiaReference.EkoSeznamKrytiRozpoctu(GetRequest()));								
      }
      //Kdf-seznam-faktur.      
      if(string.Compare("Kdf-seznam-faktur",Name,true)==0)
      {
        return(FiaReference.KdfSeznamFaktur(GetRequest()));								
      }
      //Kdf-detail-faktury.      
      if(string.Compare("Kdf-detail-faktury",Name,true)==0)
      {
        return(FiaReference.KdfDetailFaktury(GetRequest()));								
      }
      //Kdf-polozky-faktury.      
      if(string.Compare("Kdf-polozky-faktury",Name,true)==0)
      {
        return(FiaReference.KdfPolozkyFaktury(GetRequest()));								
      }
      //Maj-seznam-majetku.      
      if(string.Compare("Maj-seznam-majetku",Name,true)==0)
      {
        return(FiaReference.MajSeznamMajetku(GetRequest()));								
      }
      //Maj-detail-majetku.      
      if(string.Compare("Maj-detail-majetku",Name,true)==0)
      {
        return(FiaReference.MajDetailMajetku(GetRequest()));								
      }
      //Maj-polozky-majetku.      
      if(string.Compare("Maj-polozky-majetku",Name,true)==0)
      {
        return(FiaReference.MajPolozkyMajetku(GetRequest()));								
      }
      //Obj-seznam-objednavek.      
      if(string.Compare("Obj-seznam-objednavek",Name,true)==0)
      {
        return(FiaReference.ObjSeznamObjednavek(GetRequest()));								
      }
      //Obj-detail-objednavky.      
      if(string.Compare("Obj-detail-objednavky",Name,true)==0)
      {
        return(FiaReference.ObjDetailObjednavky(GetRequest()));								
      }
      //Obj-polozky-objednavky.      
      if(string.Compare("Obj-polozky-objednavky",Name,true)==0)
      {
        return(FiaReference.ObjPolozkyObjednavky(GetRequest()));								
      }
      //Pou-pri-seznam-poukazu.      
      if(string.Compare("Pou-pri-seznam-poukazu",Name,true)==0)
      {
        return(FiaReference.PouPriSeznamPoukazu(GetRequest()));								
      }
      //Pou-pri-detail-poukazu.      
      if(string.Compare("Pou-pri-detail-poukazu",Name,true)==0)
      {
        return(FiaReference.PouPriDetailPoukazu(GetRequest()));								
      }
      //Pou-pri-polozky-poukazu.      
      if(string.Compare("Pou-pri-polozky-poukazu",Name,true)==0)
      {
        return(FiaReference.PouPriPolozkyPoukazu(GetRequest()));								
      }
      //Pou-vyd-seznam-poukazu.      
      if(string.Compare("Pou-vyd-seznam-poukazu",Name,true)==0)
      {
        return(FiaReference.PouVydSeznamPoukazu(GetRequest()));								
      }
      //Pou-vyd-detail-poukazu.      
      if(string.Compare("Pou-vyd-detail-poukazu",Name,true)==0)
      {
        return(FiaReference.PouVydDetailPoukazu(GetRequest()));								
      }
      //Pou-vyd-polozky-poukazu.      
      if(string.Compare("Pou-vyd-polozky-poukazu",Name,true)==0)
      {
        return(FiaReference.PouVydPolozkyPoukazu(GetRequest()));								
      }
      //Pre-pri-seznam-prevodnich-poukazu.      
      if(string.Compare("Pre-pri-seznam-prevodnich-poukazu",Name,true)==0)
      {
        return(FiaReference.PrePriSeznamPrevodnichPoukazu(GetRequest()));								
      }
      //Pre-pri-detail-prevodniho-poukazu.      
      if(string.Compare("Pre-pri-detail-prevodniho-poukazu",Name,true)==0)
      {
        return(FiaReference.PrePriDetailPrevodnihoPoukazu(GetRequest()));								
      }
      //Pre-pri-polozky-prevodniho-poukazu.      
      if(string.Compare("Pre-pri-polozky-prevodniho-poukazu",Name,true)==0)
      {
        return(FiaReference.PrePriPolozkyPrevodnihoPoukazu(GetRequest()));								
      }
      //Pre-vyd-seznam-prevodnich-poukazu.      
      if(string.Compare("Pre-vyd-seznam-prevodnich-poukazu",Name,true)==0)
      {
        return(FiaReference.PreVydSeznamPrevodnichPoukazu(GetRequest()));								
      }
      //Pre-vyd-detail-prevodniho-poukazu.
      if(string.Compare("Pre-vyd-detail-prevodniho-poukazu",Name,true)==0)
      {
        return(FiaReference.PreVydDetailPrevodnihoPoukazu(GetRequest()));								
      }
      //Pre-vyd-polozky-prevodniho-poukazu.
      if(string.Compare("Pre-vyd-polozky-prevodniho-poukazu",Name,true)==0)
      {
        return(FiaReference.PreVydPolozkyPrevodnihoPoukazu(GetRequest()));								
      }
      //Sml-seznam-smluv.
      if(string.Compare("Sml-seznam-smluv",Name,true)==0)
      {
        return(FiaReference.SmlSeznamSmluv(GetRequest()));								
      }
      //Sml-detail-smlouvy.
      if(string.Compare("Sml-detail-smlouvy",Name,true)==0)
      {
        return(FiaReference.SmlDetailSmlouvy(GetRequest()));								
      }
      //Sml-polozky-smlouvy.
      if(string.Compare("Sml-polozky-smlouvy",Name,true)==0)
      {
        return(FiaReference.SmlPolozkySmlouvy(GetRequest()));								
      }
      //Uct-seznam-preuctovacich-dokladu.
      if(string.Compare("Uct-seznam-preuctovacich-dokladu",Name,true)==0)
      {
        return(FiaReference.UctSeznamPreuctovacichDokladu(GetRequest()));								
      }
      //Uct-detail-preuctovaciho-dokladu.
      if(string.Compare("Uct-detail-preuctovaciho-dokladu",Name,true)==0)
      {
        return(FiaReference.UctDetailPreuctovacihoDokladu(GetRequest()));								
      }
      //Uct-polozky-preuctovaciho-dokladu.
      if(string.Compare("Uct-polozky-preuctovaciho-dokladu",Name,true)==0)
      {
        return(FiaReference.UctPolozkyPreuctovacihoDokladu(GetRequest()));								
      }
      //Uct-seznam-ucetnich-dokladu.
      if(string.Compare("Uct-seznam-ucetnich-dokladu",Name,true)==0)
      {
        return(FiaReference.UctSeznamUcetnichDokladu(GetRequest()));								
      }
      // informace o WS zahrnutych v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(FiaReference.WsInfo(GetRequest()));
      }
      else
      {
        throw(new GException(23200077,23200014,ThisAssembly,Name,m_csFia));
      }      
    }
    #endregion //*** FIA ***

    #region *** FIB ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Fib proxy.
    /// </summary>
    private IGFibWebServices GetFibReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GFibWebServices3 ai=new GFibWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Like Fia, names such as Kof-detail-faktury are matched here and sent to the Fib proxy, not
    /// to the Kof interface.
    /// </summary>
    private XmlNode CallFibWebMethod()
    {
      //Roz-detail-zapisu.
      if(string.Compare("Roz-detail-zapisu",Name,true)==0)
      {
        return(FibReference.RozDetailZapisu(GetRequest()));								
      }
      //Kdf-seznam-faktur.      
      if(string.Compare("Kdf-seznam-faktur",Name,true)==0)
      {
        return(FibReference.KdfSeznamFaktur(GetRequest()));								
      }
      //Kdf-detail-faktury.      
      if(string.Compare("Kdf-detail-faktury",Name,true)==0)
      {
        return(FibReference.KdfDetailFaktury(GetRequest()));								
      }
      //Kof-seznam-faktur.      
      if(string.Compare("Kof-seznam-faktur",Name,true)==0)
      {
        return(FibReference.KofSeznamFaktur(GetRequest()));								
      }
      //Kof-detail-faktury.      
      if(string.Compare("Kof-detail-faktury",Name,true)==0)
      {
        return(FibReference.KofDetailFaktury(GetRequest()));								
      }
      //Sml-seznam-smluv.
      if(string.Compare("Sml-seznam-smluv",Name,true)==0)
      {
        return(FibReference.SmlSeznamSmluv(GetRequest()));								
      }
      //Sml-detail-smlouvy.
      if(string.Compare("Sml-detail-smlouvy",Name,true)==0)
      {
        return(FibReference.SmlDetailSmlouvy(GetRequest()));								
      }
      // informace o WS zahrnutych v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(FibReference.WsInfo(GetRequest()));
      }
      else
      {
        throw(new GException(23200083,23200014,ThisAssembly,Name,m_csFib));
      }      
    }
    #endregion //*** FIB ***

    #region *** FUC ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Fuc proxy.
    /// </summary>
    private IGFucWebServices GetFucReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GFucWebServices3 ai=new GFucWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }
		
		/// <summary>
		/// Each Fuc operation receives the request from GetRequest; Ulozeni-zapisu follows the same
		/// form as the others.
		/// </summary>
		private XmlNode CallFucWebMethod()
		{
			if(string.Compare("Ucetni-pripad",Name,true)==0)
			{
				return(FucReference.UcetniPripad(GetRequest()));								
			}
			else if(string.Compare("Detail-ucetniho-pripadu",Name,true)==0)
			{
				return(FucReference.DetailUcetnihoPripadu(GetRequest()));					
			}
			else if(string.Compare("Ucetni-pohyb",Name,true)==0)
			{
				return(FucReference.UcetniPohyb(GetRequest()));					
			}
			else if(string.Compare("Detail-ucetniho-pohybu",Name,true)==0)
			{
				return(FucReference.DetailUcetnihoPohybu(GetRequest()));					
			}
			else if(string.Compare("Platba",Name,true)==0)
			{
				return(FucReference.Platba(GetRequest()));					
			}
			else if(string.Compare("Detail-platby",Name,true)==0)
			{
				return(FucReference.DetailPlatby(GetRequest()));					
			}
			else if(string.Compare("Storno-ucetniho-pohybu",Name,true)==0)
			{
				return(FucReference.StornoUcetnihoPohybu(GetRequest()));					
			}
      else if(string.Compare("Ulozeni-zapisu",Name,true)==0)
			{
				return(FucReference.UlozeniZapisu(GetRequest()));					
			}
			else if(string.Compare("Ws-info",Name,true)==0)
			{
				return(FucReference.WsInfo(GetRequest()));					
			}
			else
			{
				throw(new GException(23200030,23200014,ThisAssembly,Name,m_csFuc));
			}      
		}
    #endregion //*** FUC ***

    #region *** GDU ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Gdu proxy.
    /// </summary>
    private IGGduWebServices GetGduReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GGduWebServices3 ai=new GGduWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Gdu operations all forward the request XML and return the service's element.
    /// </summary>
    private XmlNode CallGduWebMethod()
		{			
      // přidat SIP
			if(string.Compare("Pridat-sip",Name,true)==0)
			{
				return(GduReference.PridatSip(GetRequest()));								
			}
      // davka na stazeni SIP do WPF
			else if(string.Compare("Davka-sip",Name,true)==0)
			{
				return(GduReference.DavkaSip(GetRequest()));					
			}
      // detail SIP
			else if(string.Compare("Detail-sip",Name,true)==0)
			{
				return(GduReference.DetailSip(GetRequest()));					
			}
      // hledat SIP
			else if(string.Compare("Hledat-sip",Name,true)==0)
			{
				return(GduReference.HledatSip(GetRequest()));					
			}
      // stav davky na stazeni do WPF
			else if(string.Compare("Stav-davky-sip",Name,true)==0)
			{
				return(GduReference.StavDavkySip(GetRequest()));					
			}
      // stazeni SIP
			else if(string.Compare("Stazeni-sip",Name,true)==0)
			{
				return(GduReference.StazeniSip(GetRequest()));
			}
      // vyptujcit SIP z GDU
			else if(string.Compare("Vypujcit-z-gdu",Name,true)==0)
			{
				return(GduReference.VypujcitZGdu(GetRequest()));								
			}
      // ciselnik pro GDU
			else if(string.Compare("Ciselnik",Name,true)==0)
			{
				return(GduReference.Ciselnik(GetRequest()));								
			}
      // import NSESSS plan
			else if(string.Compare("Import-spis-planu-nsesss",Name,true)==0)
			{
				return(GduReference.ImportSpisPlanuNsesss(GetRequest()));								
			}
      // informace o WS zahrnuté v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(GduReference.WsInfo(GetRequest()));
      }
			else
			{
        throw(new GException(23200079,23200014,ThisAssembly,Name,m_csGdu));
			}      
		}
    #endregion //*** GDU ***

    #region *** GEX ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Gex proxy, shared by all three Gex
    /// endpoints.
    /// </summary>
    private IGGexWebServices GetGexReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();
      GGexWebServices3 ai=new GGexWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Operation names here have no hyphens, such as CreateMessage; the comparison still ignores
    /// case. An unknown name throws GException carrying only Name.
    /// </summary>
    private XmlNode CallGexWebMethod()
    {
      // operations
      if(string.Compare("CreateMessage",Name,true)==0)
      {
        return(GexReference.CreateMessage(GetRequest()));
      }
      else if(string.Compare("DummyOperation",Name,true)==0)
      {
        return(GexReference.DummyOperation(GetRequest()));
      }
      else if(string.Compare("MessageDownload",Name,true)==0)
      {
        return(GexReference.MessageDownload(GetRequest()));
      }
      else if(string.Compare("SignedMessageDownload",Name,true)==0)
      {
        return(GexReference.SignedMessageDownload(GetRequest()));
      }
      else if(string.Compare("SignedSentMessageDownload",Name,true)==0)
      {
        return(GexReference.SignedSentMessageDownload(GetRequest()));
      }
      else if(string.Compare("CreateMultipleMessage",Name,true)==0)
      {
        return(GexReference.CreateMultipleMessage(GetRequest()));
      }
      // search
      else if(string.Compare("CheckDataBox",Name,true)==0)
      {
        return(GexReference.CheckDataBox(GetRequest()));
      }
      else if(string.Compare("FindDataBox",Name,true)==0)
      {
        return(GexReference.FindDataBox(GetRequest()));
      }
      // info services
      else if(string.Compare("GetDeliveryInfo",Name,true)==0)
      {
        return(GexReference.GetDeliveryInfo(GetRequest()));
      }
      else if(string.Compare("GetListOfReceivedMessages",Name,true)==0)
      {
        return(GexReference.GetListOfReceivedMessages(GetRequest()));
      }
      else if(string.Compare("GetListOfSentMessages",Name,true)==0)
      {
        return(GexReference.GetListOfSentMessages(GetRequest()));
      }
      else if(string.Compare("GetSignedDeliveryInfo",Name,true)==0)
      {
        return(GexReference.GetSignedDeliveryInfo(GetRequest()));
      }
      else if(string.Compare("MarkMessageAsDownloaded",Name,true)==0)
      {
        return(GexReference.MarkMessageAsDownloaded(GetRequest()));
      }
      else if(string.Compare("MessageEnvelopeDownload",Name,true)==0)
      {
        return(GexReference.MessageEnvelopeDownload(GetRequest()));
      }
      else if(string.Compare("VerifyMessage",Name,true)==0)
      {
        return(GexReference.VerifyMessage(GetRequest()));
      }
      else if(string.Compare("ConfirmDelivery",Name,true)==0)
      {
        return(GexReference.ConfirmDelivery(GetRequest()));
      }
      else
      {
        throw(new GException(23200128,ThisAssembly,Name));
      }
    }
    #endregion //*** GEX ***

    #region *** GIN ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Gin proxy.
    /// </summary>
    private IGGinWebServices GetGinReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();
      GGinWebServices3 ai=new GGinWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// A long chain of mostly plain if statements; each returns, so the first match decides.
    /// End-session and Generuj-vstupenku are called without the request.
    /// </summary>
    private XmlNode CallGinWebMethod()
    {
      //Editace záznamu ESU.      
      if(string.Compare("Edit-esu",Name,true)==0)
      {
        return(GinReference.EditEsu(GetRequest()));								
      }
      //Najde ESU.      
      if(string.Compare("Najdi-esu-ico",Name,true)==0)
      {
        return(GinReference.NajdiEsuIco(GetRequest()));								
      }
      //Najde záznamy v ESU.      
      if(string.Compare("Najdi-esu",Name,true)==0)
      {
        return(GinReference.NajdiEsu(GetRequest()));								
      }
      //Detail ESU.      
      if(string.Compare("Detail-esu",Name,true)==0)
      {
        return(GinReference.DetailEsu(GetRequest()));								
      }
      //Editace záznamů v ESU.      
      if(string.Compare("Edit-bucet-esu",Name,true)==0)
      {
        return(GinReference.EditBucetEsu(GetRequest()));								
      }
      //Detail záznamu.      
      if(string.Compare("Detail-bucet-esu",Name,true)==0)
      {
        return(GinReference.DetailBucetEsu(GetRequest()));								
      }
      //Vytvoření ESU typu bucet.      
      if(string.Compare("Vytvor-bucet-esu",Name,true)==0)
      {
        return(GinReference.VytvorBucetEsu(GetRequest()));								
      }
      //End-session.      
      if(string.Compare("End-session",Name,true)==0)
      {
        // No request is loaded, so InputFile and RequestNode are ignored, and the null result
        // means no response is written.
        GinReference.EndSession();
        return(null);
      }
      //Prehled organizacnich jednotek.      
      if(string.Compare("Prehled-org-jednotek",Name,true)==0)
      {
        return(GinReference.PrehledOrgJednotek(GetRequest()));								
      }
      //Prehled deniku.      
      if(string.Compare("Prehled-deniku",Name,true)==0)
      {
        return(GinReference.PrehledDeniku(GetRequest()));								
      }
      //Prehled dorucovacich sluzeb.      
      if(string.Compare("Prehled-dorucovacich-sluzeb",Name,true)==0)
      {
        return(GinReference.PrehledDorucovacichSluzeb(GetRequest()));								
      }
      //Prehled druhu zachazeni se zasilkou.      
      if(string.Compare("Prehled-druhu-zachazeni-se-zasilkou",Name,true)==0)
      {
        return(GinReference.PrehledDruhuZachazeniSeZasilkou(GetRequest()));								
      }
      //Prehled druhu zasilky.      
      if(string.Compare("Prehled-druhu-zasilky",Name,true)==0)
      {
        return(GinReference.PrehledDruhuZasilky(GetRequest()));								
      }
      //Prehled funkcnich mist.      
      if(string.Compare("Prehled-funkcnich-mist",Name,true)==0)
      {
        return(GinReference.PrehledFunkcnichMist(GetRequest()));								
      }
      //Prehled kategorii typu dokumentu.      
      if(string.Compare("Prehled-kategorii-typu-dokumentu",Name,true)==0)
      {
        return(GinReference.PrehledKategoriiTypuDokumentu(GetRequest()));								
      }
      //Prehled referentu.      
      if(string.Compare("Prehled-referentu",Name,true)==0)
      {
        return(GinReference.PrehledReferentu(GetRequest()));								
      }
      //Prehled spisovych planu.      
      if(string.Compare("Prehled-spisovych-planu",Name,true)==0)
      {
        return(GinReference.PrehledSpisovychPlanu(GetRequest()));								
      }
      //Prehled spisovych uzlu.      
      if(string.Compare("Prehled-spisovych-uzlu",Name,true)==0)
      {
        return(GinReference.PrehledSpisovychUzlu(GetRequest()));								
      }
      //Prehled spisovych znaku.      
      if(string.Compare("Prehled-spisovych-znaku",Name,true)==0)
      {
        return(GinReference.PrehledSpisovychZnaku(GetRequest()));								
      }
      //Prehled stupnu zverejneni.      
      if(string.Compare("Prehled-stupnu-zverejneni",Name,true)==0)
      {
        return(GinReference.PrehledStupnuZverejneni(GetRequest()));								
      }
      //Prehled typu agendy.      
      if(string.Compare("Prehled-typu-agendy",Name,true)==0)
      {
        return(GinReference.PrehledTypuAgendy(GetRequest()));								
      }
      //Prehled typu dokumentu.      
      if(string.Compare("Prehled-typu-dokumentu",Name,true)==0)
      {
        return(GinReference.PrehledTypuDokumentu(GetRequest()));								
      }
      //Prehled typu organizace.      
      if(string.Compare("Prehled-typu-organizace",Name,true)==0)
      {
        return(GinReference.PrehledTypuOrganizace(GetRequest()));								
      }
      //Prehled typu vyrizeni.      
      if(string.Compare("Prehled-typu-vyrizeni",Name,true)==0)
      {
        return(GinReference.PrehledTypuVyrizeni(GetRequest()));								
      }
      //Prehled zpusobu doruceni.      
      if(string.Compare("Prehled-zpusobu-doruceni",Name,true)==0)
      {
        return(GinReference.PrehledZpusobuDoruceni(GetRequest()));								
      }
      //Prehled zpusobu vyrizeni.      
      if(string.Compare("Prehled-zpusobu-vyrizeni",Name,true)==0)
      {
        return(GinReference.PrehledZpusobuVyrizeni(GetRequest()));								
      }
      //Generuj-vstupenku.      
      if(string.Compare("Generuj-vstupenku",Name,true)==0)
      {
        // Called without arguments; its result becomes the response.
        return(GinReference.GenerujVstupenku());								
      }
      //Dotceny subjekt.
      if(string.Compare("Dotceny-subjekt",Name,true)==0)
      {
        return(GinReference.DotcenySubjekt(GetRequest()));								
      }
      //Prehled operativnich umisteni.
      if(string.Compare("Prehled-oper-umisteni",Name,true)==0)
      {
        return(GinReference.PrehledOperUmisteni(GetRequest()));								
      }
      //Prehled psc.
      if(string.Compare("Prehled-psc",Name,true)==0)
      {
        return(GinReference.PrehledPsc(GetRequest()));								
      }
      //Prehled statu.
      if(string.Compare("Prehled-statu",Name,true)==0)
      {
        return(GinReference.PrehledStatu(GetRequest()));								
      }	  
      //Najdi databox.
      if(string.Compare("Najdi-databox",Name,true)==0)
      {
        return(GinReference.NajdiDatabox(GetRequest()));								
      }	 
      //Seznam rizeni v ISIR
      if(string.Compare("Isir-seznam-rizeni",Name,true)==0)
      {
        return(GinReference.IsirSeznamRizeni(GetRequest()));								
      }	
      //Detail referenta
      if(string.Compare("Detail-referenta",Name,true)==0)
      {
        return(GinReference.DetailReferenta(GetRequest()));								
      }
      //Detail funkcniho mista
      if(string.Compare("Detail-funkcniho-mista",Name,true)==0)
      {
        return(GinReference.DetailFunkcnihoMista(GetRequest()));								
      }
      //Detail orj
      if(string.Compare("Detail-orj",Name,true)==0)
      {
        return(GinReference.DetailOrj(GetRequest()));								
      }
      //Detail spisoveho uzlu.
      if(string.Compare("Detail-spisoveho-uzlu",Name,true)==0)
      {
        return(GinReference.DetailSpisovehoUzlu(GetRequest()));								
      }
      //Prehled konfiguracnich skupin.
      if(string.Compare("Prehled-konfiguracnich-skupin",Name,true)==0)
      {
        return(GinReference.PrehledKonfiguracnichSkupin(GetRequest()));								
      }
      //Detail konfiguracni skupiny.
      if(string.Compare("Detail-konfiguracni-skupiny",Name,true)==0)
      {
        return(GinReference.DetailKonfiguracniSkupiny(GetRequest()));								
      }
      //Prehled zastupu.
      if(string.Compare("Prehled-zastupu",Name,true)==0)
      {
        return(GinReference.PrehledZastupu(GetRequest()));								
      }
      //Prehled dnu v roce.
      if(string.Compare("Prehled-dnu-v-roce",Name,true)==0)
      {
        return(GinReference.PrehledDnuVRoce(GetRequest()));								
      }
      //Prehled budov.
      if(string.Compare("Prehled-budov",Name,true)==0)
      {
        return(GinReference.PrehledBudov(GetRequest()));								
      }
      //Prehled segmentu budov.
      if(string.Compare("Prehled-segmentu-budov",Name,true)==0)
      {
        return(GinReference.PrehledSegmentuBudov(GetRequest()));								
      }
      //Prehled mistnosti.
      if(string.Compare("Prehled-mistnosti",Name,true)==0)
      {
        return(GinReference.PrehledMistnosti(GetRequest()));								
      }
      //Prehled merne jednotky.
      if(string.Compare("Prehled-mernych-jednotek",Name,true)==0)
      {
        return(GinReference.PrehledMernychJednotek(GetRequest()));								
      }
      // informace o WS zahrnuté v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(GinReference.WsInfo(GetRequest()));
      }
      //Overeni v ROB
      else if(string.Compare("Overeni-v-rob",Name,true)==0)
      {
        return(GinReference.OvereniVRob(GetRequest()));
      }
      //Ověření existence ESU v UPVS
      else if(string.Compare("Overeni-esu-v-upvs",Name,true)==0)
      {
        return(GinReference.OvereniEsuVUpvs(GetRequest()));
      }
      //Založ ESU dle AIFO
      else if(string.Compare("Zaloz-esu-dle-aifo",Name,true)==0)
      {
        return(GinReference.ZalozEsuDleAifo(GetRequest()));
      }
      //Přehled kategorií změn dokladů
      else if(string.Compare("Prehled-kategorii-zmen-dok",Name,true)==0)
      {
        return(GinReference.PrehledKategoriiZmenDok(GetRequest()));
      }
      //Detail záznamu změny provedené nad dokladem
      else if(string.Compare("Detail-zmenu-prov",Name,true)==0)
      {
        return(GinReference.DetailZmenuProv(GetRequest()));
      }
      //Přehled zástupců ESU
      else if(string.Compare("Prehled-zastupcu-esu",Name,true)==0)
      {
        return(GinReference.PrehledZastupcuEsu(GetRequest()));
      }
      //Přehled poštovních služeb
      else if(string.Compare("Prehled-postovnich-sluzeb",Name,true)==0)
      {
        return(GinReference.PrehledPostovnichSluzeb(GetRequest()));
      }
      //Vytvoření události kalendáře
      else if(string.Compare("Vytvor-udalost-kalendare",Name,true)==0)
      {
        return(GinReference.VytvorUdalostKalendare(GetRequest()));
      }

      else if(string.Compare("Sledovat-zmeny-v-rob",Name,true)==0)
      {
        return(GinReference.SledovatZmenyVRob(GetRequest()));
      }
      else if(string.Compare("Edit-esu-aktivita",Name,true)==0)
      {
        return(GinReference.EditEsuAktivita(GetRequest()));
      }
      else
      {
        throw(new GException(23200031,23200014,ThisAssembly,Name,m_csGin));
      }      
    }
    #endregion //*** GIN ***

    #region *** INT ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Int proxy.
    /// </summary>
    private IGIntWebServices GetIntReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GIntWebServices3 ai=new GIntWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Vstupni-davka sends the request but returns null, so nothing is written to OutputFile for
    /// it.
    /// </summary>
    private XmlNode CallIntWebMethod()
    {
      if(string.Compare("Vstupni-davka",Name,true)==0)
      {
        IntReference.VstupniDavka(GetRequest());
        return(null);
      }
      else if(string.Compare("Vystupni-davka",Name,true)==0)
      {
        return(IntReference.VystupniDavka(GetRequest()));
      }
      else if(string.Compare("Vlozeni-do-uloziste",Name,true)==0)
      {
        return(IntReference.VlozeniDoUloziste(GetRequest()));
      }
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(IntReference.WsInfo(GetRequest()));
      }
      else
      {
        throw(new GException(23200032,23200014,ThisAssembly,Name,m_csInt));
      }      
    }
    #endregion //*** INT ***

    #region *** KDF ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Kdf proxy.
    /// </summary>
    private IGKdfWebServices GetKdfReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GKdfWebServices3 ai=new GKdfWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Numbered names such as Detail-faktury3 and Detail-faktury4 are separate operations matched
    /// by full text.
    /// </summary>
    private XmlNode CallKdfWebMethod()
    {
      //Detail-dokladu-rozpoctove-kryti.
      if(string.Compare("Detail-dokladu-rozpoctove-kryti",Name,true)==0)
      {
        return(KdfReference.DetailDokladuRozpoctoveKryti(GetRequest()));								
      }
      //Detail-faktury.      
      if(string.Compare("Detail-faktury",Name,true)==0)
      {
        return(KdfReference.DetailFaktury(GetRequest()));								
      }
      //Detail-faktury3.
      if(string.Compare("Detail-faktury3",Name,true)==0)
      {
        return(KdfReference.DetailFaktury3(GetRequest()));								
      }
      //Detail-faktury4.
      if(string.Compare("Detail-faktury4",Name,true)==0)
      {
        return(KdfReference.DetailFaktury4(GetRequest()));								
      }
      //Detail-objednavky.      
      if(string.Compare("Detail-objednavky",Name,true)==0)
      {
        return(KdfReference.DetailObjednavky(GetRequest()));								
      }
      //Detail-smlouvy.      
      if(string.Compare("Detail-smlouvy",Name,true)==0)
      {
        return(KdfReference.DetailSmlouvy(GetRequest()));								
      }
      //Evidence-faktury.      
      if(string.Compare("Evidence-faktury",Name,true)==0)
      {
        return(KdfReference.EvidenceFaktury(GetRequest()));								
      }
      //Evidence-faktury2.      
      if(string.Compare("Evidence-faktury2",Name,true)==0)
      {
        return(KdfReference.EvidenceFaktury2(GetRequest()));								
      }
      //Prehled-knih.      
      if(string.Compare("Prehled-knih",Name,true)==0)
      {
        return(KdfReference.PrehledKnih(GetRequest()));								
      }
      //Seznam-faktur.      
      if(string.Compare("Seznam-faktur",Name,true)==0)
      {
        return(KdfReference.SeznamFaktur(GetRequest()));								
      }
      // informace o WS zahrnutych v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(KdfReference.WsInfo(GetRequest()));
      }
      else
      {
        throw(new GException(23200033,23200014,ThisAssembly,Name,m_csKdf));
      }      
    }
    #endregion //*** KDF ***

    #region *** KOF ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Kof proxy.
    /// </summary>
    private IGKofWebServices GetKofReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GKofWebServices3 ai=new GKofWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Shares names such as Detail-faktury with Kdf; which one runs depends only on the URL's
    /// interface name.
    /// </summary>
    private XmlNode CallKofWebMethod()
    {
      //Detail-faktury.      
      if(string.Compare("Detail-faktury",Name,true)==0)
      {
        return(KofReference.DetailFaktury(GetRequest()));								
      }
      //Faktury-navazane-na-smlouvu.      
      if(string.Compare("Faktury-navazane-na-smlouvu",Name,true)==0)
      {
        return(KofReference.FakturyNavazaneNaSmlouvu(GetRequest()));								
      }
      //Evidence-faktury.      
      if(string.Compare("Evidence-faktury",Name,true)==0)
      {
        return(KofReference.EvidenceFaktury(GetRequest()));								
      }
      //Evidence-faktury2.      
      if(string.Compare("Evidence-faktury2",Name,true)==0)
      {
        return(KofReference.EvidenceFaktury2(GetRequest()));								
      }
      //Evidence-mymight.      
      if(string.Compare("Evidence-mymight",Name,true)==0)
      {
        return(KofReference.EvidenceMymight(GetRequest()));								
      }
      //Evidence-projektu.      
      if(string.Compare("Evidence-projektu",Name,true)==0)
      {
        return(KofReference.EvidenceProjektu(GetRequest()));								
      }
      //Polozka-vp.      
      if(string.Compare("Polozka-vp",Name,true)==0)
      {
        return(KofReference.PolozkaVp(GetRequest()));								
      }
      //Radek-likvidace.      
      if(string.Compare("Radek-likvidace",Name,true)==0)
      {
        return(KofReference.RadekLikvidace(GetRequest()));								
      }     
      //Seznam-faktur.      
      if(string.Compare("Seznam-faktur",Name,true)==0)
      {
        return(KofReference.SeznamFaktur(GetRequest()));								
      }     
      //Seznam-plateb.      
      if(string.Compare("Seznam-plateb",Name,true)==0)
      {
        return(KofReference.SeznamPlateb(GetRequest()));								
      }           
      // informace o WS zahrnutych v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(KofReference.WsInfo(GetRequest()));
      }
      else
      {
        throw(new GException(23200046,23200014,ThisAssembly,Name,m_csKof));
      }      
    }
    #endregion //*** KOF ***

    #region *** MAJ ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Maj proxy.
    /// </summary>
    private IGMajWebServices GetMajReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GMajWebServices3 ai=new GMajWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Both Sem-storno-pozadavku and Storno-pozadavku exist; each is matched by its full text.
    /// </summary>
    private XmlNode CallMajWebMethod()
    {
      if(string.Compare("Hpmpsv-vyber-klasifikace",Name,true)==0)
      {
        return(MajReference.HpmpsvVyberKlasifikace(GetRequest()));
      }
      // Majetek-detail.
      else if(string.Compare("Majetek-detail",Name,true)==0)
      {
        return(MajReference.MajetekDetail(GetRequest()));								
      }
      //Majetek-prehled.      
      else if(string.Compare("Majetek-prehled",Name,true)==0)
      {
        return(MajReference.MajetekPrehled(GetRequest()));								
      }
      //Majetek-prehled-matcis.      
      else if(string.Compare("Majetek-prehled-matcis",Name,true)==0)
      {
        return(MajReference.MajetekPrehledMatcis(GetRequest()));								
      }
      //Obecne-ciselniky.      
      else if(string.Compare("Obecne-ciselniky",Name,true)==0)
      {
        return(MajReference.ObecneCiselniky(GetRequest()));								
      }
      //Prehled-druhu-majetku.      
      else if(string.Compare("Prehled-druhu-majetku",Name,true)==0)
      {
        return(MajReference.PrehledDruhuMajetku(GetRequest()));								
      }
      //Prehled-evidencnich-stredisek.      
      else if(string.Compare("Prehled-evidencnich-stredisek",Name,true)==0)
      {
        return(MajReference.PrehledEvidencnichStredisek(GetRequest()));								
      }
      //Prehled-klasifikace-skp-cz-cc.      
      else if(string.Compare("Prehled-klasifikace-skp-cz-cc",Name,true)==0)
      {
        return(MajReference.PrehledKlasifikaceSkpCzCc(GetRequest()));								
      }
      //Prehled-kodu-pohybu.      
      else if(string.Compare("Prehled-kodu-pohybu",Name,true)==0)
      {
        return(MajReference.PrehledKoduPohybu(GetRequest()));								
      }
      //Prehled-materialovych-cisel.      
      else if(string.Compare("Prehled-materialovych-cisel",Name,true)==0)
      {
        return(MajReference.PrehledMaterialovychCisel(GetRequest()));								
      }
      //Prehled-objektu.      
      else if(string.Compare("Prehled-objektu",Name,true)==0)
      {
        return(MajReference.PrehledObjektu(GetRequest()));								
      }
      //Prehled-skupin-majetku.      
      else if(string.Compare("Prehled-skupin-majetku",Name,true)==0)
      {
        return(MajReference.PrehledSkupinMajetku(GetRequest()));								
      }
      //Prehled-trid-majetku.      
      else if(string.Compare("Prehled-trid-majetku",Name,true)==0)
      {
        return(MajReference.PrehledTridMajetku(GetRequest()));								
      }
      //Prehled-typu-dokladu.      
      else if(string.Compare("Prehled-typu-dokladu",Name,true)==0)
      {
        return(MajReference.PrehledTypuDokladu(GetRequest()));								
      }
      //Rozpis-transferu.      
      else if(string.Compare("Rozpis-transferu",Name,true)==0)
      {
        return(MajReference.RozpisTransferu(GetRequest()));								
      }
      //Sem-informace-o-stavu-majetku.
      else if(string.Compare("Sem-informace-o-stavu-majetku",Name,true)==0)
      {
        return(MajReference.SemInformaceOStavuMajetku(GetRequest()));								
      }
      //Sem-informace-o-stavu-pozadavku.
      else if(string.Compare("Sem-informace-o-stavu-pozadavku",Name,true)==0)
      {
        return(MajReference.SemInformaceOStavuPozadavku(GetRequest()));								
      }
      //Sem-storno-pozadavku.      
      else if(string.Compare("Sem-storno-pozadavku",Name,true)==0)
      {
        return(MajReference.SemStornoPozadavku(GetRequest()));								
      }
      //Sem-zadost-o-provedeni-operace.      
      else if(string.Compare("Sem-zadost-o-provedeni-operace",Name,true)==0)
      {
        return(MajReference.SemZadostOProvedeniOperace(GetRequest()));								
      }
      //Sem-zadost-o-provedeni-vyrazeni.      
      else if(string.Compare("Sem-zadost-o-provedeni-vyrazeni",Name,true)==0)
      {
        return(MajReference.SemZadostOProvedeniVyrazeni(GetRequest()));								
      }
      //Seznam-typu-odpisu.      
      else if(string.Compare("Seznam-typu-odpisu",Name,true)==0)
      {
        return(MajReference.SeznamTypuOdpisu(GetRequest()));								
      }
      //Seznam-uctu.      
      else if(string.Compare("Seznam-uctu",Name,true)==0)
      {
        return(MajReference.SeznamUctu(GetRequest()));								
      }
      //Zadost-o-provedeni-operace.      
      else if(string.Compare("Zadost-o-provedeni-operace",Name,true)==0)
      {
        return(MajReference.ZadostOProvedeniOperace(GetRequest()));								
      }
      //Zmena-topologickych-udaju.      
      else if(string.Compare("Zmena-topologickych-udaju",Name,true)==0)
      {
        return(MajReference.ZmenaTopologickychUdaju(GetRequest()));								
      }

      //Informace-o-stavu-pozadavku.      
      else if(string.Compare("Informace-o-stavu-pozadavku",Name,true)==0)
      {
        return(MajReference.InformaceOStavuPozadavku(GetRequest()));								
      }

      //Storno-pozadavku.      
      else if(string.Compare("Storno-pozadavku",Name,true)==0)
      {
        return(MajReference.StornoPozadavku(GetRequest()));	          							
      }

      //Storno-zadosti.      
      else if(string.Compare("Storno-zadosti",Name,true)==0)
      {
        return(MajReference.StornoZadosti(GetRequest()));	          							
      }

      //End-session.
      else if(string.Compare("End-session",Name,true)==0)
      {
        // Sends no request and returns null, so no response is written.
        MajReference.EndSession();
        return(null);
      }
      //WSInfo      
      if(string.Compare("Ws-info",Name,true)==0)
      {
        return(MajReference.WsInfo(GetRequest()));								
      }

      else
      {
        throw(new GException(23200034,23200014,ThisAssembly,Name,m_csMaj));
      }      
    }
    #endregion //*** MAJ ***

    #region *** MPD ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Mpd proxy.
    /// </summary>
    private IGMpdWebServices GetMpdReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GMpdWebServices3 ai=new GMpdWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }
    /// <summary>
    /// Accepts four Mpd operations plus Ws-info; the Ws-info test starts a new if, which behaves
    /// the same because every earlier branch returns.
    /// </summary>
    private XmlNode CallMpdWebMethod()
    {
      //Ulozeni-davky.
      if(string.Compare("Ulozeni-davky",Name,true)==0)
      {
        return(MpdReference.UlozeniDavky(GetRequest()));	          							
      }
      //Stazeni-davky.
      else if(string.Compare("Stazeni-davky",Name,true)==0)
      {
        return(MpdReference.StazeniDavky(GetRequest()));	          							
      }
      //Seznam-davek.
      else if(string.Compare("Seznam-davek",Name,true)==0)
      {
        return(MpdReference.SeznamDavek(GetRequest()));	          							
      }
      //Vymazani-davky.
      else if(string.Compare("Vymazani-davky",Name,true)==0)
      {
        return(MpdReference.VymazaniDavky(GetRequest()));	          							
      }
      //WSInfo      
      if(string.Compare("Ws-info",Name,true)==0)
      {
        return(MpdReference.WsInfo(GetRequest()));								
      }
      else
      {
        throw(new GException(23200062,23200014,ThisAssembly,Name,m_csMpd));
      }      
    }
    #endregion //*** MPD ***

    #region *** MSM ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Msm proxy.
    /// </summary>
    private IGMsmWebServices GetMsmReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GMsmWebServices3 ai=new GMsmWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }
    /// <summary>
    /// Every Msm branch forwards the request; the final Ws-info test is a separate if whose else
    /// throws for unknown names.
    /// </summary>
    private XmlNode CallMsmWebMethod()
    {
      if(string.Compare("Detail-osoby",Name,true)==0)
      {
        return(MsmReference.DetailOsoby(GetRequest()));	          							
      }
      else if(string.Compare("Fotografie-osoby",Name,true)==0)
      {
        return(MsmReference.FotografieOsoby(GetRequest()));	          							
      }
      else if(string.Compare("Prehled-osob-blizkych",Name,true)==0)
      {
        return(MsmReference.PrehledOsobBlizkych(GetRequest()));	          							
      }
      else if(string.Compare("Prehled-praxe",Name,true)==0)
      {
        return(MsmReference.PrehledPraxe(GetRequest()));	          							
      }
      else if(string.Compare("Prehled-zarazeni",Name,true)==0)
      {
        return(MsmReference.PrehledZarazeni(GetRequest()));	          							
      }
      else if(string.Compare("Detail-sluzebniho-pomeru",Name,true)==0)
      {
        return(MsmReference.DetailSluzebnihoPomeru(GetRequest()));	          							
      }
      else if(string.Compare("Prehled-jazykovych-znalosti",Name,true)==0)
      {
        return(MsmReference.PrehledJazykovychZnalosti(GetRequest()));	          							
      }
      else if(string.Compare("Prehled-vzdelani",Name,true)==0)
      {
        return(MsmReference.PrehledVzdelani(GetRequest()));	          							
      }
      else if(string.Compare("Prehled-kurzu",Name,true)==0)
      {
        return(MsmReference.PrehledKurzu(GetRequest()));	          							
      }
      else if(string.Compare("Prehled-misi",Name,true)==0)
      {
        return(MsmReference.PrehledMisi(GetRequest()));	          							
      }
      else if(string.Compare("Prehled-vyznamenani",Name,true)==0)
      {
        return(MsmReference.PrehledVyznamenani(GetRequest()));	          							
      }
      else if(string.Compare("Prehled-zapoctu",Name,true)==0)
      {
        return(MsmReference.PrehledZapoctu(GetRequest()));	          							
      }
      else if(string.Compare("Detail-zapoctu",Name,true)==0)
      {
        return(MsmReference.DetailZapoctu(GetRequest()));	          							
      }
      else if(string.Compare("Detail-platovy-vymer",Name,true)==0)
      {
        return(MsmReference.DetailPlatovyVymer(GetRequest()));	          							
      }
      else if(string.Compare("Najdi-issp-id",Name,true)==0)
      {
        return(MsmReference.NajdiIsspId(GetRequest()));	          							
      }
      else if(string.Compare("Najdi-uzivatele",Name,true)==0)
      {
        return(MsmReference.NajdiUzivatele(GetRequest()));	          							
      }
      else if(string.Compare("Prehled-aktualnich-utvaru",Name,true)==0)
      {
        return(MsmReference.PrehledAktualnichUtvaru(GetRequest()));	          							
      }
      else if(string.Compare("Prehled-zmen-udaju",Name,true)==0)
      {
        return(MsmReference.PrehledZmenUdaju(GetRequest()));	          							
      }
      else if(string.Compare("Prehled-vu-osoby",Name,true)==0)
      {
        return(MsmReference.PrehledVuOsoby(GetRequest()));	          							
      }
      else if(string.Compare("Najdi-osobu",Name,true)==0)
      {
        return(MsmReference.NajdiOsobu(GetRequest()));	          							
      }
      else if(string.Compare("Najdi-nadrizeneho",Name,true)==0)
      {
        return(MsmReference.NajdiNadrizeneho(GetRequest()));	          							
      }
      if(string.Compare("Ws-info",Name,true)==0)
      {
        return(MsmReference.WsInfo(GetRequest()));								
      }
      else
      {
        throw(new GException(23200058,23200014,ThisAssembly,Name,m_csMsm));
      }      
    }
    #endregion //*** MSM ***

    #region *** MUD ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Mud proxy.
    /// </summary>
    private IGMudWebServices GetMudReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GMudWebServices3 ai=new GMudWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Record operations come in pairs such as Zaznam-mj and Zrus-zaznam-mj, each matched by its
    /// full name.
    /// </summary>
    private XmlNode CallMudWebMethod()
    {
      if(string.Compare("Evidence-dokladu",Name,true)==0)
      {
        return(MudReference.EvidenceDokladu(GetRequest()));	          							
      }
      else if(string.Compare("Zaznam-katalogu",Name,true)==0)
      {
        return(MudReference.ZaznamKatalogu(GetRequest()));	          							
      }
      else if(string.Compare("Zaznam-skp",Name,true)==0)
      {
        return(MudReference.ZaznamSkp(GetRequest()));	          							
      }
      else if(string.Compare("Zrus-zaznam-skp",Name,true)==0)
      {
        return(MudReference.ZrusZaznamSkp(GetRequest()));	          							
      }
      else if(string.Compare("Zaznam-kod-druh",Name,true)==0)
      {
        return(MudReference.ZaznamKodDruh(GetRequest()));	          							
      }
      else if(string.Compare("Zaznam-kod-registru",Name,true)==0)
      {
        return(MudReference.ZaznamKodRegistru(GetRequest()));	          							
      }
      else if(string.Compare("Zrus-zaznam-kod-druh",Name,true)==0)
      {
        return(MudReference.ZrusZaznamKodDruh(GetRequest()));	          							
      }
      else if(string.Compare("Zaznam-mat-usk",Name,true)==0)
      {
        return(MudReference.ZaznamMatUsk(GetRequest()));	          							
      }
      else if(string.Compare("Zrus-zaznam-mat-usk",Name,true)==0)
      {
        return(MudReference.ZrusZaznamMatUsk(GetRequest()));	          							
      }
      else if(string.Compare("Zaznam-mj",Name,true)==0)
      {
        return(MudReference.ZaznamMj(GetRequest()));	          							
      }
      else if(string.Compare("Zrus-zaznam-mj",Name,true)==0)
      {
        return(MudReference.ZrusZaznamMj(GetRequest()));	          							
      }
      else if(string.Compare("Zaznam-status-nsn",Name,true)==0)
      {
        return(MudReference.ZaznamStatusNsn(GetRequest()));	          							
      }
      else if(string.Compare("Zrus-zaznam-status-nsn",Name,true)==0)
      {
        return(MudReference.ZrusZaznamStatusNsn(GetRequest()));	          							
      }
      else if(string.Compare("Zaznam-nsc",Name,true)==0)
      {
        return(MudReference.ZaznamNsc(GetRequest()));	          							
      }
      else if(string.Compare("Zrus-zaznam-nsc",Name,true)==0)
      {
        return(MudReference.ZrusZaznamNsc(GetRequest()));	          							
      }
      else if(string.Compare("Zaznam-ziv-cyklus",Name,true)==0)
      {
        return(MudReference.ZaznamZivCyklus(GetRequest()));	          							
      }
      else if(string.Compare("Zrus-zaznam-ziv-cyklus",Name,true)==0)
      {
        return(MudReference.ZrusZaznamZivCyklus(GetRequest()));	          							
      }
      else if(string.Compare("Zaznam-kod-zpusobu-evidence",Name,true)==0)
      {
        return(MudReference.ZaznamKodZpusobuEvidence(GetRequest()));	          							
      }
      else if(string.Compare("Zrus-zaznam-kod-zpusobu-evidence",Name,true)==0)
      {
        return(MudReference.ZrusZaznamKodZpusobuEvidence(GetRequest()));	          							
      }
      else if(string.Compare("Zaznam-nsc-au",Name,true)==0)
      {
        return(MudReference.ZaznamNscAu(GetRequest()));	          							
      }
      else if(string.Compare("Zrus-zaznam-nsc-au",Name,true)==0)
      {
        return(MudReference.ZrusZaznamNscAu(GetRequest()));	          							
      }
      else if(string.Compare("Pevne-omezeni-ns",Name,true)==0)
      {
        return(MudReference.PevneOmezeniNs(GetRequest()));	          							
      }
      else if(string.Compare("Prehled-majetku-ceny",Name,true)==0)
      {
        return(MudReference.PrehledMajetkuCeny(GetRequest()));	          							
      }
      else if(string.Compare("Zmena-odpisovych-udaju",Name,true)==0)
      {
        return(MudReference.ZmenaOdpisovychUdaju(GetRequest()));	          							
      }
      //WSInfo      
      if(string.Compare("Ws-info",Name,true)==0)
      {
        return(MudReference.WsInfo(GetRequest()));								
      }
      else
      {
        throw(new GException(23200035,23200014,ThisAssembly,Name,m_csMud));
      }      
    }
    #endregion //*** MUD ***

    #region *** PAM ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Pam proxy.
    /// </summary>
    private IGPamWebServices GetPamReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GPamWebServices3 ai=new GPamWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Accepts Existence-zamestnance and Ws-info only.
    /// </summary>
    private XmlNode CallPamWebMethod()
		{			
			if(string.Compare("Existence-zamestnance",Name,true)==0)
			{
				return(PamReference.ExistenceZamestnance(GetRequest()));								
			}
      // informace o WS zahrnuté v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(PamReference.WsInfo(GetRequest()));
      }
			else
			{				
				throw(new GException(23200040,23200014,ThisAssembly,Name,m_csPam));
			}      
		}

    #endregion //*** PAM ***

    #region *** PER ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Per proxy.
    /// </summary>
    private IGPerWebServices GetPerReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GPerWebServices3 ai=new GPerWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Ws-info sits in the middle as a plain if; because every earlier branch returns, the names
    /// after it are still reached through its else-if chain.
    /// </summary>
    private XmlNode CallPerWebMethod()
		{			
			// Detail-osoby
			if(string.Compare("Detail-osoby",Name,true)==0)
			{
				return(PerReference.DetailOsoby(GetRequest()));								
			}
			// Pracovni-pomery
			else if(string.Compare("Pracovni-pomery",Name,true)==0)
			{
				return(PerReference.PracovniPomery(GetRequest()));								
			}
			// Seznam-vzdelavani
			else if(string.Compare("Seznam-vzdelavani",Name,true)==0)
			{
				return(PerReference.SeznamVzdelavani(GetRequest()));								
			}
			// Narok-dovolene
			else if(string.Compare("Narok-dovolene",Name,true)==0)
			{
				return(PerReference.NarokDovolene(GetRequest()));								
			}
			// Plany-vzdelavani
			else if(string.Compare("Plany-vzdelavani",Name,true)==0)
			{
				return(PerReference.PlanyVzdelavani(GetRequest()));								
			}
			// Vyplatni-pasky
			else if(string.Compare("Vyplatni-pasky",Name,true)==0)
			{
				return(PerReference.VyplatniPasky(GetRequest()));								
			}
			// Nacti-vyplatni-pasku
			else if(string.Compare("Nacti-vyplatni-pasku",Name,true)==0)
			{
				return(PerReference.NactiVyplatniPasku(GetRequest()));								
			}
			// Generovani-sestavy
			else if(string.Compare("Generovani-sestavy",Name,true)==0)
			{
				return(PerReference.GenerovaniSestavy(GetRequest()));								
			}
      // Navazani-referenta
      else if(string.Compare("Navazani-referenta",Name,true)==0)
      {
        return(PerReference.NavazaniReferenta(GetRequest()));
      }
      // Udalosti-podrizenych
      else if(string.Compare("Udalosti-podrizenych",Name,true)==0)
      {
        return(PerReference.UdalostiPodrizenych(GetRequest()));
      }
      // Najdi-nadrizeneho
      else if(string.Compare("Najdi-nadrizeneho",Name,true)==0)
      {
        return(PerReference.NajdiNadrizeneho(GetRequest()));
      }

			// Prehled-absenci 
			else if(string.Compare("Prehled-absenci",Name,true)==0)
			{
				return(PerReference.PrehledAbsenci(GetRequest()));
			}

			// Prehled-idm 
			else if(string.Compare("Prehled-idm",Name,true)==0)
			{
				return(PerReference.PrehledIdm(GetRequest()));
			}

      // informace o WS zahrnuté v balíku
      if(string.Compare("Ws-info",Name,true)==0)
      {
        return(PerReference.WsInfo(GetRequest()));
      }

			else if(string.Compare("Prehled-roli-idm",Name,true)==0)
			{
				return(PerReference.PrehledRoliIdm(GetRequest()));
			}

      // Prehled-idm2
			else if(string.Compare("Prehled-idm2",Name,true)==0)
			{
				return(PerReference.PrehledIdm2(GetRequest()));
			}

			// Nacti-fotografii
			else if(string.Compare("Nacti-fotografii",Name,true)==0)
			{
				return(PerReference.NactiFotografii(GetRequest()));
			}

			// Pim-doklad
			else if(string.Compare("Pim-doklad",Name,true)==0)
			{
				return(PerReference.PimDoklad(GetRequest()));
			}

			// Pim-jazyk
			else if(string.Compare("Pim-jazyk",Name,true)==0)
			{
				return(PerReference.PimJazyk(GetRequest()));
			}

			// Pim-organizacni-jednotka
			else if(string.Compare("Pim-organizacni-jednotka",Name,true)==0)
			{
				return(PerReference.PimOrganizacniJednotka(GetRequest()));
			}

			// Pim-osoby
			else if(string.Compare("Pim-osoby",Name,true)==0)
			{
				return(PerReference.PimOsoby(GetRequest()));
			}

			// Pim-sluzebni-priprava-stupen
			else if(string.Compare("Pim-sluzebni-priprava-stupen",Name,true)==0)
			{
				return(PerReference.PimSluzebniPripravaStupen(GetRequest()));
			}

			// Pim-struktura-sluzby
			else if(string.Compare("Pim-struktura-sluzby",Name,true)==0)
			{
				return(PerReference.PimStrukturaSluzby(GetRequest()));
			}

			// Pim-trvaly-pobyt
			else if(string.Compare("Pim-trvaly-pobyt",Name,true)==0)
			{
				return(PerReference.PimTrvalyPobyt(GetRequest()));
			}

			// Pim-proverka-osoby
			else if(string.Compare("Pim-proverka-osoby",Name,true)==0)
			{
				return(PerReference.PimProverkaOsoby(GetRequest()));
			}

			// Pim-kontaktni-udaje
			else if(string.Compare("Pim-kontaktni-udaje",Name,true)==0)
			{
				return(PerReference.PimKontaktniUdaje(GetRequest()));
			}
			// Vloz-cerpani
			else if(string.Compare("Vloz-cerpani",Name,true)==0)
			{
				return(PerReference.VlozCerpani(GetRequest()));
			}

			else
			{
        throw(new GException(23200085,23200014,ThisAssembly,Name,m_csPer));
			}      
		}

    #endregion //*** PER ***

    #region *** PKR ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Pkr proxy.
    /// </summary>
    private IGPkrWebServices GetPkrReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GPkrWebServices3 ai=new GPkrWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Accepts two Pkr operations plus Ws-info.
    /// </summary>
    private XmlNode CallPkrWebMethod()
		{			
			// Vloz-podklady-kalkulace
			if(string.Compare("Vloz-podklady-kalkulace",Name,true)==0)
			{
				return(PkrReference.VlozPodkladyKalkulace(GetRequest()));								
			}
			// Podklady-kalkulace-end
			else if(string.Compare("Podklady-kalkulace-end",Name,true)==0)
			{
				return(PkrReference.PodkladyKalkulaceEnd(GetRequest()));								
			}
      // informace o WS zahrnuté v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(PkrReference.WsInfo(GetRequest()));
      }
      else
      {
        throw(new GException(23200111,23200014,ThisAssembly,Name,m_csPkr));
      }      
    }

    #endregion //*** PKR ***

    #region *** POD ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Pod proxy.
    /// </summary>
    private IGPodWebServices GetPodReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GPodWebServices3 ai=new GPodWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Accepts two Pod operations plus Ws-info.
    /// </summary>
    private XmlNode CallPodWebMethod()
		{			
			// Detail-el-podani
			if(string.Compare("Detail-el-podani",Name,true)==0)
			{
				return(PodReference.DetailElPodani(GetRequest()));								
			}
			// El-podani
			else if(string.Compare("El-podani",Name,true)==0)
			{
				return(PodReference.ElPodani(GetRequest()));								
			}
      // informace o WS zahrnuté v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(PodReference.WsInfo(GetRequest()));
      }
			else
			{
				throw(new GException(23200125,23200014,ThisAssembly,Name,m_csPod));
			}      
		}

    #endregion //*** POD ***

    #region *** POK ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Pok proxy.
    /// </summary>
    private IGPokWebServices GetPokReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GPokWebServices3 ai=new GPokWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }
		
		/// <summary>
		/// Every Pok operation forwards the request from GetRequest.
		/// </summary>
		private XmlNode CallPokWebMethod()
		{
			if(string.Compare("Zalozeni-dokladu",Name,true)==0)
			{
				return(PokReference.ZalozeniDokladu(GetRequest()));								
			}
			else if(string.Compare("Schvaleni-dokladu",Name,true)==0)
			{
				return(PokReference.SchvaleniDokladu(GetRequest()));					
			}
			else if(string.Compare("Potvrzeni-dokladu",Name,true)==0)
			{
				return(PokReference.PotvrzeniDokladu(GetRequest()));					
			}
			else if(string.Compare("Seznam-kontaci",Name,true)==0)
			{
				return(PokReference.SeznamKontaci(GetRequest()));					
			}
			else if(string.Compare("Saldo-poplatku-poplatnika",Name,true)==0)
			{
				return(PokReference.SaldoPoplatkuPoplatnika(GetRequest()));					
			}
			else if(string.Compare("Saldo-poplatku-vs",Name,true)==0)
			{
				return(PokReference.SaldoPoplatkuVs(GetRequest()));					
			}
			else if(string.Compare("Typ-pohledavky-dle-vs",Name,true)==0)
			{
				return(PokReference.TypPohledavkyDleVs(GetRequest()));					
			}
      // informace o WS zahrnuté v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(PokReference.WsInfo(GetRequest()));
      }
			else
			{
				throw(new GException(23200073,23200014,ThisAssembly,Name,m_csPok));
			}      
		}
    #endregion //*** POK ***

    #region *** POU ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Pou proxy.
    /// </summary>
    private IGPouWebServices GetPouReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GPouWebServices3 ai=new GPouWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }
		
		/// <summary>
		/// Every Pou operation forwards the request from GetRequest.
		/// </summary>
		private XmlNode CallPouWebMethod()
    {
			if(string.Compare("Detail-dokladu-rozpoctove-kryti",Name,true)==0)
			{
				return(PouReference.DetailDokladuRozpoctoveKryti(GetRequest()));								
			}
			else if(string.Compare("Detail-poukazu",Name,true)==0)
			{
				return(PouReference.DetailPoukazu(GetRequest()));					
			}
			else if(string.Compare("Ciselnik-zpusobu-uhrady",Name,true)==0)
			{
				return(PouReference.CiselnikZpusobuUhrady(GetRequest()));					
			}
			else if(string.Compare("Evidence-poukazu",Name,true)==0)
			{
				return(PouReference.EvidencePoukazu(GetRequest()));					
			}
			else if(string.Compare("Seznam-poukazu",Name,true)==0)
			{
				return(PouReference.SeznamPoukazu(GetRequest()));					
			}
      // informace o WS zahrnuté v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(PouReference.WsInfo(GetRequest()));
      }
			else
			{
				throw(new GException(23200115,23200014,ThisAssembly,Name,m_csPou));
			}      
		}
    #endregion //*** POU ***

    #region *** PPD ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Ppd proxy.
    /// </summary>
    private IGPpdWebServices GetPpdReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GPpdWebServices3 ai=new GPpdWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }
		
		/// <summary>
		/// Every Ppd operation forwards the request from GetRequest.
		/// </summary>
		private XmlNode CallPpdWebMethod()
    {
			if(string.Compare("Zaloz-pokladni-doklad",Name,true)==0)
			{
				return(PpdReference.ZalozPokladniDoklad(GetRequest()));								
			}
      else if(string.Compare("Oprav-pokladni-doklad",Name,true)==0)
			{
				return(PpdReference.OpravPokladniDoklad(GetRequest()));								
			}
      else if(string.Compare("Zrus-pokladni-doklad",Name,true)==0)
			{
				return(PpdReference.ZrusPokladniDoklad(GetRequest()));					
			}
			else if(string.Compare("Vloz-polozku-pokladniho-dokladu",Name,true)==0)
			{
				return(PpdReference.VlozPolozkuPokladnihoDokladu(GetRequest()));					
			}
			else if(string.Compare("Oprav-polozku-pokladniho-dokladu",Name,true)==0)
			{
				return(PpdReference.OpravPolozkuPokladnihoDokladu(GetRequest()));					
			}
      // informace o WS zahrnuté v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(PpdReference.WsInfo(GetRequest()));
      }
			else
			{
				throw(new GException(23200036,23200014,ThisAssembly,Name,m_csPpd));
			}      
		}
		#endregion //*** PPD ***

    #region *** PRR ***
    /// <summary>
    /// No timeout is passed to this proxy's constructor, so the Timeout property does not reach it
    /// through GetTimeout.
    /// </summary>
    private IGPrrWebServices GetPrrReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GPrrWebServices3 ai=new GPrrWebServices3(Url,ticket);
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }
    
    /// <summary>
    /// A plain else-if chain over the Prr operations; the first exact, case-insensitive match
    /// decides.
    /// </summary>
    private XmlNode CallPrrWebMethod()
    {
      if(string.Compare("Zaloz-rizeni",Name,true)==0)
      {
        return(PrrReference.ZalozRizeni(GetRequest()));
      }
      else if(string.Compare("Seznam-paragrafu",Name,true)==0)
      {
        return(PrrReference.SeznamParagrafu(GetRequest()));
      }
      else if(string.Compare("Seznam-deniku",Name,true)==0)
      {
        return(PrrReference.SeznamDeniku(GetRequest()));
      }
      else if(string.Compare("Seznam-rizeni",Name,true)==0)
      {
        return(PrrReference.SeznamRizeni(GetRequest()));
      }
      else if(string.Compare("Detail-rizeni",Name,true)==0)
      {
        return(PrrReference.DetailRizeni(GetRequest()));
      }
      else if(string.Compare("Detail-rizeni-mp",Name,true)==0)
      {
        return(PrrReference.DetailRizeniMp(GetRequest()));
      }
      else if(string.Compare("Evidence-rizeni-mp",Name,true)==0)
      {
        return(PrrReference.EvidenceRizeniMp(GetRequest()));
      }
      else if(string.Compare("Existence-ext-id",Name,true)==0)
      {
        return(PrrReference.ExistenceExtId(GetRequest()));
      }
      else if(string.Compare("Lustrace-isep",Name,true)==0)
      {
        return(PrrReference.LustraceIsep(GetRequest()));
      }
      else if(string.Compare("Storno-rizeni",Name,true)==0)
      {
        return(PrrReference.StornoRizeni(GetRequest()));
      }
      else if(string.Compare("Lustrace-aiseop",Name,true)==0)
      {
        return(PrrReference.LustraceAiseop(GetRequest()));
      }
      else if(string.Compare("Lustrace-crr",Name,true)==0)
      {
        return(PrrReference.LustraceCrr(GetRequest()));
      }
      else if(string.Compare("Lustrace-crv",Name,true)==0)
      {
        return(PrrReference.LustraceCrv(GetRequest()));
      }
      else if(string.Compare("Lustrace-patrmv",Name,true)==0)
      {
        return(PrrReference.LustracePatrmv(GetRequest()));
      }
      else if(string.Compare("Lustrace-patros",Name,true)==0)
      {
        return(PrrReference.LustracePatros(GetRequest()));
      }
      else if(string.Compare("Lustrace-zps",Name,true)==0)
      {
        return(PrrReference.LustraceZps(GetRequest()));
      }
      else if(string.Compare("Seznam-bloku",Name,true)==0)
      {
        return(PrrReference.SeznamBloku(GetRequest()));
      }
      else if(string.Compare("Registr-psu",Name,true)==0)
      {
        return(PrrReference.RegistrPsu(GetRequest()));
      }
      else if(string.Compare("Seznam-pripadu-mp",Name,true)==0)
      {
        return(PrrReference.SeznamPripaduMp(GetRequest()));
      }
      else if(string.Compare("Overeni-iszr",Name,true)==0)
      {
        return(PrrReference.OvereniIszr(GetRequest()));
      }
      else if(string.Compare("Lustrace-rz",Name,true)==0)
      {
        return(PrrReference.LustraceRz(GetRequest()));
      }
      else if(string.Compare("Lustrace-osoby",Name,true)==0)
      {
        return(PrrReference.LustraceOsoby(GetRequest()));
      }
      else if(string.Compare("Seznam-formularu",Name,true)==0)
      {
        return(PrrReference.SeznamFormularu(GetRequest()));
      }
      else if(string.Compare("Seznam-ciselniku",Name,true)==0)
      {
        return(PrrReference.SeznamCiselniku(GetRequest()));
      }
      else if(string.Compare("Dohledani-vozidla",Name,true)==0)
      {
        return(PrrReference.DohledaniVozidla(GetRequest()));
      }
      else if(string.Compare("Pridat-ucastnika",Name,true)==0)
      {
        return(PrrReference.PridatUcastnika(GetRequest()));
      }
      else if(string.Compare("Pridat-paragraf",Name,true)==0)
      {
        return(PrrReference.PridatParagraf(GetRequest()));
      }
      else if(string.Compare("Pridat-udalost",Name,true)==0)
      {
        return(PrrReference.PridatUdalost(GetRequest()));
      }
      else if(string.Compare("Pridat-tpzov",Name,true)==0)
      {
        return(PrrReference.PridatTpzov(GetRequest()));
      }
      else if(string.Compare("Sejmout-tpzov",Name,true)==0)
      {
        return(PrrReference.SejmoutTpzov(GetRequest()));
      }
      else if(string.Compare("Pridat-straznika",Name,true)==0)
      {
        return(PrrReference.PridatStraznika(GetRequest()));
      }
      else if(string.Compare("Pridat-popis-skutku",Name,true)==0)
      {
        return(PrrReference.PridatPopisSkutku(GetRequest()));
      }
      else if(string.Compare("Pridat-prilohu-pripadu",Name,true)==0)
      {
        return(PrrReference.PridatPrilohuPripadu(GetRequest()));
      }
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(PrrReference.WsInfo(GetRequest()));
      }
      else
      {
        throw(new GException(23200080,23200014,ThisAssembly,Name,m_csPrr));
      }      
    }
    #endregion //*** PRR ***

    #region *** RLS ***
    /// <summary>
    /// No timeout is passed to this proxy's constructor.
    /// </summary>
    private IGRlsWebServices GetRlsReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GRlsWebServices3 ai=new GRlsWebServices3(Url,ticket);
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }
    
    /// <summary>
    /// Accepts three operations and has no Ws-info branch.
    /// </summary>
    private XmlNode CallRlsWebMethod()
    {
      if(string.Compare("Detail-licence",Name,true)==0)
      {
        return(RlsReference.DetailLicence(GetRequest()));
      }
      else if(string.Compare("Seznam-platnych-licenci",Name,true)==0)
      {
        return(RlsReference.SeznamPlatnychLicenci(GetRequest()));
      }
      else if(string.Compare("Absolvovani-zkousky",Name,true)==0)
      {
        return(RlsReference.AbsolvovaniZkousky(GetRequest()));
      }
      else
      {
        throw(new GException(23200117,23200014,ThisAssembly,Name,m_csRls));
      }      
    }
    #endregion //*** RLS ***

    #region *** REP ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Rep proxy.
    /// </summary>
    private IGRepWebServices GetRepReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GRepWebServices3 ai=new GRepWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }
    
    /// <summary>
    /// Nova-zasilka is the only Rep operation besides Ws-info.
    /// </summary>
    private XmlNode CallRepWebMethod()
		{
			if(string.Compare("Nova-zasilka",Name,true)==0)
			{
        // Sends the request XML together with RequestBinaryFile's bytes; an empty file name sends
        // null in place of the bytes.
        return(RepReference.NovaZasilka(GetRequest(),GetBinaryData(RequestBinaryFile)));
			}
			else if(string.Compare("Ws-info",Name,true)==0)
			{
				return(RepReference.WsInfo(GetRequest()));					
			}
			else
			{
        throw(new GException(23200037,23200014,ThisAssembly,Name,m_csRep));
			}      
		}
    #endregion //*** REP ***

    #region *** ROB ***

    /// <summary>
    /// No timeout is passed to this proxy's constructor.
    /// </summary>
    private IGRobWebServices GetRobReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GRobWebServices3 ai=new GRobWebServices3(Url,ticket);
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Detail-osoby, Detail-osoby-rc and Detail-osoby-prjmdn are separate operations matched by
    /// full name.
    /// </summary>
    private XmlNode CallRobWebMethod()
		{			
			// Detail-osoby
			if(string.Compare("Detail-osoby",Name,true)==0)
			{
				return(RobReference.DetailOsoby(GetRequest()));
			}
			// Detail-osoby-rc
			else if(string.Compare("Detail-osoby-rc",Name,true)==0)
			{
				return(RobReference.DetailOsobyRc(GetRequest()));
			}
      // Detail-osoby-prjmdn
			else if(string.Compare("Detail-osoby-prjmdn",Name,true)==0)
			{
        return(RobReference.DetailOsobyPrjmdn(GetRequest()));
      }
      // Najdi-osobu
			else if(string.Compare("Najdi-osobu",Name,true)==0)
			{
				return(RobReference.NajdiOsobu(GetRequest()));								
			}
      // informace o WS zahrnuté v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(RobReference.WsInfo(GetRequest()));
      }
			else
			{				
				throw(new GException(23200044,23200014,ThisAssembly,Name,m_csRob));
			}      
		}
    #endregion //*** ROB ***

    #region *** RON ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Ron proxy.
    /// </summary>
    private IGRonWebServices GetRonReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GRonWebServices3 ai=new GRonWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Every Ron operation forwards the request from GetRequest.
    /// </summary>
    private XmlNode CallRonWebMethod()
		{			
			if(string.Compare("Detail-dodaciho-listu",Name,true)==0)
			{
				return(RonReference.DetailDodacihoListu(GetRequest()));								
			}
			else if(string.Compare("Edit-dodaci-list",Name,true)==0)
			{
				return(RonReference.EditDodaciList(GetRequest()));					
			}
			else if(string.Compare("Navazane-dodaci-listy",Name,true)==0)
			{
				return(RonReference.NavazaneDodaciListy(GetRequest()));					
			}
			else if(string.Compare("Odstranit-operaci",Name,true)==0)
			{
				return(RonReference.OdstranitOperaci(GetRequest()));					
			}
			else if(string.Compare("Prehled-operaci",Name,true)==0)
			{
				return(RonReference.PrehledOperaci(GetRequest()));					
			}
      // informace o WS zahrnuté v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(RonReference.WsInfo(GetRequest()));
      }
			else
			{				
				throw(new GException(23200119,23200014,ThisAssembly,Name,m_csRon));
			}      
		}
    #endregion //*** RON ***

    #region *** SAH ***
    /// <summary>
    /// No timeout is passed to this proxy's constructor.
    /// </summary>
    private IGSahWebServices GetSahReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GSahWebServices3 ai=new GSahWebServices3(Url,ticket);
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }    

    /// <summary>
    /// Aktivace-aplikace and its numbered variants are separate operations matched by full name.
    /// </summary>
    private XmlNode CallSahWebMethod()
    {
      if(string.Compare("Aktivace-aplikace",Name,true)==0)
      {
        return(SahReference.AktivaceAplikace(GetRequest()));								
      }
      else if(string.Compare("Aktivace-aplikace2",Name,true)==0)
      {
        return(SahReference.AktivaceAplikace2(GetRequest()));								
      }
      else if(string.Compare("Aktivace-aplikace3",Name,true)==0)
      {
        return(SahReference.AktivaceAplikace3(GetRequest()));								
      }
      else if(string.Compare("Aktivace-aplikace4",Name,true)==0)
      {
        return(SahReference.AktivaceAplikace4(GetRequest()));								
      }
      else if(string.Compare("Info-licence",Name,true)==0)
      {
        return(SahReference.InfoLicence(GetRequest()));								
      }
      // informace o WS zahrnuté v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(SahReference.WsInfo(GetRequest()));
      }
      else
      {
        throw(new GException(23200060,23200014,ThisAssembly,Name,m_csSah));
      }      
    }
    #endregion //*** SAH ***

    #region *** SKO ***
    /// <summary>
    /// No timeout is passed to this proxy's constructor.
    /// </summary>
    private IGSkoWebServices GetSkoReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GSkoWebServices3 ai=new GSkoWebServices3(Url,ticket);
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Plain if statements, each returning; End-session comes last and its else throws for unknown
    /// names.
    /// </summary>
    private XmlNode CallSkoWebMethod()
    {                 
      //Detail skody.
      if(string.Compare("Detail-skody",Name,true)==0)
      {
        return(SkoReference.DetailSkody(GetRequest()));								
      }
      //Detail materialu.
      if(string.Compare("Detail-materialu",Name,true)==0)
      {
        return(SkoReference.DetailMaterialu(GetRequest()));								
      }
      //informace o WS
      if(string.Compare("Ws-info",Name,true)==0)
      {
        return(SkoReference.WsInfo(GetRequest()));								
      }
      //End-session.      
      if(string.Compare("End-session",Name,true)==0)
      {
        // Sends no request and returns null, so nothing is written to OutputFile.
        SkoReference.EndSession();
        return(null);
      }
      else
      {
        throw(new GException(23200109,23200014,ThisAssembly,Name,m_csSko));
      }      
    }
    #endregion //*** SKO ***

    #region *** SML ***

    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Sml proxy.
    /// </summary>
    private IGSmlWebServices GetSmlReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GSmlWebServices3 ai=new GSmlWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Evidence-dokladu-r and Evidence-dokladu are distinct names, compared in full, so their order
    /// does not matter.
    /// </summary>
    private XmlNode CallSmlWebMethod()
    {
      //Detail-smlouvy.      
      if(string.Compare("Detail-smlouvy",Name,true)==0)
      {
        return(SmlReference.DetailSmlouvy(GetRequest()));								
      }
      //Editace-protistrany.      
      if(string.Compare("Editace-protistrany",Name,true)==0)
      {
        return(SmlReference.EditaceProtistrany(GetRequest()));								
      }
      //Evidence-dokladu-r.      
      if(string.Compare("Evidence-dokladu-r",Name,true)==0)
      {
        return(SmlReference.EvidenceDokladuR(GetRequest()));								
      }
      //Evidence-dokladu.      
      if(string.Compare("Evidence-dokladu",Name,true)==0)
      {
        return(SmlReference.EvidenceDokladu(GetRequest()));								
      }
      //Evidence-kompletniho-dokladu.      
      if(string.Compare("Evidence-kompletniho-dokladu",Name,true)==0)
      {
        return(SmlReference.EvidenceKompletnihoDokladu(GetRequest()));								
      }
      //Evidence-polozky.      
      if(string.Compare("Evidence-polozky",Name,true)==0)
      {
        return(SmlReference.EvidencePolozky(GetRequest()));								
      }
      //Faktury-navazane-na-smlouvu.      
      if(string.Compare("Faktury-navazane-na-smlouvu",Name,true)==0)
      {
        return(SmlReference.FakturyNavazaneNaSmlouvu(GetRequest()));								
      }
      //Prehled-druhu-souteze.      
      if(string.Compare("Prehled-druhu-souteze",Name,true)==0)
      {
        return(SmlReference.PrehledDruhuSouteze(GetRequest()));								
      }
      //Prehled-knih.      
      if(string.Compare("Prehled-knih",Name,true)==0)
      {
        return(SmlReference.PrehledKnih(GetRequest()));								
      }
      //Prehled-navazanych-rezervacnich-dokladu.      
      if(string.Compare("Prehled-navazanych-rezervacnich-dokladu",Name,true)==0)
      {
        return(SmlReference.PrehledNavazanychRezervacnichDokladu(GetRequest()));								
      }
      //Prehled-typu-dokumentu.      
      if(string.Compare("Prehled-typu-dokumentu",Name,true)==0)
      {
        return(SmlReference.PrehledTypuDokumentu(GetRequest()));								
      }
      //Prehled-typu-polozky-vecneho-profilu.      
      if(string.Compare("Prehled-typu-polozky-vecneho-profilu",Name,true)==0)
      {
        return(SmlReference.PrehledTypuPolozkyVecnehoProfilu(GetRequest()));								
      }
      //Prehled-vlastniku.      
      if(string.Compare("Prehled-vlastniku",Name,true)==0)
      {
        return(SmlReference.PrehledVlastniku(GetRequest()));								
      }
      //Prehled-vyriz-referentu.      
      if(string.Compare("Prehled-vyriz-referentu",Name,true)==0)
      {
        return(SmlReference.PrehledVyrizReferentu(GetRequest()));								
      }
      //Rozpis-c-rok.      
      if(string.Compare("Rozpis-c-rok",Name,true)==0)
      {
        return(SmlReference.RozpisCRok(GetRequest()));								
      }
      //Seznam-smluv.      
      if(string.Compare("Seznam-smluv",Name,true)==0)
      {
        return(SmlReference.SeznamSmluv(GetRequest()));								
      }
      //Schvaleni-dokladu.      
      if(string.Compare("Schvaleni-dokladu",Name,true)==0)
      {
        return(SmlReference.SchvaleniDokladu(GetRequest()));								
      }
      //Schvaleni-polozky.      
      if(string.Compare("Schvaleni-polozky",Name,true)==0)
      {
        return(SmlReference.SchvaleniPolozky(GetRequest()));								
      }
      //Stav-rozpoctu.      
      if(string.Compare("Stav-rozpoctu",Name,true)==0)
      {
        return(SmlReference.StavRozpoctu(GetRequest()));								
      }
      //Storno-dokladu.      
      if(string.Compare("Storno-dokladu",Name,true)==0)
      {
        return(SmlReference.StornoDokladu(GetRequest()));								
      }
      //Storno-polozky.      
      if(string.Compare("Storno-polozky",Name,true)==0)
      {
        return(SmlReference.StornoPolozky(GetRequest()));								
      }
      //Ukonceni-dokladu.      
      if(string.Compare("Ukonceni-dokladu",Name,true)==0)
      {
        return(SmlReference.UkonceniDokladu(GetRequest()));								
      }
      //Uvolneni-polozky.      
      if(string.Compare("Uvolneni-polozky",Name,true)==0)
      {
        return(SmlReference.UvolneniPolozky(GetRequest()));								
      }
      //Zalozeni-protistrany.      
      if(string.Compare("Zalozeni-protistrany",Name,true)==0)
      {
        return(SmlReference.ZalozeniProtistrany(GetRequest()));								
      }
      //Zruseni-protistrany.      
      if(string.Compare("Zruseni-protistrany",Name,true)==0)
      {
        return(SmlReference.ZruseniProtistrany(GetRequest()));								
      }
      //WSInfo      
      if(string.Compare("Ws-info",Name,true)==0)
      {
        return(SmlReference.WsInfo(GetRequest()));								
      }
      else
      {
        throw(new GException(23200038,23200014,ThisAssembly,Name,m_csSml));
      }      
    }
    #endregion //*** SML ***

    #region *** SSL ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Ssl proxy.
    /// </summary>
    private IGSslWebServices GetSslReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GSslWebServices3 ai=new GSslWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// The longest dispatcher: an else-if chain followed by plain if statements, all returning, so
    /// the first full-name match decides and only unmatched names reach the final throw.
    /// </summary>
    private XmlNode CallSslWebMethod()
    {
      if(string.Compare("Prideleni",Name,true)==0)
      {
        return(SslReference.Prideleni(GetRequest()));								
      }
      else if(string.Compare("Predani",Name,true)==0)
      {
        return(SslReference.Predani(GetRequest()));								
      }
      else if(string.Compare("Prehled-dokumentu",Name,true)==0)
      {
        return(SslReference.PrehledDokumentu(GetRequest()));								
      }
      else if(string.Compare("Prehled-predanych",Name,true)==0)
      {
        return(SslReference.PrehledPredanych(GetRequest()));								
      }
      else if(string.Compare("Prehled-pridelenych",Name,true)==0)
      {
        return(SslReference.PrehledPridelenych(GetRequest()));								
      }
      else if(string.Compare("Detail-dokumentu",Name,true)==0)
      {
        return(SslReference.DetailDokumentu(GetRequest()));								
      }
      else if(string.Compare("Detail-odeslani",Name,true)==0)
      {
        return(SslReference.DetailOdeslani(GetRequest()));								
      }
      else if(string.Compare("Prevzeti-do-agendy",Name,true)==0)
      {
        return(SslReference.PrevzetiDoAgendy(GetRequest()));								
      }
      else if(string.Compare("Prevzeti-z-agendy",Name,true)==0)
      {
        return(SslReference.PrevzetiZAgendy(GetRequest()));								
      }
      else if(string.Compare("Odeslani",Name,true)==0)
      {
        return(SslReference.Odeslani(GetRequest()));								
      }
      else if(string.Compare("Zaloz-spis",Name,true)==0)
      {
        return(SslReference.ZalozSpis(GetRequest()));								
      }
      else if(string.Compare("Zaloz-pisemnost",Name,true)==0)
      {
        return(SslReference.ZalozPisemnost(GetRequest()));								
      }
      else if(string.Compare("Vloz-do-spisu",Name,true)==0)
      {
        return(SslReference.VlozDoSpisu(GetRequest()));								
      }
      else if(string.Compare("Vyrid-spis",Name,true)==0)
      {
        return(SslReference.VyridSpis(GetRequest()));								
      }
      else if(string.Compare("Uzavri-spis",Name,true)==0)
      {
        return(SslReference.UzavriSpis(GetRequest()));								
      }
      else if(string.Compare("Navrat-dorucenky",Name,true)==0)
      {
        return(SslReference.NavratDorucenky(GetRequest()));								
      }
      else if(string.Compare("Pridat-historii",Name,true)==0)
      {
        return(SslReference.PridatHistorii(GetRequest()));								
      }
      else if(string.Compare("Pridat-soubor",Name,true)==0)
      {
        return(SslReference.PridatSoubor(GetRequest()));								
      }
      else if(string.Compare("Nacist-soubor",Name,true)==0)
      {
        return(SslReference.NacistSoubor(GetRequest()));								
      }
      else if(string.Compare("Zrusit-vyrizeni",Name,true)==0)
      {
        return(SslReference.ZrusitVyrizeni(GetRequest()));								
      }
      else if(string.Compare("Pravni-moc-spisu",Name,true)==0)
      {
        return(SslReference.PravniMocSpisu(GetRequest()));								
      }
      else if(string.Compare("Storno-dokumentu",Name,true)==0)
      {
        return(SslReference.StornoDokumentu(GetRequest()));								
      }
      else if(string.Compare("Edit-pisemnost",Name,true)==0)
      {
        return(SslReference.EditPisemnost(GetRequest()));								
      }
      else if(string.Compare("Edit-spis",Name,true)==0)
      {
        return(SslReference.EditSpis(GetRequest()));								
      }
      else if(string.Compare("Vyjmi-ze-spisu",Name,true)==0)
      {
        return(SslReference.VyjmiZeSpisu(GetRequest()));								
      }
      else if(string.Compare("Zaloz-cj",Name,true)==0)
      {
        return(SslReference.ZalozCj(GetRequest()));								
      }
      else if(string.Compare("Vyrid-cj",Name,true)==0)
      {
        return(SslReference.VyridCj(GetRequest()));								
      }
      else if(string.Compare("Zrusit-vyrizeni-cj",Name,true)==0)
      {
        return(SslReference.ZrusitVyrizeniCj(GetRequest()));								
      }
      else if(string.Compare("Vloz-do-cj",Name,true)==0)
      {
        return(SslReference.VlozDoCj(GetRequest()));								
      }
      else if(string.Compare("Vyjmi-z-cj",Name,true)==0)
      {
        return(SslReference.VyjmiZCj(GetRequest()));								
      }
      else if(string.Compare("Storno-cj",Name,true)==0)
      {
        return(SslReference.StornoCj(GetRequest()));								
      }
      else if(string.Compare("Preeviduj-cj",Name,true)==0)
      {
        return(SslReference.PreevidujCj(GetRequest()));								
      }
      else if(string.Compare("Detail-cj",Name,true)==0)
      {
        return(SslReference.DetailCj(GetRequest()));								
      }
      else if(string.Compare("Prehled-cj",Name,true)==0)
      {
        return(SslReference.PrehledCj(GetRequest()));								
      }
      else if(string.Compare("Vyprav-zasilku",Name,true)==0)
      {
        return(SslReference.VypravZasilku(GetRequest()));								
      }
      else if(string.Compare("Zaloz-spis-bez-iniciacniho-dokumentu",Name,true)==0)
      {
        return(SslReference.ZalozSpisBezIniciacnihoDokumentu(GetRequest()));								
      }
      else if(string.Compare("Sdruzit-zasilky",Name,true)==0)
      {
        return(SslReference.SdruzitZasilky(GetRequest()));								
      }
      else if(string.Compare("Smazat-souvisejici-dokument",Name,true)==0)
      {
        return(SslReference.SmazatSouvisejiciDokument(GetRequest()));								
      }			
      else if(string.Compare("Pridat-souvisejici-dokument",Name,true)==0)
      {
        return(SslReference.PridatSouvisejiciDokument(GetRequest()));								
      }
      else if(string.Compare("Zrusit-uzavreni-spisu",Name,true)==0)
      {
        return(SslReference.ZrusitUzavreniSpisu(GetRequest()));								
      }
      else if(string.Compare("Dokument-esu-cj-odes",Name,true)==0)
      {
        return(SslReference.DokumentEsuCjOdes(GetRequest()));								
      }
      else if(string.Compare("Vyridit-dokument",Name,true)==0)
      {
        return(SslReference.VyriditDokument(GetRequest()));								
      }
      else if(string.Compare("Priorovat-spis",Name,true)==0)
      {
        return(SslReference.PriorovatSpis(GetRequest()));								
      }
      else if(string.Compare("Smazat-soubor",Name,true)==0)
      {
        return(SslReference.SmazatSoubor(GetRequest()));								
      }
      else if(string.Compare("Prehled-odeslani",Name,true)==0)
      {
        return(SslReference.PrehledOdeslani(GetRequest()));								
      }
      else if(string.Compare("Pravni-moc-dokumentu",Name,true)==0)
      {
        return(SslReference.PravniMocDokumentu(GetRequest()));								
      }
      else if(string.Compare("Kopie-dokumentu",Name,true)==0)
      {
        return(SslReference.KopieDokumentu(GetRequest()));								
      }
      else if(string.Compare("Prehled-dotcenych-subjektu",Name,true)==0)
      {
        return(SslReference.PrehledDotcenychSubjektu(GetRequest()));								
      }
      else if(string.Compare("Pripojit-poznamku",Name,true)==0)
      {
        return(SslReference.PripojitPoznamku(GetRequest()));								
      }
      else if(string.Compare("Epk-schvalovaci-predpis",Name,true)==0)
      {
        return(SslReference.EpkSchvalovaciPredpis(GetRequest()));								
      }
      else if(string.Compare("Epk-stav-predpisu",Name,true)==0)
      {
        return(SslReference.EpkStavPredpisu(GetRequest()));								
      }
      else if(string.Compare("Epk-storno-predpisu",Name,true)==0)
      {
        return(SslReference.EpkStornoPredpisu(GetRequest()));								
      }
      else if(string.Compare("Konvertovat-do-pdf",Name,true)==0)
      {
        return(SslReference.KonvertovatDoPdf(GetRequest()));								
      }
      else if(string.Compare("Duplikovat-dokument",Name,true)==0)
      {
        return(SslReference.DuplikovatDokument(GetRequest()));								
      }
      else if(string.Compare("Epk-prehled-zadosti",Name,true)==0)
      {
        return(SslReference.EpkPrehledZadosti(GetRequest()));								
      }
      // Detail-baliku
      if(string.Compare("Detail-baliku",Name,true)==0)
      {
        return(SslReference.DetailBaliku(GetRequest()));								
      }
      // Edit-balik
      else if(string.Compare("Edit-balik",Name,true)==0)
      {
        return(SslReference.EditBalik(GetRequest()));								
      }
      // Vloz-do-baliku
      else if(string.Compare("Vloz-do-baliku",Name,true)==0)
      {
        return(SslReference.VlozDoBaliku(GetRequest()));								
      }
      // Vyjmi-z-baliku
      else if(string.Compare("Vyjmi-z-baliku",Name,true)==0)
      {
        return(SslReference.VyjmiZBaliku(GetRequest()));								
      }
      //Vrati detail elektronicke zasilky.      
      if(string.Compare("Detail-el-zasilky",Name,true)==0)
      {
        return(SslReference.DetailElZasilky(GetRequest()));								
      }
      //WSInfo      
      if(string.Compare("Ws-info",Name,true)==0)
      {
        return(SslReference.WsInfo(GetRequest()));								
      }
      //Ulozi konvertovany soubor.
      if(string.Compare("Ulozit-konvertovany-soubor",Name,true)==0)
      {
        return(SslReference.UlozitKonvertovanySoubor(GetRequest()));								
      }
      //Epk vyridit zadost.
      if(string.Compare("Epk-vyridit-zadost",Name,true)==0)
      {
        return(SslReference.EpkVyriditZadost(GetRequest()));								
      }

      if(string.Compare("Epk-detail-zadosti",Name,true)==0)
      {
        return(SslReference.EpkDetailZadosti(GetRequest()));								
      }

      //Epk vyriditPodepsat zadost.
      if(string.Compare("Epk-vyridit-podepsat",Name,true)==0)
      {
        return(SslReference.EpkVyriditPodepsat(GetRequest()));								
      }

      //Epk Dks data.
      if(string.Compare("Dks-data",Name,true)==0)
      {
        return(SslReference.DksData(GetRequest()));								
      }
      
      //Přehled vlastností dokumentu.
      if(string.Compare("Prehled-vlastnosti-dokumentu",Name,true)==0)
      {
        return(SslReference.PrehledVlastnostiDokumentu(GetRequest()));								
      }

      //Založit vlastnost dokumentu.
      if(string.Compare("Zalozit-vlastnost-dokumentu",Name,true)==0)
      {
        return(SslReference.ZalozitVlastnostDokumentu(GetRequest()));								
      }

      //Nastavit vlastnost dokumentu.
      if(string.Compare("Nastavit-vlastnost-dokumentu",Name,true)==0)
      {
        return(SslReference.NastavitVlastnostDokumentu(GetRequest()));								
      }
      //Smazat vlastnost dokumentu
      if(string.Compare("Smazat-vlastnost-dokumentu",Name,true)==0)
      {
        return(SslReference.SmazatVlastnostDokumentu(GetRequest()));								
      }

      //Edit zasilka.
      if(string.Compare("Edit-zasilka",Name,true)==0)
      {
        return(SslReference.EditZasilka(GetRequest()));								
      }

      //Epk prehled ukonu.
      if(string.Compare("Epk-prehled-ukonu",Name,true)==0)
      {
        return(SslReference.EpkPrehledUkonu(GetRequest()));								
      }

      //Nacti dorucenku.
      if(string.Compare("Nacist-dorucenku",Name,true)==0)
      {
        return(SslReference.NacistDorucenku(GetRequest()));								
      }

      //Zrušit prioraci spisu
      if(string.Compare("Zrusit-prioraci-spisu",Name,true)==0)
      {
        return(SslReference.ZrusitPrioraciSpisu(GetRequest()));								
      }  

      //Kontrola metadat
      if(string.Compare("Kontrola-metadat",Name,true)==0)
      {
        return(SslReference.KontrolaMetadat(GetRequest()));								
      } 

      //Zadost o konverzi
      if(string.Compare("Rak-zadost-konverze",Name,true)==0)
      {
        return(SslReference.RakZadostKonverze(GetRequest()));								
      } 

      //Zadost o zmenu formatu
      if(string.Compare("Rak-zadost-zmena-formatu",Name,true)==0)
      {
        return(SslReference.RakZadostZmenaFormatu(GetRequest()));								
      } 

      //Detail zadosti
      if(string.Compare("Rak-detail-zadosti",Name,true)==0)
      {
        return(SslReference.RakDetailZadosti(GetRequest()));								
      } 

      //Komponenty dokumentu
      if(string.Compare("Komponenty-dokumentu",Name,true)==0)
      {
        return(SslReference.KomponentyDokumentu(GetRequest()));								
      } 

      //Metoda storno-zasilky
      if(string.Compare("Storno-zasilky",Name,true)==0)
      {
        return(SslReference.StornoZasilky(GetRequest()));								
      } 

      //Metoda prevzit-irp-ze-spisu
      if(string.Compare("Prevzit-irp-ze-spisu",Name,true)==0)
      {
        return(SslReference.PrevzitIrpZeSpisu(GetRequest()));								
      } 
      else
      {
        throw(new GException(23200039,23200014,ThisAssembly,Name,m_csSsl));
      }      
    }
    #endregion //*** SSL ***

    #region *** UCR ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Ucr proxy.
    /// </summary>
    private IGUcrWebServices GetUcrReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GUcrWebServices3 ai=new GUcrWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Accepts three Ucr operations plus Ws-info.
    /// </summary>
    private XmlNode CallUcrWebMethod()
    {
      //Ucetni-stav.
      if(string.Compare("Ucetni-stav",Name,true)==0)
      {
        return(UcrReference.UcetniStav(GetRequest()));								
      }
      //Datum-zauctovani.      
      if(string.Compare("Datum-zauctovani",Name,true)==0)
      {
        return(UcrReference.DatumZauctovani(GetRequest()));								
      }
      //Seznam-su-au.      
      if(string.Compare("Seznam-su-au",Name,true)==0)
      {
        return(UcrReference.SeznamSuAu(GetRequest()));								
      }
      // informace o WS zahrnutych v balíku
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(UcrReference.WsInfo(GetRequest()));
      }
      else
      {
        throw(new GException(23200114,23200014,ThisAssembly,Name,m_csUcr));
      }      
    }
    #endregion //*** UCR ***

    #region *** UDE ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Ude proxy.
    /// </summary>
    private IGUdeWebServices GetUdeReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GUdeWebServices3 ai=new GUdeWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Every Ude operation forwards the request; Ws-info is tested by a separate if after the
    /// chain.
    /// </summary>
    private XmlNode CallUdeWebMethod()
    {
      if(string.Compare("Detail-dokumentu",Name,true)==0)
      {
        return(UdeReference.DetailDokumentu(GetRequest()));								
      }
      else if(string.Compare("Nacist-soubor",Name,true)==0)
      {
        return(UdeReference.NacistSoubor(GetRequest()));								
      }
      else if(string.Compare("Seznam-desek",Name,true)==0)
      {
        return(UdeReference.SeznamDesek(GetRequest()));								
      }
      else if(string.Compare("Seznam-dokumentu",Name,true)==0)
      {
        return(UdeReference.SeznamDokumentu(GetRequest()));								
      }
      else if(string.Compare("Seznam-kategorii",Name,true)==0)
      {
        return(UdeReference.SeznamKategorii(GetRequest()));								
      }
      else if(string.Compare("Seznam-zdroju",Name,true)==0)
      {
        return(UdeReference.SeznamZdroju(GetRequest()));								
      }
      //WSInfo      
      if(string.Compare("Ws-info",Name,true)==0)
      {
        return(UdeReference.WsInfo(GetRequest()));								
      }
      else
      {
        throw(new GException(23200070,23200014,ThisAssembly,Name,m_csUde));
      }      
    }
    #endregion //*** UDE ***

    #region *** USN ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Usn proxy.
    /// </summary>
    private IGUsnWebServices GetUsnReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GUsnWebServices3 ai=new GUsnWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Accepts Vysledek-hlasovani, Ws-info and End-session.
    /// </summary>
    private XmlNode CallUsnWebMethod()
    {
      //Vysledek hlasovani.
      if(string.Compare("Vysledek-hlasovani",Name,true)==0)
      {
        return(UsnReference.VysledekHlasovani(GetRequest()));								
      }
      //WSInfo      
      if(string.Compare("Ws-info",Name,true)==0)
      {
        return(UsnReference.WsInfo(GetRequest()));								
      }
      //End-session.
      if(string.Compare("End-session",Name,true)==0)
      {
        // Sends no request and returns null, so no response is written.
        UsnReference.EndSession();
        return(null);
      }
      else
      {
        throw(new GException(23200042,23200014,ThisAssembly,Name,m_csUsn));
      }      
    }
    #endregion //*** USN ***

    #region *** VEP ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Vep proxy.
    /// </summary>
    private IGVepWebServices GetVepReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GVepWebServices3 ai=new GVepWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Accepts Export-mcdp and Ws-info.
    /// </summary>
    private XmlNode CallVepWebMethod()
    {
      if(string.Compare("Export-mcdp",Name,true)==0)
      {
        return(VepReference.ExportMcdp(GetRequest()));								
      }

      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(VepReference.WsInfo(GetRequest()));								
      }
      else
      {
        throw(new GException(23200087,23200014,ThisAssembly,Name,m_csVep));
      }      
    }
    #endregion //*** VEP ***

    #region *** VFP ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Vfp proxy.
    /// </summary>
    private IGVfpWebServices GetVfpReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GVfpWebServices3 ai=new GVfpWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }

    /// <summary>
    /// Accepts two Vfp operations plus Ws-info.
    /// </summary>
    private XmlNode CallVfpWebMethod()
    {
      if(string.Compare("Prijeti-zadosti",Name,true)==0)
      {
        return(VfpReference.PrijetiZadosti(GetRequest()));								
      }
      else if(string.Compare("Vyhodnoceni-zadosti",Name,true)==0)
      {
        return(VfpReference.VyhodnoceniZadosti(GetRequest()));								
      }
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(VfpReference.WsInfo(GetRequest()));								
      }
      else
      {
        throw(new GException(23200129,23200014,ThisAssembly,Name,m_csVfp));
      }      
    }
    #endregion //*** VFP ***

    #region *** ZUD ***
    /// <summary>
    /// Same construction steps as GetAdaReference3 for the Zud proxy.
    /// </summary>
    private IGZudWebServices GetZudReference3()
    {
      GSoapHeaderTicket ticket=GetTicket();

      GZudWebServices3 ai=new GZudWebServices3(Url,ticket,GetTimeout());
      SetProxy(ai);
      ConfigureOutputPolicy3(ai,ticket);
      return(ai);
    }
    
    /// <summary>
    /// Accepts two Zud operations plus Ws-info.
    /// </summary>
    private XmlNode CallZudWebMethod()
    {
      if(string.Compare("Nova-udalost",Name,true)==0)
      {
        return(ZudReference.NovaUdalost(GetRequest()));								
      }
      else if(string.Compare("Monitor-provozu",Name,true)==0)
      {
        return(ZudReference.MonitorProvozu(GetRequest()));
      }
      else if(string.Compare("Ws-info",Name,true)==0)
      {
        return(ZudReference.WsInfo(GetRequest()));								
      }
      else
      {
        throw(new GException(23200066,23200014,ThisAssembly,Name,m_csZud));
      }      
    }
    #endregion //*** ZUD ***

    #region *** PASSWORD POLICY HELPER ***

    /// <summary>
    /// Looks up the password stored for a user name under the dictionary lock. A null user, or one
    /// never stored, gives String.Empty; keys ignore case, so ABC and abc read the same entry.
    /// </summary>
    internal static string GetTokenPassword(string userName)
    {
      string result=null;
      if(userName!=null)
      {
        lock(m_oUsernameTokens)
        {
          result=m_oUsernameTokens[userName];
        }
      }
      return(result==null?String.Empty:result);
    }

    /// <summary>
    /// Stores or replaces the password for a user name, and does nothing when either argument is
    /// null. Since the map is static, the last password set for a name is what every instance
    /// reads; CallAsmxService passes the trimmed User and Pwd, which are never null.
    /// </summary>
    internal static void SetTokenPassword(string userName,string password)
    {
      if(userName!=null && password!=null)
      {
        lock(m_oUsernameTokens)
        {
          m_oUsernameTokens[userName]=password;
        }
      }
    }
    #endregion
  }
}
