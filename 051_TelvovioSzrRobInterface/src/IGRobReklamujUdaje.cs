namespace Telvovio.SzrRob.Interface
{
  using Telvovio.Iszr.Interface;
  using Telvovio.General;
  using Telvovio.General.ApplicationInterface;
  using System.Collections.Generic;

  /// <summary>
  /// Služba RobReklamujUdaje
  /// </summary>
  [ActivatedObject("Telvovio.SzrRob.Server.GRobReklamujUdaje")]
  public interface IGRobReklamujUdaje: IGRobCommon
  {
    #region Metody

    #region ReklamujUdajeRob
    /// <param name="aifo">AIFO, na kterém záleží údaje reklamována</param>
    /// <param name="popisReklamace">Stručný popis reklamace ve formě textu</param>
    /// <param name="zduvodneni">Stručné zdůvodnění nesprávnosti reklamovaného údaje ve formě textu</param>
    /// <param name="navrhovaneHodnoty">Archiv se souborem, který ve formátu specifikovaném ve schématu obsahuje strukturovaná navrhovaná data pro opravu údaje</param>
    /// <param name="paramAsync">slovník parametrů pro asynchronní uložení, pokud není zadáno, provede se ulození inicilaiazčními hodnotami</param>
    /// <returns>Položky:
    /// * protokolString  textový výstup ze systému dálkového přístupu
    /// * odpovedInfo  informace o odpovědi z dálkového přístupu (Telvovio.Iszr.Interface.OdpovedInfoType[])
    /// * aplikacniStatus  aplikační status odpovědi (Telvovio.Iszr.Interface.IszrReklamujUdajeRobAplikacniStatusType[])
    /// </returns>
    IszrReklamujUdajeRobResponseType ReklamujUdajeRob(GString aifo
      , GString popisReklamace
      , GString zduvodneni
      , IszrReklamujUdajeRobDataTypeNavrhovaneHodnoty navrhovaneHodnoty
      , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
    #endregion ReklamujUdajeRob

    #endregion Metody
  }
}
