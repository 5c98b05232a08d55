using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Klicova slova - Interface.
  /// </summary>  
  [ActivatedObject(@"Telvovio.Wfl.Server.GWflKlicSlova")]
  public interface IGWflKlicSlova
  {
    /// <summary>
    /// Pocet klicovych slov na dokumentu
    /// </summary>
    /// <param name="ixp">Ixp dokumentu v kterem se hleda pocet</param>
    /// <returns>Vraci pocet klicovych slov</returns>
    GInt32 PocetKlSlov(GString ixp);

    /// <summary>
    /// Seznam vsech klicovych slov pro pozadovany agendu
    /// </summary>
    /// <param name="filters">Filtry, ktere se maji pouzit</param>
    /// <returns>Vraci seznam klicovych slov</returns>
    SeznamKlSlovDataSet SeznamKlicovychSlov(params GFilter<FilKlicSlov>[] filters);

    /// <summary>
    /// Prida nova klicova slova
    /// </summary>
    /// <param name="klicovaSlova">Klicova slova, ktera se maji pridat</param>
    GGroupResult PridejKlicovaSlova(params GString[] klicovaSlova);

    /// <summary>
    /// Prida nova klicova slova
    /// </summary>
    /// <param name="klicovaSlova">Klicova slova, ktera se maji pridat</param>
    GGroupResult PridejKlicovaSlova(SeznamKlSlovDataSet.SeznamKlSlovDataTable klicovaSlova);

    /// <summary>
    /// Prida vazbu klicovych slov k agende
    /// </summary>
    /// <param name="typAg">Typ agendy, ktera se rozsiruje</param>
    /// <param name="klicovaSlova">Klicova slova, ktera se pridaji</param>
    GGroupResult PridejVazbuKlicovychSlovNaAgendu(GInt16 typAg, params GString[] klicovaSlova);

    /// <summary>
    /// Prida vazbu klicovych slov k uzlu
    /// </summary>
    /// <param name="ixsSu">Uzel, ktery se rozsiruje</param>
    /// <param name="klicovaSlova">Klicova slova, ktera se pridaji</param>
    GGroupResult PridejVazbuKlicovychSlovNaUzel(GString ixsSu, params GString[] klicovaSlova);

    /// <summary>
    /// Prida vazbu klicovych slov ke spisu
    /// </summary>
    /// <param name="ixp">IXP spisu</param>
    /// <param name="klicovaSlova">Klicova slova, ktera se pridaji</param>
    GGroupResult PridejVazbuKlicovychSlovNaDokument(GString ixp, params GString[] klicovaSlova);

    /// <summary>
    /// Smaze klicova slova. Smaze vazby u dokumentu.
    /// Bere si k tomu funkcni misto ze nastaveni klienta.
    /// </summary>
    /// <param name="klicovaSlova">Klicova slova, ktera se maji smazat</param>
    GGroupResult OdstranKlicovaSlova(params GString[] klicovaSlova);

    /// <summary>
    /// Odstrani klicova slova z agendy. Nemaze klicova slova v dictionary - jen vazbu.
    /// </summary>
    /// <param name="typAg">Typ agendy, ze ktere se odebiraji klicova slova</param>
    /// <param name="klicovaSlova">Klicova slova, ktera se maji smazat</param>
    GGroupResult OdstranVazbuKlicovychSlovNaAgendu(GInt16 typAg, params GString[] klicovaSlova);

    /// <summary>
    /// Odstrani klicova slova z uzlu - nemaze klicova slova v dictionary - jen vazbu.
    /// </summary>
    /// <param name="ixsSu">IXS spisoveho uzlu</param>
    /// <param name="klicovaSlova">Klicova slova, ktera se maji smazat</param>
    GGroupResult OdstranVazbuKlicovychSlovNaUzel(GString ixsSu, params GString[] klicovaSlova);

    /// <summary>
    /// Odstrani klicova slova z dokumentu - nemaze klicova slova v dictionary - jen vazbu.
    /// </summary>
    /// <param name="ixp">Ixp dokumentu, ze ktereho se maji odstranit klicova slova</param>
    /// <param name="klicovaSlova">Klicova slova, ktera se maji smazat</param>
    GGroupResult OdstranVazbuKlicovychSlovNaDokument(GString ixp, params GString[] klicovaSlova);   

    /// <summary>
    /// Provede automaticke priradeni klicovych slov a to na zaklade tabulky EHA.
    /// </summary>
    GGroupResult SynchronizujKlicovaSlova(params GString[] klicovaSlova);

    /// <summary>
    /// Provede automatické přiřazení klicovych slov a toje na základě EHA a injetktovaných tabulek na základě parametrů klicovaSlovaNova a klicovaSlova
    /// </summary>
    GGroupResult SynchronizujKlicovaSlova(GString[] klicovaSlovaNova, GString[] klicovaSlova);

    /// <summary>
    /// Provede automatické přiřazení klicovych slov a toje na základě EHA a injetktovaných tabulek na základě parametrů klicovaSlovaNova a klicovaSlova
    /// </summary>
    GGroupResult SynchronizujKlicovaSlova(SeznamKlSlovDataSet.SeznamKlSlovDataTable klicovaSlovaNova, SeznamKlSlovDataSet.SeznamKlSlovDataTable klicovaSlova);

    /// <summary>
    /// Provede automatické přiřazení klicovych slov pro agendu
    /// </summary>
    /// <param name="typAg">Typ agendy, u ktere se rozsiruji klicova slova</param>
    /// <param name="klicovaSlova">Klicova slova, ktera jsou povazovana za nova</param>
    GGroupResult SynchronizujVazbuKlicovychSlovNaAgendu(GInt16 typAg, params GString[] klicovaSlova);

    /// <summary>
    /// Provede automaticke prirazeni klicovych slov pro urcitou agendu. 
    /// </summary>
    GGroupResult SynchronizujVazbuKlicovychSlovNaAgendu(GInt16 typAg, SeznamKlSlovDataSet.SeznamKlSlovDataTable klicovaSlova);

    /// <summary>
    /// Provede automatické přiřazení klicovych slov pro ixs
    /// </summary>
    /// <param name="ixsSu">IXS ze kterého se má číst EHA</param>
    /// <param name="klicovaSlova">Klicova slova, ktera jsou povazovana za nova</param>
    GGroupResult SynchronizujVazbuKlicovychSlovNaUzel(GString ixsSu, params GString[] klicovaSlova);

    /// <summary>
    /// Provede automatické přiřazení klicovych slov k urcitemu dokumentu
    /// </summary>
    /// <param name="ixp">IXP, ze kterého se má číst EPA</param>
    /// <param name="klicovaSlova">Klicova slova, ktera jsou povazovana za nova</param>
    GGroupResult SynchronizujVazbuKlicovychSlovNaDokument(GString ixp, params GString[] klicovaSlova);

    /// <summary>
    /// Provede synchronizaci klicovych slov ke konkretnimu ixp
    /// </summary>
    GGroupResult SynchronizujVazbuKlicovychSlovNaDokument(GString ixp, SeznamKlSlovDataSet _dataSynchronu, params GString[] klicovaSlova);

    /// <summary>
    /// 2021 RAK-149
    /// Metoda zkontroluje v tabulkach jestli dane klicove slovo je pouzito v tabulkach.
    /// - pokud klicove slovo je v dany agendy na jakemkoli spisu, tak vraci 1
    /// - pokud klicove slovo je v tabulach, kde agenda neni, tak vraci  2
    /// - pokud klicove slovo je jen v klicovych slovech, tak vraci 3
    /// </summary>
    /// <param name="klicoveSlovo">Klicové slovo pro které se has použití</param>
    /// <param name="typAgendy">Agenda podle, které se má filtrovat.</param>
    GInt16 ZkontrolujPouzitiKlicovehoSlova(GString klicoveSlovo, GInt16 typAgendy);

    /// <summary>
    /// Overi, zda klicove slovo priradilo prihlasene funkcni misto.
    /// </summary>    
    /// <param name="row">row</param>
    bool KlicoveSlovoPriradiloPrihlaseneFunkcniMisto(SeznamKlSlovDataSet.SeznamKlSlovRow row, ref string ErrMessage);

    /// <summary>
    /// Takes the same FilKlicSlov filters as SeznamKlicovychSlov but returns a list of
    /// GWflKlicSlovoDto instead of SeznamKlSlovDataSet. Both methods are driven by the same filter
    /// type, so a filter change affects both.
    /// </summary>
    List<GWflKlicSlovoDto> GetData(params GFilter<FilKlicSlov>[] filters);

  }
}
