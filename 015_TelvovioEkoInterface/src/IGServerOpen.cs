/*
 * Declares year-based count and plan-list queries, plus a run call that takes the same
 * GServerOpenDO as PocetSmsa.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    [ActivatedObjectAttribute("Telvovio.Eko.Server.GServerOpen")]
    public interface IGServerOpen : IGObject
    {
        GInt32 PocetSmsa(GServerOpenDO DO);

        GSrvsplaDataSet.SeznamDataTable SeznamPlanu(GInt16 rok);
        
        int Pocetsobd(GInt16 rok);
        
        void RunServerOpen(GServerOpenDO DO);
    }
}
