namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Sloupce tabulky vas.wflvdfk (kontroly a schvalovací procesy dokladu), jak je skládá do SQL 016 GEkoSchvalovaciProcesService.
    /// </summary>
    public static class WflvdfkTable
    {
        public const string Ixp = "ixp", IxpZdroj = "ixp_zdroj", IxpZdroj_Prim = "ixp_zdroj_prim", Rok = "rok", RadekDfk = "radek_dfk",
            IxsSpd = "ixs_spd", KrgRsp = "krg_rsp", DatUkon = "dat_ukon", DatZmena = "dat_zmena", ZmenuProv = "zmenu_prov",
            IxsFunPo = "ixs_fun_po", PopisDfkPo = "popis_dfk_po", IxsFunSr = "ixs_fun_sr", PopisDfkSr = "popis_dfk_sr",
            IxsFunHu = "ixs_fun_hu", PopisDfkHu = "popis_dfk_hu";

        public static readonly GDbColumn<WflvdfkAktivita> Aktivita = new GDbColumn<WflvdfkAktivita>("aktivita");
    }

    /// <summary>
    /// Aktivita procesu, kódy, které zapisuje i 057 GFinancniKontrolaService: 100 aktivní (NastavNaAktivni), 300 plánovaný
    /// (nová kontrola), 500 stornovaný (Storno), 600 ukončený (Ukoncit).
    /// </summary>
    public sealed class WflvdfkAktivita
    {
        public readonly short DokumentPodepisovan = 100;
        public readonly short DalsiSchvaleni = 300;
        public readonly short StornovanaZadostSchvalovatele = 500;
        public readonly short KonecPlatnostiDokladu = 600;
    }
}
