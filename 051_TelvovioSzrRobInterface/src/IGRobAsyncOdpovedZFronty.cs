namespace Telvovio.SzrRob.Interface
{
  using Telvovio.Iszr.Interface;
  using Telvovio.General;
  using Telvovio.General.ApplicationInterface;
  using System.Collections.Generic;

  /// <summary>
  /// Služba RobAsyncOdpovedZFronty pro ASYNC režim ČR verze 2
  /// </summary>
  [ActivatedObject("Telvovio.SzrRob.Server.GRobAsyncOdpovedZFronty")]
  public interface IGRobAsyncOdpovedZFronty : IGRobCommon
  {
    #region Metody    

    #region OdpovedZFronty
    
    /// <param name="iszrZadostId">ID ASYNC požadavku (ASYNC zkratka označuje Iszr zadost idetifikátor)</param>
    /// <param name="paramAsync">slovník parametrů pro asynchronní uložení, pokud není zadáno, provede se ulození inicilaiazčními hodnotami</param>
    /// <returns>Položky:
    /// * stavZprac  příznak stavu zpracování dotazu
    /// * odpovedInfo  informace o odpovědi z dálkového přístupu (Telvovio.Iszr.Interface.OdpovedInfoType[])
    /// * aplikacniStatus  aplikační stavy předávané v odpovědi (Telvovio.Iszr.Interface.RobAplikacniStatusType[])
    /// * datovaObalka 
    ///   * typSchema  typ schema které je v položce data (#SzrConst.TYPSCHEMA_ROB)
    ///   * schema  data dle struktury SzrConst.TYPSCHEMA_ROB
    /// </returns>
    IszrAsyncOdpovedZFrontyResponseTypeGINIS OdpovedZFronty(GString iszrZadostId
      , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);

    /// <summary>
    /// Vrací data služby RobCtiHromadneAifo v datasetu u async odpovědi (služba RobAsyncOdpovedZFronty)
    /// </summary>
    /// <param name="iszrZadostId"> ID ASYNC požadavku  </param>
    /// <param name="odpovedInfo"> Informace o odpovědi z dálkového přístupu </param>
    /// <param name="robAplikacniStatus"> Aplikační stavy předávané v odpovědi </param>
    /// <param name="paramAsync">slovník parametrů pro asynchronní uložení, pokud není zadáno, provede se ulození inicilaiazčními hodnotami</param>
    /// <returns> Záznam se strukturovanými údaji ze služby </returns>
    GSzrsrobDataSet OdpovedZFrontyData(GString iszrZadostId
      , out OdpovedInfoType odpovedInfo
      , out RobAplikacniStatusType robAplikacniStatus
      , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);

    /// <summary>
    /// Vrací výsledek služby RobVypisVyuziti u async odpovědi (služba RobAsyncOdpovedZFronty)
    /// </summary>
    /// <param name="iszrZadostId"> ID ASYNC požadavku  </param>
    /// <param name="odpovedInfo"> Informace o odpovědi z dálkového přístupu </param>
    /// <param name="robAplikacniStatus"> Aplikační stavy předávané v odpovědi </param>
    /// <param name="paramAsync">slovník parametrů pro asynchronní uložení, pokud není zadáno, provede se ulození inicilaiazčními hodnotami</param>
    GDateTime OdpovedZFrontyVypisVyuziti(GString iszrZadostId
        , out OdpovedInfoType odpovedInfo
        , out RobAplikacniStatusType robAplikacniStatus
        , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
    #endregion OdpovedZFronty

    #endregion Metody
  }
}
