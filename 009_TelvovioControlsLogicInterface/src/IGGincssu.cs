/*
 * Declares the contract for the GGincssu server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincssu")]
    public interface IGGincssu : IGAppLogic, IGObject
    {
        GGincssuDataSet.SeznamDataTable GetData(params GFilter<FilterGincssu>[] filters);
    }
}
