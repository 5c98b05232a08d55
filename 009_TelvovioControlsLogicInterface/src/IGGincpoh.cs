/*
 * Declares the contract for the GGincpoh server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincpoh")]
    public interface IGGincpoh : IGAppLogic, IGObject
    {
        GGincpohDataSet.SeznamDataTable GetData(params GFilter<FilterGincpoh>[] filters);
    }
}
