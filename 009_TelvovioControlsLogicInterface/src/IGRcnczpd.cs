using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string ties this contract to its server class.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GRcnczpd")]
    public interface IGRcnczpd : IGAppLogic
    {
        /// <summary>
        /// Filters are params and may be omitted.
        /// </summary>
        GRcnczpdDataSet.SeznamDataTable GetData(params GFilter<FilterRcnczpd>[] filters);
    }
}
