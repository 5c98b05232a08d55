/*
 * Request object carrying one value, IxsEsu, marked with GIxs. It can be created empty and filled
 * later, or given the value in its constructor.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface {
  public class GExterniUzivatelGetUrovenPristupuPrihlasenehoUzivateleRequestDto : IGDto {
    [GIxs]
    public GString IxsEsu { get; set; }

    public GExterniUzivatelGetUrovenPristupuPrihlasenehoUzivateleRequestDto() {
      }

    /// <summary>
    /// Runs the empty constructor first, then stores ixsEsu.
    /// </summary>
    public GExterniUzivatelGetUrovenPristupuPrihlasenehoUzivateleRequestDto(GString ixsEsu) : this() {
      IxsEsu = ixsEsu;
    }
  }
}
