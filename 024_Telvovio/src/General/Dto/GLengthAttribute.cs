using System;

namespace Telvovio.General {
    /// <summary>
    /// Width of a column: Length characters of a string, or Length digits with Scale decimal
    /// places of a number. FixedLength (the bool form) is false for a VARCHAR column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public partial class GLengthAttribute : Attribute {
        /// <summary>Width of a short description.</summary>
        public const int enumLengthPopis50 = 50;
        /// <summary>Width of a name.</summary>
        public const int enumLengthNazev100 = 100;
        /// <summary>Width of a description.</summary>
        public const int enumLengthPopis254 = 254;
        /// <summary>Width of a long description.</summary>
        public const int enumLengthPopis300 = 300;

        public GLengthAttribute() {
        }

        public GLengthAttribute(int lenght) {
            Length = lenght;
            FixedLength = true;
        }

        public GLengthAttribute(int lenght, int scale) : this(lenght) {
            Scale = scale;
        }

        public GLengthAttribute(int lenght, bool fixedLength) : this(lenght) {
            FixedLength = fixedLength;
        }

        public GLengthAttribute(int lenght, int scale = 0, bool isUnicode = true) : this(lenght, scale) {
            IsUnicode = isUnicode;
        }

        /// <summary>False for a column of single-byte text (VARCHAR rather than NVARCHAR).</summary>
        public bool IsUnicode { get; private set; } = true;

        /// <summary>A length checked with the given outcome (CheckOption.Error: a longer value is an error).</summary>
        public GLengthAttribute(int lenght, CheckOption check, int scale = 0) : this(lenght, scale) {
        }

        public int Length { get; private set; }

        public int Scale { get; private set; }

        public bool FixedLength { get; private set; }

        /// <summary>Validation groups (separated by '.', ',' or ';'); null or empty: always.</summary>
        public string Group { get; set; }

        /// <summary>Least number of characters a value must have.</summary>
        public int Minimum { get; set; }
    }
}
