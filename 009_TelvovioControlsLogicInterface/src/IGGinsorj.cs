/*
 * Declares two table queries: one takes only its own filters, the other also takes FilterGinsfun
 * filters, the type IGGinsfun uses.
 */
using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsorj")]
    public interface IGGinsorj : IGAppLogic
    {
        GGinsorjDataSet.SeznamDataTable GetData(params GFilter<FilterGinsorj>[] filters);

        /// <summary>
        /// Neither array is params here, so callers must supply both.
        /// </summary>
        GGinsorjDataSet.SeznamDataTable GetData(
            GFilter<FilterGinsorj>[] filters, 
            GFilter<FilterGinsfun>[] filtersFun );
    }
}
