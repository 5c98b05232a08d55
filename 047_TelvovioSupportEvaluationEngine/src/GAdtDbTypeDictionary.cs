using System;
using System.Linq;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
  /// <summary>
  /// Named SQL arguments of a script command (name → typed value), names ignoring case.
  /// </summary>
  public class GAdtDbTypeDictionary : GDbTypeDictionary
  {
    /// <summary>
    /// The values in the order they were added.
    /// </summary>
    public IGDbType[] ToArray()
    {
      return Values.ToArray();
    }
  }

  /// <summary>
  /// SQL arguments of a script command in their order in the SQL text.
  /// </summary>
  public class GAdtDbTypeList : GDbTypeList
  {
    public GAdtDbTypeList()
    {
    }

    /// <summary>
    /// The values in their order (each made a typed value as GDbTypeList does).
    /// </summary>
    public GAdtDbTypeList(params object[] values) : base(values)
    {
    }

    /// <summary>
    /// Adds the value under the name of its parameter (kept as its SourceColumn).
    /// </summary>
    public void Add(IGDbType a_value, string a_name)
    {
      if (a_value != null)
        a_value.SourceColumn = a_name;
      Add(a_value);
    }
  }
}
