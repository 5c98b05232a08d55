using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server type is bound by this string, which the compiler cannot check.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinspro")]
    public interface IGGinspro : IGAppLogic
    {
        /// <summary>
        /// Callers may pass no filters; an empty array is sent.
        /// </summary>
        GGinsproDataSet.SeznamDataTable GetData(params GFilter<FilterGinspro>[] filters);
    }
}
