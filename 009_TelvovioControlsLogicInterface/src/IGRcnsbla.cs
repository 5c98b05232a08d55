using Telvovio.General; 
using Telvovio.General.DataAccess; 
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
