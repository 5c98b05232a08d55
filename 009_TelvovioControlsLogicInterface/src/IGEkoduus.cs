/*
 * Declares the contract for the GEkoduus server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkoduus")]
    public interface IGEkoduus : IGAppLogic, IGObject
    {
        GEkoduusDataSet.SeznamDataTable GetData(params GFilter<FilterEkoduus>[] filters);
    }
}
