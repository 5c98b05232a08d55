/*
 * Declares the contract for the GGincisr server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincisr")]
    public interface IGGincisr : IGAppLogic, IGObject
    {
        GGincisrDataSet.SeznamDataTable GetData(params GFilter<FilterGincisr>[] filters);
    }
}
