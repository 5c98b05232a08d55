namespace Telvovio.Eko.Interface
{
    using Telvovio.General;


    /// <summary>
    /// Rozhraní pro metody nad UCTVOPR.
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GUctvopr")]
    public interface IGUctvopr : IGObject
    {
        /// <summary>
        /// Vrátí vazby na primární doklady (A).
        /// </summary>
        /// <param name="pidSekundarnihoDokladu">PID sekundárního dokladu.</param>
        /// <returns>Vazby na primární doklady (A).</returns>
        GUctvoprDto GetVazbaNaPrimarniDoklad(GString pidSekundarnihoDokladu);

        /// <summary>
        /// Vrátí stav zaúčtování primárního dokladu.
        /// </summary>
        /// <param name="vazbaNaPrimarniDoklad">Vazby na primární doklady (A).</param>
        /// <returns>stav zaúčtování primárního.</returns>
        GInt16 GetStavZauctovaniPrimarnihoDokladu(GUctvoprDto vazbaNaPrimarniDoklad);

        /// <summary>
        /// Vrátí stav úhrady primárního dokladu.
        /// </summary>
        /// <param name="vazbaNaPrimarniDoklad">Vazby na primární doklady (A).</param>
        /// <returns>stav úhrady primárního.</returns>
        GInt16 GetStavUhradyPrimarnihoDokladu(GUctvoprDto vazbaNaPrimarniDoklad);

        /// <summary>
        /// Změní stav zaúčtování primárního dokladu.
        /// </summary>
        /// <param name="vazbaNaPrimarniDoklad">Vazby na primární doklady (A).</param>
        /// <param name="stavZauctovaniPrimarnihoDokladu">Požadovaný stav zaúčtování primárního dokladu. 0 - Nezaúčtován; 1 - Částečně zaúčtován; 2 - Zaúčtován;</param>
        /// <param name="datumUcetnihoPripadu">Datum ve kterém došlo k uskutečnění ZUCT OPER</param>
        void ZmenaStavuZauctovaniPrimarnihoDokladu(GUctvoprDto vazbaNaPrimarniDoklad,
            int stavZauctovaniPrimarnihoDokladu,
            GDate datumUcetnihoPripadu,
            int prednastaveniStavuZauctVPrimAgende);

        /// <summary>
        /// Změní stav úhrady primárního dokladu.
        /// </summary>
        /// <param name="vazbaNaPrimarniDoklad">Vazby na primární doklady (A).</param>
        /// <param name="stavUhradyPrimarnihoDokladu">Požadovaný stav úhrady primárního dokladu. 0 - Nehrazen; 1 - Částečně hrazen; 2 - Hrazen;</param>
        void ZmenaStavuUhradyPrimarnihoDokladu(GUctvoprDto vazbaNaPrimarniDoklad, GInt16 stavUhradyPrimarnihoDokladu);
    }
}
