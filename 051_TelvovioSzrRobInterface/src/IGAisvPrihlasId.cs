namespace Telvovio.SzrRob.Interface
{
  using Telvovio.Iszr.Interface;
  using Telvovio.General;
  using Telvovio.General.ApplicationInterface;

  /// <summary>
  /// Rozhraní AISV prihlasovatelné id
  /// </summary>
  [ActivatedObject("Telvovio.SzrRob.Server.GAisvPrihlasId")]
  public interface IGAisvPrihlasId: IGAisvCommon
  {
    #region Metody

    #region MigrujNaAisv
    /// <summary>
    /// Data se prevedou z ukládání do XML do ukládání v novém objektovém modelu
    /// </summary>
    void MigrujNaAisv();

    #endregion MigrujNaAisv

    #region AisvPrihlasId
    /// <summary>
    /// Vzdálené volání služby pro přihlášení se k odběru aktualizací.    
    /// </summary>
    /// <param name="aifo">AIFO, k němu se přihlašuje</param>
    /// <returns>status a další informace o odpovědi ze služby (Telvovio.Iszr.Interface.AisvPrihlasIdResponseType)</returns>
    AisvPrihlasIdResponseType AisvPrihlasId(GString aifo);
    #endregion AisvPrihlasId

    #region AisvOdhlasId
    /// <summary>
    /// Vzdálené volání služby pro odhlášení se z odběru aktualizací.
    /// </summary>
    /// <param name="aifo">AIFO, od něhož se odhlašuje</param>
    /// <returns>status a další informace o odpovědi ze služby (Telvovio.Iszr.Interface.AisvOdhlasIdResponseType)</returns>
    AisvOdhlasIdResponseType AisvOdhlasId(GString aifo);
    #endregion AisvOdhlasId

    #region PrevedSeznamUdajuStrNaRPP
    /// <summary>
    /// Převede seznam údajů na datovou strukturu ROB osoba
    /// </summary>
    /// <param name="seznamUdaju">názvy údajů oddělené čárkou</param>
    /// <returns>vrací vždy řetězec "1/aaaa/bbb/cccc,dddd" kde aaaa,bbb,cccc,dddd jsou k dispozici konstanty v SzrRob.RobPrihlasConst</returns>
    GString PrevedSeznamUdajuStrNaRPP(GString seznamUdaju);
    #endregion PrevedSeznamUdajuStrNaRPP
    #endregion Metody
  }
}
