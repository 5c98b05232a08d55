/*
 * Declares the contract for the GEkoctpe server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkoctpe")]
    public interface IGEkoctpe : IGAppLogic, IGObject
    {
        GEkoctpeDataSet.SeznamDataTable GetData(params GFilter<FilterEkoctpe>[] filters);
    }
}
