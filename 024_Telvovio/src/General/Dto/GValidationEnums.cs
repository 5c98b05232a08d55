namespace Telvovio.General {
    /// <summary>What a failed length check of a GLength column gives.</summary>
    public enum CheckOption {
        Error
    }

    /// <summary>What a GRequired column must satisfy: be present, complete and valid.</summary>
    public enum GRquEnum {
        PresenceCompletenessValid
    }

    /// <summary>Kind of a GRequired column.</summary>
    public enum GGRequiredTyp {
        Required
    }

    /// <summary>The accesses in which a GRequired column must have a value.</summary>
    public enum GDataAccess {
        All
    }
}

namespace Telvovio.General {
    /// <summary>Kind of check of a GRequired column (MSVALIDATION: the generated DTOs' validation).</summary>
    public enum GRequiredType {
        MSVALIDATION
    }

    /// <summary>Whether the database column of a GRequired column takes NULL.</summary>
    public enum GDbNullable {
        True,
        False
    }
}
