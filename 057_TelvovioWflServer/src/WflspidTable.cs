/*
 * Holds the document table's column names as string constants, so SQL built elsewhere refers to
 * each column through one shared name.
 */
namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Sloupce tabulky vas.wflspid (písemnosti), jak je skládá do SQL 016 GEkoSchvalovaciProcesService.
    /// </summary>
    public static class WflspidTable
    {
        /// <summary>
        /// Each value is the exact database column name; since they are const, other assemblies
        /// compile the values in, so a changed name needs those callers rebuilt.
        /// </summary>
        public const string Ixp = "ixp", KtgTyp = "ktg_typ", IxsTyp = "ixs_typ", DatPod = "dat_pod", DatVyriz = "dat_vyriz",
            SSchval = "s_schval", AktZnacka = "akt_znacka", StavPis = "stav_pis", SSgn = "s_sgn", PrizSpis = "priz_spis",
            TypSpis = "typ_spis", TypAg = "typ_ag", SFyz = "s_fyz", SEle = "s_ele", SPrij = "s_prij", PrizCj = "priz_cj",
            Puvod = "puvod", StavDist = "stav_dist", IxsFunAkt = "ixs_fun_akt";
    }
}
