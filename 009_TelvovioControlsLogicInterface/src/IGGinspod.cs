/*
 * Declares GetData with its own filters only, or with an extra array of FilterGinsfun filters as
 * used by IGGinsfun.
 */
using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinspod")]
    public interface IGGinspod : IGAppLogic
    {
        GGinspodDataSet.SeznamDataTable GetData(params GFilter<FilterGinspod>[] filters);

        /// <summary>
        /// Both arrays are plain parameters, so each must be passed explicitly.
        /// </summary>
        GGinspodDataSet.SeznamDataTable GetData(
            GFilter<FilterGinspod>[] filters, 
            GFilter<FilterGinsfun>[] filtersFun );
    }
}
