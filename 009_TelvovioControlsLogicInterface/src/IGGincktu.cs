/*
 * Declares the contract for the GGincktu server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincktu")]
    public interface IGGincktu : IGAppLogic, IGObject
    {
        GGincktuDataSet.SeznamDataTable GetData(params GFilter<FilterGincktu>[] filters);
    }
}
