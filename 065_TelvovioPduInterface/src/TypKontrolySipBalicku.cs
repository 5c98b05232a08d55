namespace Telvovio.Pdu.Interface
{
    ///<summary>
    /// Kontroly SIP balicku v karantene (OveritBalicek); All provede vsechny
    ///</summary>
    public enum TypKontrolySipBalicku
    {
        All,
        Validace,
        Metadata,
        Antivir,
        Podpisy,
        Razitka,
        TypySouboru
    }
}
