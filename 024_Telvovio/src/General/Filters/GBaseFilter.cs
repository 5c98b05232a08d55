using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Telvovio.General {
    /// <summary>
    /// Conditions on one typed value, as a reader keeps them for one of its columns
    /// (FilterIxsKto …). Empty until a value is set; an empty filter adds no condition.
    /// </summary>
    [Serializable, JsonObject]
    public class GBaseFilter<T> : IGBaseFilter, System.Collections.IEnumerable where T : IGDbType {
        private readonly List<GOperatorValue<T>> m_aoValues = new List<GOperatorValue<T>>();
        private bool m_bEnabled = true;
        private bool m_bCaseSensitive = true;

        public GBaseFilter() {
        }

        /// <summary>Filter on the values given (equal to any of them).</summary>
        public GBaseFilter(params T[] values) {
            if (values != null) {
                foreach (T value in values) {
                    Add(value);
                }
            }
        }

        public GBaseFilter(OperatorEnum operato, T value) {
            Add(operato, value);
        }

        /// <summary>A key value as the filter equal to it (the readers' SetValidData cast their key so).</summary>
        public static explicit operator GBaseFilter<T>(T value) {
            return new GBaseFilter<T>(value);
        }

        public GBaseFilter(params GOperatorValue<T>[] values) {
            if (values != null) {
                foreach (GOperatorValue<T> value in values) {
                    if (value != null) {
                        m_aoValues.Add(value);
                    }
                }
            }
        }

        /// <summary>Adds a value compared by equality; a null reference adds nothing.</summary>
        public void Add(T value) {
            Add(OperatorEnum.Equals, value);
        }

        public void Add(OperatorEnum operato, T value) {
            if (value == null) {
                return;
            }
            m_aoValues.Add(new GOperatorValue<T>(operato, value));
        }

        /// <summary>Filter of the values from the first to the second bound, both included.</summary>
        public static GBaseFilter<T> Interval(T from, T to) {
            return new GBaseFilter<T>(new GOperatorValue<T>(OperatorEnum.GreaterThanOrEquals, from), new GOperatorValue<T>(OperatorEnum.LessThanOrEquals, to));
        }

        /// <summary>The value as the reader's filter of the column given, equal to it.</summary>
        public static GFilter<TFilterId> ToFilter<TFilterId>(T value, TFilterId filterId) {
            return new GFilter<TFilterId>(filterId, value);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return Values.GetEnumerator();
        }

        public void Clear() {
            m_aoValues.Clear();
        }

        /// <summary>The first value, default(T) for an empty filter. Setting replaces all conditions by one equality.</summary>
        [JsonIgnore]
        public T Value {
            get { return m_aoValues.Count == 0 ? default(T) : m_aoValues[0].Value; }
            set {
                m_aoValues.Clear();
                Add(value);
            }
        }

        /// <summary>The same as Value: setting replaces all conditions by one equality.</summary>
        [JsonIgnore]
        public T EqualsValue {
            get { return Value; }
            set { Value = value; }
        }

        /// <summary>The first condition, null for an empty filter.</summary>
        [JsonIgnore]
        public GOperatorValue<T> OperatorValue {
            get { return m_aoValues.Count == 0 ? null : m_aoValues[0]; }
        }

        [JsonIgnore]
        public T[] Values {
            get {
                T[] values = new T[m_aoValues.Count];
                for (int i = 0; i < values.Length; i++) {
                    values[i] = m_aoValues[i].Value;
                }
                return values;
            }
        }

        /// <summary>Operator of the first condition (Equals for an empty filter).</summary>
        [JsonIgnore]
        public OperatorEnum Operator {
            get { return m_aoValues.Count == 0 ? OperatorEnum.Equals : m_aoValues[0].Operator; }
        }

        /// <summary>The conditions; set only when the filter is read back from its JSON form.</summary>
        [JsonProperty]
        public GOperatorValue<T>[] TypedOperatorValueList {
            get { return m_aoValues.ToArray(); }
            private set {
                m_aoValues.Clear();
                if (value != null) {
                    foreach (GOperatorValue<T> item in value) {
                        if (item != null) {
                            m_aoValues.Add(item);
                        }
                    }
                }
            }
        }

        [JsonIgnore]
        public IGOperatorValue[] OperatorValueList {
            get { return m_aoValues.ToArray(); }
        }

        [JsonIgnore]
        public int Count {
            get { return m_aoValues.Count; }
        }

        [JsonIgnore]
        public bool IsEmpty {
            get { return m_aoValues.Count == 0; }
        }

        [JsonIgnore]
        public bool HasValue {
            get { return m_aoValues.Count > 0; }
        }

        [JsonIgnore]
        public bool NotEmpty {
            get { return m_aoValues.Count > 0; }
        }

        /// <summary>Whether the filter holds more than one condition.</summary>
        [JsonIgnore]
        public bool HasMultipleValue {
            get { return m_aoValues.Count > 1; }
        }

        /// <summary>Whether one of the conditions compares with a value equal to the one given.</summary>
        public bool ContainsValue(T value) {
            foreach (GOperatorValue<T> item in m_aoValues) {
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

        public override string ToString() {
            return string.Join(", ", m_aoValues);
        }
    }

    /// <summary>A filter that holds one value (a flag or a limit).</summary>
    [Serializable]
    public class GValueFilter<T> : GBaseFilter<T> where T : IGDbType {
        public GValueFilter() {
        }

        public GValueFilter(T value) {
            Add(value);
        }
    }

    /// <summary>
    /// A filter on a composite key (028 GGinVlastnostiExtPropsFilterDto.t_sxs): the key DTOs whose
    /// key columns a row must match, one of them.
    /// </summary>
    [Serializable]
    public class GBaseCompositeFilter<TDto> where TDto : IGDto {
        public List<TDto> Values { get; set; } = new List<TDto>();

        [JsonIgnore]
        public bool IsEmpty {
            get { return Values == null || Values.Count == 0; }
        }
    }
}
