/*
 * Declares the contract for the GEvzsden server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEvzsden")]
    public interface IGEvzsden : IGAppLogic, IGObject
    {
        GEvzsdenDataSet.SeznamDataTable GetData(params GFilter<FilterEvzsden>[] filters);
    }
}
