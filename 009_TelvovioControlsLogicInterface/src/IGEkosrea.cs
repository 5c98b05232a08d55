/*
 * Declares the contract for the GEkosrea server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkosrea")]
    public interface IGEkosrea : IGAppLogic, IGObject
    {
        GEkosreaDataSet.SeznamDataTable GetData(params GFilter<FilterEkosrea>[] filters);
    }
}
