namespace Telvovio.Eko.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// Rozhraní pro variabilní symboly.
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GVariabilniSymbol")]
    public interface IGVariabilniSymbol : IGAppLogic
    {
        /// <summary>
        /// Vrací varaibilní symbol pro zadanou řadu s požadovanou délkou.
        /// </summary>
        /// <param name="radaVS">Řada variabilních symbolů (UC_VSRADY + '.' + UC_VSRADY_ID)</param>
        /// <param name="pozadovanaDelka">Požadovaná délka variabilního symbolu</param>
        GString Rezervace(GString radaVS, GInt16 pozadovanaDelka);

        /// <summary>
        /// Tato metoda aktivuje variabilní symbol.
        /// </summary>
        /// <param name="vs">Variabilní symbol</param>
        /// <param name="ixp">PIP dokladu</param>
        void PotvrzeniRezervace(GString vs, GString ixp);

        /// <summary>
        /// Tato metoda označí variabilní symbol jako externí.
        /// </summary>
        /// <param name="vs">Variabilní symbol</param>
        /// <param name="ixp">PIP dokladu</param>
        void ExterniVS(GString vs, GString ixp);

        /// <summary>
        /// Zjišťuje aktivitu variabilního symbolu.
        /// </summary>
        /// <param name="vs">Variabilní symbol pro zjištění aktivity.</param>
        /// <param name="ico">IČO</param>
        GInt16 AktivitaVS(GString vs, GString ico);
    }
}
