using System;
using Newtonsoft.Json;

namespace Telvovio.General {
    /// <summary>
    /// One condition of a filter: an operator and the value it compares with.
    /// </summary>
    public interface IGOperatorValue {
        OperatorEnum Operator { get; set; }
        IGDbType Value { get; }
    }

    /// <summary>
    /// Base of the operator-value pairs of the filters (GOperatorValue) and of the WHERE
    /// builders.
    /// </summary>
    [Serializable]
    public abstract class GOperatorValueBase : IGOperatorValue {
        private OperatorEnum m_eOperator;

        protected GOperatorValueBase(OperatorEnum operato) {
            m_eOperator = operato;
        }

        public OperatorEnum Operator {
            get { return m_eOperator; }
            set { m_eOperator = value; }
        }

        IGDbType IGOperatorValue.Value {
            get { return GetValue(); }
        }

        protected abstract IGDbType GetValue();

        /// <summary>
        /// The operator that gives the opposite condition (= and &lt;&gt;, IN and NOT IN, LIKE
        /// and NOT LIKE, &lt; and &gt;= …); null where no single operator does.
        /// </summary>
        public static OperatorEnum? NegateOperator(OperatorEnum operato) {
            switch (operato) {
                case OperatorEnum.Equals: return OperatorEnum.Different;
                case OperatorEnum.Different: return OperatorEnum.Equals;
                case OperatorEnum.In: return OperatorEnum.NotIn;
                case OperatorEnum.NotIn: return OperatorEnum.In;
                case OperatorEnum.Like: return OperatorEnum.NotLike;
                case OperatorEnum.NotLike: return OperatorEnum.Like;
                case OperatorEnum.BeginWith: return OperatorEnum.NotBeginWith;
                case OperatorEnum.NotBeginWith: return OperatorEnum.BeginWith;
                case OperatorEnum.Between: return OperatorEnum.NotBetween;
                case OperatorEnum.NotBetween: return OperatorEnum.Between;
                case OperatorEnum.GreaterThan: return OperatorEnum.EqualsOrLessThan;
                case OperatorEnum.EqualsOrLessThan: return OperatorEnum.GreaterThan;
                case OperatorEnum.LessThan: return OperatorEnum.GreaterThanOrEquals;
                case OperatorEnum.GreaterThanOrEquals: return OperatorEnum.LessThan;
                default: return null;
            }
        }

        public override string ToString() {
            IGDbType value = GetValue();
            return Operator.ToString() + " " + (value == null ? "null" : value.ToString());
        }
    }

    /// <summary>Operator and typed value.</summary>
    [Serializable]
    public class GOperatorValue<T> : GOperatorValueBase where T : IGDbType {
        private T m_oValue;

        [JsonConstructor]
        public GOperatorValue(OperatorEnum @operator, T value)
            : base(@operator) {
            m_oValue = value;
        }

        public GOperatorValue(T value)
            : this(OperatorEnum.Equals, value) {
        }

        public T Value {
            get { return m_oValue; }
            set { m_oValue = value; }
        }

        protected override IGDbType GetValue() {
            return m_oValue;
        }
    }

    /// <summary>Operator and a value of any type.</summary>
    [Serializable]
    public class GOperatorValue : GOperatorValue<IGDbType> {
        [JsonConstructor]
        public GOperatorValue(OperatorEnum @operator, IGDbType value)
            : base(@operator, value) {
        }

        public GOperatorValue(IGDbType value)
            : base(OperatorEnum.Equals, value) {
        }
    }
}
