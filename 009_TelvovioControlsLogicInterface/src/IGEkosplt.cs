/*
 * Declares the contract for the GEkosplt server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkosplt")]
    public interface IGEkosplt : IGAppLogic, IGObject
    {
        GEkospltDataSet.SeznamDataTable GetData(params GFilter<FilterEkosplt>[] filters);


    }
}
