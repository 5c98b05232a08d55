/*
 * Declares the contract for the GEkoczpr server type named in its attribute; GetData takes zero or
 * more filters and returns an EkoczprDataTable.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkoczpr")]
    public interface IGEkoczpr : IGAppLogic, IGObject
    {
        GEkoczprDataSet.EkoczprDataTable GetData(params GFilter<FilterEkoczpr>[] filters);
    }
}
