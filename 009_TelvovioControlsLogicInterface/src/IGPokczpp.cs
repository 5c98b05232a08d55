using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string must track the server class name.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GPokczpp")]
    public interface IGPokczpp : IGAppLogic
    {
        /// <summary>
        /// Returns PokczppDataTable; callers may omit filters.
        /// </summary>
        GPokczppDataSet.PokczppDataTable GetData(params GFilter<FilterPokczpp>[] filters);
    }
}
