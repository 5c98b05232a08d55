/*
 * Declares the contract for the GEkoctst server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkoctst")]
    public interface IGEkoctst : IGAppLogic, IGObject
    {
        GEkoctstDataSet.SeznamDataTable GetData(params GFilter<FilterEkoctst>[] filters);
    }
}
