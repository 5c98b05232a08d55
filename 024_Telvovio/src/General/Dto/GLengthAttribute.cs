using System;

namespace Telvovio.General {
    /// <summary>
    /// Width of a column: Length characters of a string, or Length digits with Scale decimal
    /// places of a number. FixedLength (the bool form) is false for a VARCHAR column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class GLengthAttribute : Attribute {
        public GLengthAttribute(int length) {
            Length = length;
            FixedLength = true;
        }

        public GLengthAttribute(int length, int scale) : this(length) {
            Scale = scale;
        }

        public GLengthAttribute(int length, bool fixedLength) : this(length) {
            FixedLength = fixedLength;
        }

        public int Length { get; private set; }

        public int Scale { get; private set; }

        public bool FixedLength { get; private set; }
    }
}
