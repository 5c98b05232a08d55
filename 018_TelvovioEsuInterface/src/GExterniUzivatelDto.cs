/*
 * Data object type implementing IGDto with no fields of its own.
 */
using Telvovio.General;

namespace Telvovio.Esu.Interface {
  public class GExterniUzivatelDto : IGDto {
  }
}
