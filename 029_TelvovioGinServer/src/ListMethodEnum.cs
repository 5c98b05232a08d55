namespace Telvovio.Gin.Server
{
  /// <summary>
  /// Fragments of a list select: the columns a "seznam" (list) request reads (GSignaturePolicyService).
  /// </summary>
  public enum ListMethodEnum
  {
    seznam
  }
}
