/*
 * Declares the contract for the GEkoczak server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkoczak")]
    public interface IGEkoczak : IGAppLogic, IGObject
    {
        GEkoczakDataSet.SeznamDataTable GetData(params GFilter<FilterEkoczak>[] filters);
    }
}
