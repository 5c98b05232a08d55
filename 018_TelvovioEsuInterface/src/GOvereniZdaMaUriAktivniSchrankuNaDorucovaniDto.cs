using Telvovio.General;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    ///   Vraceny dto u zjisteni, zda uzivatel urci ma nebo nema aktivni schranku na doroucovani
    /// </summary>
    public class GOvereniZdaMaUriAktivniSchrankuNaDorucovaniDto : IGDto
    {
        /// <summary>
        ///     Příznak, jestli je schránka aktivní na doručování
        /// </summary>
        public GBoolean SchrankaJeAktivniNaDorucovani = GBoolean.Null;
    }
}
