/*
 * Turns an array of filter conditions into a string through one method.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    [ActivatedObjectAttribute("Telvovio.Eko.Server.GRozbory")]
    public interface IGRozbory
    {
        string Get_Maska_Where(GEkoFilterRzbDto[] podminky);
    }
}
