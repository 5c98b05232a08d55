/*
 * Declares the contract for the GGincstu server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincstu")]
    public interface IGGincstu : IGAppLogic, IGObject
    {
        GGincstuDataSet.SeznamDataTable GetData(params GFilter<FilterGincstu>[] filters);
    }
}
