/*
 * Declares the contract for the GGinctyo server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinctyo")]
    public interface IGGinctyo : IGAppLogic, IGObject
    {
        GGinctyoDataSet.SeznamDataTable GetData(params GFilter<FilterGinctyo>[] filters);
    }
}
