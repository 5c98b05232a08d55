/*
 * Declares one boolean check on a phase value, with no base interface.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GPovolenaFaze")]
    public interface IGPovolenaFaze
    {
        bool TestPovoleneFazeProFunkci(GString faze);
    }
}
