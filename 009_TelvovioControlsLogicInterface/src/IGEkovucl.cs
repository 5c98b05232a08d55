/*
 * Declares the contract for the GEkovucl server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkovucl")]
    public interface IGEkovucl : IGAppLogic, IGObject
    {
        GEkovuclDataSet.SeznamDataTable GetData(params GFilter<FilterEkovucl>[] filters);
    }
}
