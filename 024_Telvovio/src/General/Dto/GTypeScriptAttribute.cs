using System;

namespace Telvovio.General {
    /// <summary>
    /// How a DTO member appears in the TypeScript model generated for the web clients: Type
    /// overrides the TypeScript type ("any", "string", "number", "Date", "object"), AllowNull and
    /// AllowUndefined say whether the member may be null or left out.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class GTypeScriptAttribute : Attribute {
        public GTypeScriptAttribute() {
            AllowNull = true;
            AllowUndefined = true;
        }

        public string Type { get; set; }

        public bool AllowNull { get; set; }

        public bool AllowUndefined { get; set; }
    }
}
