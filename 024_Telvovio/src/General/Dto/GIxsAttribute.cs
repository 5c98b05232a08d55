using System;

namespace Telvovio.General {
    /// <summary>
    /// Marks a DTO member that holds an ixs, the 12-character identifier of a record.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true)]
    public class GIxsAttribute : Attribute {
        /// <param name="isUzivMandatory">Whether the user must fill it in (false: it may stay empty).</param>
        /// <param name="errorId">Resource id of the message for an invalid value (0: the default message).</param>
        /// <param name="useCleanUp">Whether the value is cleaned up (trimmed) before it is checked.</param>
        /// <param name="nullable">Whether the value may be null.</param>
        /// <param name="isDescendant">Whether the ixs names a descendant of the record.</param>
        public GIxsAttribute(bool isUzivMandatory = true, int errorId = 0, bool useCleanUp = false, bool nullable = true,
                bool isDescendant = false) {
            IsUzivMandatory = isUzivMandatory;
            ErrorId = errorId;
            UseCleanUp = useCleanUp;
            Nullable = nullable;
            IsDescendant = isDescendant;
            Pid = true;
        }

        public GIxsAttribute(int errorId) : this(true, errorId) {
        }

        public bool IsUzivMandatory { get; private set; }

        public int ErrorId { get; private set; }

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
