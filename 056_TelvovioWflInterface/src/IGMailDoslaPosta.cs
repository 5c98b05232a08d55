/*
 * Declares one query returning a plain System.Data DataTable narrowed by ColMailDoslaPosta
 * filters.
 */
using Telvovio.General;
using System.Data;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GMailDoslaPosta")]
    public interface IGMailDoslaPosta: IGObject
    {
        DataTable SeznamDoslePosty(params GFilter<ColMailDoslaPosta>[] filters);        
    }
}
