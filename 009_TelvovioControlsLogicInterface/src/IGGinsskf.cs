using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server class name appears only as this string; update it on any rename.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsskf")]
    public interface IGGinsskf : IGAppLogic
    {
        /// <summary>
        /// Callers may omit filters; the result is the typed Seznam table.
        /// </summary>
        GGinsskfDataSet.SeznamDataTable GetData(params GFilter<FilterGinsskf>[] filters);
    }
}
