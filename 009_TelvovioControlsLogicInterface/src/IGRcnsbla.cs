using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server class is named by string; keep both names aligned.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GRcnsbla")]
    public interface IGRcnsbla : IGAppLogic
    {
        /// <summary>
        /// Zero filters compiles.
        /// </summary>
        GRcnsblaDataSet.SeznamDataTable GetData(params GFilter<FilterRcnsbla>[] filters);
    }
}
