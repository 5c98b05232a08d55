using System;
using System.ComponentModel;
using System.Globalization;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Lets a hint be typed in the property grid as plain text: a string becomes a
    /// GHintPlainText (through GHintText's conversion from string), a plain hint shows its Label.
    /// </summary>
    public class GHintTextConverter : ExpandableObjectConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
                return (GHintText)(string)value;
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is GHintPlainText)
                return ((GHintPlainText)value).Label;
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
