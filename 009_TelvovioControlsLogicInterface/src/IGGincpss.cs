/*
 * Declares the contract for the GGincpss server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincpss")]
    public interface IGGincpss : IGAppLogic, IGObject
    {
        GGincpssDataSet.SeznamDataTable GetData(params GFilter<FilterGincpss>[] filters);
    }
}
