namespace Telvovio.SzrRob.Interface
{
  using Telvovio.General.ApplicationInterface;

  /// <summary>
  /// Společný základ rozhraní služeb AISEO (evidence obyvatel); služby ho uvádějí mezi svými předky.
  /// </summary>
  public interface IGAiseoCommon : IGAppLogic
  {
  }
}
