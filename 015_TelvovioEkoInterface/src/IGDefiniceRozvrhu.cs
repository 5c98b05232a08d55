/*
 * Declares an internal-service contract bound to a server type whose name differs from the
 * interface's. The date check, date adjustment and settings calls carry GInternalServiceMethod,
 * while List does not.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GRDefiniceService")]
    [GInternalService]
    public interface IGDefiniceRozvrhu : IGAppLogic
    {
        IList<PKontrolaDataDto> List(GString id);

        [GInternalServiceMethod]
        GBoolean CheckDate(GString id, GDateTime date);

        [GInternalServiceMethod]
        GDateTime CheckAndGetNewDate(GString id, GDateTime date);

        [GInternalServiceMethod]
        Dictionary<string, PSettingsDto> LoadSettings(GString id);
    }
}
