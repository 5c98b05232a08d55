using System.Collections.Generic;

using Telvovio.General; 
// using Telvovio.General.DataAccess; (no type of it is used) 
using Telvovio.General.ApplicationInterface; 



namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// The server type name is matched by string; a rename on either side must be mirrored.
    /// </summary>
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsblg")]
    public interface IGGinsblg : IGAppLogic
    {
        /// <summary>
        /// Returns a list of transfer objects rather than a typed table, unlike most sibling
        /// contracts.
        /// </summary>
        List<GGinsblgDto> GetData(params GFilter<FilterGinsblg>[] filters);
    }
}
