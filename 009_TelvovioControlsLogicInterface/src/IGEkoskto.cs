/*
 * Declares the contract for the GEkoskto server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkoskto")]
    public interface IGEkoskto : IGAppLogic, IGObject
    {
        GEkosktoDataSet.SeznamDataTable GetData(params GFilter<FilterEkoskto>[] filters);
    }
}
