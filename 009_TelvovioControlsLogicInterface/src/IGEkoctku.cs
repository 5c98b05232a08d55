/*
 * Declares the contract for the GEkoctku server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkoctku")]
    public interface IGEkoctku : IGAppLogic, IGObject
    {
        GEkoctkuDataSet.SeznamDataTable GetData(params GFilter<FilterEkoctku>[] filters);
    }
}
