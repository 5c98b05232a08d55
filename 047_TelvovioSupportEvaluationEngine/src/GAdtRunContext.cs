namespace Telvovio.Support.EvaluationEngine
{
  /// <summary>
  /// Where a script runs: the revision of the installation it serves.
  /// </summary>
  public class GAdtRunContext
  {
    public string revize { get; set; }
  }
}
