namespace Telvovio.SzrRob.Interface
{
  using Telvovio.General.ApplicationInterface;

  /// <summary>
  /// Společný základ rozhraní služeb agendy médií (fotografie a podpisy); služby ho uvádějí mezi svými předky.
  /// </summary>
  public interface IGMediaCommon : IGAppLogic
  {
  }
}
