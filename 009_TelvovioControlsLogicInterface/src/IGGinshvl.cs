using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server type is referenced by string only; a rename must be repeated here.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinshvl")]
    public interface IGGinshvl : IGAppLogic
    {
        /// <summary>
        /// Callers may omit filters; the return is the typed Seznam table.
        /// </summary>
        GGinshvlDataSet.SeznamDataTable GetData(params GFilter<FilterGinshvl>[] filters);
    }
}
