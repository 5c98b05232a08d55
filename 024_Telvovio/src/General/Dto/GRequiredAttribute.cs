using System;

namespace Telvovio.General {
    /// <summary>
    /// Marks a column that must have a value. The forms give the error reported when it has none
    /// (an ERROR output or a resource text id) and Group the validation groups it belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class GRequiredAttribute : Attribute {
        public GRequiredAttribute() {
            Required = true;
        }

        public GRequiredAttribute(bool required) {
            Required = required;
        }

        public GRequiredAttribute(ERROR error) : this() {
            Error = error;
        }

        /// <summary>Resource id of the message for a missing value (0: the default message).</summary>
        public GRequiredAttribute(int errorId) : this() {
            ErrorId = errorId;
        }

        /// <summary>Required when the object is saved (the only check the DTOs name).</summary>
        public GRequiredAttribute(ErrorOn errorOn) : this() {
            ErrorOn = errorOn;
        }

        /// <summary>When a missing value is reported.</summary>
        public ErrorOn ErrorOn { get; private set; }
        public GRequiredAttribute(GRquEnum requirement) : this() {
        }

        public GRequiredAttribute(GGRequiredTyp typ) : this() {
        }

        /// <summary>Required in every access (GDataAccess.All).</summary>
        public GRequiredAttribute(GDataAccess access) : this() {
        }

        public GRequiredAttribute(GRequiredType type) : this() {
        }

        /// <summary>Required where the database column takes no NULL.</summary>
        public GRequiredAttribute(GDbNullable nullable) : this(nullable == GDbNullable.False) {
        }

        public bool Required { get; private set; }

        public ERROR Error { get; private set; }

        public int ErrorId { get; private set; }

        /// <summary>Validation groups (separated by ',' or ';'); null or empty: always.</summary>
        public string Group { get; set; }

        /// <summary>A database null (a G type holding null) counts as a value.</summary>
        public bool AllowDbNull { get; set; }

        /// <summary>An empty or blank string counts as a value.</summary>
        public bool AllowEmptyStrings { get; set; }

        /// <summary>Name of the static string property of ErrorMessageResourceType that gives the message for a missing value.</summary>
        public string ErrorMessageResourceName { get; set; }

        /// <summary>Resources class (Properties.Resources of the DTO's assembly) that holds ErrorMessageResourceName.</summary>
        public Type ErrorMessageResourceType { get; set; }
    }

    /// <summary>When a missing required value is reported.</summary>
    public enum ErrorOn {
        /// <summary>When the object is saved.</summary>
        Save = 0
    }
}
