namespace Telvovio.SzrRob.Interface
{
  using Telvovio.Iszr.Interface;
  using Telvovio.General;
  using Telvovio.General.ApplicationInterface;
  using System.Collections.Generic;

  /// <summary>
  /// Služba RobCtiPodleUdaju
  /// </summary>
  [ActivatedObject("Telvovio.SzrRob.Server.GRobCtiPodleUdaju")]
  public interface IGRobCtiPodleUdaju : IGRobCommon
  {
    #region Metody

    #region RobCtiPodleUdaju
    /// <param name="parametry">Strukturované parametry pro vyhledání záznamu v ROB</param>
    /// <param name="paramAsync">slovník parametrů pro asynchronní uložení, pokud není zadáno, provede se ulození inicilaiazčními hodnotami</param>
    /// <returns>Položky:
    /// * stavZprac  příznak stavu zpracování dotazu
    /// * odpovedInfo  informace o odpovědi z dálkového přístupu (Telvovio.Iszr.Interface.OdpovedInfoType[])
    /// * aplikacniStatus  aplikační stavy předávané v odpovědi (Telvovio.Iszr.Interface.RobAplikacniStatusType[])
    /// * datovaObalka 
    ///   * typSchema  typ schema které je v položce data (#SzrConst.TYPSCHEMA_ROB)
    ///   * schema  data dle struktury SzrConst.TYPSCHEMA_ROB
    /// </returns>
    RobCtiPodleUdajuResponseType RobCtiPodleUdaju(RobCtiPodleUdajuType parametry
      , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);

    /// <summary>
    /// Vrací data služby RobCtiPodleUdaju v separátních polích
    /// </summary>
    /// <param name="parametry">Strukturované parametry pro vyhledání záznamu v ROB</param>
    /// <param name="paramAsync">slovník parametrů pro asynchronní uložení, pokud není zadáno, provede se ulození inicilaiazčními hodnotami</param>
    /// <param name="odpovedInfo"> Informace o odpovědi z dálkového přístupu </param>
    /// <param name="robAplikacniStatus"> Aplikační stavy předávané v odpovědi </param>
    /// <returns> Záznam se strukturovanými údaji ze služby </returns>
    GSzrsrobDataSet RobCtiPodleUdajuData(RobCtiPodleUdajuType parametry
      , out OdpovedInfoType odpovedInfo
      , out RobAplikacniStatusType robAplikacniStatus
      , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
    #endregion

    #region RobCtiPodleUdaju2
    /// <param name="parametry">Strukturované parametry pro vyhledání záznamu v ROB</param>
    /// <param name="paramAsync">slovník parametrů pro asynchronní uložení, pokud není zadáno, provede se ulození inicilaiazčními hodnotami</param>
    /// <returns>Položky:
    /// * stavZprac  příznak stavu zpracování dotazu
    /// * odpovedInfo  informace o odpovědi z dálkového přístupu (Telvovio.Iszr.Interface.OdpovedInfoType[])
    /// * aplikacniStatus  aplikační stavy předávané v odpovědi (Telvovio.Iszr.Interface.RobAplikacniStatusType[])
    /// * datovaObalka 
    ///   * typSchema  typ schema které je v položce data (#SzrConst.TYPSCHEMA_ROB)
    ///   * schema  data dle struktury SzrConst.TYPSCHEMA_ROB
    /// </returns>
    RobCtiPodleUdaju2ResponseType RobCtiPodleUdaju2(RobCtiPodleUdaju2Type parametry
      , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);

    /// <summary>
    /// Vrací data služby RobCtiPodleUdaju2 v separátních polích
    /// </summary>
    /// <param name="parametry">Strukturované parametry pro vyhledání záznamu v ROB</param>
    /// <param name="paramAsync">slovník parametrů pro asynchronní uložení, pokud není zadáno, provede se ulození inicilaiazčními hodnotami</param>
    /// <param name="odpovedInfo"> Informace o odpovědi z dálkového přístupu </param>
    /// <param name="robAplikacniStatus"> Aplikační stavy předávané v odpovědi </param>
    /// <returns> Záznam se strukturovanými údaji ze služby </returns>
    GSzrsrobDataSet RobCtiPodleUdaju2Data(RobCtiPodleUdaju2Type parametry
      , out OdpovedInfoType odpovedInfo
      , out RobAplikacniStatusType robAplikacniStatus
      , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
    #endregion
    #endregion Metody
  }
}
