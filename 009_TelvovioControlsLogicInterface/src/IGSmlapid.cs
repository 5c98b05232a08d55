using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string must match the server class exactly.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GSmlapid")]
    public interface IGSmlapid : IGAppLogic
    {
        /// <summary>
        /// Callers may omit filters.
        /// </summary>
        GSmlapidDataSet.SeznamDataTable GetData(params GFilter<FilterSmlapid>[] filters);
    }
}
