using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string binds the server type; the compiler cannot check it.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GPokctyp")]
    public interface IGPokctyp : IGAppLogic
    {
        /// <summary>
        /// Returns PokctypDataTable; zero filters is a legal call.
        /// </summary>
        GPokctypDataSet.PokctypDataTable GetData(params GFilter<FilterPokctyp>[] filters);
    }
}
