/*
 * Posts a request body to a URL made from a configured base address plus a path. It goes either
 * through a proxy web service that receives the target URL and credentials, or directly with
 * WebClient through an optional HTTP proxy. GetWsCredentials splits a domain-qualified user name
 * for the proxy service, and GetProxy parses a host:port setting and a numeric proxy type into a
 * WebProxy. All settings come from the constructor and are only read afterwards.
 */
using System;
using System.Net;
using System.Diagnostics;
using Telvovio.Security.Service.AIBProxyWebReference;
using Telvovio.General;

namespace Telvovio.ActiveX.Security
{
  public class GKzmuApi
  {
    /// <summary>
    /// The numeric values match the stored proxy type setting parsed in GetProxy, so "30" selects
    /// basic.
    /// </summary>
    public enum ProxyType
    {
      none = 10, 
      annonymous = 20, 
      basic = 30, 
      ntlm = 40
    };

    public const char PROXY_URL_DELIMITER = ':';

    String m_sRakRadUrlapiPar = string.Empty;

    String m_sUrlRakProxy = string.Empty;

    String m_sUserRakProxy = string.Empty;

    String m_sPassRakProxy = string.Empty;

    String m_sUrlISDSProxy = string.Empty;

    String m_sUserISDSProxy = string.Empty;

    String m_sPassISDSProxy = string.Empty;

    String m_sTypeISDSProxy = string.Empty;
    
    String m_sIxsLpc = string.Empty;
    
    /// <summary>
    /// 
    /// </summary>
    /// <param name="RakRadUrlapiPar"></param>
    /// <param name="UrlRakProxy"></param>
    /// <param name="UserRakProxy"></param>
    /// <param name="PassRakProxy"></param>
    /// <param name="UrlISDSProxy"></param>
    /// <param name="UserISDSProxy"></param>
    /// <param name="PassISDSProxy"></param>
    /// <param name="TypeISDSProxy"></param>
    /// <param name="IxsLpc"></param>
    public GKzmuApi(String RakRadUrlapiPar, String UrlRakProxy, String UserRakProxy, String PassRakProxy, String UrlISDSProxy, String UserISDSProxy, String PassISDSProxy, String TypeISDSProxy, String IxsLpc)
    {
      m_sRakRadUrlapiPar = RakRadUrlapiPar;

      m_sUrlRakProxy = UrlRakProxy;
      m_sUserRakProxy = UserRakProxy;
      m_sPassRakProxy = PassRakProxy; 

      m_sUrlISDSProxy = UrlISDSProxy;
      m_sUserISDSProxy = UserISDSProxy;
      m_sPassISDSProxy = PassISDSProxy;
      m_sTypeISDSProxy = TypeISDSProxy;
	  
	  m_sIxsLpc = IxsLpc;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="wsUrl"></param>
    /// <param name="request"></param>
    /// <returns></returns>
    public byte[] VolaniKzmuAPI(string wsUrl, byte[] request)
    {
      byte[] data = null;
      string url = m_sRakRadUrlapiPar + wsUrl;
      string urlRakProxy = m_sUrlRakProxy;
      // A non-blank proxy service URL selects the service route; the value must not be null, since
      // Trim is called on it.
      if (urlRakProxy.Trim() != "")
      {
        //call proxy service with user atorization
        ProxyWebService proxyService = new ProxyWebService();
        proxyService.Url = urlRakProxy;
        proxyService.Credentials = this.GetWsCredentials();
        proxyService.AllowAutoRedirect = true;
        // The service receives the final target URL, the request bytes and the IxsLpc value, and
        // its returned bytes are passed back as they are.
        data = proxyService.AutorizovanaKonverze(url, request, m_sIxsLpc);
      }
      else
      {
        //no tested yet - maybe not proper soslution for TimeStamper because proxy on windows 7 (can't use local cache,etc..)
        WebClient webClient = new WebClient();
        webClient.Proxy = this.GetProxy();
        // UploadData sends the body with POST, the WebClient default, and returns the response
        // body.
        data = webClient.UploadData(url, request);
      }
      return data;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <returns></returns>
    public NetworkCredential GetWsCredentials()
    {
      string user = m_sUserRakProxy;
      string pass = m_sPassRakProxy;
      string domain = string.Empty;

      // A value like CORP\jan gives domain "CORP" and user "jan". With more backslashes only the
      // first two parts are used, and without one the domain stays empty.
      string[] dom = user.Split('\\');
      if (dom.Length > 1)
      {
        domain = dom[0];
        user = dom[1];
      }

      NetworkCredential proxyCredentials = null;
      if (domain == null)
        proxyCredentials = new NetworkCredential(user, pass);
      else
        proxyCredentials = new NetworkCredential(user, pass, domain);

      return proxyCredentials;
    }

    /// <summary>
    /// nacte nastaveni proxy a vytvori objekt pro BCW
    /// </summary>
    /// <returns>proxy pro branou</returns>
    protected IWebProxy GetProxy()
    {
      Trace.Write("Nastavuji systémovou proxy");
      try
      {
        string proxyText = m_sUrlISDSProxy;
        string proxyUser = m_sUserISDSProxy;
        string proxyPass = m_sPassISDSProxy;
        ProxyType proxyType = ProxyType.none;

        int proxyT10 = -1;
        string proxyTextT10 = string.Empty;
        // A blank or null proxy address forces type "10", so the configured type is ignored when
        // no proxy is set.
        if (proxyText != null && proxyText.Trim().Length > 0)
          proxyTextT10 = m_sTypeISDSProxy;
        else
          proxyTextT10 = "10";
        // A non-numeric type leaves 0 and keeps ProxyType.none. A positive number that matches no
        // member, such as 25, still converts but matches no case below, so no credentials are set.
        int.TryParse(proxyTextT10, out proxyT10);
        if (proxyT10 > 0)
        {
          proxyType = (ProxyType)Enum.ToObject(typeof(ProxyType), proxyT10);
        }

        Trace.Write("System proxy server - gin_isds_prsxs = \"" + proxyText + "\"");
        Trace.Write("System proxy user - gin_isds_prsxu = \"" + proxyUser + "\"");
        // The password is traced only as "***" or as empty, never in clear.
        Trace.Write("System proxy password - gin_isds_prsxp = \"" + (string.IsNullOrEmpty(proxyPass) ? string.Empty : "***") + "\"");
        Trace.Write("System proxy type - gin_isds_prsxt = \"" + proxyType.ToString() + "\"");

        if (string.Compare(proxyText.Trim(' '), string.Empty) != 0)
        {
          // parse the proxy
          string[] splitResult = proxyText.Split(new char[] { PROXY_URL_DELIMITER }, StringSplitOptions.RemoveEmptyEntries);
          string url = string.Empty;
          int port = 0;

          if (splitResult != null && splitResult.Length == 2)
          {
            url = splitResult[0];
            if (!int.TryParse(splitResult[1], out port))
              throw new Exception(String.Format("Chybné číslo portu na proxy: {0}", proxyText));
          }
          else throw new Exception(String.Format("Chybná konfigurace proxy: {0}", proxyText));

          // construct the WebProxy
          WebProxy systemProxy = new WebProxy(url, port);

          switch (proxyType)
          {
            case ProxyType.annonymous:
              // no other setting needed
              break;
            case ProxyType.basic:
              // Basic credentials are attached only when a user name is set; none and unmatched
              // types leave the proxy without credentials.
              if (string.Compare(proxyUser, string.Empty) != 0)
              {
                systemProxy.Credentials = new NetworkCredential(proxyUser, proxyPass);
              }
              break;
            case ProxyType.ntlm:
              // NTLM uses the credentials of the account running the process.
              systemProxy.Credentials = CredentialCache.DefaultCredentials;
              break;
          }

          Trace.Write("Nastavuji systémovou proxy - HOTOVO");
          return systemProxy;
        }
        else
        {
          Trace.Write("Nastavuji systémovou proxy - HOTOVO");
          return null;
        }
      }
      catch (Exception e)
      {
        // Every failure, including the configuration errors above, is rethrown as a GException
        // with the original message and that exception's inner exception.
        throw new GException(e.Message, e.InnerException);
      }
    }

  }
}
