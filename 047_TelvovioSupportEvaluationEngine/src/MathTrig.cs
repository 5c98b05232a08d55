/*
 * Registers the numeric functions with the evaluation engine. Each implementation converts its
 * argument expressions to decimal or int and returns a boxed result.
 */
using System;
using System.Collections.Generic;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// Arithmetic functions on decimals: Abs, Round (half away from zero), Trunc, Ceiling, Floor,
    /// Mod, Power, Sqrt, Sign.
    /// </summary>
    public static class MathTrig
    {
        public static void Register(GEvaluationEngine ce)
        {
            ce.RegisterDeterministicFunction("Abs", 1, Abs, "decimal Abs( decimal a_value )");
            ce.RegisterDeterministicFunction("Round", 1, 2, Round, "decimal Round( decimal a_value, int a_digits = 0 )");
            ce.RegisterDeterministicFunction("Trunc", 1, 2, Trunc, "decimal Trunc( decimal a_value, int a_digits = 0 )");
            ce.RegisterDeterministicFunction("Ceiling", 1, Ceiling, "decimal Ceiling( decimal a_value )");
            ce.RegisterDeterministicFunction("Floor", 1, Floor, "decimal Floor( decimal a_value )");
            ce.RegisterDeterministicFunction("Mod", 2, Mod, "decimal Mod( decimal a_value, decimal a_divisor )");
            ce.RegisterDeterministicFunction("Power", 2, Power, "decimal Power( decimal a_value, decimal a_exponent )");
            ce.RegisterDeterministicFunction("Sqrt", 1, Sqrt, "decimal Sqrt( decimal a_value )");
            ce.RegisterDeterministicFunction("Sign", 1, Sign, "int Sign( decimal a_value )");
        }

        private static object Abs(GEvaluationEngine ce, List<Expression> p)
        {
            return Math.Abs((decimal)p[0]);
        }

        private static object Round(GEvaluationEngine ce, List<Expression> p)
        {
            // digits defaults to 0, and Math.Round accepts only 0 to 28 and throws otherwise.
            // Midpoints go away from zero: Round(2.5) is 3, Round(-2.5) is -3 and Round(1.235, 2)
            // is 1.24.
            int digits = p.Count > 1 ? (int)p[1] : 0;
            return Math.Round((decimal)p[0], digits, MidpointRounding.AwayFromZero);
        }

        private static object Trunc(GEvaluationEngine ce, List<Expression> p)
        {
            int digits = p.Count > 1 ? (int)p[1] : 0;
            return ((decimal)p[0]).TruncateEx(digits);
        }

        private static object Ceiling(GEvaluationEngine ce, List<Expression> p)
        {
            // Ceiling(-1.5) is -1, while Floor(-1.5) is -2.
            return Math.Ceiling((decimal)p[0]);
        }

        private static object Floor(GEvaluationEngine ce, List<Expression> p)
        {
            return Math.Floor((decimal)p[0]);
        }

        private static object Mod(GEvaluationEngine ce, List<Expression> p)
        {
            // The result keeps the sign of a_value: Mod(-7, 3) is -1 and Mod(7, -3) is 1. A zero
            // divisor throws DivideByZeroException.
            return (decimal)p[0] % (decimal)p[1];
        }

        private static object Power(GEvaluationEngine ce, List<Expression> p)
        {
            // The computation runs in double, so results can lose decimal precision. A NaN or
            // infinite result, such as Power(-8, 0.5), throws OverflowException on the conversion
            // back to decimal.
            return (decimal)Math.Pow((double)p[0], (double)p[1]);
        }

        private static object Sqrt(GEvaluationEngine ce, List<Expression> p)
        {
            // This takes the same double round trip, so Sqrt of a negative value gives NaN and
            // therefore throws OverflowException.
            return (decimal)Math.Sqrt((double)p[0]);
        }

        private static object Sign(GEvaluationEngine ce, List<Expression> p)
        {
            return Math.Sign((decimal)p[0]);
        }
    }
}
