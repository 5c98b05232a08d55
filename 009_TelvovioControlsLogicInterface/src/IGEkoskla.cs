/*
 * Declares the contract for the GEkoskla server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkoskla")]
    public interface IGEkoskla : IGAppLogic, IGObject
    {
        GEkosklaDataSet.SeznamDataTable GetData(params GFilter<FilterEkoskla>[] filters);
    }
}
