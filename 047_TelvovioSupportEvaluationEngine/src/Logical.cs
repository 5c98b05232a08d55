/*
 * Registers the boolean functions with the evaluation engine and supplies their implementations.
 * Each implementation receives the argument expressions and decides for itself when to convert
 * them.
 */
using System;
using System.Collections.Generic;

namespace Telvovio.Support.EvaluationEngine
{
    /// <summary>
    /// Logical functions: If (only the chosen branch is evaluated), And, Or, Not, True, False.
    /// </summary>
    public static class Logical
    {
        public static void Register(GEvaluationEngine ce)
        {
            // If is the only function registered through RegisterFunction instead of
            // RegisterDeterministicFunction. It takes two or three arguments, while And and Or
            // accept any count from one up.
            ce.RegisterFunction("If", 2, 3, If, "object If( bool a_condition, object a_then, object a_else = null )");
            ce.RegisterDeterministicFunction("And", 1, int.MaxValue, And, "bool And( bool a_value, ... )");
            ce.RegisterDeterministicFunction("Or", 1, int.MaxValue, Or, "bool Or( bool a_value, ... )");
            ce.RegisterDeterministicFunction("Not", 1, Not, "bool Not( bool a_value )");
            ce.RegisterDeterministicFunction("True", 0, True, "bool True()");
            ce.RegisterDeterministicFunction("False", 0, False, "bool False()");
        }

        private static object If(GEvaluationEngine ce, List<Expression> p)
        {
            if ((bool)p[0])
                return p[1].Evaluate();
            // Without a third argument, a false condition gives null.
            return p.Count > 2 ? p[2].Evaluate() : null;
        }

        private static object And(GEvaluationEngine ce, List<Expression> p)
        {
            // Stops at the first argument that converts to false, so later arguments are never
            // converted; And(true, false, x) returns false without touching x.
            foreach (Expression x in p)
            {
                if (!(bool)x)
                    return false;
            }
            return true;
        }

        private static object Or(GEvaluationEngine ce, List<Expression> p)
        {
            // Mirrors And: it returns at the first true, and gives false only when every argument
            // converts to false.
            foreach (Expression x in p)
            {
                if ((bool)x)
                    return true;
            }
            return false;
        }

        private static object Not(GEvaluationEngine ce, List<Expression> p)
        {
            return !(bool)p[0];
        }

        private static object True(GEvaluationEngine ce, List<Expression> p)
        {
            return true;
        }

        private static object False(GEvaluationEngine ce, List<Expression> p)
        {
            return false;
        }
    }
}
