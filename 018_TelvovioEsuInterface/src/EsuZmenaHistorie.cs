namespace Telvovio.Esu.Interface
{
    /// <summary>
    /// Kinds of access to an economic subject's data written to its GDPR history (IGGinhesu.PridejZmenuDoHistorieGdpr,
    /// ZalogujGdpr); the members are those the callers log. The numbers are our own (no source gives the codes).
    /// </summary>
    public enum EsuZmenaHistorie
    {
        AplikaceWFL = 1,
        AutomatickaArchivace = 2,
        Cteni = 3,
        DOC_SEARCH = 4,
        DokumentHledanDoGINIS = 5,
        ESU_Vzpominano = 6,
        EsuZhZaslMetaData = 7,
        EsuZmenaHistorieInformacniPodpisovaKnihaOdesilatel = 8,
        ExportDat = 9,
        GdprSefZpracPripad = 10,
        GdprSpisYvr = 11,
        HledániAnonym = 12,
        HromadnaVypraskaSouboruIXP = 13,
        LicenceZast = 14,
        MS_pisemnost_worfklow_seznam = 15,
        Nahled = 16,
        NahledDokumentu = 17,
        NahledDokumentuEl = 18,
        NahledEsuVSeznamu = 19,
        NahlizenoGin = 20,
        Otevreni = 21,
        Posun = 22,
        PrikazProTridicku = 23,
        Rozkliknutí = 24,
        SeznamPL = 25,
        SeznamPisemnostiNepridelene = 26,
        SpisoveZnackyZmenTretihoMisto = 27,
        VyhledaniSeznamu = 28,
        VyrizenePisemnosti = 29,
        WflDokPristup = 30,
        ZmenaKategorieTypuSpisuProtokolu = 31,
        ZmenaRad = 32,
        ZmenaVlivPLE = 33,
        ZobrazeniDokumentu = 34,
        ZobrazeniSeznamu = 35,
        Zobrazeni_dat = 36,
        ZpracovaniUdaju = 37,
        eUzivatelDokumentZobrazilSeznamDokumentu = 38,
    }

    /// <summary>
    /// Kinds of access to a representative's data written to the GDPR history (IGGinhesu.PridejZmenuDoHistorieZoGdpr).
    /// </summary>
    public enum EsuZoZmenaHistorie
    {
        Es_ZO_Vzpominano = 1,
    }
}
