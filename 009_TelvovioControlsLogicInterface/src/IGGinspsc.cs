/*
 * Declares sorted and unsorted table queries, plus NovePsc, which takes a row of the same
 * SeznamDataTable type that GetData returns.
 */
using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 

using Telvovio.Ginis.DbModel; 


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinspsc")]
    public interface IGGinspsc : IGAppLogic
    {
        GGinspscDataSet.SeznamDataTable GetData(params GFilter<FilterGinspsc>[] filters);

        /// <summary>
        /// Calling with only orderBy leaves filters as an empty array.
        /// </summary>
        GGinspscDataSet.SeznamDataTable GetData(
            GOrderBy<OrderGinspsc>[] orderBy, 
            params GFilter<FilterGinspsc>[] filters);

        void NovePsc(GGinspscDataSet.SeznamRow row);
    }
}
