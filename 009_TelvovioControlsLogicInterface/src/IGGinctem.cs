/*
 * Declares the contract for the GGinctem server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinctem")]
    public interface IGGinctem : IGAppLogic, IGObject
    {
        GGinctemDataSet.SeznamDataTable GetData(params GFilter<FilterGinctem>[] filters);
    }
}
