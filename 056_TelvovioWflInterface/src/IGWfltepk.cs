using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Remotely activated contract over a work table of approving units.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWfltepk")]
    public interface IGWfltepk : IGAppLogic
    {
        /// <summary>
        /// Removes the records held in this work table.
        /// </summary>
        void OdstranZaznamy();

        /// <summary>
        /// Doplní chybějcí parametry do schvalujících jednotek
        /// </summary>
        /// <param name="IdAlg">ID algoritmu</param>
        /// <param name="ktgSchvalRole">Zařazení do kategorie schvalující role (podpis, revize, koordinace a schválení)</param>
        /// <param name="ixsFun">Zaměstnanec</param>
        /// <param name="datVyrizPlan">Plánovaný termín schvalovacího kroku (jednotky)</param>
        /// <param name="schUrovenPri">Příznak, zda je jednotka negován</param>
        void Uloz(GString IdAlg, GInt16 ktgSchvalRole, GString ixsFun, GDateTime datVyrizPlan, GInt16 schUrovenPri);
    }
}
