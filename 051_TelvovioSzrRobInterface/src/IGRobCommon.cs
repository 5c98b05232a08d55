namespace Telvovio.SzrRob.Interface
{
  /// <summary>
  /// Společný základ rozhraní služeb registru obyvatel (ROB); služby ho uvádějí mezi svými předky.
  /// </summary>
  public interface IGRobCommon : IGSzrCommon
  {
  }
}
