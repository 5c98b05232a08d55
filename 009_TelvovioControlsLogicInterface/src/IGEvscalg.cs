/*
 * Declares the contract for the GEvscalg server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEvscalg")]
    public interface IGEvscalg : IGAppLogic, IGObject
    {
        GEvscalgDataSet.SeznamDataTable GetData(params GFilter<FilterEvscalg>[] filters);


    }
}
