/*
 * Gets a timestamp token from a remote XML service by overriding the inherited Timestamp method.
 * Timestamp calls RazitkoKZMUAPI, which copies the base XML, appends the hex hash, posts it
 * through GKzmuApi and decodes the returned token. Inherited reply processing and CMS parsing
 * follow, and then the token time and the signer's serial and names are cached. BaseResponse must
 * be non-null before Timestamp runs, and the getters are only filled after it.
 */
using System;
using Telvovio.General;
using System.Text;
using System.Xml;
using System.IO;
using SBTSPCommon;
using System.Security.Cryptography;
using SBTSPClient;
using SBHTTPTSPClient;
using SBX509;
using Telvovio.Security.Service.AIBProxyWebReference;

namespace Telvovio.ActiveX.Security
{
  public class GHTTPTSPClient : TElHTTPTSPClient
  { 

    private XmlDocument m_oBaseResponse = null;
    private XmlDocument m_oRequest1 = null;
    /// <summary>
    /// Holds the outgoing request document while RazitkoKZMUAPI builds it; Timestamp then replaces
    /// it with the server's response document.
    /// </summary>
    private XmlDocument m_oResponse1 = null;
    private DateTime m_oTSATime;
    private string m_oTSASerialNumber;
    private string m_oTSAIssuer;
    private bool m_bLogovani = false;
    private string m_sLogDir = "";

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
    /// <param name="baseResponse"></param>
    public GHTTPTSPClient(XmlDocument baseResponse, bool logovani, string logdir, String RakRadUrlapiPar, String UrlRakProxy, String UserRakProxy, String PassRakProxy, String UrlISDSProxy, String UserISDSProxy, String PassISDSProxy, String TypeISDSProxy, String IxsLpc)
    {
      m_oBaseResponse = baseResponse;
      m_bLogovani = logovani;
      m_sLogDir = logdir;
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

    public XmlDocument BaseResponse
    {
      set { m_oBaseResponse = value; }
    }

    public XmlDocument Request1
    {
      set { m_oRequest1 = value; }
    }

    public XmlDocument Response1
    {
      get { return m_oResponse1; }
    }

    public DateTime TSATime
    {
      get { return m_oTSATime; }
    }

    public string TSASerialNumber
    {
      get { return m_oTSASerialNumber; }
    }

    public string TSAIssuer
    {
      get { return m_oTSAIssuer; }
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="HashedData"></param>
    /// <param name="ServerResult"></param>
    /// <param name="FailureInfo"></param>
    /// <param name="ReplyCMS"></param>
    /// <returns></returns>
    public override int Timestamp(byte[] HashedData, ref int ServerResult, ref int FailureInfo, ref byte[] ReplyCMS)
    {
      // ReplyCMS receives the decoded token bytes; any transport or format failure surfaces here
      // as a GException rather than a return code.
      m_oResponse1 = this.RazitkoKZMUAPI(HashedData, out ReplyCMS);
      // The inherited ProcessReply turns the raw reply into server status, failure info and token
      // CMS. Zero means success, and only then is the CMS parsed into FTSPInfo.
      int returnCode = this.ProcessReply(ReplyCMS, out ServerResult, out FailureInfo, out ReplyCMS);
      if (returnCode == 0)
        returnCode = FTSPInfo.ParseCMS(ReplyCMS);

      // The signer serial becomes an uppercase hex string, and TSAIssuer joins the signer
      // subject's common name and organization, for example "TSA 1, Org".
      TElX509Certificate cert = FTSPInfo.GetSignerCertificate();
      m_oTSATime = FTSPInfo.Time;
      m_oTSASerialNumber = BytesToHexaString(cert.SerialNumber);
      m_oTSAIssuer = cert.SubjectName.CommonName + ", " + cert.SubjectName.Organization;

      if (returnCode == 0)
        returnCode = GMatchTSPRequirements(HashedData);

      return returnCode;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="HashedData"></param>
    /// <returns></returns>
    private int GMatchTSPRequirements(byte[] HashedData)
    {
      // Returns 0 when the token's message imprint matches the sent hash under the configured
      // algorithm, and a fixed nonzero code otherwise. A second fixed code is returned when
      // IncludeCertificates is false but the token carries certificates.
      int returnCode = 0;
      if (!this.ValidateImprint(FHashAlgorithm, HashedData, FTSPInfo.MessageImprint))
        returnCode = 83974;
      else if (!this.IncludeCertificates && (TSPInfo.Certificates.Count > 0))
        returnCode = 83976;

      return returnCode;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="hashPDFFile"></param>
    /// <param name="timeStamp"></param>
    /// <returns></returns>
    public System.Xml.XmlDocument RazitkoKZMUAPI(byte[] hashPDFFile, out byte[] timeStamp)
    {
      XmlDocument responseXml = new XmlDocument();
      try
      {
        timeStamp = null;
        UTF8Encoding utf8 = new UTF8Encoding();
        m_oResponse1 = new XmlDocument();
        // Reloading the base document's outer XML gives an independent copy, so the template never
        // gains a tsa element and can be reused for later calls.
        m_oResponse1.LoadXml(m_oBaseResponse.OuterXml);

        XmlNode root = m_oResponse1.SelectSingleNode("//root");
        // The template must contain a root element carrying a query_seq attribute; otherwise a
        // null reference is raised and wrapped by the catch below.
        root.Attributes["query_seq"].Value = "1";

        XmlElement tsa = m_oResponse1.CreateElement("tsa");
        XmlElement tsa_in = m_oResponse1.CreateElement("tsa_in");
        // The hash travels as uppercase hex, so bytes 0x0A 0xFF become "0AFF".
        tsa_in.InnerText = BytesToHexaString(hashPDFFile);
        tsa.AppendChild(tsa_in);

        m_oResponse1.DocumentElement.AppendChild(tsa);

        byte[] data = utf8.GetBytes(m_oResponse1.InnerXml);

        GKzmuApi kzmuApi = new GKzmuApi(
          m_sRakRadUrlapiPar,
          m_sUrlRakProxy, m_sUserRakProxy, m_sPassRakProxy,
          m_sUrlISDSProxy, m_sUserISDSProxy, m_sPassISDSProxy, m_sTypeISDSProxy, m_sIxsLpc
        );

        if (m_bLogovani)
        {
          // The log directory is prefixed with no separator added, so it must end with one for the
          // file, named from a fresh temp file, to land inside it.
          string fileName = m_sLogDir +
            Path.GetFileNameWithoutExtension(GTempFiles.CreateTempFile()) + "_SecondRequest.xml";
          m_oResponse1.Save(fileName);
        }

        byte[] byteResponse = kzmuApi.VolaniKzmuAPI("/czechpoint/uploadXML.do", data);

        string stringResponse = utf8.GetString(byteResponse);
        responseXml.LoadXml(stringResponse);

        if (m_bLogovani)
        {
          string fileName = m_sLogDir +
            Path.GetFileNameWithoutExtension(GTempFiles.CreateTempFile()) + "_SecondResponse.xml";
          responseXml.Save(fileName);
        }

        XmlNode tsa_out = responseXml.SelectSingleNode("/root/tsa/tsa_out");
        // The token comes back base64-encoded in root/tsa/tsa_out; an absent or empty node is
        // treated as a failed timestamp.
        if ((tsa_out != null) && (tsa_out.InnerText != ""))
          timeStamp = Convert.FromBase64String(tsa_out.InnerText);
        else
          // chybova_hlaska = 26290018 {Nepodařilo se získat správnou razítkovací odpověď ze serveru}
          throw new GException(26290018, 26295011);
      }
      catch (Exception ex)
      {
        // chybova_hlaska = 26290019 {Při operaci získání razítka na serveru došlo k chybe: %1, Podrobnosti: %2}
        throw new GException(26290019, 26295011, ex.Message, ex.InnerException);
      }
      // Every exception in the try, including the GException thrown for a missing token, leaves
      // through the outer GException carrying the original message, so only a parsed response
      // document reaches this return.
      return responseXml;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="buffer"></param>
    /// <returns></returns>
    private String BytesToHexaString(byte[] buffer)
    {
      StringBuilder data = new StringBuilder();
      foreach (byte data_byte in buffer)
        data.Append(data_byte.ToString("X2"));

      return data.ToString().Trim().ToUpper();
    }

  }
}
