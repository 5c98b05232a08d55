namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Login mode (IGSessionInfo.Rezim): 4 is the substitute login (010 GGinsurl starts it with the function choice).
  /// </summary>
  public enum TypRezim
  {
    Zastup = 4
  }
}
