using System;

namespace Telvovio.General {
    /// <summary>
    /// Severity of a validation message; INFORMATION is the upper-case name some callers use for
    /// Information.
    /// </summary>
    [Serializable]
    public enum GSeverityLevelEnum {
        Undefined = 0,
        Information = 1,
        Warning = 2,
        Error = 3,
        INFORMATION = Information
    }

    /// <summary>
    /// One validation message: the member (DTO field or path such as "items[2].name"; null or
    /// empty for the DTO itself), the text, its severity (Error unless set) and the DTO it
    /// concerns.
    /// </summary>
    [Serializable]
    public class GValidationResult : IGObject {
        public GValidationResult() {
            Severity = GSeverityLevelEnum.Error;
        }

        public GValidationResult(string property, string message)
            : this() {
            Member = property;
            Message = message;
        }

        public GValidationResult(string member, string message, GSeverityLevelEnum severity)
            : this(member, message) {
            Severity = severity;
        }

        public string Member { get; set; }

        public string Message { get; set; }

        public GSeverityLevelEnum Severity { get; set; }

        public object Dto { get; set; }

        public override string ToString() {
            return string.IsNullOrEmpty(Member) ? Message : Member + ": " + Message;
        }
    }
}
