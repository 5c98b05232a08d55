using System;
using System.ComponentModel;
using System.Globalization;

namespace Telvovio.General {
    /// <summary>
    /// Type converter of a typed value: takes typed values of another class (a GInt32 or a smart
    /// enum into a GInt16 …), plain values and text, and gives text back.
    /// </summary>
    public class GDbTypeConverter<T> : TypeConverter where T : GDbType, new() {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            return typeof(IGDbType).IsAssignableFrom(sourceType) || sourceType.IsPrimitive || sourceType == typeof(string)
                || sourceType == typeof(decimal) || sourceType == typeof(DateTime) || base.CanConvertFrom(context, sourceType);
        }

        /// <summary>A new T holding the value (null and DBNull give a null T); text is parsed.</summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
            T result = new T();
            if (value is string && ((string)value).Trim().Length == 0 && typeof(T) != typeof(GString)) {
                return result;
            }
            result.DbValue = value;
            return result;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            if (destinationType == typeof(string) && value is IGDbType) {
                return value.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

    }

    public class GInt16Converter : GDbTypeConverter<GInt16> {
    }

    public class GInt32Converter : GDbTypeConverter<GInt32> {
    }

    public class GDecimalConverter : GDbTypeConverter<GDecimal> {
    }

    /// <summary>Conversion of any value into a typed value.</summary>
    public static class GDbTypeConverter {
        /// <summary>
        /// The typed value holding value (a typed value stays as it is, a plain value gets the
        /// class of its kind). A null gives GDbTypeNull when allowNull, otherwise fails, as does
        /// a value no typed class holds.
        /// </summary>
        public static bool TryGetIGDbType(object value, out IGDbType result, bool allowNull) {
            result = null;
            if ((value == null || value is DBNull) && !allowNull) {
                return false;
            }
            try {
                result = GDbType.FromObject(value);
                return true;
            } catch (ArgumentException) {
                return false;
            }
        }
    }
}
