using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string must match the server class exactly.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GRcnskho")]
    public interface IGRcnskho : IGAppLogic
    {
        /// <summary>
        /// The params filters may be empty.
        /// </summary>
        GRcnskhoDataSet.SeznamDataTable GetData(params GFilter<FilterRcnskho>[] filters);
    }
}
