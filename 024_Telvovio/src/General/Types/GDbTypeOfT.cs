using System;
using System.Globalization;
using Newtonsoft.Json;

namespace Telvovio.General {
    /// <summary>
    /// Storage shared by the typed values: the base value of type TBase and its null state.
    /// Value fails on a null value (like Nullable&lt;T&gt;.Value); BaseValue gives the stored base
    /// value, which is default(TBase) for a null value.
    /// </summary>
    [Serializable]
    public abstract class GDbType<TBase> : GDbType where TBase : IComparable {
        protected TBase m_Value;

        protected GDbType() {
        }

        protected GDbType(TBase value) {
            Value = value;
        }

        public virtual TBase Value {
            get {
                if (IsNull) {
                    throw new InvalidOperationException(GetType().Name + " is null.");
                }
                return m_Value;
            }
            set {
                CheckWritable();
                m_Value = Normalize(value);
                m_IsNull = false;
            }
        }

        /// <summary>The base value on the JSON wire; absent for a null value.</summary>
        [JsonProperty("v")]
        private TBase JsonValue {
            get { return m_Value; }
            set { Value = value; }
        }

        private bool ShouldSerializeJsonValue() {
            return !IsNull;
        }

        public TBase BaseValue {
            get { return IsNull ? default(TBase) : m_Value; }
        }

        /// <summary>The base value, or defaultValue when null.</summary>
        public TBase GetValueOrDefault(TBase defaultValue) {
            return IsNull ? defaultValue : m_Value;
        }

        public TBase GetValueOrDefault() {
            return BaseValue;
        }

        /// <summary>The default base value (empty, zero …) that a value set not null starts from.</summary>
        public TBase DefaultValue {
            get { return default(TBase); }
        }

        /// <summary>Hook for types that keep their value in a canonical form (a date without time …).</summary>
        protected virtual TBase Normalize(TBase value) {
            return value;
        }

        public override Type GetBaseType() {
            return typeof(TBase);
        }

        protected override object GetBaseObject() {
            return m_Value;
        }

        protected override void SetBaseObject(object value) {
            Value = value is TBase ? (TBase)value : ConvertBase(value);
        }

        /// <summary>Converts a non-null input of another type to TBase.</summary>
        protected virtual TBase ConvertBase(object value) {
            if (value is string) {
                // Text typed by a user follows the current culture, text of files and services
                // the invariant one ("1,5" and "1.5").
                string text = ((string)value).Trim();
                try {
                    return (TBase)Convert.ChangeType(text, typeof(TBase), CultureInfo.CurrentCulture);
                } catch (FormatException) {
                    return (TBase)Convert.ChangeType(text, typeof(TBase), CultureInfo.InvariantCulture);
                }
            }
            return (TBase)Convert.ChangeType(value, typeof(TBase), CultureInfo.InvariantCulture);
        }

        protected override void ClearValue() {
            m_Value = default(TBase);
        }

        protected override void SetDefaultValue() {
            m_Value = default(TBase);
        }

        protected override int CompareBase(object other) {
            TBase conv = other is TBase ? (TBase)other : ConvertBase(other);
            return m_Value.CompareTo(conv);
        }

        /// <summary>Order with null first; used by the comparison operators of the typed values.</summary>
        protected static int Compare(GDbType<TBase> a, GDbType<TBase> b) {
            bool an = (object)a == null || a.IsNull;
            bool bn = (object)b == null || b.IsNull;
            if (an || bn) {
                return an == bn ? 0 : (an ? -1 : 1);
            }
            return a.CompareBase(b.m_Value);
        }

        /// <summary>
        /// Equality of the operators ==: two null references are equal, a null reference equals
        /// nothing else, two null values are equal, a null value never equals a set one.
        /// </summary>
        protected static bool AreEqual(GDbType<TBase> a, GDbType<TBase> b) {
            if ((object)a == null || (object)b == null) {
                return (object)a == (object)b;
            }
            if (a.IsNull || b.IsNull) {
                return a.IsNull == b.IsNull;
            }
            return a.CompareBase(b.m_Value) == 0;
        }

        /// <summary>Ordering of the operators &lt; &gt; …: false when either side is null (as for Nullable&lt;T&gt;).</summary>
        protected static bool Ordered(GDbType<TBase> a, GDbType<TBase> b, Func<int, bool> test) {
            if ((object)a == null || (object)b == null || a.IsNull || b.IsNull) {
                return false;
            }
            return test(a.CompareBase(b.m_Value));
        }
    }
}
