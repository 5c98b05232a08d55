/*
 * Declares the contract for the GEvscvys server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEvscvys")]
    public interface IGEvscvys : IGAppLogic, IGObject
    {
        GEvscvysDataSet.SeznamDataTable GetData(params GFilter<FilterEvscvys>[] filters);
    }
}
