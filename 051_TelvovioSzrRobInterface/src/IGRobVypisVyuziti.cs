namespace Telvovio.SzrRob.Interface
{
  using Telvovio.Iszr.Interface;
  using Telvovio.General;
  using Telvovio.General.ApplicationInterface;
  using System.Collections.Generic;

  /// <summary>
  /// Služba RobVypisVyuziti
  /// </summary>
  [ActivatedObject("Telvovio.SzrRob.Server.GRobVypisVyuziti")]
  public interface IGRobVypisVyuziti: IGRobCommon
  {
    #region Metody

    #region RobVypisVyuziti

    /// <param name="aifo">AIFO osoby, za kterou je služba hlášena</param>
    /// <param name="paramAsync">slovník parametrů pro asynchronní uložení, pokud není zadáno, provede se ulození inicilaiazčními hodnotami</param>
    /// <param name="casOd">specifikace časového období - od  </param>
    /// <param name="casDo">specifikace časového období - do  </param>
    /// <returns>Položky:
    /// * odpovedInfo  informace o odpovědi z dálkového přístupu (Telvovio.Iszr.Interface.OdpovedInfoType)
    /// * aplikacniStatus  aplikační stavy předávané v odpovědi (Telvovio.Iszr.Interface.RobAplikacniStatusType)
    /// </returns>
    RobVypisVyuzitiPoskytnutiResponseType RobVypisVyuziti(GString aifo
      , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null
      , GDateTime casOd = null
      , GDateTime casDo = null);
    #endregion RobVypisVyuziti

    #endregion Metody
  }
}
