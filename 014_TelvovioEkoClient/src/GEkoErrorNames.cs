namespace Telvovio.Eko.Client
{
  /// <summary>
  /// Code (place) of an Eko client error, as GEkoClientException takes it; numbers chosen after the client's last
  /// code (23400991).
  /// </summary>
  public enum ErrorName
  {
    EKO_KurzovnListek = 23400992,
  }

  /// <summary>
  /// Resource code of an Eko client error's text; numbers chosen after the client's last resource (23420390).
  /// </summary>
  public enum ErrorSubName
  {
    EKO_KurzovnListek__KurzovniListekNotLoaded = 23420391,
  }
}
