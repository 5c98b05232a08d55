/*
 * Registers aggregate functions over a variable argument list with the evaluation engine. Max and
 * Min share Pick, while Sum, Average and Count walk the arguments themselves and skip nulls.
 */
using System;
using System.Collections.Generic;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// Functions over their arguments: Max, Min, Sum, Average, Count (non-null arguments).
    /// Nulls are skipped; with no value left Max, Min and Average give null.
    /// </summary>
    public static class Statistical
    {
        public static void Register(GEvaluationEngine ce)
        {
            ce.RegisterDeterministicFunction("Max", 1, int.MaxValue, Max, "object Max( object a_value, ... )");
            ce.RegisterDeterministicFunction("Min", 1, int.MaxValue, Min, "object Min( object a_value, ... )");
            ce.RegisterDeterministicFunction("Sum", 1, int.MaxValue, Sum, "decimal Sum( decimal a_value, ... )");
            ce.RegisterDeterministicFunction("Average", 1, int.MaxValue, Average, "decimal Average( decimal a_value, ... )");
            ce.RegisterDeterministicFunction("Count", 1, int.MaxValue, Count, "int Count( object a_value, ... )");
        }

        private static object Max(GEvaluationEngine ce, List<Expression> p)
        {
            return Pick(p, 1);
        }

        private static object Min(GEvaluationEngine ce, List<Expression> p)
        {
            return Pick(p, -1);
        }

        /// <summary>
        /// The argument that compares greatest (a_sign 1) or least (-1), by Expression.CompareTo.
        /// </summary>
        private static object Pick(List<Expression> p, int a_sign)
        {
            Expression best = null;
            // Each argument is evaluated here, and the winner is evaluated once more at the end.
            // Only a strictly greater (or lesser) comparison replaces best, so ties keep the
            // earliest; Max(3, null, 7, 7) keeps the first 7.
            foreach (Expression x in p)
            {
                if (x.Evaluate() == null)
                    continue;
                // The first non-null argument always becomes best. After that, Math.Sign
                // normalises CompareTo so that any positive or negative result counts.
                if (best == null || Math.Sign(x.CompareTo(best)) == a_sign)
                    best = x;
            }
            return best == null ? null : best.Evaluate();
        }

        private static object Sum(GEvaluationEngine ce, List<Expression> p)
        {
            decimal sum = 0;
            foreach (Expression x in p)
            {
                // Input that is all null gives 0 here, whereas Average gives null.
                decimal? v = (decimal?)x;
                if (v.HasValue)
                    sum += v.Value;
            }
            return sum;
        }

        private static object Average(GEvaluationEngine ce, List<Expression> p)
        {
            decimal sum = 0;
            int n = 0;
            foreach (Expression x in p)
            {
                decimal? v = (decimal?)x;
                if (v.HasValue)
                {
                    sum += v.Value;
                    n++;
                }
            }
            // Average(2, null, 4) counts two values and returns 6 / 2 = 3. n guards the division
            // when every argument is null.
            return n == 0 ? (object)null : sum / n;
        }

        private static object Count(GEvaluationEngine ce, List<Expression> p)
        {
            int n = 0;
            foreach (Expression x in p)
            {
                // Counts the arguments whose evaluation is non-null, so Count(1, null, 0) is 2.
                if (x.Evaluate() != null)
                    n++;
            }
            return n;
        }
    }
}
