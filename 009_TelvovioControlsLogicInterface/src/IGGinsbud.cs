using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string must match the server class name exactly; the compiler cannot check it.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsbud")]
    public interface IGGinsbud : IGAppLogic
    {
        /// <summary>
        /// The params filter array may be empty; the result is the typed Seznam table.
        /// </summary>
        GGinsbudDataSet.SeznamDataTable GetData(params GFilter<FilterGinsbud>[] filters);
    }
}
