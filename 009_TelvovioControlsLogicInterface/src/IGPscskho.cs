using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server class is bound only by this string; keep it matching.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GPscskho")]
    public interface IGPscskho : IGAppLogic
    {
        /// <summary>
        /// The params filters may be empty.
        /// </summary>
        GPscskhoDataSet.SeznamDataTable GetData(params GFilter<FilterPscskho>[] filters);
    }
}
