using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Datova transferovaci trida pro tabulku GINSSTV
    /// </summary>
    [GTable("ginsstv", DbRefresh = false, DbFromVersion = "386.02.54.")]
    public class GGinsstvDto : IGDto
    {
        /// <summary>
        /// Column names of the table (the property names).
        /// </summary>
        public static class CmpPropNames
        {
            public const string aktivita = "aktivita";
            public const string dat_zmena = "dat_zmena";
            public const string ixs_stv = "ixs_stv";
            public const string kod = "kod";
            public const string nazev = "nazev";
            public const string priz_vir = "priz_vir";
            public const string zmenu_prov = "zmenu_prov";
        }

        /// <summary>
        /// interni systemovy identifikator
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_stv;

        /// <summary>
        /// nazev
        /// </summary>
        [GRequired]
        [GLength(50)]
        public GString nazev;

        /// <summary>
        /// zkratka
        /// </summary>
        [GLength(16)]
        public GString zkratka;

        /// <summary>
        /// kod deploymentu v ICATALOGu
        /// </summary>
        [GRequired]
        [GLength(6)]
        public GString kod;

        /// <summary>
        /// priznak aktivity
        /// </summary>
        [GRequired]
        public GInt16 aktivita;

        /// <summary>
        /// datum posledniho prihlaseni uzivatele do Ginisu a zmeny
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;

        /// <summary>
        /// Uzivatel, ktery zmenu provedl
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// je mozny vzdaleny pristup vzdaleny pristup mozny pro vyvojare
        /// 0-ne, 1-ano
        /// </summary>
        [GRequired]
        public GInt16 priz_vir;
    }
}
