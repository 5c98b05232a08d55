namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    /// <summary>
    /// Mapped to the Wflvpda table. GLength gives the maximum length of each text field, and
    /// GRequired marks the fields that must be filled.
    /// </summary>
    [GTable("Wflvpda")]
    public class GWflvpdaDto : IGDto
    {
        /// <summary>
        ///     jednoznacny identifikator zasilky
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixb;

        /// <summary>
        ///     poradove cislo podaciho deniku
        /// </summary>
        [GRequired]
        [GLength(13)]
        public GString pod_cislo;

        /// <summary>
        ///     datum odesilani (jednoznacny identifikator poradi)
        /// </summary>
        [GRequired]
        public GDateTime dat_odes;

        /// <summary>
        ///     druh zasilky
        ///     (=NIKE,PKV,KL,KLD,NKL) +
        ///     pro GINIS vse = KLD
        /// </summary>
        [GRequired]
        [GLength(3)]
        public GString druh_zasilky;

        /// <summary>
        /// These three decimals carry no GRequired and no initializer, so each may stay null.
        /// </summary>
        public GDecimal hmotnost;
        public GDecimal dobirka;
        public GDecimal udana_cena;

        /// <summary>
        ///     kontrola cislovani (pouze pro KL)
        ///     1=OK,2=CHYBA
        /// </summary>
        [GRequired]
        public GInt16 kontrola_r;

        /// <summary>
        ///     priznak zpracovani polozky podaciho deniku
        ///     1 = nezpracovano
        ///     2 = zpracovano, doruceno
        ///     3 = zpracovano, nedoruceno
        ///     4 = znovuotevreno
        /// </summary>
        [GRequired]
        public GInt16 priz_zprac;

        /// <summary>
        /// jednoznacny identifikator dokumentu
        /// </summary>
        [GLength(12)]
        public GString ixp;

        /// <summary>
        ///     datum zmeny
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;

        /// <summary>
        ///     preneseni chybove zprávy
        /// </summary>
        public GString m_err;

        /// <summary>
        ///     PSC
        /// </summary>
        [GRequired]
        [GLength(5)]
        public GString psc = GString.Null;

        /// <summary>
        ///     Nazev postovniho uradu
        /// </summary>
        [GRequired]
        [GLength(40)]
        public GString posta = GString.Null;

        /// <summary>
        ///     cislo sluzby
        /// </summary>
        [GRequired]
        [GLength(30)]
        public GString sluzby = GString.Null;

        /// <summary>
        ///     Jméno adresáta
        /// </summary>
        [GLength(40)]
        public GString adresat_nazev = GString.Null;

        /// <summary>
        ///     PSC
        /// </summary>
        [GLength(5)]
        public GString adresat_psc = GString.Null;

        /// <summary>
        ///     nazev obce
        /// </summary>
        [GLength(40)]
        public GString adresat_obec = GString.Null;

        /// <summary>
        ///     nazev ulice
        /// </summary>
        [GLength(40)]
        public GString adresat_ulice = GString.Null;

        /// <summary>
        ///     cislo popisne
        /// </summary>
        [GLength(6)]
        public GString adresat_c_p = GString.Null;

        /// <summary>
        ///     cislo orientacniho
        /// </summary>
        [GLength(6)]
        public GString adresat_c_o = GString.Null;

        /// <summary>
        ///     jméno odesilatele
        /// </summary>
        [GLength(40)]
        public GString odes_nazev = GString.Null;

        /// <summary>
        ///     PSC
        /// </summary>
        [GLength(5)]
        public GString odes_psc = GString.Null;

        /// <summary>
        ///     nazev obce
        /// </summary>
        [GLength(40)]
        public GString odes_obec = GString.Null;

        /// <summary>
        ///     nazev ulice
        /// </summary>
        [GLength(40)]
        public GString odes_ulice = GString.Null;

        /// <summary>
        ///     cislo popisne
        /// </summary>
        [GLength(6)]
        public GString odes_c_p = GString.Null;

        /// <summary>
        ///     cislo orientacniho
        /// </summary>
        [GLength(6)]
        public GString odes_c_o = GString.Null;

        /// <summary>
        ///     upraveno
        ///     U = delka radku byla upravena na 60
        ///     P = pocet radku byl upraven na 50
        ///     (pro importy predelanych sestav podleho deniku)
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov = GString.Null;
    }
}
