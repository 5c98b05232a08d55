namespace Telvovio.SzrRob.Interface
{
  using Telvovio.Iszr.Interface;
  using Telvovio.General;
  using Telvovio.General.ApplicationInterface;
  using System.Collections.Generic;

  /// <summary>
  /// Služba RobCtiHromadneAifo
  /// </summary>
  [ActivatedObject("Telvovio.SzrRob.Server.GRobCtiHromadneAifo")]
  public interface IGRobCtiHromadneAifo: IGRobCommon
  {
    #region Metody

    #region RobCtiHromadneAifo
    /// <param name="aifo">AIFO osoby</param>
    /// <param name="paramAsync">slovník parametrů pro asynchronní uložení, pokud není zadáno, provede se ulození inicilaiazčními hodnotami</param>
    /// <returns>Položky:
    /// * stavZprac  příznak stavu zpracování dotazu
    /// * odpovedInfo  informace o odpovědi z dálkového přístupu (Telvovio.Iszr.Interface.IszrHromadneAifo. OdpovedInfoType[])
    /// * aplikacniStatus  aplikační stavy předávané v odpovědi (Telvovio.Iszr.Interface.IszrHromadneAifo. RobAplikacniStatusType[])
    /// </returns>
    RobCtiHromadneAifoResponseType RobCtiHromadneAifo(List<GString> aifo
      , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
    #endregion

    #region RobCtiHromadneAifo2
    /// <summary>
    /// The list carries many identifiers in one call, despite the singular parameter name. A null
    /// paramAsync means the request is stored with initial values, as the sibling methods document.
    /// </summary>
    RobCtiHromadneAifo2ResponseType RobCtiHromadneAifo2(List<GString> aifo
      , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
    #endregion

    #endregion Metody
  }
}
