/*
 * Single Seznam call taking a GFilter<ColWflvtyp> array without params, so callers must build the
 * array themselves.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflvtyp")]
    public interface IGWflvtyp : IGAppLogic
    {
        GWflvtypDataSet.SeznamDataTable Seznam(GFilter<ColWflvtyp>[] filters);
    }
}
