namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Sloupce tabulky vas.wflvdfk podle jména (057 GFinancniKontrolaService skládá z nich SELECT: jen ToString()).
    /// </summary>
    public enum EGWflvdfk
    {
        ixp,
        ixs_fun_po,
        ixs_fun_sr,
        ixs_fun_hu,
        dat_ukon,
    }
}
