namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Sloupce tabulky vas.wflspid podle jména (057 GFinancniKontrolaService skládá z nich SELECT: jen ToString()).
    /// </summary>
    public enum EGWflWflspid
    {
        ktg_typ,
        ixs_typ,
        dat_pod,
        dat_vyriz,
        s_schval,
        akt_znacka,
        stav_pis,
        s_sgn,
        priz_spis,
        typ_spis,
        typ_ag,
        s_fyz,
        s_ele,
        s_prij,
        priz_cj,
        puvod,
        stav_dist,
        ixs_fun_akt,
    }
}
