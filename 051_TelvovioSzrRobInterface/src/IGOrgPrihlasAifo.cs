namespace Telvovio.SzrRob.Interface
{
  using Telvovio.General;
  using Telvovio.General.ApplicationInterface;
  using Telvovio.Iszr.Interface;
  using System.Collections.Generic;

  /// <summary>
  /// Rozhraní AISV
  /// </summary>
  [ActivatedObject("Telvovio.SzrRob.Server.GOrgPrihlasAifo")]
  public interface IGOrgPrihlasAifo : IGRobCommon
  {
    #region PRIHLASZMENY SZR

    #region OrgPrihlasZmeny  
    /// <summary>
    /// Vzdálené volání služby pro přihlášení se k odběru aktualizací.
    /// </summary>
    /// <param name="aifo">AIFO, k němu se přihlašuje</param>
    /// <param name="paramAsync">slovník parametrů pro asynchronní uložení, pokud není zadáno, provede se ulození inicilaiazčními hodnotami</param>
    /// <returns>status a další informace o odpovědi ze služby (Telvovio.Iszr.Interface.OrgPrihlasAifoResponseType)</returns>
    OrgPrihlasAifoResponseType OrgPrihlasZmeny(GString aifo, Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
    #endregion OrgPrihlasZmeny

    #region OrgOdhlasZmeny
    /// <summary>
    /// Vzdálené volání služby pro odhlášení se z odběru aktualizací
    /// </summary>
    /// <param name="aifo">AIFO, od něhož se odhlašuje</param>
    /// <param name="paramAsync">slovník parametrů pro asynchronní uložení, pokud není zadáno, provede se ulození inicilaiazčními hodnotami</param>
    /// <returns>status a další informace o odpovědi ze služby (Telvovio.Iszr.Interface.OrgOdhlasAifoResponseType)</returns>
    OrgOdhlasAifoResponseType OrgOdhlasZmeny(GString aifo, Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);

    #endregion OrgOdhlasZmeny

    #endregion
  }
}
