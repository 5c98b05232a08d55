/*
 * Declares one remote operation taking two GString keys and returning a MemoryStream, with sipName
 * and errorMessage outputs.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.IO;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GDip")]
    public interface IGDip : IGAppLogic
    {
        MemoryStream VytvoritDipBalicek(GString ixp, GString ixsVyl, out string sipName, out string errorMessage);
    }
}
