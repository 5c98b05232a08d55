using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Telvovio.General {
    /// <summary>
    /// Filter on the column <see cref="FilterId"/> (a value of the filter enum of a reader or a
    /// list): its conditions are operator-value pairs, joined by OR or AND as their operator
    /// tells (OperatorEnum.FlagAndOperator). A filter without conditions is empty and is left
    /// out by <see cref="GFilterExtensions.Shrink{TFilterId}(IEnumerable{GFilter{TFilterId}})"/>.
    /// </summary>
    [Serializable]
    public class GFilter<TFilterId> : IGFilter<TFilterId> {
        private TFilterId m_oFilterId;
        /// <summary>The conditions of the filter.</summary>
        protected readonly List<IGOperatorValue> m_aoFilterValues = new List<IGOperatorValue>();
        private bool m_bEnabled = true;
        private bool m_bCaseSensitive = true;

        public GFilter() {
        }

        /// <summary>Filter without conditions.</summary>
        public GFilter(TFilterId filterId) {
            m_oFilterId = filterId;
        }

        /// <summary>Column equal to the value; a null reference adds no condition.</summary>
        public GFilter(TFilterId filterId, IGDbType value)
            : this(filterId, OperatorEnum.Equals, value) {
        }

        public GFilter(TFilterId filterId, OperatorEnum operato, IGDbType value) {
            m_oFilterId = filterId;
            AddValue(operato, value);
        }

        /// <summary>Column equal to any of the values.</summary>
        public GFilter(TFilterId filterId, params IGDbType[] values) {
            m_oFilterId = filterId;
            if (values != null) {
                foreach (IGDbType value in values) {
                    AddValue(OperatorEnum.Equals, value);
                }
            }
        }

        public GFilter(TFilterId filterId, params IGOperatorValue[] values) {
            m_oFilterId = filterId;
            if (values != null) {
                foreach (IGOperatorValue value in values) {
                    if (value != null) {
                        m_aoFilterValues.Add(value);
                    }
                }
            }
        }

        /// <summary>Filter with the conditions of a sequence (e.g. one IN condition per key).</summary>
        public GFilter(TFilterId filterId, IEnumerable<IGOperatorValue> values)
            : this(filterId, values == null ? null : new List<IGOperatorValue>(values).ToArray()) {
        }

        /// <summary>Filter with the conditions, switch and case sensitivity of another one.</summary>
        public GFilter(TFilterId filterId, IGBaseFilter filter) {
            m_oFilterId = filterId;
            if (filter != null) {
                m_aoFilterValues.AddRange(filter.OperatorValueList);
                m_bEnabled = filter.Enabled;
                m_bCaseSensitive = filter.CaseSensitive;
            }
        }

        /// <summary>A reader's filter column and a key value ("FilterX.col | value"): the filter equal to the value.</summary>
        public static implicit operator GFilter<TFilterId>(GFilterTerm term) {
            return new GFilter<TFilterId>((TFilterId)(object)term.FilterId, term.Value);
        }

        /// <summary>The conditions, switch and case sensitivity as an untyped base filter.</summary>
        public static explicit operator GBaseFilter<IGDbType>(GFilter<TFilterId> filter) {
            if (filter == null) {
                return null;
            }
            var result = new GBaseFilter<IGDbType>();
            foreach (IGOperatorValue ov in filter.m_aoFilterValues) {
                result.Add(ov.Operator, ov.Value);
            }
            result.Enabled = filter.Enabled;
            result.CaseSensitive = filter.CaseSensitive;
            return result;
        }

        protected void AddValue(OperatorEnum operato, IGDbType value) {
            if (value == null) {
                return;
            }
            m_aoFilterValues.Add(new GOperatorValue(operato, value));
        }

        /// <summary>Adds a condition.</summary>
        public void Add(OperatorEnum operato, IGDbType value) {
            AddValue(operato, value);
        }

        /// <summary>Adds a condition given as an operator and its value.</summary>
        public void AddFilterValue(IGOperatorValue value) {
            m_aoFilterValues.Add(value);
        }

        /// <summary>Replaces the conditions by the one given.</summary>
        public void Set(IGOperatorValue value) {
            m_aoFilterValues.Clear();
            m_aoFilterValues.Add(value);
        }

        /// <summary>
        /// Whether the filter stands for a condition over several columns (a quick filter over
        /// the text columns of a list) rather than one column.
        /// </summary>
        public virtual bool IsCompound() {
            return false;
        }

        public TFilterId FilterId {
            get { return m_oFilterId; }
            set { m_oFilterId = value; }
        }

        /// <summary>The filter column (FilterId), as an object initializer names it.</summary>
        [JsonIgnore]
        public TFilterId Column {
            get { return m_oFilterId; }
            set { m_oFilterId = value; }
        }

        /// <summary>Sets the one condition of the filter: equal to the value.</summary>
        [JsonIgnore]
        public IGDbType Filter {
            set {
                m_aoFilterValues.Clear();
                AddValue(OperatorEnum.Equals, value);
            }
        }

        int IGFilter.FilterId {
            get { return Convert.ToInt32(m_oFilterId); }
        }

        /// <summary>The conditions; set only when the filter is read back from its JSON form.</summary>
        [JsonProperty]
        public IGOperatorValue[] OperatorValueList {
            get { return m_aoFilterValues.ToArray(); }
            private set {
                m_aoFilterValues.Clear();
                if (value != null) {
                    foreach (IGOperatorValue item in value) {
                        if (item != null) {
                            m_aoFilterValues.Add(item);
                        }
                    }
                }
            }
        }

        /// <summary>Value of the first condition, null for an empty filter; setting it keeps the first
        /// condition's operator (an empty filter gets Equals).</summary>
        [JsonIgnore]
        public IGDbType Value {
            get { return m_aoFilterValues.Count == 0 ? null : m_aoFilterValues[0].Value; }
            set {
                if (m_aoFilterValues.Count == 0) {
                    AddValue(OperatorEnum.Equals, value);
                } else {
                    m_aoFilterValues[0] = new GOperatorValue(m_aoFilterValues[0].Operator, value);
                }
            }
        }

        [JsonIgnore]
        public IGDbType[] Values {
            get {
                IGDbType[] values = new IGDbType[m_aoFilterValues.Count];
                for (int i = 0; i < values.Length; i++) {
                    values[i] = m_aoFilterValues[i].Value;
                }
                return values;
            }
        }

        /// <summary>Operator of the first condition (Equals for an empty filter).</summary>
        [JsonIgnore]
        public OperatorEnum Operator {
            get { return m_aoFilterValues.Count == 0 ? OperatorEnum.Equals : m_aoFilterValues[0].Operator; }
        }

        [JsonIgnore]
        public int Count {
            get { return m_aoFilterValues.Count; }
        }

        [JsonIgnore]
        public bool IsEmpty {
            get { return m_aoFilterValues.Count == 0; }
        }

        [JsonIgnore]
        public bool HasValue {
            get { return m_aoFilterValues.Count > 0; }
        }

        [JsonIgnore]
        public bool NotEmpty {
            get { return m_aoFilterValues.Count > 0; }
        }

        /// <summary>Whether the filter holds more than one condition.</summary>
        [JsonIgnore]
        public bool HasMultipleValue {
            get { return m_aoFilterValues.Count > 1; }
        }

        /// <summary>Whether one of the conditions compares with a value equal to the one given.</summary>
        public bool ContainsValue(IGDbType value) {
            foreach (IGOperatorValue item in m_aoFilterValues) {
                if (item.Value == null ? value == null : item.Value.Equals(value)) {
                    return true;
                }
            }
            return false;
        }

        public bool Enabled {
            get { return m_bEnabled; }
            set { m_bEnabled = value; }
        }

        public bool CaseSensitive {
            get { return m_bCaseSensitive; }
            set { m_bCaseSensitive = value; }
        }

        /// <summary>
        /// Filter with the operator given as text ("=", "&lt;&gt;", "!=", "&lt;", "&gt;", "&lt;=",
        /// "&gt;=", "like", "not like", "in", "not in").
        /// </summary>
        public static GFilter<TFilterId> Create(TFilterId filterId, string operato, IGDbType value) {
            return new GFilter<TFilterId>(filterId, ParseOperator(operato), value);
        }

        /// <summary>
        /// The filters of both arrays, the first array's first; a null array counts as empty.
        /// </summary>
        public static GFilter<TFilterId>[] JoinFilters(GFilter<TFilterId>[] filters1, params GFilter<TFilterId>[] filters2) {
            List<GFilter<TFilterId>> joined = new List<GFilter<TFilterId>>();
            if (filters1 != null) {
                joined.AddRange(filters1);
            }
            if (filters2 != null) {
                joined.AddRange(filters2);
            }
            return joined.ToArray();
        }

        public static GFilter<TFilterId>[] JoinFilters(params GFilter<TFilterId>[][] filters) {
            List<GFilter<TFilterId>> joined = new List<GFilter<TFilterId>>();
            if (filters != null) {
                foreach (GFilter<TFilterId>[] part in filters) {
                    if (part != null) {
                        joined.AddRange(part);
                    }
                }
            }
            return joined.ToArray();
        }

        internal static OperatorEnum ParseOperator(string operato) {
            string op = operato == null ? "=" : operato.Trim().ToLowerInvariant();
            switch (op) {
                case "":
                case "=":
                case "==":
                    return OperatorEnum.Equals;
                case "<>":
                case "!=":
                    return OperatorEnum.Different;
                case "<":
                    return OperatorEnum.LessThan;
                case ">":
                    return OperatorEnum.GreaterThan;
                case "<=":
                    return OperatorEnum.EqualsOrLessThan;
                case ">=":
                    return OperatorEnum.GreaterThanOrEquals;
                case "like":
                    return OperatorEnum.Like;
                case "not like":
                    return OperatorEnum.NotLike;
                case "in":
                    return OperatorEnum.In;
                case "not in":
                    return OperatorEnum.NotIn;
                default:
                    throw new GArgumentOutOfRangeException("operato");
            }
        }

        public override string ToString() {
            return m_oFilterId + ": " + string.Join(", ", m_aoFilterValues);
        }
    }

    /// <summary>Filter on a column of the value type <typeparamref name="T"/>.</summary>
    [Serializable]
    public class GFilter<TFilterId, T> : GFilter<TFilterId> where T : IGDbType {
        [JsonConstructor]
        private GFilter() {
        }

        public GFilter(TFilterId filterId)
            : base(filterId) {
        }

        public GFilter(TFilterId filterId, T value)
            : base(filterId, OperatorEnum.Equals, value) {
        }

        public GFilter(TFilterId filterId, OperatorEnum operato, T value)
            : base(filterId, operato, value) {
        }

        public GFilter(TFilterId filterId, params T[] values)
            : base(filterId) {
            if (values != null) {
                foreach (T value in values) {
                    AddValue(OperatorEnum.Equals, value);
                }
            }
        }

        /// <summary>Filter with the conditions of a reader's filter field.</summary>
        public GFilter(TFilterId filterId, GBaseFilter<T> filter)
            : base(filterId, (IGBaseFilter)filter) {
        }

        /// <summary>The filters of both arrays, the first array's first; a null array counts as empty.</summary>
        public static GFilter<TFilterId, T>[] JoinFilters(GFilter<TFilterId, T>[] filters1, GFilter<TFilterId, T>[] filters2) {
            List<GFilter<TFilterId, T>> joined = new List<GFilter<TFilterId, T>>();
            if (filters1 != null) {
                joined.AddRange(filters1);
            }
            if (filters2 != null) {
                joined.AddRange(filters2);
            }
            return joined.ToArray();
        }

        [JsonIgnore]
        public new T Value {
            get { return (T)base.Value; }
        }

        [JsonIgnore]
        public new T[] Values {
            get {
                IGDbType[] values = base.Values;
                T[] typed = new T[values.Length];
                for (int i = 0; i < values.Length; i++) {
                    typed[i] = (T)values[i];
                }
                return typed;
            }
        }
    }

    /// <summary>Operations on arrays of filters and on filter fields.</summary>
    /// <summary>A filter column (an enum member of a reader's filter) with one value, as GString's | and &amp; give it.</summary>
    public sealed class GFilterTerm {
        public GFilterTerm(Enum filterId, IGDbType value) {
            FilterId = filterId;
            Value = value;
        }

        public Enum FilterId { get; }
        public IGDbType Value { get; }
    }

    public static class GFilterExtensions {
        /// <summary>Adds the filter of the column with the operator and the value.</summary>
        public static void Add<TFilterId>(this List<GFilter<TFilterId>> filters, TFilterId filterId, OperatorEnum operato, IGDbType value) {
            filters.Add(new GFilter<TFilterId>(filterId, operato, value));
        }

        /// <summary>The filters that carry a condition (nulls and empty filters left out), of an array or a list.</summary>
        public static GFilter<TFilterId>[] Shrink<TFilterId>(this IEnumerable<GFilter<TFilterId>> filters) {
            List<GFilter<TFilterId>> shrunk = new List<GFilter<TFilterId>>();
            if (filters != null) {
                foreach (GFilter<TFilterId> filter in filters) {
                    if (filter != null && !filter.IsEmpty) {
                        shrunk.Add(filter);
                    }
                }
            }
            return shrunk.ToArray();
        }

        /// <summary>Filter of the column: equal to the value (a typed or plain value; null adds no condition).</summary>
        public static GFilter<TFilterId> FilterEqual<TFilterId>(this TFilterId filterId, object value) where TFilterId : struct, Enum {
            return new GFilter<TFilterId>(filterId, OperatorEnum.Equals, Typed(value));
        }

        /// <summary>Filter of the column with the conditions of another filter (057 GWflsesxService hands a revision's filter on).</summary>
        public static GFilter<TFilterId> Filter<TFilterId>(this TFilterId filterId, IGBaseFilter filter) where TFilterId : struct, Enum {
            return new GFilter<TFilterId>(filterId, filter);
        }

        /// <summary>Filter of the column: equal to any of the values.</summary>
        public static GFilter<TFilterId> FilterIn<TFilterId>(this TFilterId filterId, params object[] values) where TFilterId : struct, Enum {
            return new GFilter<TFilterId>(filterId, values == null ? null : Array.ConvertAll(values, Typed));
        }

        /// <summary>Filter of the column: equal to any of the values (values of one type).</summary>
        public static GFilter<TFilterId> FilterIn<TFilterId, TValue>(this TFilterId filterId, params TValue[] values) where TFilterId : struct, Enum {
            return FilterIn(filterId, values == null ? null : Array.ConvertAll(values, v => (object)v));
        }

        /// <summary>Filter of the column: less than the value.</summary>
        public static GFilter<TFilterId> FilterLess<TFilterId>(this TFilterId filterId, object value) where TFilterId : struct, Enum {
            return new GFilter<TFilterId>(filterId, OperatorEnum.LessThan, Typed(value));
        }

        /// <summary>Filter of the column: greater than the value.</summary>
        public static GFilter<TFilterId> FilterGreater<TFilterId>(this TFilterId filterId, object value) where TFilterId : struct, Enum {
            return new GFilter<TFilterId>(filterId, OperatorEnum.GreaterThan, Typed(value));
        }

        private static IGDbType Typed(object value) {
            return value == null ? null : GDbType.FromObject(value);
        }

        /// <summary>The first filter on the column given, null when there is none.</summary>
        public static GFilter<TFilterId> Find<TFilterId>(this GFilter<TFilterId>[] filters, TFilterId filterId) {
            if (filters != null) {
                EqualityComparer<TFilterId> comparer = EqualityComparer<TFilterId>.Default;
                foreach (GFilter<TFilterId> filter in filters) {
                    if (filter != null && comparer.Equals(filter.FilterId, filterId)) {
                        return filter;
                    }
                }
            }
            return null;
        }

        /// <summary>Whether a filter on the column given is among the filters.</summary>
        public static bool Contains<TFilterId>(this GFilter<TFilterId>[] filters, TFilterId filterId) {
            return Find(filters, filterId) != null;
        }

        /// <summary>The filter, or an empty one in place of null (for the setters of filter fields).</summary>
        public static GBaseFilter<T> CheckNullFilter<T>(this GBaseFilter<T> filter) where T : IGDbType {
            return filter ?? new GBaseFilter<T>();
        }

        public static GValueFilter<T> CheckNullFilter<T>(this GValueFilter<T> filter) where T : IGDbType {
            return filter ?? new GValueFilter<T>();
        }
    }
}
