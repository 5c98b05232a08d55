namespace Telvovio.Ginis.DbModel {
    /// <summary>
    /// Column names by table, for validation rules and SQL built in code: the module's tables by
    /// their name without the module prefix (Vau = ginsvau), code tables as T_&lt;table&gt;. Only
    /// the columns the code names.
    /// </summary>
    public static class GColumn
    {
        public static class Vau
        {
            public const string ixs_vau = "ixs_vau";
            public const string typ_vau = "typ_vau";
            public const string nazev = "nazev";
            public const string nazev_azure = "nazev_azure";
            public const string path = "path";
            public const string poradi = "poradi";
            public const string poznamka = "poznamka";
            public const string ixs_oap = "ixs_oap";
            public const string sab_url = "sab_url";
            public const string sab_login = "sab_login";
            public const string sab_acc = "sab_acc";
            public const string aktivita = "aktivita";
            public const string dat_zmena = "dat_zmena";
            public const string zmenu_prov = "zmenu_prov";
        }

        public static class T_gincakt
        {
            public const string aktivita = "aktivita";
        }

        public static class T_gincvau
        {
            public const string typ_vau = "typ_vau";
        }

        public static class T_ginszmp
        {
            public const string ixs_zmp = "ixs_zmp";
        }
    }
}
