using System;

namespace Telvovio.General {
    /// <summary>
    /// A DTO that carries the filters of a list request as its members: each member marked with
    /// [GFilter] is the filter (GBaseFilter of a typed value) of the filter enum member named by
    /// the attribute (its own name when the attribute names none).
    /// </summary>
    public interface IGFilterDto<TFilterId> {
    }

    /// <summary>
    /// Marks a member of a filter DTO as the filter of a member of the filter enum; FilterEnumVal
    /// names that member when it differs from the DTO member's name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public sealed class GFilterAttribute : Attribute {
        public GFilterAttribute() {
        }

        public GFilterAttribute(string filterEnumVal) {
            FilterEnumVal = filterEnumVal;
        }

        public string FilterEnumVal { get; set; }

        /// <summary>Column the filter applies to when it differs from the member's name.</summary>
        public string FilterColumn { get; set; }

        /// <summary>Group of filters the member belongs to (filters applied together).</summary>
        public string Group { get; set; }
    }
}
