/*
 * Declares the contract for the GGincdph server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincdph")]
    public interface IGGincdph : IGAppLogic, IGObject
    {
        GGincdphDataSet.SeznamDataTable GetData(params GFilter<FilterGincdph>[] filters);
    }
}
