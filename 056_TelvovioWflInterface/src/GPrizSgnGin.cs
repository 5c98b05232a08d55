namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Zdroj podpisu.
  /// </summary>
  /// <remarks>C#: public enum GPrizSgnGin</remarks>
  public enum GPrizSgnGin
  {
    /// <summary>
    /// Zdroj není určen
    /// </summary>
    Neurceno = 0,

    /// <summary>
    /// Mimo systém
    /// </summary>
    Mimo_system = 1,

    /// <summary>
    /// Ginis ručně
    /// </summary>
    Ginis_rucni = 2,

    /// <summary>
    /// Ginis automaticky
    /// </summary>
    Ginis_automaticky = 3,

    /// <summary>
    /// Podepsaný PDF vložený jako příloha (057 GWflspri); kód neuvádí žádný soubor: zvolen další volný
    /// </summary>
    PrizSgnGin = 4,

    /// <summary>
    /// Hybrid addressee's signature (057 GWflEle; no file gives its code: chosen next free)
    /// </summary>
    HybridniAdresat = 5,

    /// <summary>
    /// Elektronický podpis sestavy (057 GReportSave); kód neuvádí žádný soubor: zvolen další volný
    /// </summary>
    Elektronicky = 6,

    /// <summary>
    /// Members 057's verification and time-stamp calls name (GWflSecurity); no file gives their codes: chosen after the last
    /// </summary>
    Orazitkovan = 7,
    Pokus_OverPodpVSlouPod = 8,
    SouborObsJiPodepsan = 9,
    SouborObsJiNemaPodp = 10,
    NeB = 11,
    JinyZaruceny = 12,
    EDIT = 13,
    PO_UPL = 14,
    Nove = 15,
    Existujici = 16,

    /// <summary>
    /// Signature of an attachment taken in from a SIP package (066 GSpisinb); no file gives its code: chosen after the last
    /// </summary>
    Priloha = 17
  }
}
