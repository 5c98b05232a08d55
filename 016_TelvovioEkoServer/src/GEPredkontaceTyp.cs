namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Režim, ze kterého se pracuje s předkontací (GPredkontaceData.TypPredkontace): veřejná (periodická) funkce,
    /// funkce relace, nebo jiná. Jen v procesu (nikde se neukládá), čísla jsou pořadová.
    /// </summary>
    public enum GEPredkontaceTyp
    {
        Undefinovano,
        Periodicka,
        NeniPeriodickaAVyberNeniNulovaFunkce,
        NeniPeriodickaAVyberJeNulovaFunkce,
    }
}
