using System;
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.Security.Service;
using Telvovio.Wfl.Interface;
using Telvovio.Ele.Interface;


namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Třída obsahující informaci o bezpečnostní operaci - logování funkcí a chybových hlášek
  /// </summary>
  public class IGWflSecurityOperationStatus
  {
    /// <summary>
    /// Holds the last status set; the parameterless constructor leaves code 0 and an empty text
    /// until SetStatus or the setters are called.
    /// </summary>
    private int _StatusCode;
    private string _StatusText = string.Empty;

    public IGWflSecurityOperationStatus()
    { }

    /// <summary>
    /// konstruktor, inicializuje id a text
    /// </summary>
    /// <param name="code"></param>
    /// <param name="text"></param>
    public IGWflSecurityOperationStatus(int code, string text)
    {
      // Goes through the properties, so the constructor and SetStatus store the pair the same way;
      // a null text is kept as null.
      StatusCode = code;
      StatusText = text;
    }

    /// <summary>
    /// kód logovací události
    /// </summary>
    public int StatusCode
    {
      get => _StatusCode;
      set { _StatusCode = value; }
    }

    /// <summary>
    /// text logovací události
    /// </summary>
    public string StatusText
    {
      get => _StatusText;
      set { _StatusText = value; }
    }

    /// <summary>
    /// Nastaví stavovou informaci operace
    /// </summary>
    /// <param name="code">Kód události</param>
    /// <param name="text">text události</param>
    public void SetStatus(int code, string text)
    {
      StatusCode = code;
      StatusText = text;
    }
  }//class IGWflSecurityOperationStatus

  /// <summary>
  /// Třída obsahující informaci o kompletacích
  /// </summary>
  public class GWflKompletaceLtvResult
  {
    /// <summary>
    /// Defaults to false, so a result is reported as failed until a caller sets it explicitly.
    /// </summary>
    private bool m_KompletaceResult;
    private string m_KompletaceErrMsg = string.Empty;
    private List<KompletaceSignatureInfo> m_KompletovaneSig;
    /// <summary>
    /// Stays GDateTime.Null until values are actually added to the document.
    /// </summary>
    private GDateTime m_KompletaceTime = GDateTime.Null;

    public GWflKompletaceLtvResult()
    {
      // Starts with an empty list so callers can add signatures without a null check; the setter
      // can still replace it with null.
      m_KompletovaneSig = new List<KompletaceSignatureInfo>();
    }

    /// <summary>
    /// Výsledek operace
    /// </summary>
    public bool KompletaceResult
    {
      get => m_KompletaceResult;
      set { m_KompletaceResult = value; }
    }

    /// <summary>
    /// Text chyby pokud se operace nezdařila
    /// </summary>
    public string KompletaceErrMsg
    {
      get => m_KompletaceErrMsg;
      set { m_KompletaceErrMsg = value; }
    }

    /// <summary>
    /// Informace nad jednotlivými podpisy - turn-on LTV
    /// </summary>
    public List<KompletaceSignatureInfo> KompletovaneSig
    {
      get => m_KompletovaneSig;
      set { m_KompletovaneSig = value; }
    }

    /// <summary>
    /// Nullable so that "not determined" stays distinct from signed and unsigned; nothing in this
    /// class sets it.
    /// </summary>
    public bool? IsSigned;

    /// <summary>
    /// Čas kdy se do dokumentu doplnily informace 
    /// </summary>
    public GDateTime KompletaceTime
    {
      get => m_KompletaceTime;
      set { m_KompletaceTime = value; }
    }
  }//class GWflKompletaceLtvResult

  /// <summary>
  /// Třída obsahující informaci o kompletacích konkrétního podpisu - turn-on LTV
  /// </summary>
  public class KompletaceSignatureInfo
  {
    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="cert">Certifikát</param>
    /// <param name="porcis">Pořadové číslo podpisu v seznamu</param>
    /// <param name="result">Příznak zda podpis zkompletován</param>
    public KompletaceSignatureInfo(GCertificate cert, int porcis, bool result)
    {
      // The certificate reference is stored as passed, and null is accepted.
      m_SgnCert = cert;
      m_Zkompletovano = result;
      m_PorCisloSgn = porcis;
    }

    private bool m_Zkompletovano;          //true pokud došlo ke kompletaci podpisu
    /// <summary>
    /// Order of the signature within the document's signature list, used to match this entry back
    /// to its signature.
    /// </summary>
    private int m_PorCisloSgn;             //pořadové číslo podpisu v seznamu
    /// <summary>
    /// Empty by default, so an unset reason reads as no message instead of null.
    /// </summary>
    private string m_OverErrMsg = string.Empty;      //jaký byl důvod změny
    private GCertificate m_SgnCert;        //certifikát na podpisu
    /// <summary>
    /// Left at DateTime.MinValue unless a caller sets SigningDate after construction.
    /// </summary>
    private DateTime m_SgnDate;            //datum podpisu z podpisu
    /// <summary>
    /// Verification outcome, separate from Zkompletovano: a signature can be completed without
    /// being verified and the reverse.
    /// </summary>
    private bool m_Overeno;

    /// <summary>
    /// true pokud došlo ke kompletaci podpisu
    /// </summary>
    public bool Zkompletovano
    {
      get => m_Zkompletovano;
      set { m_Zkompletovano = value; }
    }

    /// <summary>
    /// Pořadové číslo podpisu v seznamu
    /// </summary>
    public int PorCisloSgn
    {
      get => m_PorCisloSgn;
      set { m_PorCisloSgn = value; }
    }

    /// <summary>
    /// Certifikát na podpisu
    /// </summary>
    public GCertificate SgnCert
    {
      get => m_SgnCert;
      set { m_SgnCert = value; }
    }

    /// <summary>
    /// Datum podpisu z podpisu
    /// </summary>
    public DateTime SigningDate
    {
      get => m_SgnDate;
      set { m_SgnDate = value; }
    }

    public bool Overeno
    {
      get => m_Overeno;
      set { m_Overeno = value; }
    }
    public string OverErrMsg
    {
      get => m_OverErrMsg;
      set { m_OverErrMsg = value; }
    }



  }//class KompletaceSignatureInfo

}//namespace Telvovio.Wfl.Interface
