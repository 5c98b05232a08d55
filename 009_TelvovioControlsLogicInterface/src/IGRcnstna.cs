using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server type is bound by string; a rename must be mirrored.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GRcnstna")]
    public interface IGRcnstna : IGAppLogic
    {
        /// <summary>
        /// Callers may omit filters.
        /// </summary>
        GRcnstnaDataSet.SeznamDataTable GetData(params GFilter<FilterRcnstna>[] filters);
    }
}
