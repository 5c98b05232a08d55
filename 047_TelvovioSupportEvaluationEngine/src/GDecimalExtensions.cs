/*
 * Decimal helpers. TruncateEx cuts a value toward zero at a given scale. GetPrecision reads the
 * decimal's scale straight from its internal flags field through a compiled expression tree, which
 * is built once in the static DecimalHelper.Instance and reused on every call.
 */
using System;
using System.Linq.Expressions;

namespace Telvovio.Support.EvaluationEngine
{
    public static class GDecimalExtensions
    {
        /// <summary>
        /// Metoda orezava hodnotu na zadany pocet desetinnych mist smerem k nule
        ///    TruncateEx(2.19  , 1) = 2.1
        ///    TruncateEx(-2.19 , 1) =-2.1
        /// </summary>
        /// <param name="value"></param>
        /// <param name="decimalPlaces"></param>
        /// <returns></returns>
        public static decimal TruncateEx(this decimal value, int decimalPlaces)
        {
            if (decimalPlaces < 0)
                throw new ArgumentException("decimalPlaces must be greater than or equal to 0.");

            // For TruncateEx(2.19, 1) the offset is 0.05, and 2.19 - 0.05 = 2.14 rounds to 2.1.
            // For -2.19 the offset is added, giving -2.14 and then -2.1. For 2.2 the shift gives
            // 2.15, which rounds away from zero back to 2.2.
            decimal offset = Convert.ToDecimal(0.5 / Math.Pow(10, decimalPlaces));
            return Math.Round(value >= 0 ? value - offset : value + offset, decimalPlaces, MidpointRounding.AwayFromZero);
        }

        #region GetPrecision

        public static int GetPrecision(this decimal value)
        {
            return DecimalHelper.Instance.GetDigits(ref value);
        }
        #endregion
    }




    #region DecimalHelper

    public delegate int GetDigitsDelegate(ref decimal value);

    public class DecimalHelper
    {
        public readonly GetDigitsDelegate GetDigits;
        public readonly Expression<GetDigitsDelegate> GetDigitsLambda;

        public DecimalHelper()
        {
            GetDigitsLambda = this.CreateGetDigitsMethod();
            GetDigits = GetDigitsLambda.Compile();
        }

        private Expression<GetDigitsDelegate> CreateGetDigitsMethod()
        {
            var parameter = System.Linq.Expressions.Expression.Parameter(typeof(decimal).MakeByRefType(), "value");

            // The flags field keeps the scale in bits 16 to 23. Masking with int.MaxValue clears
            // the sign bit, and shifting right by 16 leaves just the scale. For example, 1.50m
            // returns 2, the stored scale rather than a count of significant digits.
            var lambda = System.Linq.Expressions.Expression.Lambda<GetDigitsDelegate>(
                System.Linq.Expressions.Expression.RightShift(System.Linq.Expressions.Expression.And(System.Linq.Expressions.Expression.Field(parameter, "flags"), System.Linq.Expressions.Expression.Constant(int.MaxValue)), System.Linq.Expressions.Expression.Constant(16)),
                parameter);
            return lambda;
        }

        public static readonly DecimalHelper Instance = new DecimalHelper();
    }


    #endregion
}
