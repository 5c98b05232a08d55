/*
 * Wraps GLtbBorderStyleEnum in a value type that a type converter can present. Implicit
 * conversions to and from the enum, int and WinForms BorderStyle all cast by number, and the
 * public constants give the same numbers under two sets of names. Equality and hashing use only
 * the wrapped enum value.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Telvovio.WinForms.Controls
{
  [TypeConverter(typeof(GLtbBorderStyleConverter))]
  public struct GLtbBorderStyle
  {
    private GLtbBorderStyleEnum m_value;

    public const int None = 0;
    public const int FixedSingle = 1;
    public const int System = 2;
    public const int Old3D = 3;
    public const int RedThick = 4;
    // Names used by GLabeledTextBox for the same values.
    public const int Plain = None;
    public const int Dashed = FixedSingle;
    public const int Sunken = System;
    public const int Etched = Old3D;
    public const int Stylish = RedThick;

    internal GLtbBorderStyle(GLtbBorderStyleEnum i)
    {
      m_value = i;
    }

    public GLtbBorderStyleEnum Value
    {
      get { return m_value; }
    }

    public override string ToString()
    {
      return Value.ToString();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override bool Equals(object obj)
    {
      // Only another boxed GLtbBorderStyle can be equal; a boxed int or enum with the same number
      // returns false.
      return obj is GLtbBorderStyle && ((GLtbBorderStyle)obj).m_value == m_value;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public override int GetHashCode()
    {
      // The hash is the enum's number, so equal values hash alike.
      return (int)m_value;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public new static bool Equals(object objA, object objB)
    {
      return object.Equals(objA, objB);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public new static bool ReferenceEquals(object objA, object objB)
    {
      // On object operands == compares references, so two boxings of the same value are never
      // reference-equal.
      return objA == objB;
    }

    public static bool operator ==(GLtbBorderStyle a, GLtbBorderStyle b)
    {
      return a.m_value == b.m_value;
    }

    public static bool operator !=(GLtbBorderStyle a, GLtbBorderStyle b)
    {
      return !(a.m_value == b.m_value);
    }

    public static implicit operator GLtbBorderStyle(GLtbBorderStyleEnum i)
    {
      return new GLtbBorderStyle(i);
    }

    public static implicit operator GLtbBorderStyleEnum(GLtbBorderStyle s)
    {
      return s.m_value;
    }

    public static implicit operator GLtbBorderStyle(int i)
    {
      // There is no range check: any int is cast straight to the enum.
      return new GLtbBorderStyle((GLtbBorderStyleEnum)i);
    }

    public static implicit operator int(GLtbBorderStyle s)
    {
      return (int)s.m_value;
    }

    public static implicit operator GLtbBorderStyle(BorderStyle s)
    {
      // The mapping is by number: BorderStyle.None, FixedSingle and Fixed3D (0, 1, 2) become None,
      // FixedSingle and System.
      return new GLtbBorderStyle((GLtbBorderStyleEnum)s);
    }

    public static implicit operator BorderStyle(GLtbBorderStyle s)
    {
      // Old3D (3) and RedThick (4) have no named BorderStyle counterpart after the cast.
      return (BorderStyle)s.m_value;
    }
  }
}
