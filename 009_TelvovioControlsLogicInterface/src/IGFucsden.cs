/*
 * Declares the contract for the GFucsden server type named in its attribute; GetData takes zero or
 * more filters and returns a FucsdenDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GFucsden")]
    public interface IGFucsden : IGAppLogic, IGObject
    {
        GFucsdenDataSet.FucsdenDataTable GetData(params GFilter<FilterFucsden>[] filters);
    }
}
