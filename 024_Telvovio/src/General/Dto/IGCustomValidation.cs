using System.Collections.Generic;

namespace Telvovio.General {
    /// <summary>
    /// A DTO that checks its own rules beyond the attributes of its members; groups selects the
    /// validation groups that apply (null or empty: all).
    /// </summary>
    public interface IGCustomValidation {
        IEnumerable<GValidationResult> Validate(string[] groups);
    }
}
