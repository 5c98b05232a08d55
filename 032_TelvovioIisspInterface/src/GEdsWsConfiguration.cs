using Telvovio.General;
using System;
using System.Net;
using System.Text.RegularExpressions;
namespace Telvovio.Iissp.Interface
{




  /// <summary>
  /// Konfigurace WS pro eDS
  /// </summary>
  [Serializable]
  public class GEdsWsConfiguration
  {
    /// <summary>
    /// Stored as entered; the getter strips the separators when the value is read.
    /// </summary>
    private string m_clientCertificateHash;
    /// <summary>
    /// 1800000 ms is 30 minutes, and this is the default until the setter overrides it.
    /// </summary>
    private int m_wsTimeout = 1800000;

    /// <summary>
    /// Manual is the default proxy behaviour when no value is set.
    /// </summary>
    private GProxyType m_proxyType = GProxyType.Explicit;







    /// <summary>
    /// Url webové služby eDS
    /// </summary>
    public string WsUrl { get; set; }


    /// <summary>
    /// Certifikát klienta (pro https) - vyplnit pouze, pokud to WS vyžaduje. Určí se jeho otisk - musí to být SHA-1 hash certifikátu jako hexa řetězec. Musí být v úložišti "Osobní" (My) nebo "Další osoby" (AddressBook)
    /// </summary>
    public string ClientCertificateHash
    {
      // Keeps only letters and digits, so a thumbprint pasted with spaces or colons, such as
      // "AB:CD 12", is returned as "ABCD12". Null stays null.
      get
      {
        if (m_clientCertificateHash != null)
          return Regex.Replace(m_clientCertificateHash, "[^a-zA-Z0-9]", "");
        else
          return null;
      }
      set
      { m_clientCertificateHash = value; }
    }


    /// <summary>
    /// Nastavení timeout webové služby (ms) - defaultně 1800000ms
    /// </summary>
    public int WsTimeout
    {
      get
      { return m_wsTimeout; }
      set
      { m_wsTimeout = value; }
    }




    /// <summary>
    /// Url proxy serveru
    /// </summary>
    public string ProxyUrl { get; set; }


    /// <summary>
    /// Uživatelské jméno pro proxy server
    /// </summary>
    public string ProxyUserName { get; set; }


    /// <summary>
    /// Heslo pro přihlášení na proxy
    /// </summary>
    public string ProxyPassword { get; set; }

    /// <summary>
    /// Alternative source of the proxy password, chosen by UseProxyPasswordSecret.
    /// </summary>
    public IPasswordSecret ProxyPasswordSecret { get; set; }
    public bool UseProxyPasswordSecret { get; set; }



    /// <summary>
    /// Určuje chování proxy nastavení
    /// </summary>
    public GProxyType ProxyType
    {
      get
      { return m_proxyType; }
      set
      { m_proxyType = value; }
    }




    /// <summary>
    /// Enable AIB protokolu
    /// </summary>
    public bool AIB_Enabled { get; set; }


    /// <summary>
    /// Uživatel pro AIB protokol
    /// </summary>
    public string AIB_UserName { get; set; }


    /// <summary>
    /// Heslo pro AIB protokol
    /// </summary>
    public IPasswordSecret AIB_PasswordSecret { get; set; }
    public string AIB_Domain { get; set; }


    /// <summary>
    /// Cesta k adresáři pro logovací soubor
    /// </summary>
    public string LOG_Directory { get; set; }




    /// <summary>
    /// TLS/SSL protocol selection for the connection; the enum's zero value is used when nothing is
    /// set.
    /// </summary>
    public SecurityProtocolType SecurityProtocol { get; set; }


  }
}
