namespace Telvovio.SzrRob.Interface
{
  using Telvovio.General.ApplicationInterface;

  /// <summary>
  /// Společný základ rozhraní služeb AISC (cizinci); služby ho uvádějí mezi svými předky.
  /// </summary>
  public interface IGAiscCommon : IGAppLogic
  {
  }
}
