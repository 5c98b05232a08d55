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

    /// <summary>
    /// The commodity tree (vas.pkrskmd, codes like 12.00.00.00): List gives the children of the
    /// commodity given (the top level for an empty id_kmd).
    /// </summary>
    [ActivatedObject("Telvovio.Evz.Server.GKomoditaService")]
    public interface IGKomodita : IGAppLogic, IGObject
    {
        GServiceListResponse<GPkrskmdDto> List(GPkrskmdDto zaznam);
    }

    /// <summary>
    /// One commodity: its code and name, the commodity it was listed under (parentId) and whether
    /// it has a further level (dalsiUroven).
    /// </summary>
    [Serializable]
    public class GPkrskmdDto : IGDto
    {
        public GString id_kmd;
        public GString nazev_kmd;
        public GString parentId;
        public bool dalsiUroven;
    }
}
