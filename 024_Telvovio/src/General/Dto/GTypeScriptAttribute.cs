using System;

namespace Telvovio.General {
    /// <summary>
    /// How a DTO member is declared in the generated TypeScript model: whether it may be null or
    /// undefined there, and the TypeScript type where it differs from the one derived from the member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Class, Inherited = true)]
    public class GTypeScriptAttribute : Attribute {
        public GTypeScriptAttribute() {
            AllowNull = true;
            AllowUndefined = true;
        }

        public bool AllowNull { get; set; }

        public bool AllowUndefined { get; set; }

        /// <summary>TypeScript type (e.g. "string", "any[]"); null: derived from the member type.</summary>
        public string Type { get; set; }
    }
}
