namespace Telvovio.SzrRob.Interface
{
  /// <summary>
  /// Společný základ rozhraní služeb AIS vazeb (přihlášení k identifikátorům); služby ho uvádějí mezi svými předky.
  /// </summary>
  public interface IGAisvCommon : IGSzrCommon
  {
  }
}
