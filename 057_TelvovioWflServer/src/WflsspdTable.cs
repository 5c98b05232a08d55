namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Sloupce tabulky vas.wflsspd (předpis schvalovacího procesu), jak je skládá do SQL 016 GEkoSchvalovaciProcesService.
    /// </summary>
    public static class WflsspdTable
    {
        public const string IxsSpd = "ixs_spd", Ixp = "ixp", IxsSsa = "ixs_ssa", Aktivita = "aktivita", StavVyriz = "stav_vyriz",
            SOdesEpk = "s_odes_epk", DatOdesEpk = "dat_odes_epk", DatVyriz = "dat_vyriz";
    }
}
