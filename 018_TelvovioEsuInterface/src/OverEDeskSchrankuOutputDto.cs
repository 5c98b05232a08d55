using Telvovio.General;
using Telvovio.Psr.Interface;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    /// Výstupní dto pro ověření zda existuje edesk schránka.
    /// </summary>
    public class OverEDeskSchrankuOutputDto : IGDto
    {
        /// <summary>
        /// výsledek ověření ( jestli schránka existuje }
        /// </summary>
        public GVysledekOvereniEDeskSchrankyEnum vysledek { get; set; }
    }
}
