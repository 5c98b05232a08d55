/*
 * Declares the contract for the GEkosuci server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkosuci")]
    public interface IGEkosuci : IGAppLogic, IGObject
    {
        GEkosuciDataSet.SeznamDataTable GetData(params GFilter<FilterEkosuci>[] filters);
    }
}
