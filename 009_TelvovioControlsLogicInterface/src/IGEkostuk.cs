/*
 * Declares the contract for the GEkostuk server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkostuk")]
    public interface IGEkostuk : IGAppLogic, IGObject
    {
        GEkostukDataSet.SeznamDataTable GetData(params GFilter<FilterEkostuk>[] filters);
    }
}
