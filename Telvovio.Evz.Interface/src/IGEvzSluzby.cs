using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Evz.Interface
{
    /// <summary>
    /// Electronic attachments of a record of the procurement register: a file is filed to the
    /// record (id_souboru returns its id) or removed from it.
    /// </summary>
    [ActivatedObject("Telvovio.Evz.Server.GElPrilohy")]
    public interface IGElPrilohy : IGAppLogic, IGObject
    {
        GString ZalozEP(GString idDokladu, GString typDokumentu, GString titulek, GString popis, GString jmenoSouboru, Byte[] soubor, ref GString id_souboru);
        GString SmazatEP(GString idDokladu, GString typDokumentu, GString idSouboru);
    }

    /// <summary>Search of the records of the procurement register by an identifier.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GHledani")]
    public interface IGEvzHledani : IGAppLogic
    {
        GServiceActionResponse<GHledejIdentifikatorResponseDto> HledejIdentifikator(GServiceActionRequest<GHledejIdentifikatorRequestDto> request);
    }
}
