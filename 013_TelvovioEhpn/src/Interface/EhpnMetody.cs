namespace Telvovio.Ehpn.Interface
{
    /// <summary>
    /// Metody (služby) eHPN; název je zároveň jménem služby v adrese (B2B ČSSZ "&lt;metoda&gt;-v1", AIB "ehpn/&lt;metoda&gt;.asmx").
    /// </summary>
    public enum EhpnMetody
    {
        IkreVratPodaniSO = 0,
        InfoOUkonceniDpnSO = 1,
        SO_IKREDPNINFOOPREVZETIPODANISO = 2,
        CsszVrep = 3,
        CSSZ_VREP_Submit = 4,
        VREPSUBMIT = 5,
    }

    /// <summary>Výsledek volání služby.</summary>
    public enum VysledekVolani
    {
        OK = 0,
        CHYBA = 1,
        CHYBA_TECHNICKA = 2,
        VolaniAPIError = 3,
        WebServicesClosed = 4,
    }

    /// <summary>
    /// Testovací režim volání: Standard volá službu, ostatní vrací simulovanou odpověď, odpověď ze souboru
    /// nebo simulovanou chybu.
    /// </summary>
    public enum VysledekVolaniTest
    {
        Standard = 0,
        Status = 1,
        File = 2,
        Exception = 3,
        ExceptionEHPN = 4,
        TST_OFFLINE = 5,
        NEKONTROLOVAT = 6,
        OK = 7,
        JINY_SOUBOR = 8,
        SIM_EXCEPTION = 9,
        SIM_GEHPNEXCEPTION = 10,
        Vrat_Skutecnost = 11,
        Vrat_Konstatni = 12,
    }

    /// <summary>Co se u podání na portálu ADIS zjišťuje.</summary>
    public enum GAdisStavPodani2Check
    {
        POUZE_STAV_PODANI = 0,
    }

    /// <summary>Stav podání na portálu ADIS, jak jej vrátila služba (plní jej služby portálu ADIS).</summary>
    [System.Serializable]
    public class GAdisStavPodaniInfo
    {
        /// <summary>Odpověď podání, když je písemností (Podani/@Cislo, @Heslo).</summary>
        public AdisPortal.Pisemnost m_XmlPisemnost;
        /// <summary>Odpověď, když je protokolem chyb.</summary>
        public AdisPortal.Chyby m_XmlChyby;
        public GPortalAdisVyslPodaniEnum VysledekPodani;
        public GAdisStavOdpovedEnum VysledekStavOdpoved;
        /// <summary>Číslo (ID) a heslo podání, jimiž se podání dotazuje.</summary>
        public string ID_podpred;
        public string PSW_podpred;
        /// <summary>Stav zpracování (stav_podapl, StavZpracovani/@Stav; -1 nerozpoznaný) a jeho text.</summary>
        public int StavZpracObecny;
        public string StavZpracObecnyChyba;
        public GAdisStavPodAplEnum Stav_PodApl;
    }

    /// <summary>Výsledek podání na portál ADIS.</summary>
    public enum GPortalAdisVyslPodaniEnum
    {
        PodaniZpracovano = 0,
        PodaniSChybami = 1,
        PodaniZarazeno = 2,
    }

    /// <summary>Druh odpovědi portálu ADIS na dotaz na stav podání.</summary>
    public enum GAdisStavOdpovedEnum
    {
        PisemnostOdpoved = 0,
        OdpovedSChybovymProtokolem = 1,
        UspesnyOdpoved = 2,
        StavZpracovaniOdpoved = 3,
        NepodchyceneOdpovedStatus = 4,
    }

    /// <summary>Stav podání v aplikaci ADIS (stav_podapl, číslo, jak jej portál vrací; žádný kód jej nejmenuje).</summary>
    public enum GAdisStavPodAplEnum
    {
    }
}
