namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Sloupce tabulky vas.wflsepx (elektronické obrazy písemnosti), jak je skládá do SQL 016 GEkoSchvalovaciProcesService.
    /// </summary>
    public static class WflsepxTable
    {
        public const string Ixp = "ixp", Ixb = "ixb", PrizRo = "priz_ro";
    }
}
