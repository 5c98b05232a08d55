namespace Telvovio.Eko.Client
{
  /// <summary>
  /// Resource codes of Eko client texts (GResources.GetResourceText); numbers chosen after the client's last resource
  /// (ErrorSubName's 23420391).
  /// </summary>
  public enum ResourcesTextNames
  {
    /// <summary>The account of the record is not allowed to the user (GNapovedaDatoveVety's check).</summary>
    Eko_UcetPovolen_ucet = 23420392,
  }
}
