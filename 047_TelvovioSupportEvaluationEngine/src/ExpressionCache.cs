using System;
using System.Collections.Generic;

namespace Telvovio.Support.EvaluationEngine
{
  /// <summary>
  /// Parsed expressions of one engine by their text; an expression no longer referenced elsewhere
  /// may be collected and is parsed again when asked for.
  /// </summary>
  public class ExpressionCache
  {
    private Dictionary<string, WeakReference> _dct;
    private GEvaluationEngine _ce;

    public ExpressionCache(GEvaluationEngine ce)
    {
      _ce = ce;
      _dct = new Dictionary<string, WeakReference>();
    }

    public Expression this[string expression]
    {
      get
      {
        Expression x = null;
        WeakReference wr;
        lock (_dct)
        {
          if (_dct.TryGetValue(expression, out wr) && wr.IsAlive)
          {
            x = wr.Target as Expression;
          }
        }
        if (x == null)
        {
          x = _ce.Parse(expression);
          lock (_dct)
          {
            _dct[expression] = new WeakReference(x);
          }
        }
        return x;
      }
    }
  }
}
