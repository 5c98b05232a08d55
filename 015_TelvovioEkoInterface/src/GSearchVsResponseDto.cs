/*
 * Search response whose Faze and Items list carry GSearchVsItem entries with GSearchVsData.
 */
namespace Telvovio.Eko.Interface
{
    public class GSearchVsResponseDto : GSearchResponseDto<GSearchVsItem, GSearchVsData>
    {
    }
}
