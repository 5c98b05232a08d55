using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server type is referenced by string; the compiler does not check it.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GSpictyz")]
    public interface IGSpictyz : IGAppLogic
    {
        /// <summary>
        /// Callers may omit filters.
        /// </summary>
        GSpictyzDataSet.SeznamDataTable GetData(params GFilter<FilterSpictyz>[] filters);
    }
}
