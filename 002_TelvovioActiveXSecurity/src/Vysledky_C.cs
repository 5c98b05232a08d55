/*
 * Plain data holders. GWflKompletaceLtvResult gathers an overall flag, an error message, a time
 * and a list of KompletaceSignatureInfo entries. Each entry keeps a certificate, an integer
 * PorCisloSgn, the Zkompletovano flag, and the Overeno flag with its message.
 */
using System;
using System.Collections.Generic;
using Telvovio.Security.Service;
using Telvovio.General;

namespace Telvovio.ActiveX.Security
{
  public class GWflKompletaceLtvResult
  {
    /// <summary>
    /// All flags default to false and the messages to empty, so an untouched result reads as false
    /// with no text.
    /// </summary>
    private bool m_KompletaceResult = false;
    public bool KompletaceResult
    {
      get { return m_KompletaceResult; }
      set { m_KompletaceResult = value; }
    }

    private string m_KompletaceErrMsg = String.Empty;
    public string KompletaceErrMsg
    {
      get { return m_KompletaceErrMsg; }
      set { m_KompletaceErrMsg = value; }
    }

    private List<KompletaceSignatureInfo> m_KompletovaneSig = null;
    public List<KompletaceSignatureInfo> KompletovaneSig
    {
      get { return m_KompletovaneSig; }
      set { m_KompletovaneSig = value; }
    }

    /// <summary>
    /// Starts as GDateTime.Null until a caller assigns a time.
    /// </summary>
    private GDateTime m_KompletaceTime = GDateTime.Null;
    public GDateTime KompletaceTime
    {
      get { return m_KompletaceTime; }
      set { m_KompletaceTime = value; }
    }

    public GWflKompletaceLtvResult()
    {
      // The list is created here, so callers can add entries at once; only the setter can make it
      // null.
      m_KompletovaneSig = new List<KompletaceSignatureInfo>();
    }

  }

  public class KompletaceSignatureInfo
  {
    private bool m_Zkompletovano = false;
    public bool Zkompletovano
    {
      get { return m_Zkompletovano; }
      set { m_Zkompletovano = value; }
    }

    private int m_PorCisloSgn;
    public int PorCisloSgn
    {
      get { return m_PorCisloSgn; }
      set { m_PorCisloSgn = value; }
    }

    private GCertificate m_SgnCert = null;
    public GCertificate SgnCert
    {
      get { return m_SgnCert; }
      set { m_SgnCert = value; }
    }

    ////znak verifikovan na serveru
    private bool m_Overeno = false;
    public bool Overeno
    {
      get { return m_Overeno; }
      set { m_Overeno = value; }
    }

    private string m_OverErrMsg = string.Empty;
    /// <summary>
    /// If Overeno is false,then this property provides an error message.
    /// </summary>
    public string OverErrMsg
    {
      get { return m_OverErrMsg; }
      set { m_OverErrMsg = value; }
    }

    /// <summary>
    /// The constructor fills only the certificate, the integer and Zkompletovano; Overeno starts
    /// false and OverErrMsg starts empty until set separately.
    /// </summary>
    public KompletaceSignatureInfo(GCertificate cert, int porcis, bool result)
    {
      m_SgnCert = cert;
      m_Zkompletovano = result;
      m_PorCisloSgn = porcis;
    }
  }
}
