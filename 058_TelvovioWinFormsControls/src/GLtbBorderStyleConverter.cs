/*
 * Lets the property grid show and parse a GLtbBorderStyle as a name of GLtbBorderStyleEnum. When
 * reading, the base EnumConverter parses the name to the enum and the result is cast to
 * GLtbBorderStyle; when writing, the style is first unwrapped through Value.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace Telvovio.WinForms.Controls
{
  /// <summary>
  /// Converts GLtbBorderStyle to and from the names of GLtbBorderStyleEnum for the designer.
  /// </summary>
  public class GLtbBorderStyleConverter : EnumConverter
  {
    public GLtbBorderStyleConverter() : base(typeof(GLtbBorderStyleEnum)) { }

    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      // Integers skip name parsing and are cast directly.
      if (value is int)
        return (GLtbBorderStyle)(int)value;
      return (GLtbBorderStyle)(GLtbBorderStyleEnum)base.ConvertFrom(context, culture, value);
    }

    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      if (value is GLtbBorderStyle)
        value = ((GLtbBorderStyle)value).Value;
      return base.ConvertTo(context, culture, value, destinationType);
    }
  }
}
