/*
 * Response returning a GDateTime DatZmena; the second constructor passes the value to the base and
 * also assigns DatZmena itself.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  public class GDokumentPridelitResponseDto : GDatumZmenyResponseDto
  {
    public GDokumentPridelitResponseDto() : base() { }

    public GDokumentPridelitResponseDto(GDateTime datZmena) : base(datZmena)
    {
      DatZmena = datZmena;
    }
  }
}
