using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server type is bound by string; a rename must be mirrored.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GSmlsden")]
    public interface IGSmlsden : IGAppLogic
    {
        /// <summary>
        /// Zero filters compiles.
        /// </summary>
        GSmlsdenDataSet.SeznamDataTable GetData(params GFilter<FilterSmlsden>[] filters);
    }
}
