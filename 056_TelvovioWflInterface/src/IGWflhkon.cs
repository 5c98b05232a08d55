namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    /// <summary>
    /// Logika stránky 'Přehled konverzí v elektronickém obrazu dokumentu'.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflhkon")]
    public interface IGWflhkon
    {

        /// <summary>
        /// Přidá záznam do seznamu konverzí.
        /// </summary>
        void PridejZaznamDoHistorieKonverzi(GWflhkonDto wflhkonDto);

        /// <summary>
        /// Přidá záznam do seznamu konverzí.
        /// </summary>
        void PridejZaznamDoHistorieKonverzi(GWflConversionResultItem konvResult);
    }
}
