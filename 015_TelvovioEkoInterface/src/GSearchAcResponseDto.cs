/*
 * Search response whose Faze and Items list carry GSearchAcItem entries with GSearchAcData.
 */
namespace Telvovio.Eko.Interface
{
    public class GSearchAcResponseDto : GSearchResponseDto<GSearchAcItem, GSearchAcData>
    {
    }
}
