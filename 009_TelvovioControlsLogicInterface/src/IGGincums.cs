using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server type is bound by this string, not by a type reference; keep both names in step.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGincums")]
    public interface IGGincums : IGAppLogic
    {
        /// <summary>
        /// Callers may pass zero filters; the result is the Seznam table of this data set.
        /// </summary>
        GGincumsDataSet.SeznamDataTable GetData(params GFilter<FilterGincums>[] filters);
    }
}
