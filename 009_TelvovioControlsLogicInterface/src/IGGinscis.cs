using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server type is given as a string, so refactoring tools will not follow a rename.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinscis")]
    public interface IGGinscis : IGAppLogic
    {
        /// <summary>
        /// Filters arrive as a params array; calling with none is legal and yields an empty array.
        /// </summary>
        GGinscisDataSet.SeznamDataTable GetData(params GFilter<FilterGinscis>[] filters);
    }
}
