namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Identifikatory co je začátek novinky
  /// </summary>
  ///<remarks>C#: public enum GIdentifikatorCoJsemZac</remarks>	
  public enum GIdentifikatorCoJsemZac
  {
    /// <summary>
    /// Neurčeno
    /// </summary>
    Neurceno = 0,

    /// <summary>
    /// Dokument
    /// </summary>
    Dokument = 100,

    /// <summary>
    /// Spis
    /// </summary>
    Spis = 101,

    /// <summary>
    /// Typový spis
    /// </summary>
    SpisTypovy = 102,

    /// <summary>
    /// Komponenta - součást (WFLM_SZPS)
    /// </summary>
    Soucast = 103,

    /// <summary>
    /// Komponenta - součást (WFLM_SZPS)
    /// </summary>
    Dil = 104,

    /// <summary>
    /// Koncová komponenta (WFLM_SZPS)
    /// </summary>
    SoucastKoncova = 105,

    /// <summary>
    /// Smlouva
    /// </summary>
    Smlouva = 200,

    /// <summary>
    /// Faktura doručená
    /// </summary>
    FakturaDorucena = 300,

    /// <summary>
    /// Faktura odeslaná
    /// </summary>
    FakturaOdeslana = 330,

    /// <summary>
    /// Poukaz
    /// </summary>
    Poukaz = 360,

    /// <summary>
    /// Finanční případ
    /// </summary>
    FinancniPripad = 400,

    /// <summary>
    /// Soupiska pohybů
    /// </summary>
    SoupiskaPohybu = 401,

    /// <summary>
    /// Zápočtový list
    /// </summary>
    ZapoctovyList = 402,

    /// <summary>
    /// Účetní doklad
    /// </summary>
    DokladUcetni = 500,

    /// <summary>
    /// VFP případ 
    /// </summary>
    VfpPripad = 600,

    /// <summary>
    /// VFP přípis
    /// </summary>
    VfpDokument = 601,

    /// <summary>
    /// EVZ případ
    /// </summary>
    EvzPripad = 610,

    /// <summary>
    /// EVZ přípis
    /// </summary>
    EvzDokument = 611,

    /// <summary>
    /// EPO případ
    /// </summary>
    EpoPripad = 620,

    /// <summary>
    /// EPO přípis
    /// </summary>
    EpoDokument = 621,

    /// <summary>
    /// RZA případ
    /// </summary>
    RzaPripad = 630,

    /// <summary>
    /// RZA přípis
    /// </summary>
    RzaDokument = 631,

    /// <summary>
    /// MZA případ
    /// </summary>
    MzaPripad = 640,

    /// <summary>
    /// MZA přípis
    /// </summary>
    MzaDokument = 641,

    /// <summary>
    /// Žádost o podpis - k vyřízení
    /// </summary>
    ZadostOPodpisKVyrizeni = 700,

    /// <summary>
    /// Žádost o podpis - vyřízená
    /// </summary>
    ZadostOPodpisVyrizena = 701,

    /// <summary>
    /// Pokladní doklad
    /// </summary>
    DokladPokladni = 800,

    /// <summary>
    /// Bankovní výpis
    /// </summary>
    BankovniVypis = 900,

    /// <summary>
    /// Dávka příkazů
    /// </summary>
    DavkaPrikazu = 950,

    /// <summary>
    /// Majetkový doklad
    /// </summary>
    DokladMajetkovy = 1000,

    /// <summary>
    /// Karta majetková
    /// </summary>
    KartaMajetkova = 1001,

    /// <summary>
    /// Rozpočtový doklad
    /// </summary>
    DokladRozpoctovy = 1100
  }
}
