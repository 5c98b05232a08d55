namespace CBLib
{
    /// <summary>
    /// Číselné kódy, jimiž 057 GWflspri (vložení podepsaného PDF, kopie přílohy) plní sloupce příloh, ověření a
    /// historie. Každý kód je kód stejného významu z číselníku, který sloupec čte (uvedeno u výčtu); Notsupported
    /// žádný číselník nemá: zvolen další volný.
    /// </summary>
    public static class Konstanty
    {
        /// <summary>Druh el. dokumentu (wflsepx.typ_elp): příloha 20, jak ji čte GWflspri.SeznamPrilohPisemnosti.</summary>
        public enum KtgTypElp : short
        {
            Priloha = 20,
        }

        /// <summary>Podoba písemnosti (s_ele, 056 WflceleEnum): elektronická 1.</summary>
        public enum KtgTypPSE : short
        {
            Electronic = 1,
        }

        /// <summary>Typ přílohy (wflspri.typ_prilohy): žádný 0, jako výchozí hodnota NovaPriloha.</summary>
        public enum KtgTypZPisemneNaProsto : short
        {
            None = 0,
        }

        /// <summary>Forma přílohy (wflspri.forma_prilohy): žádná 0, jako výchozí hodnota NovaPriloha.</summary>
        public enum KtgTypPriloha : short
        {
            None = 0,
        }

        /// <summary>Stupeň utajení přílohy (wflspri.st_utaj_id): žádný 0, jako výchozí hodnota NovaPriloha.</summary>
        public enum KtgPriKl : short
        {
            No = 0,
        }

        /// <summary>Příznak ověření podpisu/certifikátu (priz_verif, 056 PrizVerif): neprovedeno 5.</summary>
        public enum KtgPriznSgnCertVeVerif : short
        {
            No = 5,
        }

        /// <summary>Stav ověření podpisu/certifikátu (stav_verif, 056 StavVerif): neprovedeno 5.</summary>
        public enum KtgStavVerifSgnCert : short
        {
            NeverVerified = 5,
        }

        /// <summary>Způsob ověření (hu_sajn, 056 WflchusnEnum 0/10/20): nepodporováno, zvolen další volný 21.</summary>
        public enum KtgHuSajn : short
        {
            Notsupported = 21,
        }

        /// <summary>Změna přílohy v historii (wflhpis.zmena, 056 GWflczkt).</summary>
        public enum KtgAkceHisZmenuPrilohy : short
        {
            VlozeniNovePrilohy = 334,
            PriKonvertaciPriloznyOVerzi = 338,
        }
    }
}
