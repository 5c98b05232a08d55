namespace Telvovio.Pdu.Interface
{
    ///<summary>
    /// Stav SIP balicku v karantene (spisinb.ix_sss): prijaty balicek, zkontrolovany, na kontrole u spravce,
    /// a stav prvni kontroly, ktera neprosla (v poradi TypKontrolySipBalicku)
    ///</summary>
    public enum StavSipBalicku : short
    {
        Balicek = 1,
        BalickKontrolovan = 2,
        SpravaNaKontrole = 3,
        ValidaceNevalidni = 4,
        MetadataNevalidni = 5,
        Infikovan = 6,
        PodpisovaNevalidita = 7,
        RazitkovaNevalidita = 8,
        TypySouboNevalidni = 9
    }

    ///<summary>
    /// Verze SIP balicku (spisinb.verze_sip); 0 = neurcena (zpracuje se jako 2101), 3001 je balicek NDK
    ///</summary>
    public enum SipVerzeEnum : short
    {
        Verze2003 = 2003,
        Verze2101 = 2101,
        Verze3001 = 3001
    }
}

namespace Telvovio.Pdu.Interface
{
    // spisinb.stav_sip_inb as 066 GSpisinb/GPduSipDownloader write and read it: 30 is a package taken into the archive
    // (it has its AIP); Odmitnuto no file gives (chosen after the last code the SQL names, 90).
    public enum StavSipInbEnum : short
    {
        Zpracovano = 30,
        Odmitnuto = 100
    }

    // spisinb.vysl_overeni: 10 is "OK" in GSpisinb.GetErrorName.
    public enum VyslednostOvereniSIPEnum : short
    {
        Platny = 10
    }

    // spisinb.typ_root_ent: the root entity of the package's metadata; no file gives the codes (chosen).
    public enum TypUrovenPopisuEnum : short
    {
        spis = 1,
        dokument = 2,
        Dil = 3
    }
}
