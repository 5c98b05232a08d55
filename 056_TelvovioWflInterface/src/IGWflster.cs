/*
 * Two calls keyed by ixp: one returns a WflsterDataSet, the other takes a change time, a date, a
 * reason and a GInt16 mode.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflster")]
    public interface IGWflster : IGAppLogic
    {
        WflsterDataSet VratDilciTerminPokudExistuje(GString ixp);
        void ZpracovatDilciTermin(GString ixp, GDateTime datZmena, GDate datTermin, GString duvod, GInt16 mod);
    }
}
