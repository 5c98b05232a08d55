using System;

namespace Telvovio.General {
    /// <summary>Marks a numeric column whose value must lie between Minimum and Maximum (both included).</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class GRangeAttribute : Attribute {
        public GRangeAttribute(int minimum, int maximum) {
            Minimum = minimum;
            Maximum = maximum;
        }

        public int Minimum { get; private set; }

        public int Maximum { get; private set; }
    }
}
