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
