/*
 * Declares the contract for the GEkosazo server type named in its attribute; GetData takes zero or
 * more filters and returns a SeznamDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkosazo")]
    public interface IGEkosazo : IGAppLogic, IGObject
    {
        GEkosazoDataSet.SeznamDataTable GetData(params GFilter<FilterEkosazo>[] filters);
    }
}
