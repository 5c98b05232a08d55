using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string must track the server class name exactly.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsstv")]
    public interface IGGinsstv : IGAppLogic
    {
        /// <summary>
        /// Filters are optional params.
        /// </summary>
        GGinsstvDataSet.SeznamDataTable GetData(params GFilter<FilterGinsstv>[] filters);
    }
}
