using System;

using IOPath = System.IO.Path;

using Telvovio.DocConv.Common;
using Telvovio.ToPDF.Support.PrintPdfWs;
using System.Net;
using static System.Net.WebRequestMethods;
using System.IO;

namespace Telvovio.ToPDF.Support
{
  public class GPdf602WsClient
  {
    private GDocConvLog m_oDebug;

    /// <summary>
    /// Returns true only when convPlugin reads as 1, server is non-empty and, if a user is set, a
    /// non-blank password exists. An unset convPlugin makes Convert.ToInt32 throw on the empty
    /// string, which is caught and reported as false.
    /// </summary>
    public static bool IsConfiguredCorrectly(GConParams conParams)
    {
      try
      {
        int convPlugin = Convert.ToInt32(conParams.GetParam(GConParams.ParametersEnum.convPlugin));
        if (convPlugin != 1)
          return false;

        string server = conParams.GetParam(GConParams.ParametersEnum.server);
        if (string.IsNullOrEmpty(server))
          return false;

        if (!string.IsNullOrEmpty(conParams.GetParam(GConParams.ParametersEnum.user)))
        {
          string password = conParams.GetParamX(GConParams.ParametersEnum.password, "Password not defined");
        }
        return true;
      }
      catch
      {
        return false;
      }
    }

    #region Variables
    private string msWebServiceURL = string.Empty;
    private string msWebServiceUser = string.Empty;
    private string msWebServicePass = string.Empty;
    private string msWebServiceDomain = string.Empty;
    private string msProfile = string.Empty;
    /// <summary>
    /// The constructor replaces this with the caller's object itself, not a copy, so later changes
    /// to those parameters are seen by CreateWSClient.
    /// </summary>
    private GConParams m_oInputParams = new GConParams();
    private string moStringResult = string.Empty;
    #endregion

    #region Constructors
    public GPdf602WsClient(GConParams inputParams, GDocConvLog debug)
    {
      m_oDebug = debug;
      m_oInputParams = inputParams;
      msWebServiceURL = m_oInputParams.GetParamX(GConParams.ParametersEnum.server, "Server URL not defined");
      msProfile = m_oInputParams.GetParam(GConParams.ParametersEnum.pdftype);
      string webserviceLogin = inputParams.GetParam(GConParams.ParametersEnum.user);
      if (!string.IsNullOrEmpty(webserviceLogin))
      {
        msWebServicePass = m_oInputParams.GetParamX(GConParams.ParametersEnum.password, "Password not defined");
        string[] loginParts = webserviceLogin.Split('\\');
        if (loginParts.Length == 1)
        {
          msWebServiceUser = loginParts[0];
          msWebServiceDomain = "";
          return;
        }
        if (loginParts.Length == 2)
        {
          msWebServiceDomain = loginParts[0];
          msWebServiceUser = loginParts[1];
        }
      }
    }
    #endregion


    public bool ConvertToPdf(byte[] Input, string FileName, out byte[] Output)
    {

      // This is a process-wide ServicePointManager setting. Requests stop waiting for an HTTP 100
      // Continue reply before sending the body, and this holds for every later request in the
      // process, not only this client.
      System.Net.ServicePointManager.Expect100Continue = false;

      m_oDebug.WriteLn($"Expect100Continue = false");

      Print2PDF_WebService oWS = CreateWSClient();

      oWS.Url = msWebServiceURL;

      GWSProxi proxi = new GWSProxi(m_oInputParams, m_oDebug);
      if (proxi.IsConfigured)
      {
        oWS.Proxy = proxi.GetProxi();
      }

      moStringResult = String.Empty;
      string sProfile = msProfile;
      // If the server returns an empty list, splitting the empty string still yields one empty
      // element. sProfile then stays blank and the check below throws.
      if (sProfile == null || sProfile.Trim().Length == 0)
      {
        string[] oProfiles = GetProfiles(oWS);
        if (oProfiles.Length > 0)
        {
          sProfile = oProfiles[0];
        }
      }
      if (sProfile == null || sProfile.Trim().Length == 0)
        throw new Exception("No profile for conversion defined");

      m_oDebug.WriteLn($"Local profile: {sProfile}");

      // The service fills Output and moStringResult; only a result code of 0 counts as success.
      int nResult = oWS.ConvertFile(Input, FileName, sProfile, out Output, out moStringResult);
      m_oDebug.WriteLn($"ws result = {nResult}");
      return (nResult == 0);
    }

    /// <summary>
    /// Builds a fresh client without the proxy settings that ConvertToPdf applies.
    /// </summary>
    public string[] GetProfiles()
    {
      Print2PDF_WebService oWS = CreateWSClient();
      oWS.Url = msWebServiceURL;

      return GetProfiles(oWS);
    }

    private string[] GetProfiles(Print2PDF_WebService ws)
    {
      string sResult = String.Empty;
      moStringResult = String.Empty;

      m_oDebug.WriteLn("GetProfileList");
      int nResult = ws.GetProfileList(out sResult, out moStringResult);
      m_oDebug.WriteLn($"GetProfileList result = {nResult}" + $". ProfilesString: {sResult}");

      // Profiles arrive as one newline-separated string, e.g. "A\nB" gives {A, B}.
      string[] retVal = sResult.Split('\n');
      return retVal;
    }

    private Print2PDF_WebService CreateWSClient()
    {
      Print2PDF_WebService oWS = new Print2PDF_WebService();
      oWS.Url = msWebServiceURL;

      if (!string.IsNullOrEmpty(msWebServiceUser))
      {
        oWS.Credentials = new NetworkCredential(msWebServiceUser, msWebServicePass, msWebServiceDomain);
      }

      int timeout = oWS.Timeout;

      // The timeout is configured in seconds. A value of 0 or an unset one leaves the client's own
      // default, and 120 becomes 120000 ms.
      timeout = m_oInputParams.GetParamNum(GConParams.ParametersEnum.gin_pdf_timeout, 0);
      if (timeout > 0)
      {
        oWS.Timeout = timeout * 1000;   //to milliseconds
      }
      m_oDebug.WriteLn("Timeout (s) = " + timeout.ToString());

      return oWS;
    }

    /// <summary>
    /// Message text from the most recent ConvertFile or GetProfileList call; it is empty before any
    /// call.
    /// </summary>
    public string StringResult { get { return moStringResult; } }
  }
}
