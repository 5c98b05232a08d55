/*
 * Declares the contract for the GEkoctyb server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkoctyb")]
    public interface IGEkoctyb : IGAppLogic, IGObject
    {
        GEkoctybDataSet.SeznamDataTable GetData(params GFilter<FilterEkoctyb>[] filters);
    }
}
