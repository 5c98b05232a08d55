namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Sloupce číselníku vas.wflcstp (stavy písemnosti), jak je čte 016 GEkoSchvalovaciProcesService.
    /// </summary>
    public static class WflcstpTable
    {
        public static readonly GDbColumn<WflcstpStavPis> StavPis = new GDbColumn<WflcstpStavPis>("stav_pis");
    }

    /// <summary>
    /// Stav písemnosti, který storno procesu přeskočí. Kód neuvádí žádný soubor (WflcstpEnum jej nemá): zvolen za posledním kódem
    /// číselníku (Vybrane 1000).
    /// </summary>
    public sealed class WflcstpStavPis
    {
        public readonly short PodepisovanaObalkaStornovanaNaZadostSchvalovatele = 1001;
    }
}
