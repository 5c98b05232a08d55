namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Řízení povolení vyřízení
  /// Autorizace (závazné schválení) konceptu
  /// </summary>
  /// <remarks>C#: public enum GWflczpvEnum</remarks>
  public enum GWflczpvEnum
  {
    /// <summary>
    /// Komponenta čeká na potvrzení vyřízení všech komponent provázaných do balíku
    /// </summary>
    Nevyrizeno = 0,

    /// <summary>
    /// Vyřízení bylo povoleno.
    /// Od verze 4.4 zahrnuje i povolení ověřeného konceptu.
    /// </summary>
    Povoleno = 1,

    /// <summary>
    /// Balík (resp. jednotlivé dokumenty uvnitř) se vrací do příslušného stavu k dalšímu zpracování
    /// Od verze 4.4 to znamená i kompletní vrácení ke zpracování.
    /// </summary>
    VracenoKPrepracovani = 2,

    /// <summary>
    /// Neurčeno
    /// </summary>
    Neurceno = 99,

    Zpracovana = 100,

    // 057 GEpkSettlement/GEpkSettlementAsyncTask: members no file gives the codes of
    ZpbTransformaceDokumentu = 101,
    ElektronickyPodpis = 102,

    // 057 GElectronicSignatureBookRequestService: states of another generation; no file gives their codes
    VpracovaniVedouci = 103,

    K_Vyrizeni = 104,

    VyrizeneVraceneKOpetovnemuPosouzeni = 105
  }// GWflczpvEnum
}
