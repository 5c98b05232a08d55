namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSdw.WflwszpsFilter
  /// </summary>
  /// <remarks>C#: public enum GPodpisovaKnihaPocetZadostiAllFilter</remarks>
  public enum GPodpisovaKnihaPocetZadostiAllFilter
  {
    /// <summary>
    /// Repeats two names from GPodpisovaKnihaFilter, but its values are zero and one, not theirs.
    /// </summary>
    supervisor,
    ixsRefKomuState
  }
}
