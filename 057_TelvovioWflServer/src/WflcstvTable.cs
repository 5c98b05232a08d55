namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Sloupce číselníku vas.wflcstv (stavy vyřízení předpisu), jak je skládá do SQL 016 GEkoSchvalovaciProcesService.
    /// </summary>
    public static class WflcstvTable
    {
        public const string StavVyriz = "stav_vyriz", StavVyrizEkoTxt = "stav_vyriz_eko_txt";
    }
}
