using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server class is named only here as a string; keep it in step with the class.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsmis")]
    public interface IGGinsmis : IGAppLogic
    {
        /// <summary>
        /// Filters are params, so zero filters is a valid call.
        /// </summary>
        GGinsmisDataSet.SeznamDataTable GetData(params GFilter<FilterGinsmis>[] filters);
    }
}
