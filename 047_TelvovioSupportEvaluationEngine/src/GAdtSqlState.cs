namespace Telvovio.Support.EvaluationEngine
{
  /// <summary>
  /// The outcome of the last SQL command of a script (variable of type SQLSTATE): ADT code,
  /// database code, error text and number of rows.
  /// </summary>
  public class GAdtSqlState
  {
    public int sqlcode { get; set; }
    public int sqldbcode { get; set; }
    public string sqlerrtext { get; set; } = "";
    public int sqlnrows { get; set; }

    public override string ToString()
    {
      return sqlcode.ToString();
    }
  }
}
