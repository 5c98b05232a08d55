/*
 * Declares two lookups that return string values for a graph identified by spisGraf.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflsgra")]
    public interface IGWflsgra: Telvovio.General.ApplicationInterface.IGAppLogic
    {

        /// <summary>
        /// Takes the current and target ixsSu values within that graph.
        /// </summary>
        GString DalsiUzelSpisovehoGrafu(GString ixsSuAkt, GString ixsSuCil, GString spisGraf);
        
        GString KorenGrafu(GString spisGraf);
    }
}
