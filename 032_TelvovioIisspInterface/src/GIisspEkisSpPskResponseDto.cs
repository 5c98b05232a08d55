/*
 * Response with an optional doklad_cislo of length 10 and a required GHlaseniDto.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
  public class GIisspEkisSpPskResponseDto : IGDto
  {
    [GLength(10)]
    public GString doklad_cislo;
    [GRequired(0)]
    public GHlaseniDto hlaseni;
  }
}
