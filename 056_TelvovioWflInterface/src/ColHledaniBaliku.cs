namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Sloupce pro hledání balíků (IGWflSearch.HledaniBaliku, 042 GHledaniBalikuDto). A member
    /// without its own case in GWflSearch names the spiszup column it filters; the others are the
    /// special conditions GWflSearch builds (name, storage place, topic, contents, room …).
    /// </summary>
    public enum ColHledaniBaliku
    {
        ixs_zup,
        ixs_ulm,
        ixs_spi_akt,
        ixs_su_od,
        ixs_fun_akt,
        ixs_fun_od,
        dat_prij_spi,
        ixs_zmp_od,
        dat_zmena,
        skar_lhuta_spra,
        rok_predani_spra,
        stav_sul,
        spis_pl,
        spis_znak,
        skar_znak,
        skar_lhuta,
        priz_skn,
        priz_vyp,
        kod_tyz,
        nazev,
        popis,
        poznamka,
        police,
        paprsek,
        rok_skartace,
        Jmeno,
        Nazev,
        Popis,
        Poznamka,
        UlozMisto,
        Tema,
        VeVniterku,
        HLVedouci,
        IxbAip,
        IdExtSpi,
        Jmeno_Jmeno,
        Jmeno_Mistnost,
        Jmeno_Ulice,
        ByVoluUzlem,
        BezVyrazenych,
    }
}
