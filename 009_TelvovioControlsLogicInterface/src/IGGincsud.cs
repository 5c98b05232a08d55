/*
 * Declares the contract for the GGincsud server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincsud")]
    public interface IGGincsud : IGAppLogic, IGObject
    {
        GGincsudDataSet.SeznamDataTable GetData(params GFilter<FilterGincsud>[] filters);
    }
}
