using System;

namespace Telvovio.General {
    /// <summary>
    /// Marks a column of the primary key; Order gives its place in a composite key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class GKeyAttribute : Attribute {
        public GKeyAttribute() {
        }

        public int Order { get; set; }
    }
}
