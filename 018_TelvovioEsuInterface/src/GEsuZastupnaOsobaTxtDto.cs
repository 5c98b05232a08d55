using Telvovio.General;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    ///     Struktura gindesu
    /// </summary>
    [GTable("gindesu", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GEsuZastupnaOsobaTxtDto : IGDto
    {
        /// <summary>
        ///     Příjmení
        /// </summary>
        [GLength(100)]
        public GString prijmeni;

        /// <summary>
        ///     jméno
        /// </summary>
        [GLength(100)]
        public GString jmeno;

        /// <summary>
        ///     Titul před jménem
        /// </summary>
        [GLength(35)]
        public GString tit_pred;

        /// <summary>
        ///     Titul za jménem
        /// </summary>
        [GLength(35)]
        public GString tit_za;
    }
}
