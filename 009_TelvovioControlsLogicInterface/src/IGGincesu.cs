/*
 * Declares the contract for the GGincesu server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincesu")]
    public interface IGGincesu : IGAppLogic, IGObject
    {
        GGincesuDataSet.SeznamDataTable GetData(params GFilter<FilterGincesu>[] filters);
    }
}
