using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ids2.Interface;

namespace Telvovio.Wfl.Interface
{
  #region IGWflInfoSouhrn

  /// <summary>
  /// Info Souhrn Interface.
  /// </summary>
  [ActivatedObject(@"Telvovio.Wfl.Server.GWflInfoSouhrn")]
  public interface IGWflInfoSouhrn : IGAppLogic
  {
    /// <summary>
    /// Vraci pocet dokumentu (spisu) ve Vlastnictvi RAK, MK pro daneho uzivatele podle aktualni nastavenych filtru na okne
    /// </summary>
    /// <param name="stav">stav</param>
    int GetPocetDokSpisVeVlastnictvi(
       bool vlastnikFun
      , TypDokumentuPocty dok
      , StavDistDokumentPocty stavDist
      , StavDokumentuPocty stav
      , bool sOhledemNaAgendu
      , bool vsechnyVyrizeneZadostiRak = false);

    /// <summary>
    /// Vraci pocet dokumentu (spisu, priloh) v Redistribuci pro daneho uzivatele podle aktualni nastavenych filtru na okne
    /// </summary>
    /// <param name="stav">stav</param>
    int GetPocetDokSpisVRedistribuci(
      bool vlastnikFun
      , TypDokumentuPocty dok
      , StavDokumentuPocty stav
      , bool sOhledemNaAgendu
    );

    /// <summary>
    /// Vraci pocet spisový dokumentů, keré je potřeba převzít nebo odmítnout
    /// </summary>
    int GetPocetDokSpisKPrevzeti();

    /// <summary>
    /// Vraci pocet el. podani k nezpracovano. Z bodu widgetu informacniho souhrnu lze vychazet, ze se jedna o prichozi zadosti
    /// 1) stav nezpracovano
    /// 2) podatelna (tj. nema vazbu ve wflxml  vytvoreny
    /// 3) prichozi
    /// </summary>
    int GetPocetElPodaniNezpracovane();

    /// <summary>
    /// Vraci pocet zasilek na HP cekajicich k prevzeti
    /// </summary>
    /// <returns>Vraci pocet zasilek cekajicich k prevzeti</returns>
    int GetPocetZasilekKprevzetiZPOI();

    /// <summary>
    /// Vraci pocet dokumentu na HP cekajicich k prevzeti
    /// </summary>
    /// <returns>Vraci pocet dokumentů cekajicich k prevzeti</returns>
    int GetPocetDokumentuKPrevzetiZPOI();
  }

  #endregion
}
