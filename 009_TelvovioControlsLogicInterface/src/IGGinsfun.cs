/*
 * Declares three table queries over FilterGinsfun filters, differing in whether a sort order is
 * passed or the separate GetDataZmp call is used.
 */
using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used)
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsfun")]
    public interface IGGinsfun : IGAppLogic
    {
        GGinsfunDataSet.SeznamDataTable GetData(params GFilter<FilterGinsfun>[] filters);
        GGinsfunDataSet.SeznamDataTable GetDataZmp(params GFilter<FilterGinsfun>[] filters);
        /// <summary>
        /// Passing only orderBy leaves the params filters as an empty array.
        /// </summary>
        GGinsfunDataSet.SeznamDataTable GetData(GOrderBy<OrderGinsfun>[] orderBy, 
            params GFilter<FilterGinsfun>[] filters);
    }
}
