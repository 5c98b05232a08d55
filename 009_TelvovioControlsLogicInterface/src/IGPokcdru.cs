using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The attribute string must match the server class exactly.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GPokcdru")]
    public interface IGPokcdru : IGAppLogic
    {
        /// <summary>
        /// Returns PokcdruDataTable; callers may omit filters.
        /// </summary>
        GPokcdruDataSet.PokcdruDataTable GetData(params GFilter<FilterPokcdru>[] filters);
    }
}
