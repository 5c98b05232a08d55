/*
 * Exposes one call, SeznamTypuSouboru, which returns its result as an untyped DataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Data;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflstys")]
    public interface IGWflstys : IGAppLogic
    {
        DataTable SeznamTypuSouboru();
    }
}
