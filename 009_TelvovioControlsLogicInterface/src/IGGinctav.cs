/*
 * Declares the contract for the GGinctav server type named in its attribute; GetData takes zero or
 * more filters and returns a GinctavDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinctav")]
    public interface IGGinctav : IGAppLogic, IGObject
    {
        GGinctavDataSet.GinctavDataTable GetData(params GFilter<FilterGinctav>[] filters);
    }
}
