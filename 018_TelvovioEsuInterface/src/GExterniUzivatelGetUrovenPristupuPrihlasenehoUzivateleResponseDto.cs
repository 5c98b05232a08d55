/*
 * Response object holding one GInt16 value, UrovenPristupu. The value is set through the property
 * or through the one-argument constructor.
 */
using Telvovio.General;

namespace Telvovio.Esu.Interface {
  public class GExterniUzivatelGetUrovenPristupuPrihlasenehoUzivateleResponseDto : IGDto {
    public GInt16 UrovenPristupu { get; set; }

    public GExterniUzivatelGetUrovenPristupuPrihlasenehoUzivateleResponseDto() {
      }

    public GExterniUzivatelGetUrovenPristupuPrihlasenehoUzivateleResponseDto(GInt16 urovenPristupu) : this() {
      UrovenPristupu = urovenPristupu;
    }
  }
}
