using System;
using System.Collections;
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Implementuje objekt, jehož pomocí je možné provést hledání s logickými operátory.
  /// </summary>
  [Serializable]
  public class GSearchExpression
  {
    ArrayList m_oValues = new ArrayList();
    SearchOperatorEnum m_oOperator = SearchOperatorEnum.And;

    public GSearchExpression(string val)
    {
      m_oValues.Add(val);
    }

    /// <summary>
    /// Vytvoří objekt, s kterým je možné provádět rozšířené hledání
    /// </summary>
    /// <param name="oper">Operátor, kterým se použije při spojování jednotlivých hledaných hodnot</param>
    /// <param name="values">Jednotlivé hledané termíny. Tyto termíny mohou být dalším objektem typu SearchExpression</param>
    public GSearchExpression(SearchOperatorEnum oper, params string[] values)
    {
      // The string overload keeps string arguments out of the object overload, so that each is
      // stored as a term.
      m_oValues.AddRange(values);
      Operator = oper;
    }

    /// <summary>
    /// Vytvoří objekt, s kterým je možné provádět rozšířené hledání
    /// </summary>
    /// <param name="oper">Operátor, kterým se použije při spojování jednotlivých hledaných hodnot</param>
    /// <param name="values">Jednotlivé hledané termíny. Tyto termíny mohou být dalším objektem typu SearchExpression</param>
    public GSearchExpression(SearchOperatorEnum oper, params object[] values)
    {
      m_oValues.AddRange(values);
      Operator = oper;
    }

    /// <summary>
    /// Kolekce hodnot, na které se vztahuje operátor pomocí kterého se hledání provádí. Tyto hodnoty jsou buď jednotlivé
    /// hledané termíny nebo dalším objektem typu SearchExpression
    /// </summary>
    public ArrayList Values
    {
      get { return this.m_oValues; }
      set { this.m_oValues = value; }
    }

    /// <summary>
    /// Operátor, který se aplikuje na jednotlivé hodnoty při vyhledávání
    /// </summary>
    public SearchOperatorEnum Operator
    {
      get { return this.m_oOperator; }
      set { this.m_oOperator = value; }
    }

    /// <summary>
    /// Vrací sestavený Where (příp. Contains) výraz pro MS SQL.
    /// </summary>
    public string ExpressionMssql
    {
      get
      {

        // The outer parentheses are always added, so an empty Values gives "()".
        string retVal = "(";
        // A phrase may hold only one term; more than one raises a non-fatal error.
        if (Operator == SearchOperatorEnum.Fraze && Values.Count > 1)
          throw new GNonFatalException(23400002, 23400000);

        // Terms are quoted and joined by the operator name in upper case. Example: And with
        // "a","b" gives ("a" AND "b"); nested expressions are inserted as their own parenthesized
        // text.
        for (int i = 0; i < Values.Count; i++)
        {
          object val = Values[i];
          // A string term is put in quotes; embedded quotes are doubled.
          if (val is string)
            retVal += "\"" + ((string)val).Replace("\"", "\"\"") + "\"";
          else if (val is GSearchExpression)
            retVal += ((GSearchExpression)val).ExpressionMssql;
          else
            retVal += "\"" + val.ToString().Replace("\"", "\"\"") + "\""; 
          if (i < Values.Count - 1)
            retVal += " " + Operator.ToString().ToUpper() + " ";

        }
        retVal += ")";
        return retVal;
      }    
    }
  }
}
