using System;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;

namespace Telvovio.General {
    /// <summary>
    /// Base of the smart enums: a typed value (usually a GInt16 code of a code-list table) whose
    /// known values are the public static fields of the enum class. Equal codes are equal enums;
    /// FindByValue gives the shared static instance of a code.
    /// </summary>
    [Serializable]
    public abstract partial class GEnum : GDbType {
        /// <summary>The typed value holding the code; never null.</summary>
        [JsonProperty("v")]
        protected GDbType m_ValueInstance;

        protected GEnum(GDbType valueInstance) {
            m_ValueInstance = valueInstance;
        }

        /// <summary>The typed-value class of the code (GInt16, GString …), which binds it.</summary>
        public Type KeyType {
            get { return m_ValueInstance.GetType(); }
        }

        /// <summary>The code boxed, or null for a null value.</summary>
        public object BaseValue {
            get { return IsNull ? null : GetBaseObject(); }
        }

        public override bool IsNull {
            get { return m_ValueInstance.IsNull; }
            set { m_ValueInstance.IsNull = value; }
        }

        public override Type GetBaseType() {
            return m_ValueInstance.GetBaseType();
        }

        protected override object GetBaseObject() {
            return m_ValueInstance.DbValue;
        }

        protected override void SetBaseObject(object value) {
            m_ValueInstance.DbValue = value;
        }

        protected override void ClearValue() {
            m_ValueInstance.IsNull = true;
        }

        protected override void SetDefaultValue() {
            m_ValueInstance.IsNull = false;
        }

        protected override int CompareBase(object other) {
            return m_ValueInstance.CompareTo(other);
        }

        public override object Clone() {
            GEnum result = (GEnum)base.Clone();
            result.m_ValueInstance = (GDbType)m_ValueInstance.Clone();
            return result;
        }

        public override string ToString() {
            return m_ValueInstance.ToString();
        }

        /// <summary>The known values of an enum class: its public static fields of that class.</summary>
        public static IEnumerable<GEnum> GetValues(Type enumType) {
            foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)) {
                if (!enumType.IsAssignableFrom(field.FieldType)) {
                    continue;
                }
                // A field is still null while the static initializers of the class run.
                GEnum item = field.GetValue(null) as GEnum;
                if (item != null) {
                    yield return item;
                }
            }
        }

        /// <summary>The static instance of enumType with the code value; null when there is none.</summary>
        public static GEnum FindByValue(Type enumType, object value) {
            value = Unwrap(value);
            if (value == null) {
                return null;
            }
            if (value is Enum) {
                value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
            }
            foreach (GEnum item in GetValues(enumType)) {
                if (!item.IsNull && item.CompareTo(value) == 0) {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// The value of enumType named by text: its code, or the name of a static field or a member
        /// of its nested enum. Unknown text throws FormatException; null gives a null value.
        /// </summary>
        public static GEnum Parse(Type enumType, GString text) {
            if ((object)text == null || text.IsNull) {
                GEnum empty = (GEnum)Activator.CreateInstance(enumType);
                empty.IsNull = true;
                return empty;
            }
            string s = text.BaseValueTrimmed;
            foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)) {
                if (enumType.IsAssignableFrom(field.FieldType) && string.Equals(field.Name, s, StringComparison.OrdinalIgnoreCase)) {
                    GEnum named = field.GetValue(null) as GEnum;
                    if (named != null) {
                        return named;
                    }
                }
            }
            Type nested = enumType.GetNestedType("Enum");
            object code = s;
            if (nested != null && nested.IsEnum) {
                foreach (string name in Enum.GetNames(nested)) {
                    if (string.Equals(name, s, StringComparison.OrdinalIgnoreCase)) {
                        code = Convert.ChangeType(Enum.Parse(nested, name), Enum.GetUnderlyingType(nested));
                    }
                }
            }
            GEnum found;
            try {
                found = FindByValue(enumType, code);
            } catch (FormatException) {
                found = null;
            }
            if (found != null) {
                return found;
            }
            GEnum result = (GEnum)Activator.CreateInstance(enumType);
            try {
                result.DbValue = code;
            } catch (Exception ex) {
                throw new FormatException("'" + s + "' is not a value of " + enumType.Name + ".", ex);
            }
            return result;
        }

        /// <summary>Equal when both are null references, or of one class with equal codes.</summary>
        public static bool operator ==(GEnum a, GEnum b) {
            if ((object)a == null || (object)b == null) {
                return (object)a == (object)b;
            }
            return a.GetType() == b.GetType() && a.CompareTo(b) == 0;
        }

        public static bool operator !=(GEnum a, GEnum b) {
            return !(a == b);
        }

        public override bool Equals(object obj) {
            GEnum other = obj as GEnum;
            if (other != null) {
                return this == other;
            }
            // Not equal to its own typed value: an enum and a plain code are different objects.
            if (obj is GDbType) {
                return false;
            }
            return base.Equals(obj);
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// Smart enum over the typed value TValue with the plain enum TEnum (its nested Enum). The
    /// class TSelf declares its values as public static readonly fields, usually built from rows
    /// of the code-list table (Meta).
    /// </summary>
    [Serializable]
    public abstract class GEnum<TSelf, TValue, TEnum> : GEnum
        where TSelf : GEnum<TSelf, TValue, TEnum>
        where TValue : GDbType, new()
        where TEnum : struct {

        protected GEnum() : base(new TValue()) {
        }

        /// <summary>Takes a copy of value (a null reference gives a null value).</summary>
        protected GEnum(TValue value) : base(value == null ? new TValue() : (TValue)value.Clone()) {
        }

        /// <summary>The typed value holding the code.</summary>
        public TValue ValueInstance {
            get { return (TValue)m_ValueInstance; }
        }

        /// <summary>The code as the plain enum; a null value fails (like Nullable&lt;T&gt;.Value).</summary>
        public TEnum Value {
            get {
                if (IsNull) {
                    throw new InvalidOperationException(GetType().Name + " is null.");
                }
                return (TEnum)Enum.ToObject(typeof(TEnum), GetBaseObject());
            }
        }

        /// <summary>A new null value of TSelf (no code).</summary>
        public static TSelf Null {
            get { return (TSelf)Activator.CreateInstance(typeof(TSelf), true); }
        }

        /// <summary>All static instances of TSelf.</summary>
        public static IEnumerable<TSelf> GetValues() {
            foreach (GEnum item in GetValues(typeof(TSelf))) {
                yield return (TSelf)item;
            }
        }

        /// <summary>
        /// The static instance with the code value (a number, its typed value, or a TEnum member);
        /// null when no static instance has that code.
        /// </summary>
        public static TSelf FindByValue(object value) {
            return (TSelf)FindByValue(typeof(TSelf), value);
        }

        /// <summary>
        /// The value of a code (a number, its typed value or a TEnum member): the static instance with that code; a code
        /// no instance has gives a value of its own when allowUnknown (else FormatException); no code gives Null when
        /// nullable (else ArgumentNullException).
        /// </summary>
        public static TSelf Parse(object value, bool nullable, bool allowUnknown) {
            object code = Unwrap(value);
            if (code == null) {
                if (nullable) {
                    return Null;
                }
                throw new ArgumentNullException(nameof(value));
            }
            if (code is Enum) {
                code = Convert.ChangeType(code, Enum.GetUnderlyingType(code.GetType()));
            }
            TSelf found = FindByValue(code);
            if ((object)found != null) {
                return found;
            }
            if (!allowUnknown) {
                throw new FormatException(typeof(TSelf).Name + ": unknown code " + code + ".");
            }
            TSelf result = (TSelf)Activator.CreateInstance(typeof(TSelf), true);
            result.DbValue = code;
            return result;
        }

        /// <summary>The value with the code of a TEnum member, as a record stores it (the static instance when there is one).</summary>
        public static TSelf Save(TEnum value) {
            object code = Convert.ChangeType(value, Enum.GetUnderlyingType(typeof(TEnum)));
            TSelf found = FindByValue(code);
            if ((object)found != null) {
                return found;
            }
            TSelf result = (TSelf)Activator.CreateInstance(typeof(TSelf), true);
            result.DbValue = code;
            return result;
        }

        /// <summary>The value of a yes/no code list as a record stores the flag: code 1 for true, 0 for false.</summary>
        public static TSelf Save(bool value) {
            return Save((TEnum)Enum.ToObject(typeof(TEnum), value ? 1 : 0));
        }

        public static implicit operator TValue(GEnum<TSelf, TValue, TEnum> value) {
            return (object)value == null ? null : (TValue)value.m_ValueInstance.Clone();
        }

        /// <summary>True when value holds the code of member e (a null reference or null value holds none).</summary>
        public static bool operator ==(GEnum<TSelf, TValue, TEnum> value, TEnum e) {
            return (object)value != null && !value.IsNull && value.Value.Equals(e);
        }

        public static bool operator !=(GEnum<TSelf, TValue, TEnum> value, TEnum e) {
            return !(value == e);
        }

        public static explicit operator TEnum(GEnum<TSelf, TValue, TEnum> value) {
            return value.Value;
        }

        /// <summary>The numeric code (of an enum over GInt16 and the like); null fails.</summary>
        public static explicit operator short(GEnum<TSelf, TValue, TEnum> value) {
            if (value.IsNull) {
                throw new InvalidOperationException(value.GetType().Name + " is null.");
            }
            return Convert.ToInt16(value.m_ValueInstance.DbValue, System.Globalization.CultureInfo.InvariantCulture);
        }

        public static explicit operator int(GEnum<TSelf, TValue, TEnum> value) {
            return (short)value;
        }
    }
}
