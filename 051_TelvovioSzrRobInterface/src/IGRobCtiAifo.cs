namespace Telvovio.SzrRob.Interface
{
  using Telvovio.Iszr.Interface;
  using Telvovio.General;
  using Telvovio.General.ApplicationInterface;
  using System.Collections.Generic;

  /// <summary>
  /// Služba RobCtiAifo
  /// </summary>
  [ActivatedObject("Telvovio.SzrRob.Server.GRobCtiAifo")]
  public interface IGRobCtiAifo: IGRobCommon
  {
    #region Metody

    #region RobCtiAifo
    /// <param name="aifo">AIFO osoby</param>
    /// <param name="paramAsync">slovník parametrů pro asynchronní uložení, pokud není zadáno, provede se ulození inicilaiazčními hodnotami</param>
    /// <returns>Položky:
    /// * stavZprac  příznak stavu zpracování dotazu
    /// * odpovedInfo  informace o odpovědi z dálkového přístupu (Telvovio.Iszr.Interface.OdpovedInfoType[])
    /// * aplikacniStatus  aplikační stavy předávané v odpovědi (Telvovio.Iszr.Interface.RobAplikacniStatusType[])
    /// * zaznamSzr  záznam se strukturovanými údaji ze služby (Telvovio.Iszr.Interface.RobDataType)
    /// </returns>
    RobCtiAifoResponseType RobCtiAifo(GString aifo
      , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);

    /// <summary>
    /// Vrací data služby RobCtiAifo v datasetu
    /// </summary>
    /// <param name="aifo">AIFO osoby</param>
    /// <param name="odpovedInfo"> Informace o odpovědi z dálkového přístupu </param>
    /// <param name="robAplikacniStatus"> Aplikační stavy předávané v odpovědi </param>
    /// <param name="paramAsync">slovník parametrů pro asynchronní uložení, pokud není zadáno, provede se ulození inicilaiazčními hodnotami</param>
    /// <returns> Záznam se strukturovanými údaji ze služby </returns>
    GSzrsrobDataSet RobCtiAifoData(GString aifo
      , out OdpovedInfoType odpovedInfo
      , out RobAplikacniStatusType robAplikacniStatus
      , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null
      );
    #endregion

    #region EidentitaCtiAifoData

    /// <param name="bsi">BSI osoby</param>
    /// <param name="paramAsync">slovník parametrů pro asynchronní uložení, pokud není zadáno, provede se ulození inicilaiazčními hodnotami</param>
    /// <param name="odpovedInfo">Informace o odpovědi z dálkového přístupu (Telvovio.Iszr.Interface.OdpovedInfoType)</param>
    /// <param name="niaAplikacniStatus">Aplikační stav předávané v odpovědi, jen když skončí stavem OK (Telvovio.Iszr.Interface.NiaAplikacniStatusType)</param>
    /// <returns>V případě úspěšného vyhledání identity v základním registru vrací AIFO, při neúspěšném vyhledání prázdný řetězec nebo prázdné pole bajtů apod.</returns>
    GString EidentitaCtiAifoData(GString bsi
      , out OdpovedInfoType odpovedInfo
      , out NiaAplikacniStatusType niaAplikacniStatus
      , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null
      );
    #endregion

    #region RobCtiAifo2
    /// <param name="aifo">AIFO osoby</param>
    /// <param name="paramAsync">slovník parametrů pro asynchronní uložení, pokud není zadáno, provede se ulození inicilaiazčními hodnotami</param>
    /// <returns>Položky:
    /// * stavZprac  příznak stavu zpracování dotazu
    /// * odpovedInfo  informace o odpovědi z dálkového přístupu (Telvovio.Iszr.Interface.OdpovedInfoType[])
    /// * aplikacniStatus  aplikační stavy předávané v odpovědi (Telvovio.Iszr.Interface.RobAplikacniStatusType[])
    /// * zaznamSzr  záznam se strukturovanými údaji ze služby (Telvovio.Iszr.Interface.RobAplikacniStatusType2)
    /// </returns>
    RobCtiAifo2ResponseType RobCtiAifo2(GString aifo
      , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);

    /// <summary>
    /// Vrací data služby RobCtiAifo v datasetu
    /// </summary>
    /// <param name="aifo">AIFO osoby</param>
    /// <param name="odpovedInfo"> Informace o odpovědi z dálkového přístupu </param>
    /// <param name="robAplikacniStatus"> Aplikační stavy předávané v odpovědi </param>
    /// <param name="paramAsync">slovník parametrů pro asynchronní uložení, pokud není zadáno, provede se ulození inicilaiazčními hodnotami</param>
    /// <returns> Záznam se strukturovanými údaji ze služby </returns>
    GSzrsrobDataSet RobCtiAifo2Data(GString aifo
      , out OdpovedInfoType odpovedInfo
      , out RobAplikacniStatusType robAplikacniStatus
      , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null
      );
    #endregion

    #endregion Metody
  }
}
