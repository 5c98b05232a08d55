/*
 * Builds and evaluates the nodes of an expression tree. The base Expression holds a token and
 * returns its literal value, while subclasses compute a value from one operand, from a function
 * definition applied to an operand list, from a variable dictionary or provider, from a reflection
 * path over properties and indexers, or from a wrapped object. Conversion operators and the static
 * To_ helpers turn any evaluated value into string, number, bool, date, time span or byte array,
 * mapping null and DBNull to null. Optimize folds subtrees into literal nodes when their operands
 * reduce to literals, and GetListVar walks the tree collecting distinct variable names or binding
 * paths.
 */
using Telvovio.General;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Telvovio.Support.EvaluationEngine
{
  /// <summary>
  /// EVALUATION EXPRESSIONS
  /// </summary>
  [DebuggerDisplay("{_token.Value}")]
  public class Expression : IComparable<Expression>
  {
    /// <summary>
    /// Culture for conversion
    /// </summary>
    private static CultureInfo _ci = CultureInfo.InvariantCulture;

    /// <summary>
    /// Token
    /// </summary>
    public Token _token;

    #region expression constructors
    /// <summary>
    /// Expression basic constructor
    /// </summary>
    internal Expression()
    {
      // Marked as an identifier rather than a literal, so calling the base Evaluate on such a node
      // throws unless a subclass overrides it.
      _token = new Token(null, TKID.ATOM, TKTYPE.IDENTIFIER);
    }

    /// <summary>
    /// Expression construcotr with value
    /// </summary>
    internal Expression(object value)
    {
      // Optimize uses this constructor to wrap a folded result as a literal leaf.
      _token = new Token(value, TKID.ATOM, TKTYPE.LITERAL);
    }

    /// <summary>
    /// Expression constructor with token
    /// </summary>
    internal Expression(Token tk)
    {
      _token = tk;
    }
    #endregion

    /// <summary>
    /// Evaluate the expression
    /// </summary>
    public virtual object Evaluate()
    {
      // At this level only literal tokens carry a usable value; node kinds that compute values
      // override this method.
      if (_token.Type != TKTYPE.LITERAL)
      {
        throw new ArgumentException("Bad expression.");
      }
      return _token.Value;
    }

    /// <summary>
    /// Optimalizuje vyraz - pokud se da, tak vypocte
    /// </summary>
    public virtual Expression Optimize()
    {
      // A plain node is already a leaf, so there is nothing to fold.
      return this;
    }

    #region operators
    /// <summary>
    /// Convert expression to string
    /// </summary>
    public static implicit operator string(Expression x)
    {
      // prevod hodnoty na string
      return To_string(x.Evaluate());
    }

    /// <summary>
    /// Convert expression to null double
    /// </summary>
    public static explicit operator double?(Expression x)
    {
      // Booleans map to 1 or 0 and dates to their OLE Automation serial number, so true gives 1
      // and midnight of the OLE epoch gives 0. Other types go through Convert.ChangeType, which
      // throws for values with no numeric form.
      object en = x.Evaluate();

      if (en is double)
        return (double)en;
      else if (en is bool)
        return (bool)en == true ? 1 : 0;
      else if (en is DateTime)
        return ((DateTime)en).ToOADate();
      else if (en == null)
        return null;
      else
        return (double?)Convert.ChangeType(en, typeof(double), _ci);
    }

    /// <summary>
    /// Convert expression to double
    /// </summary>
    public static explicit operator double(Expression x)
    {
      // Same mapping as the nullable version, except that null becomes 0 instead of null.
      object en = x.Evaluate();

      if (en is double)
        return (double)en;
      else if (en is bool)
        return (bool)en == true ? 1 : 0;
      else if (en is DateTime)
        return ((DateTime)en).ToOADate();
      else if (en == null)
        return 0d;
      else
        return (double)Convert.ChangeType(en, typeof(double), _ci);
    }

    /// <summary>
    /// Convert expression to null integer
    /// </summary>
    public static explicit operator int?(Expression x)
    {
      // The cast truncates doubles toward zero, so 2.9 gives 2 and -2.9 gives -2, and dates keep
      // only the integer part of their serial. Decimals instead go through Convert, which rounds
      // to the nearest even, so 2.5m gives 2 and 3.5m gives 4.
      object en = x.Evaluate();

      if (en is double)
        return (int)(double)en;
      else if (en is bool)
        return (bool)en == true ? 1 : 0;
      else if (en is DateTime)
        return (int)((DateTime)en).ToOADate();
      else if (en == null)
        return null;
      else
        return (int?)Convert.ChangeType(en, typeof(int), _ci);
    }

    /// <summary>
    /// Convert expression to integer
    /// </summary>
    public static explicit operator int(Expression x)
    {
      // Same rules as the nullable version, but null becomes 0.
      object en = x.Evaluate();

      if (en is double)
        return (int)(double)en;
      else if (en is bool)
        return (bool)en == true ? 1 : 0;
      else if (en is DateTime)
        return (int)((DateTime)en).ToOADate();
      else if (en == null)
        return 0;
      else
        return (int)Convert.ChangeType(en, typeof(int), _ci);
    }

    /// <summary>
    /// Convert expression to null decimal
    /// </summary>
    public static implicit operator decimal?(Expression x)
    {
      // prevod hodnoty na decimal
      return To_decimal(x.Evaluate());
    }

    /// <summary>
    /// Convert expression to decimal
    /// </summary>
    public static implicit operator decimal(Expression x)
    {
      // prevod hodnoty na decimal
      return To_decimal(x.Evaluate()).GetValueOrDefault();
    }

    /// <summary>
    /// Convert expression to null boolean
    /// </summary>
    public static implicit operator bool?(Expression x)
    {
      // Numbers count as true when nonzero. Any other type falls through to the explicit double
      // operator, which evaluates the expression again. An int 5 therefore gives true, and text
      // with no numeric form throws.
      object en = x.Evaluate();

      if (en is bool)
        return (bool)en;
      else if (en is double)
        return (double)en != 0d;
      else if (en is decimal)
        return (decimal)en != 0; // zde neni boolean
      else if (en == null)
        return null;
      else
        return (double)(double)x != 0d;
    }

    /// <summary>
    /// Convert expression to boolean
    /// </summary>
    public static implicit operator bool(Expression x)
    {
      // Same rules as the nullable version, but null becomes false.
      object en = x.Evaluate();

      if (en is bool)
        return (bool)en;
      else if (en is double)
        return (double)en != 0d;
      else if (en is decimal)
        return (decimal)en != 0;
      else if (en == null)
        return false;
      else
        return (double)(double)x != 0d;
    }

    /// <summary>
    /// Convert expression to DateTime
    /// </summary>
    public static implicit operator DateTime?(Expression x)
    {
      // A double is read as an OLE Automation serial, so 1.5 means noon on the day after the OLE
      // epoch. Other values are parsed with the invariant culture.
      object en = x.Evaluate();

      if (en is DateTime)
        return (DateTime)en;
      else if (en is double)
        return DateTime.FromOADate((double)x);
      else if (en == null)
        return null;
      else
        return (DateTime?)Convert.ChangeType(en, typeof(DateTime), _ci);
    }

    /// <summary>
    /// Convert expression to DateTime
    /// </summary>
    public static implicit operator DateTime(Expression x)
    {
      object en = x.Evaluate();

      if (en is DateTime)
        return (DateTime)en;
      else if (en is double)
        return DateTime.FromOADate((double)x);
      else
      {
        // Values that are neither dates nor doubles are converted with the invariant culture.
        return (DateTime)Convert.ChangeType(en, typeof(DateTime), _ci);
      }
    }

    /// <summary>
    /// Prevede objekt na string.
    /// </summary>
    /// <param name="v">
    /// Objekt, ktery se ma prevest na retezec.
    /// </param>
    /// <returns>
    /// Prevedeny retezec.
    /// </returns>
    public static string To_string(object v)
    {
      // DBNull and null both give null, so callers see database nulls and missing values the same
      // way.
      if (v is DBNull)
      {
        return null;
      }
      else if (v == null)
      {
        return null;
      }
      else if (v is decimal)
      {
        // The invariant culture keeps the decimal separator a dot, so 1.5m renders as "1.5".
        return ((decimal)v).ToString(CultureInfo.InvariantCulture);
      }
      else if (v is DateTime)
      {
        // Renders as year-month-day with 24-hour time and milliseconds, so for four-digit years
        // text order matches time order.
        return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff");
      }
      else if (v is Boolean)
      {
        // Returns lower-case words, unlike Boolean.ToString, which gives "True" and "False".
        if ((bool)v)
        {
          return "true";
        }
        else
          return "false";
      }
      else
      {
        // No culture is passed here, so numeric types such as double format with the current
        // thread culture.
        return v.ToString();
      }
    }

    /// <summary>
    /// Prevede objekt na decimal.
    /// </summary>
    /// <param name="v">
    /// Objekt, ktery se ma prevest na decimal.
    /// </param>
    /// <returns>
    /// Prevedene cislo.
    /// </returns>
    public static decimal? To_decimal(object v)
    {
      // DBNull and null give null, booleans give 1 or 0, and dates give their OLE Automation
      // serial as a decimal.
      if (v is DBNull)
      {
        return null;
      }
      else if (v is decimal)
        return (decimal)v;
      else if (v is bool)
        return (bool)v == true ? 1 : 0;
      else if (v is DateTime)
        return (decimal)((DateTime)v).ToOADate();
      else if (v == null)
      {
        return null;
      }
      else
      {
        decimal d;
        try
        {
          // Text is parsed with the invariant culture, so "1.25" gives 1.25m.
          d = (decimal)Convert.ChangeType(v, typeof(decimal), _ci);
        }
        catch (Exception e1)
        {
          // Any conversion failure is rethrown as GAdtInvalidTypeException, carrying the inner
          // message, the source type name, the target type and the value's text.
          string value = "";
          if (v != null)
            value = v.ToString();

          throw new GAdtInvalidTypeException(21360021, 21367068, null, e1.Message, v.GetType().ToString(), typeof(decimal).ToString(), value);
        }

        return d;
      }
    }

    /// <summary>
    /// Prevede objekt na datetime.
    /// Pokud je objekt nepřevaditelný, vyhodí GAdtInvalidTypeException.
    /// </summary>
    /// <param name="v">
    /// Objekt, ktery se ma prevest na datum a cas.
    /// </param>
    /// <returns>
    /// Prevedene datum.
    /// </returns>
    public static DateTime? To_datetime(object v)
    {
      // Each non-null branch below assigns this before the final return.
      DateTime dt;

      if (v is DBNull)
      {
        return null;
      }
      else if (v is DateTime)
      {
        return (DateTime)v;
      }
      else if (v is double)
      {
        // A double is read as an OLE Automation date serial, the same reading the DateTime
        // operators use.
        return DateTime.FromOADate((double)v);
      }
      else if (v == null)
      {
        return null;
      }
      else
      {
        // GDate and GDateTime wrappers give null when their IsNull flag is set and their Value
        // otherwise.
        if (v is GDate)
        {
          if (((GDate)v).IsNull)
            return null;
          else
            dt = ((GDate)v).Value;
        }
        else if (v is GDateTime)
        {
          if (((GDateTime)v).IsNull)
            return null;
          else
            dt = ((GDateTime)v).Value;
        }
        else
        {
          try
          {
            // Any other value is converted with the invariant culture, and a failure is wrapped in
            // GAdtInvalidTypeException.
            dt = (DateTime)Convert.ChangeType(v, typeof(DateTime), _ci);
          }
          catch (Exception e1)
          {
            string value = "";
            if (v != null)
              value = v.ToString();
            throw (new GAdtInvalidTypeException(21360022, 21367068, null, e1.Message, v.GetType().ToString(), typeof(System.DateTime).ToString(), value));
          }
        }
      }
      return dt;
    }

    /// <summary>
    /// Prevede objekt na TimeSpan.
    /// Pokud je objekt nepřevaditelný, vyhodí GAdtInvalidTypeException.
    /// </summary>
    /// <param name="v">
    /// Objekt, ktery se ma prevest na TimeSpan.
    /// </param>
    /// <returns>
    /// Prevedeny cas.
    /// </returns>
    public static TimeSpan? To_time(object v)
    {
      TimeSpan dt;

      if (v is DBNull)
      {
        return null;
      }
      else if (v == null)
      {
        return null;
      }
      else if (v is TimeSpan)
      {
        return (TimeSpan)v;
      }
      else
      {
        try
        {
          // Anything that is not already a TimeSpan is handed to Convert.ChangeType, and a failure
          // is rethrown as GAdtInvalidTypeException.
          dt = (TimeSpan)Convert.ChangeType(v, typeof(TimeSpan), _ci);
        }
        catch (Exception e1)
        {
          string value = "";
          if (v != null)
            value = v.ToString();
          throw (new GAdtInvalidTypeException(21360427, 21367068, null, e1.Message, v.GetType().ToString(), typeof(System.TimeSpan).ToString(), value));
        }
      }
      return dt;
    }

    /// <summary>
    /// Prevede objekt na byte[].
    /// Pokud je objekt nepřevaditelný, vyhodí GAdtInvalidTypeException.
    /// </summary>
    /// <param name="v">
    /// Objekt, ktery se ma prevest na byte[].
    /// </param>
    /// <returns>
    /// Prevedene pole bajtu.
    /// </returns>
    public static byte[] To_blob(object v)
    {
      if (v is DBNull)
      {
        return null;
      }
      else if (v is byte[])
      {
        // An existing byte array is returned as the result directly.
        return (byte[])v;
      }
      else if (v == null)
      {
        return null;
      }
      else
      {
        string b1 = v as string;
        if (b1 != null)
        {
          // Strings are encoded as UTF-8, so a character outside ASCII takes two or more bytes.
          return Encoding.UTF8.GetBytes(b1);
        }

        try
        {
          // Any other value is converted by Convert.ChangeType, and a failure is wrapped in
          // GAdtInvalidTypeException.
          return (byte[])Convert.ChangeType(v, typeof(byte[]), _ci);
        }
        catch (Exception e1)
        {
          string value = "";
          if (v != null)
            value = v.ToString();
          throw new GAdtInvalidTypeException(21360246, 21367068, null, e1.Message, v.GetType().ToString(), typeof(byte[]).ToString(), value);
        }
      }
    }

    /// <summary>
    /// Prevede objekt na double.
    /// </summary>
    /// <param name="v">
    /// Objekt, ktery se ma prevest na double.
    /// </param>
    /// <returns>
    /// Prevedene cislo.
    /// </returns>
    public static double? To_double(object v)
    {
      // Same mapping as the double operators, except that null and DBNull give null. Conversion
      // failures here are not wrapped and leave as thrown by Convert.
      if (v is DBNull)
      {
        return null;
      }
      else if (v is double)
        return (double)v;
      else if (v is bool)
        return (bool)v == true ? 1 : 0;
      else if (v is DateTime)
        return ((DateTime)v).ToOADate();
      else if (v == null)
        return null;
      else
        return (double)Convert.ChangeType(v, typeof(double), _ci);
    }
    #endregion

    /// <summary>
    /// Compares the current instance with another object of the same type and returns an integer that indicates whether the current instance precedes, follows, or occurs in the same position in the sort order as the other object.
    /// </summary>
    /// <param name="other">An object to compare with this instance.</param>
    /// <returns>
    /// A value that indicates the relative order of the objects being compared. The return value has the following meanings: Value Meaning Less than zero This instance precedes <paramref name="other"/> in the sort order. Zero This instance occurs in the same position in the sort order as <paramref name="other"/>. Greater than zero This instance follows <paramref name="other"/> in the sort order.
    /// </returns>
    public int CompareTo(Expression other)
    {
      // A value that does not implement IComparable becomes null here, so from this point on it is
      // treated like a missing value.
      IComparable x = Evaluate() as IComparable;
      IComparable y = other.Evaluate() as IComparable;

      // preved GType na nativni typ
      IGDbType gx = x as IGDbType;
      // An IGDbType wrapper is replaced by its base value. A null base value counts as null, and a
      // base value that is not comparable throws GAdtCommandException.
      if (gx != null)
      {
        object ogx = gx.ToNullableBaseType();

        if (ogx == null)
          x = null;
        else
        {
          IComparable icgx = ogx as IComparable;
          if (icgx != null)
            x = icgx;
          else
          {
            throw new GAdtCommandException(21360262, 21367159, null, gx.GetType().ToString(), gx.DbValue.ToString());
          }
        }
      }

      IGDbType gy = y as IGDbType;
      if (gy != null)
      {
        object ogy = gy.ToNullableBaseType();
        if (ogy == null)
          y = null;
        else
        {
          IComparable icgy = ogy as IComparable;
          if (icgy != null)
            y = icgy;
          else
          {
            throw new GAdtCommandException(21360263, 21367159, null, gy.GetType().ToString(), gy.DbValue.ToString());
          }
        }
      }

      // When exactly one side is a bool, the other side is converted from its text by
      // GStrFce.StringToBool, so both sides reach CompareTo as the same type.
      if (x is bool && !(y is bool) && y != null)
      {
        y = (IComparable)GStrFce.StringToBool(y.ToString());
      }

      if (y is bool && !(x is bool) && x != null)
      {
        x = (IComparable)GStrFce.StringToBool(x.ToString());
      }

      // Primitive numbers are widened to decimal, so an int 2 and a double 2.0 compare as equal
      // instead of making CompareTo throw on mismatched types.
      if (x is float | x is double | x is int | x is uint | x is long | x is ulong | x is short | x is ushort)
        x = (decimal)Convert.ChangeType(x, typeof(decimal), _ci);

      if (y is float | y is double | y is int | y is uint | y is long | y is ulong | y is short | y is ushort)
        y = (decimal)Convert.ChangeType(y, typeof(decimal), _ci);

      // Nulls sort after all values: a value against null gives -1, null against a value gives 1,
      // and two nulls are equal.
      if (x == null && y == null)
        return 0;
      if (y == null)
        return -1;
      if (x == null)
        return 1;

      // Remaining pairs use their own CompareTo, which throws ArgumentException on mismatched
      // types such as a string against a decimal.
      return x.CompareTo(y);
    }
    /// <summary>
    /// Prepares the list of variable names used by the expression and
    /// populates the given list.
    /// </summary>
    public virtual void GetListVar(ref List<string> list)
    {
    }

    /// <summary>
    /// Returns list of variables used by expression
    /// </summary>
    public List<string> GetUserVariableList()
    {
      // Starts from an empty list; each node that has variables appends a name only if it is not
      // already present.
      List<string> list = new List<string>();
      GetListVar(ref list);
      return list;
    }
  }

  /// <summary>
  /// Unary expression class
  /// </summary>
  class UnaryExpression : Expression
  {
    /// <summary>
    /// The single operand; Optimize may replace it with its folded form.
    /// </summary>
    private Expression _expr;

    public UnaryExpression(Token tk, Expression expr)
      : base(tk)
    {
      _expr = expr;
    }

    public override object Evaluate()
    {
      // Unary plus and minus convert the operand to decimal, so -"3" yields -3m. NOT uses the bool
      // conversion rules.
      switch (_token.ID)
      {
        case TKID.ADD: return (decimal)_expr;
        case TKID.SUB: return -(decimal)_expr;
        case TKID.NOT: return !(bool)_expr;
      }
      // Any other token ID has no unary meaning.
      throw new ArgumentException("Bad expression.");
    }
    public override Expression Optimize()
    {
      // pri konstantnim vyrazu vypocte
      _expr = _expr.Optimize();
      // Folds only when the operand has become a literal, so -(2) becomes a literal -2m, while -x
      // stays a unary node.
      if (_expr._token.Type != TKTYPE.LITERAL)
        return this;
      return new Expression(Evaluate());
    }
    public override void GetListVar(ref List<string> list)
    {
      // A unary node has no variables of its own and reports those of its operand.
      _expr.GetListVar(ref list);
    }
  }

  #region BinaryGroupExpression
  /// <summary>
  /// Binary group expression class
  /// </summary>
  class BinaryGroupExpression : Expression
  {
    /// <summary>
    /// Left operand; it is placed before the other parameters in the argument list.
    /// </summary>
    private Expression _lft;
    private FunctionDefinition _fn;
    private List<Expression> _parms;
    /// <summary>
    /// Engine passed through to the function definition on every call.
    /// </summary>
    private GEvaluationEngine _ce;

    /// <summary>
    /// Constructor
    /// </summary>
    internal BinaryGroupExpression()
    {
    }

    public BinaryGroupExpression(FunctionDefinition function, Expression exprLeft,
        List<Expression> parms, GEvaluationEngine ce)
    {
      _fn = function;
      _lft = exprLeft;
      _parms = parms;
      _ce = ce;
    }

    public override object Evaluate()
    {
      // The function receives one list with the left operand first, followed by the parameters in
      // their order.
      List<Expression> lst = new List<Expression>();
      lst.Add(_lft);
      foreach (Expression expr in _parms)
        lst.Add(expr);
      return _fn.Function(_ce, lst);
    }
    public override Expression Optimize()
    {
      // pri konstantnim vyrazu vypocte
      if (_fn.Deterministic)
      {
        // Folding is attempted only for functions marked Deterministic; the node is returned
        // unchanged for any other function.
        List<Expression> op = new List<Expression>();
        op.Add(_lft);
        foreach (Expression expr in _parms)
          op.Add(expr);

        bool literal = true;
        // can not use for-each for modification :)
        if (op != null)
          for (int i = 0; i < op.Count; i++)
          {
            // Each operand is optimized in turn, and literal stays true only if every operand ends
            // up a literal. For example, 1 + 2 folds to a literal 3.
            Expression x = op[i].Optimize();
            op[i] = x;
            if (x._token.Type != TKTYPE.LITERAL)
              literal = false;
          }

        if (!literal)
          return this;
        return new Expression(Evaluate());
      }
      return this;
    }
    /// <summary>
    /// Collects variables from the left operand first, then from each parameter.
    /// </summary>
    public override void GetListVar(ref List<string> list)
    {
      _lft.GetListVar(ref list);
      foreach (Expression x in _parms)
      {
        x.GetListVar(ref list);
      }
    }
  }
  #endregion

  #region BetweenExpression
  /// <summary>
  /// Applies a function definition to three operands, the tested value and the lower and upper
  /// bounds, which are passed in that order.
  /// </summary>
  class BetweenExpression : Expression
  {
    private Expression _lft;
    private FunctionDefinition _fn;
    private Expression _exprLower;
    private Expression _exprUpper;
    private GEvaluationEngine _ce;

    internal BetweenExpression()
    {
    }

    public BetweenExpression(FunctionDefinition function, Expression exprLeft, Expression exprLower, Expression exprUpper, GEvaluationEngine ce)
    {
      _fn = function;
      _lft = exprLeft;
      _exprLower = exprLower;
      _exprUpper = exprUpper;
      _ce = ce;
    }

    public override object Evaluate()
    {
      List<Expression> lst = new List<Expression>();
      lst.Add(_lft);
      lst.Add(_exprLower);
      lst.Add(_exprUpper);
      // The function receives the list in the order tested value, lower bound, upper bound.
      return _fn.Function(_ce, lst);
    }
    public override Expression Optimize()
    {
      // pri konstantnim vyrazu vypocte
      if (_fn.Deterministic)
      {
        List<Expression> op = new List<Expression>();
        op.Add(_lft);
        op.Add(_lft);
        op.Add(_exprLower);
        op.Add(_exprUpper);

        // Evaluation and folding happen only if every collected operand optimizes to a literal.
        bool literal = true;
        // can not use for-each for modification :)
        if (op != null)
          for (int i = 0; i < op.Count; i++)
          {
            Expression x = op[i].Optimize();
            op[i] = x;
            if (x._token.Type != TKTYPE.LITERAL)
              literal = false;
          }

        if (!literal)
          return this;
        return new Expression(Evaluate());
      }
      return this;
    }
    public override void GetListVar(ref List<string> list)
    {
      _lft.GetListVar(ref list);
      _exprLower.GetListVar(ref list);
      _exprUpper.GetListVar(ref list);
    }
  }
  #endregion

  #region SystemVariableExpression
  /// <summary>
  /// Reads a variable by name through an IGetVarObject provider each time it is evaluated.
  /// </summary>
  public class SystemVariableExpression : Expression
  {
    IGetVarObject _dct;
    string _name;

    public SystemVariableExpression(IGetVarObject dct, string name)
    {
      _dct = dct;
      _name = name;
    }

    public override object Evaluate()
    {
      object value;
      VTYPE type;

      // The reported variable type is not used, and a name the provider does not resolve evaluates
      // to null instead of throwing.
      if (_dct.GetVarInternal(_name, out value, out type))
        return value;
      else
        return null;
    }

    public string Name
    {
      get { return _name; }
    }

    public override void GetListVar(ref List<string> list)
    {
      // Adds the variable name only once, however many nodes refer to it.
      if (!list.Contains(_name))
      {
        list.Add(_name);
      }
    }
  }
  #endregion

  #region VariableExpression
  /// <summary>
  /// Reads a named entry from a shared dictionary when evaluated, so changes made to the dictionary
  /// after parsing are seen.
  /// </summary>
  public class VariableExpression : Expression
  {
    Dictionary<string, object> _dct;
    string _name;

    public VariableExpression(Dictionary<string, object> dct, string name)
    {
      _dct = dct;
      _name = name;
    }

    public override object Evaluate()
    {
      // The dictionary indexer throws KeyNotFoundException for an unknown name, unlike
      // SystemVariableExpression, which returns null.
      return _dct[_name];
    }

    public string Name
    {
      get { return _name; }
    }

    public override void GetListVar(ref List<string> list)
    {
      if (!list.Contains(_name))
      {
        list.Add(_name);
      }
    }
  }
  #endregion

  #region BindingVarExpression
  /// <summary>
  /// Starts from a variable in the shared dictionary and follows a chain of properties and indexers
  /// from it.
  /// </summary>
  class BindingVarExpression : Expression
  {
    /// <summary>
    /// Internal collection with ALL pushed variables (not only XObject variables)
    /// </summary>
    Dictionary<string, object> _dct;
    string _name;
    List<BindingInfo> _bindingPath;
    CultureInfo _ci;

    internal BindingVarExpression(Dictionary<string, object> dct, string a_name, List<BindingInfo> bindingPath, CultureInfo ci)
    {
      _dct = dct;
      _name = a_name;
      _bindingPath = bindingPath;
      _ci = ci;
    }

    public override object Evaluate()
    {
      return GetValue(_dct[_name]);
    }

    /// <summary>
    /// Walks the path one step at a time, and each step's result becomes the input to the next.
    /// </summary>
    private object GetValue(object obj)
    {
      foreach (BindingInfo bi in _bindingPath)
      {
        // The PropertyInfo is looked up once, case-insensitively among public members, from the
        // runtime type met at that step, then cached on the BindingInfo and reused by later
        // evaluations.
        if (bi.PropertyInfo == null)
        {
          bi.PropertyInfo = obj.GetType().GetProperty(bi.Name, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
        }
        // The named property is read first. If the step has arguments, the indexer named Item is
        // then applied to that property's value, so a step like Rows[2] reads Rows and then
        // Rows.Item[2].
        obj = bi.PropertyInfo.GetValue(obj, null);

        if (bi.Parms != null && bi.Parms.Count > 0)
        {
          if (bi.PropertyInfoItem == null)
          {
            bi.PropertyInfoItem = obj.GetType().GetProperty("Item", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
          }
          ParameterInfo[] index = bi.PropertyInfoItem.GetIndexParameters();

          var parms = new List<object>();
          // Each indexer argument is evaluated and converted to the parameter's declared type, so
          // a decimal 2 becomes an int 2 for an int indexer.
          for (int i = 0; i < index.Length; i++)
          {
            object val = bi.Parms[i].Evaluate();
            val = Convert.ChangeType(val, index[i].ParameterType, _ci);
            parms.Add(val);
          }
          obj = bi.PropertyInfoItem.GetValue(obj, parms.ToArray());
        }
      }
      return obj;
    }

    public override void GetListVar(ref List<string> list)
    {
      // Records the root variable name, not the full path.
      if (!list.Contains(_name))
      {
        list.Add(_name);
      }
    }
  }
  #endregion

  #region BindingExpression
  /// <summary>
  /// Expression for binding property to object
  /// </summary>
  class BindingExpression : Expression
  {
    /// <summary>
    /// DataContext
    /// </summary>
    object _dataContext;
    /// <summary>
    /// Path from DataContext
    /// </summary>
    List<BindingInfo> _bindingPath;
    /// <summary>
    /// Culture
    /// </summary>
    CultureInfo _ci;

    /// <summary>
    /// Holds a path that is resolved from a fixed data context object on each evaluation.
    /// </summary>
    internal BindingExpression(List<BindingInfo> bindingPath, object dataContext, CultureInfo ci)
    {
      _dataContext = dataContext;
      _bindingPath = bindingPath;
      _ci = ci;
    }

    public override object Evaluate()
    {
      return GetValue(_dataContext);
    }

    /// <summary>
    /// Set value
    /// </summary>
    public object SetValue(object value)
    {
      return SetValue(_dataContext, value);
    }

    /// <summary>
    /// Get value
    /// </summary>
    private object GetValue(object obj)
    {
      // Builds a dotted path such as ".A.B" step by step, so an error can report how far the walk
      // got.
      string path = "";
      try
      {
        foreach (BindingInfo bi in _bindingPath)
        {
          path = path + "." + bi.Name;
          if (bi.PropertyInfo == null)
          {
            bi.PropertyInfo = obj.GetType().GetProperty(bi.Name, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
          }
          // Unlike BindingVarExpression, a step with arguments applies the Item indexer to the
          // current object itself rather than to the named property's value.
          if (bi.Parms != null && bi.Parms.Count > 0)
          {
            if (bi.PropertyInfoItem == null)
            {
              bi.PropertyInfoItem = obj.GetType().GetProperty("Item", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
            }
            ParameterInfo[] index = bi.PropertyInfoItem.GetIndexParameters();

            var parms = new List<object>();
            for (int i = 0; i < index.Length; i++)
            {
              object val = bi.Parms[i].Evaluate();
              val = Convert.ChangeType(val, index[i].ParameterType, _ci);
              parms.Add(val);
            }
            obj = bi.PropertyInfoItem.GetValue(obj, parms.ToArray());
          }
          else
          {
            obj = bi.PropertyInfo.GetValue(obj, null);
          }
        }

        return obj;
      }
      catch (Exception e)
      {
        // Any failure along the path is rethrown as GAdtCommandException carrying the inner
        // message and the path reached so far.
        throw new GAdtCommandException(21360247, 21367154, null, e.Message, path);
      }
    }

    /// <summary>
    /// Set value
    /// </summary>
    private object SetValue(object obj, object value)
    {
      // Walks the whole path, tracking the member of the final step, its indexer arguments if any,
      // and the object that holds that member.
      PropertyInfo lastPropertyInfo = null;
      List<object> lastParms = null;
      object parentObject = obj;
      foreach (BindingInfo bi in _bindingPath)
      {
        // Set before each step, so when the loop ends it holds the object that owns the final
        // member. For a path .A.B this is the value of A, and B is the member written.
        parentObject = obj;
        if (bi.PropertyInfo == null)
        {
          bi.PropertyInfo = obj.GetType().GetProperty(bi.Name, BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
          lastPropertyInfo = bi.PropertyInfo;
          lastParms = null;
        }
        if (bi.Parms != null && bi.Parms.Count > 0)
        {
          if (bi.PropertyInfoItem == null)
          {
            bi.PropertyInfoItem = obj.GetType().GetProperty("Item", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
            lastPropertyInfo = bi.PropertyInfoItem;
            lastParms = null;
          }
          ParameterInfo[] index = bi.PropertyInfoItem.GetIndexParameters();

          // Indexer arguments are converted to the parameter types, as on the read path.
          lastParms = new List<object>();
          for (int i = 0; i < index.Length; i++)
          {
            object val = bi.Parms[i].Evaluate();
            val = Convert.ChangeType(val, index[i].ParameterType, _ci);
            lastParms.Add(val);
          }
          obj = bi.PropertyInfoItem.GetValue(obj, lastParms.ToArray());
          lastPropertyInfo = bi.PropertyInfoItem;
        }
        else
        {
          obj = bi.PropertyInfo.GetValue(obj, null);
          lastPropertyInfo = bi.PropertyInfo;
          lastParms = null;
        }
      }
      // The write goes to the parent object, using the indexer arguments when the final step had
      // them.
      if (lastPropertyInfo != null)
      {
        if (lastParms == null)
          lastPropertyInfo.SetValue(parentObject, value);
        else
          lastPropertyInfo.SetValue(parentObject, value, lastParms.ToArray());
      }
      // Returns the value read from the final member during the walk, before the write.
      return obj;
    }

    public override void GetListVar(ref List<string> list)
    {
      // A binding reports its dotted path with a leading dot, for example ".Customer.Name", as its
      // variable name.
      string path = "";
      foreach (BindingInfo bi in _bindingPath)
      {
        path = path + "." + bi.Name;
      }
      if (!list.Contains(path))
      {
        list.Add(path);
      }
    }
  }
  #endregion

  /// <summary>
  /// One step of a binding path: a member name, optional indexer argument expressions, and
  /// reflection lookups that the expression classes fill in and cache on first use.
  /// </summary>
  class BindingInfo
  {
    public BindingInfo(string member, List<Expression> parms)
    {
      Name = member;
      Parms = parms;
    }

    public string Name { get; set; }
    public PropertyInfo PropertyInfo { get; set; }
    public PropertyInfo PropertyInfoItem { get; set; }
    public List<Expression> Parms { get; set; }
  }

  #region XObjectExpression
  /// <summary>
  /// Wraps an arbitrary object. Evaluation returns the value an IValueObject supplies, or the
  /// object itself when it is not one.
  /// </summary>
  class XObjectExpression : Expression, IEnumerable
  {
    object _value;

    internal XObjectExpression(object value)
    {
      _value = value;
    }

    public override object Evaluate()
    {
      IValueObject vo = _value as IValueObject;
      if (vo != null)
        return vo.GetValue();
      else
        return _value;
    }

    /// <summary>
    /// Enumerates the wrapped object when it is enumerable, and returns null otherwise.
    /// </summary>
    public IEnumerator GetEnumerator()
    {
      IEnumerable e = _value as IEnumerable;
      if (e == null)
        return null;
      return e.GetEnumerator();
    }

    public override void GetListVar(ref List<string> list)
    {
      // Only an IValueObject contributes variable names, and it adds them itself.
      IValueObject vo = _value as IValueObject;
      if (vo != null)
        vo.GetListVar(ref list);
    }
  }
  #endregion
}
