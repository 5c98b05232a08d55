/*
 * Declares a contract derived from IGObject that returns a DPH table either for a date or for an
 * ixp within a named agenda.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GEkoSazbyDPH")]
    public interface IGEkoDPH : IGObject
    {
        DPHDataSet.DPHDataTable VratDPH(GDateTime datum);
        DPHDataSet.DPHDataTable VratDPH(GString ixp, GString agenda);
    }
}
