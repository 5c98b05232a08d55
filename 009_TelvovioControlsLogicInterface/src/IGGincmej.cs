/*
 * Declares the contract for the GGincmej server type named in its attribute; GetData takes zero or
 * more filters and returns a GincmejDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincmej")]
    public interface IGGincmej : IGAppLogic, IGObject
    {
        GGincmejDataSet.GincmejDataTable GetData(params GFilter<FilterGincmej>[] filters);
    }
}
