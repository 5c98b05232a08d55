using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server class is bound by string; rename both sides together.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GSpisulm")]
    public interface IGSpisulm : IGAppLogic
    {
        /// <summary>
        /// The params filters may be empty.
        /// </summary>
        GSpisulmDataSet.SeznamDataTable GetData(params GFilter<FilterSpisulm>[] filters);
    }
}
