/*
 * Declares the contract for the GEkosrar server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkosrar")]
    public interface IGEkosrar : IGAppLogic, IGObject
    {
        GEkosrarDataSet.SeznamDataTable GetData(params GFilter<FilterEkosrar>[] filters);
    }
}
