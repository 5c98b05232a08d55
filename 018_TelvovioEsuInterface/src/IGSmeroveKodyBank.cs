/*
 * Remote contract returning an untyped DataTable chosen by one boolean flag.
 */
using Telvovio.General;

namespace Telvovio.Esu.Interface
{
  [ActivatedObject("Telvovio.Esu.Server.GSmeroveKodyBank")]
  public interface IGSmeroveKodyBank : IGObject
  {
    System.Data.DataTable VratSmeroveKody(bool pobocky);
  }
}
