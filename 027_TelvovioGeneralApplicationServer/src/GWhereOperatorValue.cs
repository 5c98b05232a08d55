using System;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// One operator and value of a <see cref="GWhere"/> condition. Built from the operator-values of
    /// a client filter or given directly; Clone copies the pair so that changing the operator of the
    /// copy (Negate) leaves the original untouched. The value object itself is shared.
    /// </summary>
    [Serializable]
    public class GWhereOperatorValue : GOperatorValue, ICloneable
    {
        public GWhereOperatorValue(OperatorEnum operato, IGDbType value)
            : base(operato, value)
        {
        }

        public GWhereOperatorValue(IGDbType value)
            : base(OperatorEnum.Equals, value)
        {
        }

        /// <summary>
        /// Takes the operator and the value of a client filter's operator-value.
        /// </summary>
        public GWhereOperatorValue(IGOperatorValue ov)
            : base(ov.Operator, ov.Value)
        {
        }

        public object Clone()
        {
            return new GWhereOperatorValue(Operator, Value);
        }
    }
}
