/*
 * Declares the contract for the GEvscvyp server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEvscvyp")]
    public interface IGEvscvyp : IGAppLogic, IGObject
    {
        GEvscvypDataSet.SeznamDataTable GetData(params GFilter<FilterEvscvyp>[] filters);
    }
}
