namespace Telvovio.General {
    /// <summary>
    /// The width of a column as the longest value allowed (the length rule of a DTO member).
    /// </summary>
    public partial class GLengthAttribute {
        /// <summary>True when the column has a width.</summary>
        public bool HasMaximum {
            get { return Length > 0; }
        }

        /// <summary>Longest value allowed: the width of the column.</summary>
        public int Maximum {
            get { return Length; }
        }
    }
}
