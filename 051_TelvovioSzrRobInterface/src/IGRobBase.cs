/*
 * Declares the server-side contract for reading locally stored person records and their related
 * state. Most reads take an AIFO and return a typed dataset, date, flag or code, while other
 * methods list journal entries and async requests. The interface declares no properties, so every
 * method receives its keys as parameters.
 */
namespace Telvovio.SzrRob.Interface
{
  using System.Data;
  using General;
  using General.ApplicationInterface;
  using Iszr.Interface;

  [ActivatedObject("Telvovio.SzrRob.Server.GRobBase")]
  public interface IGRobBase: IGAppLogic
  {
    #region Metody    

    #region RobDokladyData
    GSzrsrobDataSet RobDokladyData(GString aifo);
    #endregion RobDokladyData

    #region RobObcanstviData
    GSzrsrobDataSet RobObcanstviData(GString aifo);
    #endregion RobObcanstviData
    
      #region RobCtiAifoDataDb
    GSzrsrobDataSet RobCtiAifoDataDb(GString aifo);
    #endregion RobCtiAifoDataDb

    #region SeznamRobPrihlaseni
    GSzrsrobDataSet SeznamRobPrihlaseni(GString ovm, GInt32 ais, GString agenda, GDateTime datumOvereni);
    #endregion SeznamRobPrihlaseni

    #region ZurnalDotazuRobAifo
    GSzrlrobDataSet ZurnalDotazuRobAifo(GString aifo, bool jenAkt = false);
    #endregion

    #region ZurnalDotazuRobIszrZadostId
    GSzrlrobDataSet ZurnalDotazuRobIszrZadostId(GString iszrZadostId);
    #endregion

    #region SeznamAsyncPozadavku
    /// <summary>
    /// Because of params, a call with no filters passes an empty array rather than null.
    /// </summary>
    GSzrsascDataSet SeznamAsyncPozadavku(params GFilter<FiltrAsyncPozadavku>[] filters);
    #endregion

    #region VratRobCasZmeny
    GDateTime VratRobCasZmeny(GString aifo);
    #endregion

    #region StavRobPrihlaseniZmen
    GBoolean StavRobPrihlaseniZmen(GString aifo);
    #endregion

    #region StavAdresaUradu
    GInt16 StavAdresaUradu(GString aifo);
    #endregion

    #region SmazUzivatelemZadostId
    /// <summary>
    /// Marked obsolete in favour of ZmenStavAsyncZadostId; existing calls still compile but produce
    /// a warning.
    /// </summary>
    [System.Obsolete("Použij ZmenStavAsyncZadostId")]
    void SmazUzivatelemZadostId(GString iszrZadostId);
    #endregion SmazUzivatelemZadostId

    #region ZmenStavAsyncZadostId
    /// <summary>
    /// Takes the target state explicitly, unlike the obsolete delete method above.
    /// </summary>
    void ZmenStavAsyncZadostId(GString iszrZadostId, GInt16 stavAsync);
    #endregion ZmenStavAsyncZadostId


    #region AifoJeCizinec
    GBoolean AifoJeCizinec(GString aifo);
    #endregion AifoJeCizinec

    #region SeznamTestovaciDat
    DataTable SeznamTestovaciDat();
    #endregion SeznamTestovaciDat

    #region AktualizujRobDleAifo
    void AktualizujRobDleAifo(GString aifo, OdpovedInfoType odpovedInfo);
    #endregion  AktualizujRobDleAifo

    #region VratSzrsakt
    /// <summary>
    /// Reads the value keyed by the same registry type, OVM, AIS and agenda tuple that
    /// NastavSzrsakt writes, so both calls must pass matching keys.
    /// </summary>
    GDateTime VratSzrsakt(GInt16 typRegistr, GString ovm, Telvovio.General.GInt32 ais, GString agenda);
    #endregion

    #region NastavSzrsakt
    void NastavSzrsakt(GInt16 typRegistr, GString ovm, Telvovio.General.GInt32 ais, GString agenda, GDateTime datumOvereni);
    #endregion

    #region VratSeznamUdajuDleRole
    GString VratSeznamUdajuDleRole(GString agenda, GString role);
    #endregion

    #endregion Metody
  }
}
