/*
 * Search response whose Faze and Items list carry GSearchAcAgItem entries with GSearchAcAgData.
 */
namespace Telvovio.Eko.Interface
{
    public class GSearchAcAgResponseDto : GSearchResponseDto<GSearchAcAgItem, GSearchAcAgData>
    {
    }
}
