namespace Telvovio.SzrRob.Interface
{
  using Telvovio.General.ApplicationInterface;

  /// <summary>
  /// Společný základ rozhraní služeb AIS EOP (občanské průkazy); služby ho uvádějí mezi svými předky.
  /// </summary>
  public interface IGAisEopCommon : IGAppLogic
  {
  }
}
