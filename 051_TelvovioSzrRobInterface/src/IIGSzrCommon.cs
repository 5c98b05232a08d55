namespace Telvovio.SzrRob.Interface
{
  using Telvovio.General;
  using Telvovio.General.ApplicationInterface;
  using Telvovio.Iszr.Interface;

  /// <summary>
  /// Rozhraní pro LongRun
  /// </summary>
  [ActivatedObject("Telvovio.SzrRob.Server.GSzrCommon")]
  public interface IGSzrCommon: IGAppLogic
  {
    #region Metody

    #region SetConfig
    /// <summary>
    /// Nastavuje konfigurační nastavení pro služby SZR
    /// </summary>
    /// <param name="iszrConfig">Nastavení pro služby SZR</param>
    void SetConfig(ISZRConfiguration iszrConfig);
    #endregion // SetConfig

    #region GetConfig
    /// <summary>
    /// Vrací konfigurační nastavení pro služby SZR
    /// </summary>
    /// <returns>Nastavení pro služby SZR</returns>
    ISZRConfiguration GetConfig();
    #endregion // GetConfig
    
    #region ErrInfoTxt
    /// <summary>
    /// Informace o chybě při volání vzdálené služby v üpřípadě neúspěšného provedení operace návrat false.
    /// </summary>
    string ErrInfoTxt { get; }
    #endregion ErrInfoTxt

    #region JePovolenoNacitaniFotekADokladu
    /// <summary>
    /// Returns GBoolean rather than bool, so callers must handle it as the framework's wrapper
    /// type, not as a plain flag.
    /// </summary>
    GBoolean JePovolenoNacitaniFotekADokladu();
    #endregion
    #endregion Metody
  }
  
  #region enum MediaType
  /// <summary>
  /// Typ nahrávání média
  /// </summary>
  public enum MediaType
  {
    /// <summary>
    /// Fotografie
    /// </summary>
    foto = 0,
    /// <summary>
    /// Podpis
    /// </summary>
    podpis = 1
  }
  #endregion MediaType

  #region TypyRegistru

  /// <summary>
  /// Enum obsahující kategorie dat dálkového přístupu (DP)
  /// </summary>
  public enum TypyRegistru
  {
    /// <summary>
    /// Registr obyvatel ROB
    /// </summary>
    ROB = 10,

    /// <summary>
    /// Související registr necitlivých osobních údajů ROS
    /// </summary>
    ROS = 20,

    /// <summary>
    /// Registr územní identifikace, adres a nemovitostí RUIAN
    /// </summary>
    RUIAN = 30,

    /// <summary>
    /// AISEO ověřený z ENIS OVM nacise
    /// </summary>
    AISEO = 40,

    /// <summary>
    /// AIS CIZINCI V ČESKÉ REPUBLICE
    /// </summary>
    AISC = 50,

    /// <summary>
    /// AISV ověřený z ENIS OVM nacise - zvláštní konstanta pro potřeby AISV (rozlišuje AISV na klientskou a serverovou stranu)
    /// </summary>
    AISV_ROB = 60,

    /// <summary>
    /// AISV ověřený z ENIS OVM nacise - zvláštní konstanta pro potřeby AISV (rozlišuje AISV na klientskou a serverovou stranu)
    /// </summary>
    AISV_ROS = 70,
  }
  #endregion

  #region TypHledaniAiseo

  /// <summary>
  /// Typ hledání v registru AISEO u volání v režimu ČR
  /// </summary>
  public enum TypHledaniAiseo
  {
    /// <summary>
    /// Jméno příjmení RČ (pokud jsou jednoznačné vrací jediný člověka, jinak vrací seznam)
    /// </summary>
    Parametr1RCJmPrij = Telvovio.SzrRob.Interface.TypHledaniMedia.Dotaz1JmPrijRC,

    /// <summary>
    /// Rodné jméno, Rodné příjmení a Rodné číslo
    /// </summary>
    Parametr5RCJmRodPrij = Telvovio.SzrRob.Interface.TypHledaniMedia.Dotaz2JmPrijDatNar,

    /// <summary>
    /// Jméno, Příjmení a Datum narození
    /// </summary>
    Parametr9JmPrijDatNar = Telvovio.SzrRob.Interface.TypHledaniMedia.Dotaz3JmPrijDatNarMN,

    /// <summary>
    /// Rodné jméno, Rodné příjmení a Datum narození
    /// </summary>
    Parametr10JmRodPrijDatNar = Telvovio.SzrRob.Interface.TypHledaniMedia.Dotaz4JmPrijDatNarTP,

    /// <summary>
    /// Pomocí všech parametrů
    /// </summary>
    Parametr12RCJmPrijDatNar = Telvovio.SzrRob.Interface.TypHledaniMedia.Dotaz5JmPrijDoklad
  }
  #endregion

  #region TypHledaniMedia

  /// <summary>
  /// Typ hledání v registru AISEO u volání v režimu ČR
  /// </summary>
  public enum TypHledaniMedia
  {
    /// <summary>
    /// Jméno příjmení RČ (pokud jsou jednoznačné vrací jediný člověka, jinak vrací seznam)
    /// </summary>
    Dotaz1JmPrijRC,

    /// <summary>
    /// Rodné jméno, Rodné příjmení a Rodné číslo
    /// </summary>
    Dotaz2JmPrijDatNar,

    /// <summary>
    /// Jméno, Příjmení a Datum narození
    /// </summary>
    Dotaz3JmPrijDatNarMN,

    /// <summary>
    /// Rodné jméno, Rodné příjmení a Datum narození
    /// </summary>
    Dotaz4JmPrijDatNarTP,

    /// <summary>
    /// Pomocí všech parametrů
    /// </summary>
    Dotaz5JmPrijDoklad
  }
  #endregion

  #region enum TypHledaniOP
  /// <summary>
  /// Typ hledání v registru AISEO u volání v režimu ČR
  /// </summary>
  public enum TypHledaniOP
  {
    /// <summary>
    /// Jméno příjmení RČ (pokud jsou jednoznačné vrací jediný člověka, jinak vrací seznam)
    /// </summary>
    Dotaz1JmPrijRC,

    /// <summary>
    /// Rodné jméno, Rodné příjmení a Rodné číslo
    /// </summary>
    Dotaz2JmPrijDatNar,

    /// <summary>
    /// Jméno, Příjmení a Datum narození
    /// </summary>
    Dotaz3JmPrijDatNarMN,

    /// <summary>
    /// Rodné jméno, Rodné příjmení a Datum narození
    /// </summary>
    Dotaz4JmPrijDatNarTP,

    /// <summary>
    /// Číslo OP a Datum narození
    /// </summary>
    Dotaz5JmPrijOP
  }
  #endregion

  #region ParametryAsyncUlozeni

  /// <summary>
  /// Enumerátor parametrů pro asynchronní 
  /// </summary>
  public enum ParametryAsyncUlozeni
  {
    /// <summary>
    /// ID zprávy: asynch požadavek
    /// </summary>
    ixs_esu,

    /// <summary>
    /// ID zprávy: vyřizování asynch 
    /// </summary>
    ixs,

    /// <summary>
    /// ID zprávy: asynch odpověď
    /// </summary>
    ixp,

    /// <summary>
    /// zdrojový systém
    /// </summary>
    nazev,

    /// <summary>
    /// typ služby
    /// </summary>
    typ_sluzby,

    /// <summary>
    /// ovm požadatele  
    /// </summary>
    ovm,

    /// <summary>
    /// ais požadatele
    /// </summary>
    ais,

    /// <summary>
    /// agenda požadatele
    /// </summary>
    agenda,

    /// <summary>
    /// agendová role požadatele
    /// </summary>
    agendova_role,

    /// <summary>
    /// důvod/účel komunikace
    /// </summary>
    duvod_ucel,

    /// <summary>
    /// typ zpracování
    /// </summary>
    typ_zprac
  }
  #endregion

  #region platnostOP
  /// <summary>
  /// Podtyp pouze pro OP obsahuje příznak s informací o platnosti občanského průkazu.        
  /// </summary>
  public enum platnostOP
  {
    /// <summary>
    /// Platný občanský průkaz. Znamená, že občanský průkaz není zrušený nebo usnesením zrušený nebo zmařený.  
    /// </summary>
    platny,

    /// <summary>
    /// Neplatný občanský průkaz (65). Znamená, že občanský průkaz byl zrušený nebo usnesením zrušený nebo zmařený.  
    /// </summary>
    neplatny
  }
  #endregion
}
