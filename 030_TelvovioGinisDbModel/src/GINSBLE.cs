namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// The table ginsble (files of the blog articles): its column names.
    /// </summary>
    public static class GINSBLE
    {
        public static class Columns
        {
            public const string ixs_ble = "ixs_ble";
            public const string nazev = "nazev";
            public const string mime = "mime";
            public const string velikost = "velikost";
            public const string obsah = "obsah";
            public const string miniatura = "miniatura";
            public const string aktivita = "aktivita";
            public const string dat_zmena = "dat_zmena";
            public const string zmenu_prov = "zmenu_prov";
        }
    }

    /// <summary>
    /// The table ginszmp (who made a change: referent, function and unit): the column names its joins use.
    /// </summary>
    public static class GINSZMP
    {
        public static class Columns
        {
            public const string ixs_zmp = "ixs_zmp";
            public const string ixs_ref = "ixs_ref";
        }
    }
}
