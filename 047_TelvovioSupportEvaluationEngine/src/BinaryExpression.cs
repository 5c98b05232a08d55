/*
 * Evaluates parsed expression trees: BinaryExpression applies an operator to two sub-expressions,
 * and FunctionExpression calls a registered function with its argument expressions. Both take part
 * in a bottom-up Optimize pass that replaces a subtree whose inputs are all literals with a
 * literal holding its value. Both also take part in GetListVar, which walks the tree to collect
 * variable names. Database wrapper values are unwrapped to plain values before date and text
 * arithmetic.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Telvovio.General;

namespace Telvovio.Support.EvaluationEngine
{
  /// <summary>
  /// Binary expression: and/or, comparisons (= &lt;&gt; &lt; &gt; &lt;= &gt;= like, not like), + - * / \ mod and ^.
  /// Numbers are computed as decimal (^ through double); + joins texts when either side is a text
  /// and adds days to a date; comparisons go through Expression.CompareTo.
  /// </summary>
  class BinaryExpression : Expression
  {
    /// <summary>
    /// The operands; Optimize replaces them in place with their optimized forms.
    /// </summary>
    public Expression _lft;
    public Expression _rgt;

    public BinaryExpression(Token tk, Expression exprLeft, Expression exprRight)
      : base(tk)
    {
      _lft = exprLeft;
      _rgt = exprRight;
    }

    public override object Evaluate()
    {
      // Any token ID not handled below ends in the ArgumentException after the switch.
      switch (_token.ID)
      {
        // and/or evaluate the right side only when the left one does not decide
        case TKID.AND: return (bool)_lft && (bool)_rgt;
        case TKID.OR: return (bool)_lft || (bool)_rgt;
        case TKID.EQ: return _lft.CompareTo(_rgt) == 0;
        case TKID.NE: return _lft.CompareTo(_rgt) != 0;
        case TKID.GT: return _lft.CompareTo(_rgt) > 0;
        case TKID.LT: return _lft.CompareTo(_rgt) < 0;
        case TKID.GE: return _lft.CompareTo(_rgt) >= 0;
        case TKID.LE: return _lft.CompareTo(_rgt) <= 0;
        // Both operands are converted to text first. A null on either side makes LIKE false and
        // NOT LIKE true.
        case TKID.LIKE: return Like((string)_lft, (string)_rgt);
        case TKID.NOTLIKE: return !Like((string)_lft, (string)_rgt);
        case TKID.ADD: return Add();
        case TKID.SUB:
          {
            object l = Unwrap(_lft.Evaluate());
            if (l is DateTime)
            {
              object r = Unwrap(_rgt.Evaluate());
              // Two dates give their difference in days as a decimal, fractions included: noon on
              // the 2nd minus midnight on the 1st is 1.5.
              if (r is DateTime)
                return (decimal)((DateTime)l - (DateTime)r).TotalDays;
              return ((DateTime)l).AddDays((double)To_decimal(r));
            }
            return (decimal)_lft - (decimal)_rgt;
          }
        case TKID.MUL: return (decimal)_lft * (decimal)_rgt;
        case TKID.DIV: return (decimal)_lft / (decimal)_rgt;
        // Truncate drops the fraction toward zero, so 7 \ 2 gives 3 and -7 \ 2 gives -3.
        case TKID.DIVINT: return decimal.Truncate((decimal)_lft / (decimal)_rgt);
        // The sign of the result follows the left operand, so -7 mod 2 is -1.
        case TKID.MOD: return (decimal)_lft % (decimal)_rgt;
        // Math.Pow works in double, so 2 ^ 0.5 is about 1.41421356, and a result outside the
        // decimal range throws on the cast back.
        case TKID.POWER: return (decimal)Math.Pow((double)_lft, (double)_rgt);
      }
      throw new ArgumentException("Bad expression.");
    }

    private object Add()
    {
      object l = Unwrap(_lft.Evaluate());
      object r = Unwrap(_rgt.Evaluate());
      // Text takes precedence over numbers: "a" + 1 joins the two as text instead of adding them.
      if (l is string || r is string)
        return To_string(l) + To_string(r);
      // A date plus a non-null value adds that many days, so a date + 1.5 is 36 hours later.
      if (l is DateTime && r != null)
        return ((DateTime)l).AddDays((double)To_decimal(r));
      // Otherwise a null on either side makes the sum null.
      if (l == null || r == null)
        return null;
      return To_decimal(l) + To_decimal(r);
    }

    private static object Unwrap(object v)
    {
      // A value wrapped in IGDbType becomes its nullable base value, so the type checks in Add and
      // in the SUB case see DateTime, string or null.
      IGDbType g = v as IGDbType;
      return g != null ? g.ToNullableBaseType() : v;
    }

    /// <summary>
    /// SQL LIKE: % any text, _ one character, case-insensitive.
    /// </summary>
    private static bool Like(string a_text, string a_pattern)
    {
      if (a_text == null || a_pattern == null)
        return false;
      // Regex.Escape leaves % and _ untouched, so they can be swapped for .* and . afterwards. The
      // anchors require the whole text to match: 'ab%' matches 'abc' but not 'xabc'.
      string re = "^" + Regex.Escape(a_pattern).Replace("%", ".*").Replace("_", ".") + "$";
      // Singleline lets % match across line breaks.
      return Regex.IsMatch(a_text, re, RegexOptions.IgnoreCase | RegexOptions.Singleline);
    }

    public override Expression Optimize()
    {
      // Children are optimized first, so folding works bottom-up: (1 + 2) * 3 becomes the literal
      // 9 in one pass.
      _lft = _lft.Optimize();
      _rgt = _rgt.Optimize();
      // Folding evaluates the operator right away, so an error such as division by zero is raised
      // during Optimize.
      return _lft._token.Type == TKTYPE.LITERAL && _rgt._token.Type == TKTYPE.LITERAL
        ? new Expression(Evaluate())
        : this;
    }

    public override void GetListVar(ref List<string> list)
    {
      _lft.GetListVar(ref list);
      _rgt.GetListVar(ref list);
    }
  }

  /// <summary>
  /// Call of a registered function; a deterministic function with literal arguments is computed
  /// once by Optimize.
  /// </summary>
  class FunctionExpression : Expression
  {
    private FunctionDefinition _fn;
    private List<Expression> _parms;
    private GEvaluationEngine _ce;

    public FunctionExpression(FunctionDefinition function, List<Expression> parms, GEvaluationEngine ce)
    {
      _fn = function;
      // A null list becomes an empty one, so Evaluate, Optimize and GetListVar can always iterate
      // it.
      _parms = parms ?? new List<Expression>();
      _ce = ce;
    }

    public override object Evaluate()
    {
      // The function receives the engine and the unevaluated argument expressions, and evaluates
      // them itself.
      return _fn.Function(_ce, _parms);
    }

    public override Expression Optimize()
    {
      bool literal = true;
      for (int i = 0; i < _parms.Count; i++)
      {
        Expression x = _parms[i].Optimize();
        // Each argument is replaced by its optimized form even when the call itself is not folded.
        _parms[i] = x;
        if (x._token.Type != TKTYPE.LITERAL)
          literal = false;
      }
      // With no arguments, literal stays true, so a deterministic function without parameters is
      // folded as well.
      return _fn.Deterministic && literal ? new Expression(Evaluate()) : this;
    }

    public override void GetListVar(ref List<string> list)
    {
      foreach (Expression x in _parms)
        x.GetListVar(ref list);
    }
  }
}
