/*
 * Declares the contract for the GEvsctot server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEvsctot")]
    public interface IGEvsctot : IGAppLogic, IGObject
    {
        GEvsctotDataSet.SeznamDataTable GetData(params GFilter<FilterEvsctot>[] filters);


    }
}
