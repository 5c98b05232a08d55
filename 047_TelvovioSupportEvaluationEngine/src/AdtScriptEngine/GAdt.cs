using System;
using System.Collections.Generic;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Support.AdtScriptEngine
{
  /// <summary>
  /// ADT helpers for the server's data lists.
  /// </summary>
  public static class GAdt
  {
    /// <summary>
    /// Computes an ADT expression over every row of a list (rows as name-value maps) into the
    /// field a_field (an existing field is overwritten). The expression names the row's fields
    /// directly; a_parameters are its variables (a name without a prefix is Var.name). Returns the
    /// longest text of the computed values (0 for none).
    /// </summary>
    public static int AddComputeField(List<Dictionary<string, object>> a_rows, string a_field, string a_expression, Dictionary<string, object> a_parameters)
    {
      List<string> sourceFields;
      return AddComputeField(a_rows, a_field, a_expression, out sourceFields, a_parameters);
    }

    /// <summary>
    /// As above; a_source_fields are the row fields the expression reads.
    /// </summary>
    public static int AddComputeField(List<Dictionary<string, object>> a_rows, string a_field, string a_expression, out List<string> a_source_fields, Dictionary<string, object> a_parameters)
    {
      a_source_fields = new List<string>();
      int max_length = 0;
      if (a_rows == null || a_rows.Count == 0)
        return max_length;

      using (GEvaluationEngineOnDictionary engine = new GEvaluationEngineOnDictionary(a_rows[0]))
      {
        if (a_parameters != null)
        {
          foreach (KeyValuePair<string, object> parameter in a_parameters)
          {
            engine.SetVar(parameter.Key.Contains(".") ? parameter.Key : "Var." + parameter.Key, parameter.Value);
          }
        }

        Expression expression = engine.Parse(a_expression);
        a_source_fields = expression.GetUserVariableList();

        foreach (Dictionary<string, object> row in a_rows)
        {
          engine.row_data = row;
          object value = expression.Evaluate();
          row[a_field] = value;
          if (value != null && !(value is DBNull))
            max_length = Math.Max(max_length, value.ToString().Length);
        }
      }
      return max_length;
    }
  }
}
