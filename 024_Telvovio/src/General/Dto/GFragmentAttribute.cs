using System;

namespace Telvovio.General {
    /// <summary>
    /// Puts a DTO member into a named fragment: a part of the DTO that a request asks for by name,
    /// so that only the columns of the requested fragments are selected.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true, AllowMultiple = true)]
    public class GFragmentAttribute : Attribute {
        public GFragmentAttribute(string name) {
            Name = name;
        }

        /// <summary>Name of the fragment.</summary>
        public string Name { get; private set; }
    }
}
