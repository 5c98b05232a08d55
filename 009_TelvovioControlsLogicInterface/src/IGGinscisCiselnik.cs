/*
 * Declares a single GetData call that takes a GString code plus filters and returns a
 * GGinscisCiselnikResult object.
 */
using Telvovio.General; 
using Telvovio.General.ApplicationInterface; 

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinscisCiselnik")]
    public interface IGGinscisCiselnik : IGAppLogic
    {
        GGinscisCiselnikResult GetData(GString ixsCis, 
            params GFilter<FilterGinscisCiselnik>[] filters);
    }
}
