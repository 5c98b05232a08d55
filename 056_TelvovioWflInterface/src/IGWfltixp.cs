/*
 * Exposes only SmazVsechnyZaznamy, a parameterless call with no return value.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWfltixp")]
    public interface IGWfltixp : IGAppLogic
    {
        void SmazVsechnyZaznamy();
    }
}
