using System;

namespace Telvovio.General {
    /// <summary>
    /// Marks a DTO member that holds an ixs, the 12-character identifier of a record.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true)]
    public class GIxsAttribute : Attribute {
        /// <param name="isUzivMandatory">Whether the user must fill it in (false: it may stay empty).</param>
        /// <param name="fieldType">Kind of identifier the member holds, as a number (0: the default kind);
        /// callers give it as 0 or as an enumeration of the kinds.</param>
        /// <param name="useCleanUp">Whether the value is cleaned up (trimmed) before it is checked.</param>
        /// <param name="nullable">Whether the value may be null.</param>
        /// <param name="isDescendant">Whether the ixs names a descendant of the record.</param>
        public GIxsAttribute(bool isUzivMandatory = true, int fieldType = 0, bool useCleanUp = false, bool nullable = true,
                bool isDescendant = false) {
            IsUzivMandatory = isUzivMandatory;
            FieldType = fieldType;
            UseCleanUp = useCleanUp;
            Nullable = nullable;
            IsDescendant = isDescendant;
            Pid = true;
        }

        public GIxsAttribute(int fieldType) : this(true, fieldType) {
        }

        /// <param name="required">Whether the user must fill it in.</param>
        /// <param name="group">Validation groups the check belongs to (see Group).</param>
        public GIxsAttribute(bool required, string group) : this(required) {
            Group = group;
        }

        /// <param name="fieldTypes">The kinds of identifier the member may hold; the first is FieldType.</param>
        public GIxsAttribute(bool isUzivMandatory, params int[] fieldTypes) : this(isUzivMandatory, fieldTypes[0]) {
            FieldTypes = fieldTypes;
        }

        public bool IsUzivMandatory { get; private set; }

        public int FieldType { get; private set; }

        /// <summary>All kinds the member may hold, when more than one is given.</summary>
        public int[] FieldTypes { get; private set; }

        public bool UseCleanUp { get; private set; }

        public bool Nullable { get; private set; }

        public bool IsDescendant { get; private set; }

        /// <summary>Whether the value has the fixed ixs length (false: the length comes from elsewhere).</summary>
        public bool Pid { get; set; }

        /// <summary>Validation groups (separated by ',' or ';'); null or empty: always.</summary>
        public string Group { get; set; }

        /// <summary>Order of the member in a composite key.</summary>
        public int Order { get; set; }
    }
}
