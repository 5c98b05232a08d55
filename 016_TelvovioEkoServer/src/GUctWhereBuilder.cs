/*
 * Builds WHERE conditions from optional range bounds, value lists and LIKE patterns, adding each
 * through the inherited Add overloads. A null or empty bound drops that side of a range, and equal
 * bounds collapse to one equality. Multi-column ranges are compared column by column: AddInterval3
 * either fixes the first column and hands off to AddInterval2, which can hand off to AddInterval,
 * or adds one OR expression whose ? placeholders are filled in order.
 */
using System;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
namespace Telvovio.Eko.Server
{
    public class GUctWhereBuilder : GWhereBuilder
    {

        public GUctWhereBuilder()
            : base(Array.Empty<GWhere>())
        {

        }

        /// <summary>
        /// Starts from an empty condition list and takes over the conditions of copy through
        /// UnionWithBuilder.
        /// </summary>
        public GUctWhereBuilder(GWhereBuilder copy)
            : base(Array.Empty<GWhere>())
        {
            this.UnionWithBuilder(copy, true);
        }

        /// <summary>
        /// Both bounds are inclusive; for example v0 "A" with empty v1 adds col &gt;= "A", and two
        /// empty bounds add nothing.
        /// </summary>
        public void AddInterval(string col, GString v0, GString v1)
        {

            if (v0.IsNullOrEmpty)
            {
                if (!v1.IsNullOrEmpty)
                    this.Add(col, OperatorEnum.EqualsOrLessThan, v1);
            }
            else if (v1.IsNullOrEmpty)
                this.Add(col, OperatorEnum.GreaterThanOrEquals, v0);
            else if (v0.Equals(v1))
                this.Add(col, OperatorEnum.Equals, v0);
            else
            {
                this.Add(col, OperatorEnum.GreaterThanOrEquals, v0);
                this.Add(col, OperatorEnum.EqualsOrLessThan, v1);
            }

        }

        /// <summary>
        /// Follows the same rules as the string overload, but a bound counts as missing only when
        /// IsNull.
        /// </summary>
        public void AddInterval(string col, IGDbType v0, IGDbType v1)
        {

            if (v0.IsNull)
            {
                if (!v1.IsNull)
                    this.Add(col, OperatorEnum.EqualsOrLessThan, v1);
            }
            else if (v1.IsNull)
                this.Add(col, OperatorEnum.GreaterThanOrEquals, v0);
            else if (v0.Equals(v1))
                this.Add(col, OperatorEnum.Equals, v0);
            else
            {
                this.Add(col, OperatorEnum.GreaterThanOrEquals, v0);
                this.Add(col, OperatorEnum.EqualsOrLessThan, v1);
            }

        }

        public void AddStringSet(string col, GString vycet)
        {
            if (vycet.IsNullOrEmpty)
                return;

            this.Add(col, OperatorEnum.In, vycet);
        }

        public void AddLikeValue(string col, GString v)
        {
            if (v.IsNullOrEmpty)
                return;

            this.Add(col, OperatorEnum.Like, v);
        }

        /// <summary>
        /// A lower bound containing X or x becomes a LIKE pattern and v1 is ignored; for example
        /// "12X4" becomes "12_4", matching any single character there.
        /// </summary>
        public void AddIntervalOrLikeX(string col, GString v0, GString v1)
        {
            if (v0.IsNullOrEmpty || v0.BaseValue.ToUpper().IndexOf('X') == -1)
            {
                this.AddInterval(col, v0, v1);
                return;
            }

            GString v = new GString(v0.BaseValue.Replace('X', '_').Replace('x', '_'));
            this.Add(col, OperatorEnum.Like, v);
        }

        /// <summary>
        /// Matches pairs from (v1_0, v2_0) to (v1_1, v2_1) inclusive; a missing upper value
        /// defaults to the lower one.
        /// </summary>
        public void AddInterval2(string col1, string col2
            , IGDbType v1_0, IGDbType v1_1
            , IGDbType v2_0, IGDbType v2_1)
        {
            // Both lower bounds are required, since the OR expression needs them.
            if (v1_0.IsNull || v2_0.IsNull)
                throw new GArgumentNullException(21000033);

            if (v1_1.IsNull)
                v1_1 = v1_0;

            if (v2_1.IsNull)
                v2_1 = v2_0;

            // With one col1 value the range reduces to an equality plus a plain interval on col2.
            if (v1_0.Equals(v1_1))
            {
                this.Add(col1, OperatorEnum.Equals, v1_0);
                this.AddInterval(col2, v2_0, v2_1);
                return;
            }

            // For (3,5) to (6,2) this matches col1=3 with col2>=5, col1 4 or 5, or col1=6 with
            // col2<=2; the six values bind to the placeholders left to right.
            this.Add(string.Format(
@"(({0}=? AND {1}>=?) OR ({0}>? AND {0}<?) OR ({0}=? AND {1}<=?))"
                , col1, col2)
                , v1_0, v2_0, v1_0, v1_1, v1_1, v2_1);


        }

        public void AddInterval3(string col1, string col2, string col3
            , IGDbType v1_0, IGDbType v1_1
            , IGDbType v2_0, IGDbType v2_1
            , IGDbType v3_0, IGDbType v3_1)
        {
            if (v1_0.IsNull || v2_0.IsNull || v3_0.IsNull)
                throw new GArgumentNullException(21000034);

            if (v1_1.IsNull)
                v1_1 = v1_0;

            if (v2_1.IsNull)
                v2_1 = v2_0;

            if (v3_1.IsNull)
                v3_1 = v3_0;

            if (v1_0.Equals(v1_1))
            {
                this.Add(col1, OperatorEnum.Equals, v1_0);
                this.AddInterval2(col2, col3, v2_0, v2_1, v3_0, v3_1);
                return;
            }

            // The middle terms compare col2 strictly, so rows equal to a bound in both col1 and
            // col2 are decided by col3 in the first and last terms.
            this.Add(string.Format(
@"(({0}=? AND {1}=? AND {2}>=?) OR ({0}=? AND {1}>?) OR ({0}>? AND {0}<?) OR ({0}=? AND {1}<?) OR ({0}=? AND {1}=? AND {2}<=?))"
                , col1, col2, col3)
                , v1_0, v2_0, v3_0, v1_0, v2_0, v1_0, v1_1, v1_1, v2_1, v1_1, v2_1, v3_1);

        }



    }
}
