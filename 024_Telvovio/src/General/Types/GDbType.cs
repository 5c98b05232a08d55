using System;
using System.Globalization;
using Newtonsoft.Json;

namespace Telvovio.General {
    /// <summary>
    /// Common base of the typed database values (GString, GInt16, GDate …). A value is either
    /// null (IsNull) or holds its base value; DbValue gives DBNull.Value for null, so a value can
    /// be written straight into a DataRow or a command parameter and read back from one.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public abstract class GDbType : IGDbType {
        /// <summary>The equality operator of a condition (column = value).</summary>
        public const OperatorEnum EQ = OperatorEnum.Equals;

        /// <summary>Length of the 12-character row identifiers (ixs_*, ixp …).</summary>
        public const ushort cIxp = 12;

        protected bool m_IsNull = true;
        protected bool m_Nullable = true;
        protected string m_SourceColumn;
        protected bool m_ReadOnly;

        protected GDbType() {
        }

        /// <summary>
        /// Setting true drops the value; setting false on a null value gives the default base
        /// value (empty string, zero …).
        /// </summary>
        public virtual bool IsNull {
            get { return m_IsNull; }
            set {
                CheckWritable();
                if (value) {
                    ClearValue();
                } else if (m_IsNull) {
                    SetDefaultValue();
                }
                m_IsNull = value;
            }
        }

        /// <summary>Whether the value may be null; Parse refuses a null input when false.</summary>
        public bool Nullable {
            get { return m_Nullable; }
            set { m_Nullable = value; }
        }

        /// <summary>True when the value is not null.</summary>
        public bool IsNotNull {
            get { return !IsNull; }
        }

        /// <summary>Same as Nullable.</summary>
        public bool IsNullable {
            get { return m_Nullable; }
            set { m_Nullable = value; }
        }

        /// <summary>Removes padding of a text value in place; other types have none. Callers call the DbTrim
        /// extension, which also takes a field never assigned.</summary>
        public virtual void TrimValue() {
        }

        /// <summary>Name of the column or procedure parameter the value is bound to.</summary>
        public string SourceColumn {
            get { return m_SourceColumn; }
            set { m_SourceColumn = value; }
        }

        /// <summary>
        /// The base value boxed, or DBNull.Value when null. Setting null or DBNull makes the value
        /// null; anything else is converted to the base type.
        /// </summary>
        public object DbValue {
            get { return IsNull ? DBNull.Value : GetBaseObject(); }
            set {
                CheckWritable();
                object v = Unwrap(value);
                if (v == null) {
                    IsNull = true;
                } else {
                    SetBaseObject(v);
                    m_IsNull = false;
                }
            }
        }

        /// <summary>
        /// The null state on the JSON wire: written only for a null value ("n": true), so a value
        /// travels as its base value alone ("v").
        /// </summary>
        [JsonProperty("n")]
        private bool JsonIsNull {
            get { return IsNull; }
            set {
                if (value) {
                    IsNull = true;
                }
            }
        }

        private bool ShouldSerializeJsonIsNull() {
            return IsNull;
        }

        /// <summary>Same as setting DbValue: null and DBNull give null, text is parsed.</summary>
        public void ParseValue(object value) {
            DbValue = value;
        }

        /// <summary>The base value boxed (never DBNull).</summary>
        protected abstract object GetBaseObject();

        /// <summary>Stores a non-null input, converting it to the base type.</summary>
        protected abstract void SetBaseObject(object value);

        protected abstract void ClearValue();

        protected abstract void SetDefaultValue();

        public abstract Type GetBaseType();

        /// <summary>Takes the value and null state of source; length and nullability stay.</summary>
        public virtual void CopyValue(IGDbType source) {
            if (source == null || source.IsNull) {
                IsNull = true;
            } else {
                DbValue = source.DbValue;
            }
        }

        /// <summary>
        /// Marks the value read-only (a shared instance received from the wire); a later change
        /// through DbValue, Value or IsNull throws.
        /// </summary>
        public void SetReadOnly() {
            m_ReadOnly = true;
        }

        public bool IsReadOnly {
            get { return m_ReadOnly; }
        }

        protected void CheckWritable() {
            if (m_ReadOnly) {
                throw new InvalidOperationException(GetType().Name + " is read-only.");
            }
        }

        /// <summary>A copy holding the same value; the copy is writable.</summary>
        public virtual object Clone() {
            GDbType result = (GDbType)MemberwiseClone();
            result.m_ReadOnly = false;
            return result;
        }

        public virtual int CompareTo(object obj) {
            object other = Unwrap(obj);
            if (IsNull) {
                return other == null ? 0 : -1;
            }
            if (other == null) {
                return 1;
            }
            return CompareBase(other);
        }

        /// <summary>Compares the (non-null) base value with a non-null other value.</summary>
        protected virtual int CompareBase(object other) {
            object mine = GetBaseObject();
            object conv = Convert.ChangeType(other, mine.GetType(), CultureInfo.InvariantCulture);
            return ((IComparable)mine).CompareTo(conv);
        }

        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (obj is GEnum && !(this is GEnum)) {
                return false;
            }
            if (obj is GDbType || obj is DBNull) {
                return CompareTo(obj) == 0;
            }
            if (IsNull) {
                return false;
            }
            try {
                return CompareBase(obj) == 0;
            } catch (Exception) {
                return false;
            }
        }

        public override int GetHashCode() {
            return IsNull ? 0 : GetBaseObject().GetHashCode();
        }

        public override string ToString() {
            return IsNull ? string.Empty : Convert.ToString(GetBaseObject(), CultureInfo.CurrentCulture);
        }

        /// <summary>Null for null, DBNull and null typed values; the DbValue of a typed value.</summary>
        protected static object Unwrap(object value) {
            if (value is GDbType) {
                value = ((GDbType)value).DbValue;
            }
            if (value == null || value is DBNull) {
                return null;
            }
            return value;
        }

        /// <summary>Null input check of Parse: gives true when the result is null.</summary>
        protected static bool ParseNull(object value, bool nullable, Type type) {
            if (Unwrap(value) != null) {
                return false;
            }
            if (!nullable) {
                throw new ArgumentNullException("value", type.Name + " does not allow null.");
            }
            return true;
        }

        #region Static helpers
        /// <summary>A new null value of the type T.</summary>
        public static T GetNull<T>() where T : IGDbType, new() {
            T result = new T();
            result.IsNull = true;
            return result;
        }

        /// <summary>A new null value of the given GDbType type.</summary>
        public static GDbType GetNull(Type type) {
            GDbType result = (GDbType)Activator.CreateInstance(type);
            result.IsNull = true;
            return result;
        }

        /// <summary>A copy of the value, or null for a null reference.</summary>
        public static T Clone<T>(T value) where T : IGDbType {
            return value == null ? default(T) : (T)value.Clone();
        }

        /// <summary>Copies the value of source into target (which keeps its own settings).</summary>
        public static void CopyValue(IGDbType target, IGDbType source) {
            if (target == null) {
                throw new ArgumentNullException("target");
            }
            target.CopyValue(source);
        }

        /// <summary>True for a null reference or a null value.</summary>
        public static bool IsNotSet(IGDbType value) {
            return value == null || value.IsNull;
        }

        /// <summary>An empty parameter list of a statement.</summary>
        public static readonly IGDbType[] NoParams = new IGDbType[0];

        /// <summary>The parameter lists one after the other (null lists are skipped).</summary>
        public static IGDbType[] JoinArrays(params IGDbType[][] arrays) {
            System.Collections.Generic.List<IGDbType> result = new System.Collections.Generic.List<IGDbType>();
            foreach (IGDbType[] array in arrays) {
                if (array != null) {
                    result.AddRange(array);
                }
            }
            return result.ToArray();
        }

        /// <summary>A new T parsed from any input (DBNull and null give a null value).</summary>
        public static T Parse<T>(object value) where T : IGDbType {
            T result = (T)Activator.CreateInstance(typeof(T), true);
            result.DbValue = value;
            return result;
        }

        /// <summary>The kind of typed value that holds values of the CLR or typed-value type.</summary>
        public static GDbTypeEnum GetGDbTypeEnumFromType(Type type) {
            if (type == null) {
                return GDbTypeEnum.NotDefined;
            }
            if (typeof(GDbType).IsAssignableFrom(type) && !type.IsAbstract && !typeof(GEnum).IsAssignableFrom(type)) {
                type = GetBaseType(type);
            }
            type = System.Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string) || type == typeof(char)) {
                return GDbTypeEnum.gstring_vtype;
            }
            if (type == typeof(short) || type == typeof(byte) || type == typeof(sbyte)) {
                return GDbTypeEnum.gint16_vtype;
            }
            if (type == typeof(int) || type == typeof(ushort)) {
                return GDbTypeEnum.gint32_vtype;
            }
            if (type == typeof(long) || type == typeof(uint)) {
                return GDbTypeEnum.gint64_vtype;
            }
            if (type == typeof(decimal) || type == typeof(double) || type == typeof(float) || type == typeof(ulong)) {
                return GDbTypeEnum.gdecimal_vtype;
            }
            if (type == typeof(DateTime)) {
                return GDbTypeEnum.gdatetime_vtype;
            }
            if (type == typeof(bool)) {
                return GDbTypeEnum.gboolean_vtype;
            }
            if (type == typeof(byte[])) {
                return GDbTypeEnum.gblob_vtype;
            }
            if (type == typeof(System.Data.DataTable)) {
                return GDbTypeEnum.gtable_vtype;
            }
            return GDbTypeEnum.gobject_vtype;
        }

        /// <summary>
        /// A typed value holding any input: typed values stay as they are, null and DBNull give
        /// GDbTypeNull, CLR values the typed value of their kind (an enum its number).
        /// </summary>
        public static IGDbType FromObject(object value) {
            if (value is IGDbType) {
                return (IGDbType)value;
            }
            if (value == null || value is DBNull) {
                return new GDbTypeNull();
            }
            if (value is Enum) {
                value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
            }
            GDbTypeEnum kind = GetGDbTypeEnumFromType(value.GetType());
            Type type = kind.GetGDbTypeType();
            if (type == null) {
                throw new ArgumentException("No typed value holds a " + value.GetType().Name + ".", "value");
            }
            GDbType result = (GDbType)Activator.CreateInstance(type);
            result.DbValue = value is char ? value.ToString() : value;
            return result;
        }

        /// <summary>The CLR type that a typed value of type gtype holds.</summary>
        public static Type GetBaseType(Type gtype) {
            if (gtype == null) {
                throw new ArgumentNullException("gtype");
            }
            if (typeof(GDbType).IsAssignableFrom(gtype) && !gtype.IsAbstract) {
                return ((GDbType)Activator.CreateInstance(gtype)).GetBaseType();
            }
            return gtype;
        }
        #endregion
    }
}
