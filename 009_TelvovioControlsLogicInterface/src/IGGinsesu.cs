using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server class is named only by this string; renaming it needs a matching edit here.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsesu")]
    public interface IGGinsesu : IGAppLogic
    {
        /// <summary>
        /// A call without filters compiles; the result is this data set's Seznam table.
        /// </summary>
        GGinsesuDataSet.SeznamDataTable GetData(params GFilter<FilterGinsesu>[] filters);
    }
}
