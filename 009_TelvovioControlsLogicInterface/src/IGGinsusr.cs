using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string ties this contract to its server class.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsusr")]
    public interface IGGinsusr : IGAppLogic
    {
        /// <summary>
        /// Callers may pass no filters.
        /// </summary>
        GGinsusrDataSet.SeznamDataTable GetData(params GFilter<FilterGinsusr>[] filters);
    }
}
