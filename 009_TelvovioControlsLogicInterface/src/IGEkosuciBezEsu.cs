/*
 * Declares the contract for the GEkosuciBezEsu server type; it returns the same GEkosuciDataSet
 * table type as IGEkosuci but takes its own FilterEkosuciBezEsu filters.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkosuciBezEsu")]
    public interface IGEkosuciBezEsu : IGAppLogic, IGObject
    {
        GEkosuciDataSet.SeznamDataTable GetData(params GFilter<FilterEkosuciBezEsu>[] filters);
    }
}
