namespace Telvovio.Pap.Interface.Common
{
  /// <summary>
  /// Constants of the Pap tables.
  /// </summary>
  public static class Const
  {
    /// <summary>aktivita of an active row (ginsakt 100).</summary>
    public const short Aktivita_Ano = 100;

    /// <summary>Prefix of the product schema's tables in SQL.</summary>
    public const string Vas = "vas.";
  }
}
