/*
 * Declares the contract for the GEvschod server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEvschod")]
    public interface IGEvschod : IGAppLogic, IGObject
    {
        GEvschodDataSet.SeznamDataTable GetData(params GFilter<FilterEvschod>[] filters);


    }
}
