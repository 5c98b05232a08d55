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
