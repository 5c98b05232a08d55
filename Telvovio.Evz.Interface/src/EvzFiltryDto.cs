using Telvovio.General;

namespace Telvovio.Evz.Interface
{
    // The filter DTOs 019's list services name in [GFilterDto] (the client's filter forms of those lists). Nothing reads
    // their members yet, so they carry none: the lists take their filters as the enums' GFilters.

    /// <summary>Filter form of the contract and document lists (019 GEvzspidAllDokService, GEvzspriService).</summary>
    public class GEvzFiltrDto : IGFilterDto<FilDokladyEvz>
    {
    }

    /// <summary>Filter form of a contract's document list (019 GEvzspidAllDokVZService).</summary>
    public class GEvzFiltrDokDto : IGFilterDto<FilDokladyDokEvz>
    {
    }

    /// <summary>Filter form of the bidders' list (019 GUchazeciService).</summary>
    public class GEvzFiltrUchazeciDto : IGFilterDto<FilDokladyUchazeciEvz>
    {
    }
}
