/*
 * Calls keyed by ixsFun: SeznamVeci lists entries with a centralniVeci flag, NovaVec returns a
 * GInt16, and SmazVec removes by GInt16 porCislo.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflsvec")]
    public interface IGWflsvec : IGAppLogic
    {
        SeznamVeciDataSet SeznamVeci(GString ixsFun, bool centralniVeci);
        GInt16 NovaVec(GString ixsFun, GString vec);
        void SmazVec(GString ixsFun, GInt16 porCislo);
    }
}
