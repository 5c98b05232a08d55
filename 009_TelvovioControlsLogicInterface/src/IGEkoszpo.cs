/*
 * Declares the contract for the GEkoszpo server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkoszpo")]
    public interface IGEkoszpo : IGAppLogic, IGObject
    {
        GEkoszpoDataSet.SeznamDataTable GetData(params GFilter<FilterEkoszpo>[] filters);
    }
}
