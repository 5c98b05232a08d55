using System;

namespace Telvovio.General {
    /// <summary>Marks a numeric column whose value must not be below Minimum.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class GMinValueAttribute : Attribute {
        public GMinValueAttribute(int minimum) {
            Minimum = minimum;
        }

        public int Minimum { get; private set; }
    }
}
